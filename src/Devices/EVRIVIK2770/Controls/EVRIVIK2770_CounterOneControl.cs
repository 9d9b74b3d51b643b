/*
 * A WinForms user control for one counter channel of an EVRIVIK2770_Device that shows and edits
 * four values: count, increment, top and filter. Setting Xb subscribes four device events. Each
 * handler moves itself onto the UI thread, ignores other channels, and puts the raw value into a
 * text box; the count, increment and top handlers also show a scaled copy in a display control.
 * Read buttons ask the device for a value and leave it to those events to fill the boxes, while
 * write buttons parse the box text and send it. TextChanged handlers enable a write button only
 * while its text parses, and they use Xb without a null check, so Xb must be set before any text
 * is edited.
 */
using System;
using System.Windows.Forms;

using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.EVRIVIK2770.Data;
using MiscLib.FileLogs;

namespace CommunicLib.Devices.EVRIVIK2770.Controls
{
    //==========================================================================
public partial class EVRIVIK2770_CounterOneControl : BaseUserControl, IBXChannelControl
    {
        int _Channel;
        public int Channel
        {
            set
            {
                // Relabels the three display controls and the filter label with the channel
                // number, e.g. Channel 2 gives CNT2, INC2, TOP2 and FLT2; the event handlers
                // compare incoming channels against this value.
                _Channel=value;
                Dvc_Cnt.Text = string.Format("CNT{0}", _Channel);
                Dvc_Inc.Text = string.Format("INC{0}", _Channel);
                Dvc_Top.Text = string.Format("TOP{0}", _Channel);
                Lbl_Flt.Text = string.Format("FLT{0}", _Channel);
            }
            get
            {
                return _Channel;
            }
        }

        EVRIVIK2770_Device _Xb;
        public EVRIVIK2770_Device Xb
        {
            get
            {
                return _Xb;
            }
            set
            {
                // Handlers are added each time a non-null device is assigned. The setter removes
                // none from a device assigned earlier, so that device would keep delivering events
                // too.
                _Xb = value;
                if (value!=null)
                {
                    value.Event_CounterVolume += Handler_Data_CounterVolume;
                    value.Event_CounterIncrement += Handler_Data_CounterIncrement;
                    value.Event_CounterTop += Handler_Data_CounterTop;
                    value.Event_CounterFilter += Handler_Data_CounterFilter;
                }
            }
        }
        //----------------------------------------------------------------------
        public override bool Buttons
        { set 
            { 
                // The base flag is set first because the TextChanged handlers read this.Buttons to
                // decide whether a write button may be enabled.
                base.Buttons = value;
                if (Xb != null)
                {
                    // Buttons follow the value only when the MCU major version is 0 or at least 3.
                    // Other versions, and a null Xb, leave the buttons as they were. The cast
                    // throws if Xb.Data is not EVRIVIK2770Data.
                    if (((EVRIVIK2770Data)Xb.Data).McuVersion.Major == 0 | ((EVRIVIK2770Data)Xb.Data).McuVersion.Major >=3 )
                    {
                        Btn_CntRead.Enabled = value;
                        Btn_CntWrite.Enabled = value;
                        Btn_IncRead.Enabled = value;
                        Btn_IncWrite.Enabled = value;

                        Btn_TopRead.Enabled = value;
                        Btn_TopWrite.Enabled = value;

                        Btn_FilterRead.Enabled = value;
                        Btn_FilterWrite.Enabled = value;
                    }
                }
        } }

