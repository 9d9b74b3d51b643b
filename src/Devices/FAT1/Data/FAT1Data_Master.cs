/*
 * Holds one reading of two temperatures and one humidity value, each with its raw bytes, plus a
 * 16-bit error word. ToString shows the converted values.
 */
using System;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.FAT1.Data {
    public class FAT1Data_Master : DeviceDataGroup {
        public Double Temp1 { get; set; }
        public Byte[] RawTemp1 { get; set; }
        public UInt16 Errors { get; set; }
        public Double Temp2 { get; set; }
        public Byte[] RawTemp2 { get; set; }
        public Double Humi2 { get; set; }
        public Byte[] RawHumi2 { get; set; }

        public FAT1Data_Master() : base() {
        }

        public override string ToString() {
            // Errors is printed as four uppercase hex digits, so an error word of 26 shows as
            // E=001A.
            return String.Format( "T1={0} T2={1} H2={2} E={3:X4}", Temp1, Temp2, Humi2, Errors );
        }
    }
}
