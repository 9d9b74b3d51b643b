/*
 * Shows the inverter fan state of a Dalretra1 device. Assigning Dalretra subscribes to three
 * device events: output channel 0 feeds the PWM gauge and chart, temperature channel 0 feeds the
 * radiator gauge and chart, and PID data goes to the PID view. Each event handler first moves
 * itself onto the UI thread, and only then touches controls. The toolbar button asks the device
 * for a fan PID read, so Dalretra must be assigned before it is clicked.
 */
using System;
using CommunicLib.Devices.Mcu.McuPID;
using CommunicLib.Devices.RTU.Bout;
using CommunicLib.Devices.RTU.Dallas;

namespace CommunicLib.Devices.Dalretra1.Controls
{
    public partial class Dalretra_InvFanControl : BaseUserControl
    {
        // Dalretra device
        private Dalretra1_Device _Dalretra;
        public Dalretra1_Device Dalretra
        {
            get => _Dalretra;
            set
            {
                // Detach the old device first so it no longer drives this control; assigning the
                // same device again still leaves one subscription per handler.
                if (_Dalretra != null)
                {
                    _Dalretra.Event_Data_BoutSetupOutput -= Handler_DalretraData_BoutSetupOutput;
                    _Dalretra.Event_Data_DallasOneValue -= Handler_DalretraData_DallasOneValue;
                    _Dalretra.Event_Data_FanPID -= Handler_DalretraData_FanPID;
                }
                _Dalretra = value;
                // Assigning null only detaches, leaving the gauges, chart and label as they were.
                if (value != null)
                {
                    value.Event_Data_BoutSetupOutput += Handler_DalretraData_BoutSetupOutput;
                    value.Event_Data_DallasOneValue += Handler_DalretraData_DallasOneValue;
                    value.Event_Data_FanPID += Handler_DalretraData_FanPID;
                }
            }
        }

        public override bool Buttons 
        {
            get => base.Buttons;
            set
            {
                // The read button follows the base Buttons state, so no read can start while
                // buttons are disabled.
                base.Buttons = value;
                Tsb_InvFanRead.Enabled = value;
            }
        }

        public Dalretra_InvFanControl()
        {
            // This call is required by the designer.
            InitializeComponent();
        }

#region Events button
        private void Tsb_InvFanRead_Click(object sender, EventArgs e)
        {
            Dalretra.InvFan_PID_Read();
        }
#endregion

#region Protected functions and procedures
        protected override void Dispose(bool disposing)
        { if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing); }

        #region Handler data from Dalretra
        // Data function one channel
        private void Data_OneBoutSetupOutput(int Channel, RtuData_BoutSetupOutput SetupOutput)
        {
            // Only channel 0 is shown; other channels still reach the timestamp update below.
            switch (Channel)
            {
                case 0: // Boutput 0 - FAN PWM
                    Dvg_Bout0Pwm.Value = SetupOutput.CurrOutput;
                    Dcrt_Data.DataInsert("FAN PWM", "%", System.Drawing.Color.DarkOrange, 1, SetupOutput.GroupReadDT, SetupOutput.CurrOutput);
                    break;
            }
            // The status label shows the group read time of the last value received on any
            // channel, even an ignored one.
            Tssl_UpdateDT.Text = SetupOutput.GroupReadDT.ToString("yyyy-MM-dd HH:mm:ss");
        }
        private void Data_DallasOneValue(int Channel, RtuData_DallasOneValue DallasValue)
        {
            switch (Channel)
            {
                case 0: // 0 - Inverter temp
                    // The gauge takes a float, so the value is cast; the chart is given the uncast
                    // value.
                    Dvg_InverterTemp.Value = (float)DallasValue.Value;
                    Dcrt_Data.DataInsert("Radiator Temp", "°C", System.Drawing.Color.DarkRed, 0, DallasValue.GroupReadDT, DallasValue.Value);
                    break;
            }
            Tssl_UpdateDT.Text = DallasValue.GroupReadDT.ToString("yyyy-MM-dd HH:mm:ss");
        }
        // Data delegate function one channel
        private void Handler_DalretraData_BoutSetupOutput(int Channel, RtuData_BoutSetupOutput SetupOutput)
        {
            // BeginInvoke queues this same handler on the UI thread, where InvokeRequired is
            // false, and returns without waiting, so the device's thread is not held up by
            // drawing.
            if (InvokeRequired) { BeginInvoke(new Delegate_RtuData_BoutSetupOutput(Handler_DalretraData_BoutSetupOutput), new object[] { Channel, SetupOutput }); }
            else { Data_OneBoutSetupOutput(Channel, SetupOutput); }
        }
        private void Handler_DalretraData_DallasOneValue(int Channel, RtuData_DallasOneValue DallasValue)
        {
            if (InvokeRequired) { BeginInvoke(new Delegate_RtuData_DallasOneValue(Handler_DalretraData_DallasOneValue), new object[] { Channel, DallasValue }); }
            else { Data_DallasOneValue(Channel, DallasValue); }
        }
        // PID
        private void Handler_DalretraData_FanPID (DeviceData_McuPID FanPID)
        {
            // Same marshalling as above; the PID object is handed to the view unchanged.
            if (InvokeRequired) { BeginInvoke(new Delegate_DeviceData_McuPID(Handler_DalretraData_FanPID), new object[] { FanPID }); }
            else {  McuPIDView.McuPID = FanPID; }
        }
        #endregion Handler data from Dalretra
        #endregion Protected functions and procedures
    }
}
