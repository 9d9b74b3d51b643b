/*
 * Models one output channel whose 16-bit Output word packs two values. The high byte is the
 * requested value and the low byte is the current one. NeedOutput and CurrOutput split the word,
 * and OutputStr reads it according to Setup. OnTotalTime is kept as seconds, and OnTotalTimeStr
 * turns it into day and time text.
 */
using System;

using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.RTU.Bout
{
    [Serializable]
    public class RtuData_BoutSetupOutput : DeviceDataGroup
    {
        public Int32 Channel { get; set; }
        public String Text { get; internal set; }
        public RtuData_BoutSetups Setup { get; set; }
        public UInt16 Output { get; set; }
        public UInt32 OnTotalTime { get; set; }
        public UInt32 OnTimes { get; set; }
        /// <summary>
        /// Reads the requested value from the high byte of Output.
        /// </summary>
        public UInt16 NeedOutput
        {
            get
            {
                switch (this.Setup)
                {
                    case RtuData_BoutSetups.Normal:
                        // Any non-zero high byte counts as on, so 0x6401 gives 1.
                        return (UInt16)(((Output >> 8) == 0x00) ? 0x00 : 0x01);
                    case RtuData_BoutSetups.Pwm:
                        // Pwm and Servo return the whole high byte, so 0x3220 gives 50.
                        return (UInt16)((Output >> 8) & 0x00ff);
                    case RtuData_BoutSetups.Servo:
                        return (UInt16)((Output >> 8) & 0x00ff);
                    default:
                        // Any other mode uses only bit 0 of the high byte.
                        return (UInt16)(((Output >> 8) & 0x01) == 0 ? 0x00 : 0x01);
                }
            }
        }
        /// <summary>
        /// The low byte holds the current value.
        /// </summary>
        public byte CurrOutput
        {
            get
            {
                return (byte)(Output & 0xff);
            }
            set
            {
                // Assigning replaces the whole Output word, so the high byte becomes 0.
                Output = (byte)(value & 0xff);
            }
        }
        public string OutputStr
        {
            get
            {
                switch (this.Setup)
                {
                    case RtuData_BoutSetups.Normal:
                        {
                            // Only three exact words are named here: 0, 257 (0x0101) and 25601
                            // (0x6401). Every other word, such as 0x0100, reads "unknown".
                            switch (Output)
                            {
                                case 0: return "0000 - Off (Off)";
                                case 257: return "0101 - On (On)";
                                case 25601: return "6401 - On (On)";
                                default: return "unknown";
                            }
                        }

                    case RtuData_BoutSetups.Pwm:
                        {
                            // A current value above 0x64 (100) is shown as Off. Output 0x32FF
                            // gives "PWM - Off (50%)", and 0x3232 gives "PWM - 50% (50%)".
                            return ((CurrOutput <= 0x64) ? string.Format("PWM - {0}% ({1}%)", CurrOutput, NeedOutput) : string.Format("PWM - Off ({0}%)", NeedOutput));
                        }

                    case RtuData_BoutSetups.Servo:
                        {
                            return ((CurrOutput <= 0x64) ? string.Format("SERVO - {0}% ({1}%)", CurrOutput, NeedOutput) : string.Format("SERVO - Off ({0}%)", NeedOutput));
                        }

                    default:
                        {
                            return string.Format("Unknw [{0}]", this.Setup);
                        }
                }
            }
        }
        public string OnTotalTimeStr
        {
            get
            {
                // OnTotalTime is in seconds, and dd pads the days to two digits, so 90061 gives
                // "01 01:01:01".
                return TimeSpan.FromSeconds((double)OnTotalTime).ToString(@"dd\ hh\:mm\:ss");
            }
        }
        public override string ToString()
        {
            return string.Format("Setup={0} Output={1}", this.Setup, this.OutputStr);
        }
    }
}
