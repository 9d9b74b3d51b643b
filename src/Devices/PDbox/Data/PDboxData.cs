// start file PDboxData.cs
using System;

namespace CommunicLib.Devices.PDbox.Data
{
    /// <summary>
    /// IN device
    /// </summary>
    public class PDboxData_BoutOneSetup : Devices.BaseData.DeviceDataGroup
    {
        /// <summary>
        /// This is a zero-based channel index; PDboxData fills it with 0 to 7.
        /// </summary>
        public int Channel { get; set; }
        /// <summary> 0=Off, 1=On </summary>
        public UInt16 Output { get; set; }
        public UInt16 Mode { get; set; }
        public UInt32 Count { get; set; }
        public UInt32 TickOn { get; set; }
        public UInt32 TickOff { get; set; }

        /// <summary>
        /// Gives a compact one-line form. For example, channel 2 with Output 1, Mode 0, Count 10,
        /// TickOn 100 and TickOff 50 gives "Ch=2 Out=1 M=0 Cnt=10 Ton=100 Toff=50".
        /// </summary>
        public override string ToString()
        {
            return string.Format("Ch={0} Out={1} M={2} Cnt={3} Ton={4} Toff={5}",
                Channel, Output, Mode, Count, TickOn, TickOff);
        }
    }

    public class PDboxData_BoutOneSetupEventArgs : EventArgs
    {
        public PDboxData_BoutOneSetup Setup { get; set; }
    }

    /// <summary>
    /// IN device
    /// </summary>
    public class PDboxData_PwmAllSetup : Devices.BaseData.DeviceDataGroup
    {
        public bool Enabled { get; set; }
        public UInt16 Freq { get; set; }
        public UInt16 Mult { get; set; }
    }

    /// <summary>
    /// IN device
    /// </summary>
    public class PDboxData_PwmOneOutput : Devices.BaseData.DeviceDataGroup
    {
        /// <summary>
        /// This is the index into PDboxData.PwmOutputs, set once at construction.
        /// </summary>
        public int Channel { get; set; }
        public UInt16 Value { get; set; }
    }

    public class PDboxData_PwmOneOutputEventArgs : EventArgs
    {
        public PDboxData_PwmOneOutput PwmOneOutput { get; set; }
    }

    public class PDboxData_SmallMuxAll : Devices.BaseData.DeviceDataGroup
    {
        public UInt16[] Output { get; set; }

        public PDboxData_SmallMuxAll()
        {
            // The array always has eight entries, all starting at 0. Its size does not follow
            // either channel count in PDboxData.
            this.Output = new UInt16[8];
        }
    }

    class PDboxData : Devices.BaseData.DeviceData_Base
    {
        /// <summary>
        /// Field initializers run before the constructor body, so both counts are already 8 when
        /// the arrays below are sized. Changing them here changes the array lengths and the channel
        /// numbers.
        /// </summary>
        internal int Pwm_ChannelCount = 8;
        internal int Bout_ChannelCount = 8;

        internal Mcu.McuVersion.DeviceData_McuVersion3 McuVersion { get; set; }
        internal Mcu.McuAvrCsr.DeviceData_McuAvrCsr McuCsr { get; set; }

        internal PDboxData_PwmAllSetup PwmAllSetup { get; set; }
        internal PDboxData_PwmOneOutput[] PwmOutputs { get; set; }

        internal PDboxData_BoutOneSetup[] BoutsSetup { get; set; }

        internal PDboxData_SmallMuxAll SmallMuxAll { get; set; }

        public PDboxData()
        {
            this.McuVersion = new Devices.Mcu.McuVersion.DeviceData_McuVersion3();
            // Sets the minimum accepted MCU version, built by McuVersionBuild from the three parts
            // 5, 4 and 20.
            this.McuVersion.MinRAW = CommunicLib.Devices.Mcu.McuVersion.DeviceData_McuVersion.McuVersionBuild(5, 4, 20);

            this.McuCsr = new Devices.Mcu.McuAvrCsr.DeviceData_McuAvrCsr();

            this.PwmAllSetup = new PDboxData_PwmAllSetup();

            // Each slot gets its own object whose Channel equals its index, so
            // PwmOutputs[i].Channel == i and no entry is null after construction.
            this.PwmOutputs = new PDboxData_PwmOneOutput[this.Pwm_ChannelCount];
            for (int i = 0; i < this.Pwm_ChannelCount; i++)
            {
                this.PwmOutputs[i] = new PDboxData_PwmOneOutput() { Channel = i };
            }

            this.BoutsSetup = new PDboxData_BoutOneSetup[this.Bout_ChannelCount];
            // The bout setups use the same scheme: eight objects, channels 0 to 7.
            for (int i = 0; i < this.Bout_ChannelCount; i++)
            {
                this.BoutsSetup[i] = new PDboxData_BoutOneSetup() { Channel = i };
            }

            this.SmallMuxAll = new PDboxData_SmallMuxAll();
        }
    }
}
// end file PDboxData.cs