        //==========================================================================
        void Handler_Data_CounterVolume(int OneChannel, EVRIVIK2770Data_CounterValue OneCounterValue)
        {
            // Device events may arrive on a worker thread. BeginInvoke queues the same handler
            // with the same arguments on the UI thread and returns at once, so the queued call
            // takes the direct path below.
            if (this.InvokeRequired)
            {
                BeginInvoke(new Delegate_EVRIVIK2770Data_OneCounterValue(Handler_Data_CounterVolume), OneChannel, OneCounterValue);
                return;
            }

            // Every instance receives events for every channel, and only the one whose Channel
            // matches updates its controls.
            if (OneChannel == Channel)
            {
                // Only a value in the Readed state is shown. Any other state writes "???" to the
                // box and leaves the display control at its last value.
                if (OneCounterValue.GroupState == DeviceDataGroupStates.Readed)
                {
                    Txb_Cnt.Text = string.Format("{0}", OneCounterValue.Value);
                    // The raw integer is scaled down by one million, e.g. a raw 2500000 shows as
                    // 2.5 on the display.
                    Dvc_Cnt.Value = ((float)OneCounterValue.Value) / 1000000.0f;
                }
                else
                {
                    Txb_Cnt.Text = "???";
                }
            }
        }
        void Handler_Data_CounterIncrement(int OneChannel, EVRIVIK2770Data_CounterValue OneCounterIncrement)
        {
            if (this.InvokeRequired)
            {
                BeginInvoke(new Delegate_EVRIVIK2770Data_OneCounterValue(Handler_Data_CounterIncrement), OneChannel, OneCounterIncrement);
                return;
            }

            if (OneChannel == Channel)
            {
                // Unlike the count handler, the increment and top handlers show the value whatever
                // its group state.
                Txb_Inc.Text = OneCounterIncrement.Value.ToString();
                Dvc_Inc.Value = (float)OneCounterIncrement.Value / 1000000.0f;
            }
        }
        void Handler_Data_CounterTop(int OneChannel, EVRIVIK2770Data_CounterValue OneCounterTop)
        {
            if (this.InvokeRequired)
            {
                BeginInvoke(new Delegate_EVRIVIK2770Data_OneCounterValue(Handler_Data_CounterTop), OneChannel, OneCounterTop);
                return;
            }
            if (OneChannel == Channel)
            {
                Txb_Top.Text = OneCounterTop.Value.ToString();
                Dvc_Top.Value = (float)OneCounterTop.Value / 1000000.0f;
            }
        }
        void Handler_Data_CounterFilter(int OneChannel, EVRIVIK2770Data_CounterFilter CounterFilter)
        {
            if (this.InvokeRequired)
            {
                BeginInvoke(new Delegate_EVRIVIK2770Data_OneCounterFilter(Handler_Data_CounterFilter), OneChannel, CounterFilter);
                return;
            }
            if (OneChannel == Channel)
            {
                // The box is filled from the filter stored in Xb.Data for this channel, not from
                // the event argument. The cast throws if Data is not EVRIVIK2770Data.
                Txb_Filter.Text = ((EVRIVIK2770Data)Xb.Data).Counter[Channel].Filter.Value.ToString();
            }
        }
        //==========================================================================
        public EVRIVIK2770_CounterOneControl()
        {
            InitializeComponent();
        }
        //==========================================================================
        public void Btn_CntRead_Click(object sender, EventArgs e)
        {
            // The button stays disabled only for the duration of the call. The boolean result is
            // ignored, and the box is filled later by the CounterVolume event.
            Btn_CntRead.Enabled = false;

            if (Xb.CounterVolume_Read(Channel) == false)
            {
            }
            else
            {
            }

            Btn_CntRead.Enabled = true;
        }

        void Btn_CntWrite_Click(object sender, EventArgs e)
        {
            Btn_CntWrite.Enabled = false;

            // Convert.ToUInt64 throws on empty, non-numeric, negative or too-large text, and
            // nothing catches it here. The TextChanged handler keeps this button disabled for such
            // text.
            UInt64 Value = Convert.ToUInt64(Txb_Cnt.Text);
            if (Xb.CounterVolume_Write(Channel, Value) == false)
            {
            }
            else
            { }

            Btn_CntWrite.Enabled = true;
        }

        public void Btn_IncRead_Click(object sender, EventArgs e)
        {
            // Both buttons are disabled, but only Read is re-enabled directly; the state of Write
            // is decided afterwards by re-checking the text.
            Btn_IncRead.Enabled = false;
            Btn_IncWrite.Enabled = false;

            if (Xb.CounterIncrement_Read(Channel) == false)
            {
            }
            else
            {
            }

            Btn_IncRead.Enabled = true;
            // Re-runs the text check so Write is enabled only if the current text parses and
            // Buttons is true.
            Txb_Inc_TextChanged(Txb_Inc, EventArgs.Empty);
        }

