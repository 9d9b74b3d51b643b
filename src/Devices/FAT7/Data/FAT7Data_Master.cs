/*
 * A plain FAT7 data group holding six double properties and seven 16-bit unsigned properties. It
 * has no logic, and every property starts at zero.
 */
using System;

namespace CommunicLib.Devices.FAT7.Data
{
    public class FAT7Data_Master : BaseData.DeviceDataGroup
    {
        public Double Uset { get; set; }
        public Double Iset { get; set; }
        public Double Uout { get; set; }
        public Double Iout { get; set; }
        public Double Pout { get; set; }
        public Double Uin { get; set; }
        public UInt16 Lock { get; set; }
        public UInt16 Protect { get; set; }
        public UInt16 CVCC { get; set; }
        public UInt16 OnOff { get; set; }
        public UInt16 Bled { get; set; }
        public UInt16 Model { get; set; }
        public UInt16 Version { get; set; }
    }
}
