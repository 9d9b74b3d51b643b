/*
 * Shows a HART device's three measured values and lets the user ask the device assigned to
 * LANBEREX for a measurement, a data read, or both, by setting request flags on it. Results come
 * back through the device's Event_Data_Measure event, whose handler copies value, unit text, read
 * time and error state into the three displays on the UI thread. The Automatic button runs a timer
 * that repeats the combined request, and switching the buttons off also stops that timer.
 */
using System;
using System.Windows.Forms;
using CommunicLib.Devices.Hart.Data;

namespace CommunicLib.Devices.Hart.Controls
{
    public partial class BDdevice_MonitorControl : UserControl
    {
        private HartDevice _BD;
        public HartDevice LANBEREX
        {
            get { return _BD; }
            set
            {
                // Subscribes the handler to the new device's measure event; assigning null only
                // clears the stored reference.
                _BD = value;
                if (value != null)
                {
                    value.Event_Data_Measure += Handler_Data_Measure;
                }
            }
        }

        public bool Buttons
        {
            set
            {
                Tsb_Measure.Enabled = value;
                Tsb_DataRead.Enabled = value;
                Tsb_MeasureDataRead.Enabled = value;
                Tsb_MeasDataReadAuto.Enabled = value;
                // Disabling also unchecks Automatic and stops the timer, so no timed request fires
                // while the buttons are off.
                if (!value) { Tsb_MeasDataReadAuto.Checked = value; Tmr_MeasureAuto.Enabled = value; }
            }
        }

        public BDdevice_MonitorControl()
        {
            InitializeComponent();
        }

        private void Handler_Data_Measure(HartData_Measure Measure)
        {
            if (this.InvokeRequired)
            {
                // The device event may be raised on another thread; BeginInvoke queues this same
                // method on the UI thread without blocking the caller, and that call then takes
                // the else branch.
                this.BeginInvoke((Delegate_HartData_Measure)Handler_Data_Measure, Measure);
            }
            else
            {
                Dvv_PrimaryValue.Value = Measure.Primary.Value;
                Dvv_PrimaryValue.Unit = CommunicLib.Protocols.Hart.Hart.UnitStr(Measure.Primary.Unit);
                Dvv_PrimaryValue.ValueDateTime = Measure.GroupReadDT;
                // All three displays share the group's read time and state, so any state other
                // than Readed flags every one of them as an error.
                Dvv_PrimaryValue.Error = (Measure.GroupState != CommunicLib.Devices.BaseData.DeviceDataGroupStates.Readed);

                Dvv_SecondaryValue.Value = Measure.Secondary.Value;
                Dvv_SecondaryValue.Unit = CommunicLib.Protocols.Hart.Hart.UnitStr(Measure.Secondary.Unit);
                Dvv_SecondaryValue.ValueDateTime = Measure.GroupReadDT;
                Dvv_SecondaryValue.Error = (Measure.GroupState != CommunicLib.Devices.BaseData.DeviceDataGroupStates.Readed);

                Dvv_TertiaryValue.Value = Measure.Tertiary.Value;
                Dvv_TertiaryValue.Unit = CommunicLib.Protocols.Hart.Hart.UnitStr(Measure.Tertiary.Unit);
                Dvv_TertiaryValue.ValueDateTime = Measure.GroupReadDT;
                Dvv_TertiaryValue.Error = (Measure.GroupState != CommunicLib.Devices.BaseData.DeviceDataGroupStates.Readed);
            }
        }

        private void Tmr_MeasureAuto_Tick(object sender, EventArgs e)
        {
            // Runs at the designer's 1000 ms interval while Automatic is checked; like the button
            // handlers, it needs LANBEREX assigned or it throws NullReferenceException.
            LANBEREX.MeasureReadNow = true;
        }

        private void Tsb_Measure_Click(object sender, EventArgs e)
        {
            LANBEREX.MeasureNow = true;
        }

        private void Tsb_DataRead_Click(object sender, EventArgs e)
        {
            LANBEREX.ReadNow = true;
        }

        private void Tsb_MeasureDataRead_Click(object sender, EventArgs e)
        {
            LANBEREX.MeasureReadNow = true;
        }

        private void Tsb_MeasDataReadAuto_Click(object sender, EventArgs e)
        {
            Tmr_MeasureAuto.Enabled = Tsb_MeasDataReadAuto.Checked;
        }
    }
}
