using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.Mcu.McuVersion {
    [Serializable]
    public class DeviceData_McuVersion2 : DeviceData_McuVersion {
        /// <summary>
        /// Minor is not zero-padded here, so MinRAW 0x01050000 shows as V1.5, while ToString shows
        /// V1.05.
        /// </summary>
        public override String Minimum_ToString() {
            String StrTxt;

            StrTxt = String.Format( "V{0}.{1}", MinMajor, MinMinor );

            return StrTxt;
        }

        public override String ToString() {
            String StrTxt;

            // A RAW of 0 shows as ??? rather than V0.00. Build is never shown in this format.
            if( RAW == 0 ) return "???";

            StrTxt = String.Format( "V{0}.{1:00}", Major, Minor );

            return StrTxt;
        }

        public DeviceData_McuVersion2() : base() {
        }
    }

    [Serializable]
    public class DeviceData_McuVersion3 : DeviceData_McuVersion {
        public override String ToString() {
            String StrTxt;

            switch( GroupState ) {
                case DeviceDataGroupStates.Readed:
                    // Build is only the low byte of RAW, so with four-digit padding it shows at
                    // most 0255.
                    StrTxt = String.Format( "V{0}.{1:00}.{2:0000}", Major, Minor, Build );
                    break;
                case DeviceDataGroupStates.NotReaded:
                    StrTxt = "Not Readed ...";
                    break;
                case DeviceDataGroupStates.Unknown:
                    StrTxt = "Unknown ...";
                    break;
                default:
                    // Any state other than these three throws.
                    throw new ArgumentOutOfRangeException( "GroupState" );
            }

            return StrTxt;
        }

        public override String Minimum_ToString() {
            String StrTxt;

            StrTxt = String.Format( "V{0}.{1:00}.{2:0000}", MinMajor, MinMinor, MinBuild );

            return StrTxt;
        }

        public DeviceData_McuVersion3() : base() {
        }
    }

    [Serializable]
    public class DeviceData_McuVersion4 : DeviceData_McuVersion {
        /// <summary>
        /// Always returns NotReaded, whatever RAW or GroupState hold.
        /// </summary>
        public override String ToString() {
            String StrTxt;

            StrTxt = "NotReaded";

            return StrTxt;
        }

        public DeviceData_McuVersion4() : base() {
        }
    }
}
