/*
 * Rtu1Data holds the state of one RTU1 device: MCU application info, RTC calibration, bus power,
 * four Bout channels with one shared PWM setup, six Bin channels, and the modem setup. The
 * constructor fills each property declared here, so none of them starts as null and each array
 * slot holds its own object.
 */
using CommunicLib.Devices.Mcu.McuRttCal;
using CommunicLib.Devices.Mcu.McuStmApp;
using CommunicLib.Devices.RTU;
using CommunicLib.Devices.RTU.Bin;
using CommunicLib.Devices.RTU.BusPower;
using CommunicLib.Devices.RTU.Bout;
using CommunicLib.Devices.RTU.EspModem;
using CommunicLib.Devices.RTU1.Bin;
using CommunicLib.Devices.RTU1.Bout;

namespace CommunicLib.Devices.RTU1.Data
{

    public class Rtu1Data : RtuData_Base, IMcuDataStmAppInfo, IRtu1DataBout, IRtu1DataBin
    {
        public DeviceData_McuStmAppInfo McuStmApp { get; set; }
        public DeviceData_McuRtcCalib McuRtcCalib { get; set; }

        public RtuData_BusPower BusPower { get; set; }

        /// <summary>
        /// Sets the length of BoutAll only while the constructor runs. Changing this value
        /// afterwards does not resize the array.
        /// </summary>
        public int Bout_ChannelCount { get; set; }

        public RtuData_BoutOne[] BoutAll { get; set; }

        public RtuData_BoutPwmSetup BoutPwmSetup { get; set; }

        public int Bin_ChannelCount { get; set; }

        public RtuData_BinOne[] BinAll { get; set; }
        public RtuData_EspModemSetup EspModemSetup { get; set; }

        public Rtu1Data() : base()
        {
            this.McuStmApp = new DeviceData_McuStmAppInfo();
            this.McuRtcCalib = new DeviceData_McuRtcCalib();
            this.BusPower = new RtuData_BusPower();

            this.Bout_ChannelCount = 4;
            this.BoutAll = new RtuData_BoutOne[this.Bout_ChannelCount];
            // A new reference-type array holds only nulls, so every slot must be filled before any
            // code reads a channel.
            for (int i = 0; i < this.Bout_ChannelCount; i++)
            {
                this.BoutAll[i] = new RtuData_BoutOne();
            }
            this.BoutPwmSetup = new RtuData_BoutPwmSetup();

            // Same rule as the Bout channels: six Bin slots, each filled with its own instance
            // below.
            this.Bin_ChannelCount = 6;
            this.BinAll = new RtuData_BinOne[this.Bin_ChannelCount];
            for (int i = 0; i < this.Bin_ChannelCount; i++)
            {
                this.BinAll[i] = new RtuData_BinOne();
            }
            this.EspModemSetup = new RtuData_EspModemSetup();
        }
    }
}
