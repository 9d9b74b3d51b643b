/*
 * Holds a serial number as raw bytes and converts it to text one character per byte.
 */
using System;
using System.Xml.Serialization;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.Mcu.SerialNumber {
    [Serializable]
    public class DeviceData_SerialNumber : DeviceDataGroup {
        public Byte[] RAW { get; set; }

        public override String ToString() {
            String StrTxt = "";

            if( RAW != null ) {
                foreach( Byte Bvalue in RAW ) {
                    // Each byte maps to the char with the same code, so 0x41 gives 'A'. A null RAW
                    // yields "".
                    StrTxt += Convert.ToChar( Bvalue );
                }
            }

            return StrTxt;
        }

        public DeviceData_SerialNumber() {
        }
    }
}
