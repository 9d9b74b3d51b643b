/*
 * Packs an MCU firmware version into one 32-bit word, with Major in bits 24-31, Minor in bits
 * 16-23 and Build in bits 0-7, and keeps a minimum required version in the same layout.
 * NeedReplace compares the two words, and BackColor uses that result for display colour. The
 * subclasses change only how the versions are turned into text. Bits 8-15 have no accessor of
 * their own, but they still count in the comparison.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.Mcu.McuVersion {
    [Serializable]
    public class DeviceData_McuVersion : DeviceDataGroup {
        /// <summary>
        /// Minimum acceptable version in the same packed layout as RAW. It must be set to a
        /// non-zero value before NeedReplace or BackColor is used in the Readed state.
        /// </summary>
        public UInt32 MinRAW { get; set; }
        public UInt32 RAW { get; set; }
        public UInt32 Major {
            get {
                // Example: RAW 0x0102000A gives Major 1, Minor 2 and Build 10.
                return (UInt32)( RAW >> 24 ) & 0xFF;
            }
            set {
                // The value is shifted without a mask. Only the low 8 bits of value survive the
                // shift, and bits 0-23 are kept.
                RAW = ( RAW & 0x00FFFFFF ) | ( value << 24 );
            }
        }
        public UInt32 Minor {
            get {
                return ( RAW >> 16 ) & 0xFF;
            }
            set {
                // The value is not masked, so a value above 255 spills into the Major bits. The
                // caller must keep it in the range 0-255.
                RAW = ( RAW & 0xFF00FFFF ) | ( value << 16 );
            }
        }
        public UInt32 Build {
            get {
                return RAW & 0xFF;
            }
            set {
                // Only bits 0-7 are cleared here. A value above 255 would be ORed into bits 8-15
                // and higher.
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

        /// <summary>
        /// Gray in any state other than Readed. In the Readed state it calls NeedReplace, so it
        /// throws when MinRAW is 0.
        /// </summary>
        public Color BackColor {
            get {
                Color BackColor = Color.Gray;

                switch( GroupState ) {
                    case DeviceDataGroupStates.Readed:
                        BackColor = NeedReplace( ) ? Color.DarkOrange : SystemColors.Control;
                        break;
                    default:
                        break;
                }

                return BackColor;
            }
        }

        /// <summary>
        /// Formats any packed word, so 0x0102000A becomes "V1.02.10". Bits 8-15 are not shown.
        /// </summary>
        public virtual String RAW_ToString( UInt32 RAW ) {
            return String.Format( "V{0}.{1:00}.{2:00}", ( RAW >> 24 ) & 0xFF, ( RAW >> 16 ) & 0xFF, ( RAW & 0xFF ) );
        }

        public virtual String Minimum_ToString() {
            return RAW_ToString( MinRAW );
        }

        public virtual Boolean NeedReplace() {
            // A zero minimum is treated as unconfigured and is rejected rather than compared.
            if( MinRAW == 0 ) throw new ArgumentOutOfRangeException( "MinRAW is 0, setup it!!!" );
            // This is a plain unsigned comparison of the whole words. Major decides first, then
            // Minor, then bits 8-15, then Build.
            if( GroupState == DeviceDataGroupStates.Readed ) return RAW < MinRAW;
            return false;
        }

        public static UInt32 McuVersionBuild( Int32 Major, Int32 Minor, Int32 Build ) {
            // The arguments are not masked. Minor or Build values above 255 add into the higher
            // fields.
            return (UInt32)( ( Major << 24 ) + ( Minor << 16 ) + ( Build ) );
        }

        public static UInt32 McuVersionBuild( Int32 Major, Int32 Minor ) {
            return McuVersionBuild( Major, Minor, 0 );
        }

        public static UInt32 McuVersionBuild( UInt16 RegValue ) {
            // The high byte becomes Major and the low byte becomes Minor, with Build 0. For
            // example, 0x0203 gives 0x02030000, which is V2.03.00.
            return McuVersionBuild( RegValue >> 8, RegValue & 0xFF );
        }

        public DeviceData_McuVersion() {
        }
    }
}

namespace CommunicLib.Devices.Mcu.McuVersion {
    [Serializable]
    public class DeviceData_McuVersion2 : DeviceData_McuVersion {
        public override String Minimum_ToString() {
            String StrTxt;

            // Minor is not zero-padded here, so a minimum of 1.5 shows as "V1.5", while ToString
            // would show the current version as "V1.05".
            StrTxt = String.Format( "V{0}.{1}", MinMajor, MinMinor );

            return StrTxt;
        }

        public override String ToString() {
            String StrTxt;

            // A zero RAW is shown as unknown, whatever GroupState is.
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
                    StrTxt = String.Format( "V{0}.{1:00}.{2:0000}", Major, Minor, Build );
                    break;
                case DeviceDataGroupStates.NotReaded:
                    StrTxt = "Not Readed ...";
                    break;
                case DeviceDataGroupStates.Unknown:
                    StrTxt = "Unknown ...";
                    break;
                default:
                    // Any GroupState other than the three handled here makes ToString throw.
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
        public override String ToString() {
            String StrTxt;

            // Always returns "NotReaded", whatever RAW and GroupState hold.
            StrTxt = "NotReaded";

            return StrTxt;
        }

        public DeviceData_McuVersion4() : base() {
        }
    }
}
