/*
 * Creates the unit's clock calibration, output and analog-input objects in the constructor, so no
 * array slot starts out null.
 */
using CommunicLib.Devices.Mcu.McuRttCal;
using CommunicLib.Devices.RTU;
using CommunicLib.Devices.RTU.Ain;
using CommunicLib.Devices.RTU.Bout;
using CommunicLib.Devices.RTU3.Ain;
using CommunicLib.Devices.RTU3.Bout;

namespace CommunicLib.Devices.RTU3
{
    /// <summary>
    /// Unit state model of the newer generation (twin of Rtu1Data): clock calibration, outputs and
    /// analog inputs.
    /// </summary>
    public class Rtu3Data : RtuData_Base, IRtu3Data, IRtu3DataBout, IRtu3DataAin
    {
        public DeviceData_McuRtcCalib McuRtcCalib { get; set; }

        /// <summary>
        /// Sizes BoutAll only inside the constructor; setting it later does not resize the array.
        /// </summary>
        public int Bout_ChannelCount { get; set; }

        public RtuData_BoutOne[] BoutAll { get; set; }

        public RtuData_BoutPwmSetup BoutPwmSetup { get; set; }

        public int Ain_ChannelCount { get; set; }

        public RTUData_AinInput[] AinAll { get; set; }

        public Rtu3Data() : base()
        {
            this.McuRtcCalib = new DeviceData_McuRtcCalib();

            // Six outputs, as Rtu3Data_BoutID names them.
            this.Bout_ChannelCount = 6;
            // The count must be set before this line: left at its default of 0, it would give an
            // empty array.
            this.BoutAll = new RtuData_BoutOne[this.Bout_ChannelCount];
            for (int i = 0; i < this.Bout_ChannelCount; i++)
            {
                this.BoutAll[i] = new RtuData_BoutOne();
            }
            this.BoutPwmSetup = new RtuData_BoutPwmSetup();

            // Four analog inputs (A..D).
            this.Ain_ChannelCount = 4;
            // Like BoutAll, the length comes from the count set on the line above.
            this.AinAll = new RTUData_AinInput[this.Ain_ChannelCount];
            for (int i = 0; i < this.Ain_ChannelCount; i++)
            {
                // Each input carries its own index (0..3), matching its array slot; the output
                // entries get no channel number here.
                this.AinAll[i] = new RTUData_AinInput() { Channel = i };
            }
        }
    }
}
