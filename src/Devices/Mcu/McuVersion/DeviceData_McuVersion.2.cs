using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.Mcu.McuVersion {
    /// <summary>
    /// RAW and MinRAW pack a version with Major in bits 24–31, Minor in 16–23 and Build in 0–7;
    /// V1.5.7 is 0x01050007.
    /// </summary>
    [Serializable]
    public class DeviceData_McuVersion : DeviceDataGroup {
        public UInt32 MinRAW { get; set; }
        public UInt32 RAW { get; set; }
        public UInt32 Major {
            get {
                return (UInt32)( RAW >> 24 ) & 0xFF;
            }
            set {
                // The setters do not mask, so values must be 0–255. A larger Minor or Build spills
                // into the byte above.
                RAW = ( RAW & 0x00FFFFFF ) | ( value << 24 );
            }
        }
        public UInt32 Minor {
            get {
                return ( RAW >> 16 ) & 0xFF;
            }
            set {
                RAW = ( RAW & 0xFF00FFFF ) | ( value << 16 );
            }
        }
        public UInt32 Build {
            get {
                return RAW & 0xFF;
            }
            set {
                RAW = ( RAW & 0xFFFFFF00 ) | value;
            }
        }

        internal UInt32 MinMajor {
            get {
                return (UInt32)( MinRAW >> 24 ) & 0xFF;
            }
            set {
                MinRAW = ( MinRAW & 0x00FFFFFF ) | ( value << 24 );
            }
        }
        internal UInt32 MinMinor {
            get {
                return ( MinRAW >> 16 ) & 0xFF;
            }
            set {
                MinRAW = ( MinRAW & 0xFF00FFFF ) | ( value << 16 );
            }
        }
        internal UInt32 MinBuild {
            get {
                return MinRAW & 0xFF;
            }
            set {
                MinRAW = ( MinRAW & 0xFFFFFF00 ) | value;
            }
        }

        public Color BackColor {
            get {
                Color BackColor = Color.Gray;

                switch( GroupState ) {
                    case DeviceDataGroupStates.Readed:
                        // Only a read version is coloured. Every other state stays gray.
                        BackColor = NeedReplace( ) ? Color.DarkOrange : SystemColors.Control;
                        break;
                    default:
                        break;
                }

                return BackColor;
            }
        }

        public virtual String RAW_ToString( UInt32 RAW ) {
            return String.Format( "V{0}.{1:00}.{2:00}", ( RAW >> 24 ) & 0xFF, ( RAW >> 16 ) & 0xFF, ( RAW & 0xFF ) );
        }

        public virtual String Minimum_ToString() {
            return RAW_ToString( MinRAW );
        }

        /// <summary>
        /// A plain integer compare orders versions because Major sits highest: 0x01050000 &lt;
        /// 0x02000000. Throws when MinRAW is 0, even if the version is not read.
        /// </summary>
        public virtual Boolean NeedReplace() {
            if( MinRAW == 0 ) throw new ArgumentOutOfRangeException( "MinRAW is 0, setup it!!!" );
            if( GroupState == DeviceDataGroupStates.Readed ) return RAW < MinRAW;
            return false;
        }

        public static UInt32 McuVersionBuild( Int32 Major, Int32 Minor, Int32 Build ) {
            return (UInt32)( ( Major << 24 ) + ( Minor << 16 ) + ( Build ) );
        }

        public static UInt32 McuVersionBuild( Int32 Major, Int32 Minor ) {
            return McuVersionBuild( Major, Minor, 0 );
        }

        public static UInt32 McuVersionBuild( UInt16 RegValue ) {
            // The high byte becomes Major, the low byte Minor, and Build is 0: 0x0105 gives
            // 0x01050000.
            return McuVersionBuild( RegValue >> 8, RegValue & 0xFF );
        }

        public DeviceData_McuVersion() {
        }
    }
}