        void Btn_IncWrite_Click(object sender, EventArgs e)
        {
            // Both buttons are re-enabled after the call whatever its result, without re-checking
            // Buttons.
            Btn_IncRead.Enabled = false;
            Btn_IncWrite.Enabled = false;

            UInt64 Value = Convert.ToUInt64(Txb_Inc.Text);
            if (Xb.CounterIncrement_Write(Channel, Value) == false)
            {
            }
            else
            { }

            Btn_IncRead.Enabled = true;
            Btn_IncWrite.Enabled = true;
        }

        public void Btn_TopRead_Click(object sender, EventArgs e)
        {
            Btn_TopRead.Enabled = false;
            Btn_TopWrite.Enabled = false;

            if (Xb.CounterTop_Read(Channel) == false)
            {
            }
            else
            {
            }

            Btn_TopRead.Enabled = true;
            Txb_Top_TextChanged(Txb_Top, EventArgs.Empty);
        }

        void Btn_TopWrite_Click(object sender, EventArgs e)
        {
            Btn_TopRead.Enabled = false;
            Btn_TopWrite.Enabled = false;

            UInt64 Value = Convert.ToUInt64(Txb_Top.Text);
            if (Xb.CounterTop_Write(Channel, Value) == false)
            {
            }
            else
            { }

            Btn_TopRead.Enabled = true;
            Btn_TopWrite.Enabled = true;
        }

        public void Btn_FilterRead_Click(object sender, EventArgs e)
        {
            Btn_FilterRead.Enabled = false;
            Btn_FilterWrite.Enabled = false;

            if (Xb.CounterFilter_Read(Channel) == false)
            {
            }
            else
            {
            }

            Btn_FilterRead.Enabled = true;
            Txb_Filter_TextChanged(Txb_Filter, EventArgs.Empty);
        }

        void Btn_FilterWrite_Click(object sender, EventArgs e)
        {
            Btn_FilterRead.Enabled = false;
            Btn_FilterWrite.Enabled = false;

            // The filter is 16-bit, so valid text runs from 0 to 65535; "70000" throws
            // OverflowException.
            UInt16 Value = Convert.ToUInt16(Txb_Filter.Text);
            if (Xb.CounterFilter_Write(Channel, Value) == false)
            {
            }
            else
            { }

            Btn_FilterRead.Enabled = true;
            Btn_FilterWrite.Enabled = true;
        }


        //--------------------------------------
        private void Txb_Cnt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The parse only tests the text, and the parsed value is discarded.
                UInt64 Test = Convert.ToUInt64(Txb_Cnt.Text);
                // Text that parses enables the write button only while Buttons is true.
                Btn_CntWrite.Enabled = this.Buttons;
            }
            catch (Exception Ex)
            {
                // Invalid text is logged as a warning and disables the write button until it
                // parses again.
                Xb.OnLog(FileLog_Levels.Warning, "CounterOne Counter Ex=" + Ex.Message + "\n");
                Btn_CntWrite.Enabled = false;
            }
        }
        private void Txb_Inc_TextChanged(object sender, EventArgs e)
        {
            try
            {
                UInt64 Test = Convert.ToUInt64(Txb_Inc.Text);
                Btn_IncWrite.Enabled = this.Buttons;
            }
            catch (Exception Ex)
            {
                Xb.OnLog(FileLog_Levels.Warning, "CounterOne Increment Ex=" + Ex.Message + "\n");
                Btn_IncWrite.Enabled = false;
            }
        }
        private void Txb_Top_TextChanged(object sender, EventArgs e)
        {
            try
            {
                UInt64 Test = Convert.ToUInt64(Txb_Top.Text);
                Btn_TopWrite.Enabled = this.Buttons;
            }
            catch (Exception Ex)
            {
                Xb.OnLog(FileLog_Levels.Warning, "CounterOne Top Ex=" + Ex.Message + "\n");
                Btn_TopWrite.Enabled = false;
            }
        }
        private void Txb_Filter_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The filter check uses the 16-bit range, matching the parse in
                // Btn_FilterWrite_Click.
                UInt16 Test = Convert.ToUInt16(Txb_Filter.Text);
                Btn_FilterWrite.Enabled = this.Buttons;
            }
            catch (Exception Ex)
            {
                Xb.OnLog(FileLog_Levels.Warning, "CounterOne Filter Ex=" + Ex.Message + "\n");
                Btn_FilterWrite.Enabled = false;
            }
        }
    }
}
