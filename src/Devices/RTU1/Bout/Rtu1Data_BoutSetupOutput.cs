/*
 * Holds one output's mode, packed output word and on-time counters, and turns them into display
 * text. Output keeps the requested value in its high byte and the current value in its low byte.
 * NeedOutput and CurrOutput unpack these bytes, and OutputStr combines them according to Setup.
 * For example, Output 0x6401 (25601) in Pwm mode means current 1 and requested 100, shown as "PWM
 * - 1% (100%)".
 */
using CommunicLib.Devices.Data;
using System;

namespace CommunicLib.Devices.RTU1.Bout
{
    [Serializable()]
    public class Rtu1Data_BoutSetupOutput : DeviceDataGroup
    {
        public int Channel { get; set; }

        public Rtu1Data_BoutSetups Setup { get; set; }
        public UInt16 Output { get; set; }

        /// <summary>
        /// Reads the high byte. Normal mode reduces it to 1 or 0, while Pwm and Servo return it
        /// unchanged. Any other Setup value returns only bit 8. For example, Output 0x6401 gives 1
        /// in Normal mode and 100 in Pwm mode.
        /// </summary>
        public UInt16 NeedOutput
        {
            get
            {
                switch(this.Setup)
                {
                    case Rtu1Data_BoutSetups.Normal:
                        return (Byte)(((this.Output >> 8) > 0) ? 1 : 0);
                    case Rtu1Data_BoutSetups.Pwm:
                        return (Byte)((this.Output >> 8) & 0xFF);
                    case Rtu1Data_BoutSetups.Servo:
                        return (Byte)((this.Output >> 8) & 0xFF);
                }
                return (Byte)(((UInt32)this.Output >> 8 & 0x1) > 0 ? 1 : 0);
            }
        }

        public Byte CurrOutput
        {
            get { return (Byte)(this.Output & 0xFF); }
            // Replaces the whole Output with the low byte, which clears the requested high byte.
            // For example, Output 0x6401 followed by setting CurrOutput to 5 leaves Output at 5.
            set { this.Output = (Byte)((UInt32)value & 255); }
        }

        public string OutputStr
        {
            get
            {
                switch(this.Setup)
                {
                    case Rtu1Data_BoutSetups.Normal:
                        // Matches the raw word exactly; only 0, 0x0101 and 0x6401 have text, and
                        // every other value shows "unknown".
                        switch(this.Output)
                        {
                            case 0: return "0000 - Off (Off)";
                            case 257: return "0101 - On (On)";
                            case 25601: return "6401 - On (On)";
                            default: return "unknown";
                        }

                    case Rtu1Data_BoutSetups.Pwm:
                        // A current value above 100 is shown as Off, while the requested
                        // percentage is still printed.
                        if(this.CurrOutput <= 100)
                            return string.Format("PWM - {0}% ({1}%)",
                                this.CurrOutput, this.NeedOutput);
                        else
                            return string.Format("PWM - Off ({0}%)",
                                this.NeedOutput);

                    case Rtu1Data_BoutSetups.Servo:
                        if(this.CurrOutput <= 100)
                            return string.Format("SERVO - {0}% ({1}%)",
                                this.CurrOutput, this.NeedOutput);
                        else
                            return string.Format("SERVO - Off ({0}%)",
                                this.NeedOutput);
                }
                return string.Format("Unknw [{0}]", this.Setup);
            }
        }

        public UInt32 OnTotalTime { get; set; }

        public UInt32 OnTimes { get; set; }

        public string OnTotalTimeStr
        {
            get
            {
                // Treats the counter as seconds and prints days and time. For example, 90061 s
                // gives "01 01:01:01".
                TimeSpan ONTT = TimeSpan.FromSeconds(OnTotalTime);
                return ONTT.ToString(@"dd\ hh\:mm\:ss");
            }
        }

        public override string ToString()
        {
            return string.Format("Setup={0} Output={1}", Setup, OutputStr);
        }
    }
}
