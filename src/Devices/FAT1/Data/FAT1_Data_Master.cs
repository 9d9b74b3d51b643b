/*
 * Holds two temperatures and a humidity as doubles alongside their raw byte arrays, plus an error
 * word. ToString prints the error word as four hex digits, so 10 becomes 000A.
 */
using System;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.FAT1.Data
{
    public class FAT1_Data_Master : DeviceDataGroup
    {
        public double Temp1 { get; set; }
        public byte[] RawTemp1 { get; set; }
        public ushort Errors { get; set; }
        public double Temp2 { get; set; }
        public byte[] RawTemp2 { get; set; }
        public double Humi2 { get; set; }
        public byte[] RawHumi2 { get; set; }

        public override string ToString()
        {
            return String.Format("T1={0} T2={1} H2={2} E={3:X4}", Temp1, Temp2, Humi2, Errors);
        }
    }
}
