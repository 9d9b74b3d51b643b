/*
 * A user control that shows an EVRIVIK2780 device's eight analog input channels, its two binary
 * outputs and its run mode. Buttons or a one-second timer start the device reads, and the results
 * come back through the four device events that are subscribed when Xa is set. Each handler
 * re-posts itself to the UI thread before it updates the child controls. Xa must be assigned
 * before any button is clicked or the timer is enabled, because every read and write path
 * dereferences it.
 */
using System;
using System.Windows.Forms;

using CommunicLib.Devices.EVRIVIK2780.Data;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.EVRIVIK2780.Controls
{
    public partial class EVRIVIK2780_MonitorControl : BaseUserControl, IAxControl
    {
        #region Fields

        /// <summary>
        /// Backing field for Xa; it stays null until a device is assigned.
        /// </summary>
        private EVRIVIK2780_Device _Xa;

        #endregion Fields

        #region Properties
        public EVRIVIK2780_Device Xa
        {
            get => _Xa;
            // A non-null device gets all four data handlers attached. Assigning null stores null
            // and attaches nothing.
            set
            {
                _Xa = value;
                if (value != null)
                {
                    value.Event_AinCalibAll += Handler_Data_AinCalibAll;
                    value.Event_AinRawAll += Handler_Data_AinRawAll;
                    value.Event_BoutAll += Handler_Data_BoutAll;
                    value.Event_RunMode += Handler_Data_RunMode;
                }
            }
        }

        public override bool Buttons
        {
            get {return base.Buttons;} 
            // Sets the base state first, then enables or disables every read and write button in
            // one step.
            set
            {
                base.Buttons = value;

                Tsb_MonitorRead.Enabled = value;
                Tsb_Automatic.Enabled = value;

                Btn_BOUTRead.Enabled = value;
                Btn_BUOT0OffWrite.Enabled = value;
                Btn_BUOT0OnWrite.Enabled = value;
                Btn_BUOT1OffWrite.Enabled = value;
                Btn_BUOT1OnWrite.Enabled = value;
                Btn_BUOTWrite.Enabled = value;

                Btn_RunModeRead.Enabled = value;
                Btn_RunModeBATWrite.Enabled = value;
                Btn_RunModeEPSWrite.Enabled = value;
                Btn_RunModeTestWrite.Enabled = value;
            }
        }
        #endregion Properties

        /// <summary>
        /// The boolean result is not acted on here. The displayed values change only in
        /// Handler_Data_AinCalibAll. The toolbar button stays disabled for the duration of the
        /// call.
        /// </summary>
        private void InputsRead()
        {
            Tsb_MonitorRead.Enabled = false;
            if (Xa.AinAll_Read() == false)
            {
            }
            else
            {
            }
            Tsb_MonitorRead.Enabled = true;
        }
        /// <summary>
        /// Raw counts reach the input controls only through Handler_Data_AinRawAll.
        /// </summary>
        private void RawsRead()
        {
            if (Xa.AinRawAll_Read() == false)
            {
            }
            else
            {
            }
        }
        private void OutputsRead()
        {
            Btn_BOUTRead.Enabled = false;
            // Forces an immediate repaint of the indicator before the device call starts.
            pic_BOUT.Refresh();
            if (Xa.BoutAll_Read() == false)
            {
            }
            else
            {
            }
            Btn_BOUTRead.Enabled = true;
        }
        private void RunModeRead()
        {
            Btn_RunModeRead.Enabled = false;
            pic_RunMode.Refresh();
            // Clears the label to "???" so the previous mode does not stay on screen; only
            // Handler_Data_RunMode writes a real value back.
            lbl_RunMode.Text = "???";
            if (Xa.RunMode_Read() == false)
            {
            }
            else
            {
            }
            Btn_RunModeRead.Enabled = true;
        }

        /// <summary>
        /// When called off the UI thread, it re-posts itself with BeginInvoke and returns. Value
        /// must hold at least eight entries, and entry i goes to Input i.
        /// </summary>
        private void Handler_Data_AinCalibAll(EVRIVIK2780Data_AinCalibAll Inputs)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Delegate_EVRIVIK2780Data_AinCalibAll(Handler_Data_AinCalibAll), Inputs);
                return;
            }
            Input0.Value = Inputs.Value[0];
            Input1.Value = Inputs.Value[1];
            Input2.Value = Inputs.Value[2];
            Input3.Value = Inputs.Value[3];
            Input4.Value = Inputs.Value[4];
            Input5.Value = Inputs.Value[5];
            Input6.Value = Inputs.Value[6];
            Input7.Value = Inputs.Value[7];
        }
        /// <summary>
        /// Same marshalling as the calibrated handler, but it fills the Raw property of each of the
        /// eight channel controls.
        /// </summary>
        private void Handler_Data_AinRawAll(EVRIVIK2780Data_AinRawAll Raw)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Delegate_EVRIVIK2780Data_AinRawAll(Handler_Data_AinRawAll), Raw);
                return;
            }
            Input0.Raw = Raw.Value[0];
            Input1.Raw = Raw.Value[1];
            Input2.Raw = Raw.Value[2];
            Input3.Raw = Raw.Value[3];
            Input4.Raw = Raw.Value[4];
            Input5.Raw = Raw.Value[5];
            Input6.Raw = Raw.Value[6];
            Input7.Raw = Raw.Value[7];
        }
        /// <summary>
        /// Bit 0x01 drives chb_BOUT0 and bit 0x02 drives chb_BOUT1; higher bits are ignored. For
        /// example, Outputs = 0x02 clears BOUT0 and checks BOUT1, and 0x03 checks both.
        /// </summary>
        private void Handler_Data_BoutAll(EVRIVIK2780Data_BoutAll Outputs)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Delegate_EVRIVIK2780Data_BoutAll(Handler_Data_BoutAll), Outputs);
            }
            else
            {
                if ((Outputs.Outputs & 0x01) == 0x01) chb_BOUT0.Checked = true; else chb_BOUT0.Checked = false;
                if ((Outputs.Outputs & 0x02) == 0x02) chb_BOUT1.Checked = true; else chb_BOUT1.Checked = false;
            }
        }
        private void Handler_Data_RunMode(EVRIVIK2780Data_RunMode RunMode)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<EVRIVIK2780Data_RunMode>(Handler_Data_RunMode), RunMode);
                return;
            }
            // The {0:d} format appends the numeric run mode in parentheses after its text, so a
            // value of 2 adds " (2)".
            lbl_RunMode.Text = RunMode.ToString() + string.Format(" ({0:d})", RunMode.RunMode);
        }

        public EVRIVIK2780_MonitorControl() :
            base()
        {
            InitializeComponent();
        }
        private void Tmr_Automatic_Tick(object sender, EventArgs e)
        {
            InputsRead();
            RawsRead();
            // Outputs are re-read only when their last group read is more than 5 s old and the run
            // mode when it is more than 6 s old, so with the 1000 ms timer they refresh about
            // every sixth and seventh tick. The casts need Xa.Data to be an EVRIVIK2780Data and Xa to
            // be set while the timer runs.
            if (((EVRIVIK2780Data)Xa.Data).BoutAll.GroupReadAge > new TimeSpan(0, 0, 5))
            {
                OutputsRead();
            }
            if (((EVRIVIK2780Data)Xa.Data).RunMode.GroupReadAge > new TimeSpan(0, 0, 6))
            {
                RunModeRead();
            }

            // The version read is repeated on every tick until its group state becomes Readed.
            if (((EVRIVIK2780Data)Xa.Data).McuVersion.GroupState != DeviceDataGroupStates.Readed)
            {
                Xa.Version_Read();
            }
        }
        /// <summary>
        /// A manual read of the calibrated values and the raw counts only. Outputs and run mode
        /// have their own buttons.
        /// </summary>
        private void Tsb_MonitorRead_Click(object sender, EventArgs e)
        {
            InputsRead();
            RawsRead();
        }
        private void Tsb_Automatic_CheckedChanged(object sender, EventArgs e)
        {
            // CheckOnClick toggles the Auto button, so the timer runs exactly while the button is
            // checked.
            Tmr_Automatic.Enabled = Tsb_Automatic.Checked;
        }

        private void Btn_BOUTRead_Click(object sender, EventArgs e)
        {
            OutputsRead();
        }

        /// <summary>
        /// The mask is built from both checkboxes, so every write sends the full output state: 0x01
        /// for BOUT0 and 0x02 for BOUT1. With only the second box checked, Temp is 2.
        /// </summary>
        private void Btn_BUOTWrite_Click(object sender, EventArgs e)
        {
            short Temp = 0;
            if (chb_BOUT0.Checked) Temp |= 0x01;
            if (chb_BOUT1.Checked) Temp |= 0x02;
            Btn_BUOTWrite.Enabled = false;
            pic_BOUT.Refresh();
            if (Xa.BoutAll_Write(Temp) == false)
            {
            }
            else
            {
            }
            Btn_BUOTWrite.Enabled = true;
        }

        /// <summary>
        /// Each On or Off button changes one checkbox and then writes the whole mask, so the other
        /// output is sent with whatever its checkbox currently shows.
        /// </summary>
        private void Btn_BUOT0OnWrite_Click(object sender, EventArgs e)
        {
            chb_BOUT0.Checked = true;
            Btn_BUOTWrite_Click(sender, e);
        }

        private void Btn_BUOT0OffWrite_Click(object sender, EventArgs e)
        {
            chb_BOUT0.Checked = false;
            Btn_BUOTWrite_Click(sender, e);
        }

        private void Btn_BUOT1OnWrite_Click(object sender, EventArgs e)
        {
            chb_BOUT1.Checked = true;
            Btn_BUOTWrite_Click(sender, e);
        }

        private void Btn_BUOT1OffWrite_Click(object sender, EventArgs e)
        {
            chb_BOUT1.Checked = false;
            Btn_BUOTWrite_Click(sender, e);
        }

        private void Btn_RunModeRead_Click(object sender, EventArgs e)
        {
            RunModeRead();
        }
        private void Btn_RunModeBATWrite_Click(object sender, EventArgs e)
        {
            Btn_RunModeBATWrite.Enabled = false;
            pic_RunMode.Refresh();
            // After a failed write the run mode is read again, which resets the label and requests
            // the mode the device actually reports.
            if (Xa.RunModeBAT_Write() == false)
            {
                Btn_RunModeRead_Click(sender, e);
            }
            else
            {
            }
            Btn_RunModeBATWrite.Enabled = true;
        }

        private void Btn_RunModeEPSWrite_Click(object sender, EventArgs e)
        {
            Btn_RunModeEPSWrite.Enabled = false;
            pic_RunMode.Refresh();
            if (Xa.RunModeEPS_Write() == false)
            {
                Btn_RunModeRead_Click(sender, e);
            }
            else
            {
            }
            Btn_RunModeEPSWrite.Enabled = true;
        }

        /// <summary>
        /// Unlike the BAT and EPS writes, this one does not repaint pic_RunMode before the call; a
        /// failed write still triggers a run-mode re-read.
        /// </summary>
        private void Btn_RunModeTestWrite_Click(object sender, EventArgs e)
        {
            Btn_RunModeTestWrite.Enabled = false;
            if (Xa.RunModeTest_Write() == false)
            {
                Btn_RunModeRead_Click(sender, e);
            }
            else
            {
            }
            Btn_RunModeTestWrite.Enabled = true;
        }
    }
}
