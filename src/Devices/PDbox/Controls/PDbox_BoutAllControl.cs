/*
 * Shows and drives the output channels of a PDbox device through eight child channel controls and
 * a toolbar. Clicks on a child control are forwarded to the device, and the toolbar can read every
 * channel or write 0xFFFF or 0 to every output. Results come back through the device's
 * Event_BoutOne event, are moved onto the UI thread and are handed to the child control for that
 * channel. Toolbar work runs on Task.Run and is wrapped in CommStart/CommEnd on the toolbar
 * buttons. The PDbox property must be set before any click is handled, because the handlers use
 * the device directly.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

using CommunicLib.Devices.Common;
using CommunicLib.Devices.PDbox.Data;

namespace CommunicLib.Devices.PDbox.Controls
{
    public partial class PDbox_BoutAllControl : BaseUserControl, IPDboxControl
    {
        private PDbox_Device _PDbox;

        public PDbox_Device PDbox
        {
            get { return _PDbox; }
            set
            {
                // A null assignment is ignored, so the current device stays. Each non-null
                // assignment adds an Event_BoutOne subscription and leaves any earlier one in
                // place.
                if (value != null)
                {
                    _PDbox = value;

                    if (_PDbox != null)
                    {
                        _PDbox.Event_BoutOne += new Delegate_PDboxData_BoutOneSetup(Handler_BoutOne);
                    }
                }
            }
        }

        public override bool Buttons
        {
            get { return base.Buttons; }
            // Passes the enabled state to all three toolbar buttons and all eight channel
            // controls.
            set
            {
                base.Buttons = value;
                this.Tsb_AllRead.Enabled = value;
                this.Tsb_AllOn.Enabled = value;
                this.Tsb_AllOff.Enabled = value;
                this.Bout0.Buttons = value;
                this.Bout1.Buttons = value;
                this.Bout2.Buttons = value;
                this.Bout3.Buttons = value;
                this.Bout4.Buttons = value;
                this.Bout5.Buttons = value;
                this.Bout6.Buttons = value;
                this.Bout7.Buttons = value;
            }
        }

        public PDbox_BoutAllControl()
        {
            this.InitializeComponent();
        }

        private void Bout_ReadClick(object sender, EventArgs e)
        {
            // Only setup event args carry a channel, so any other args are ignored.
            if (e is PDboxData_BoutOneSetupEventArgs EA)
            {
                var Setup = EA.Setup;
                this._PDbox.BoutOne_Setup_Read(Setup.Channel);
            }
        }

        private void Bout_OutputWriteClick(object sender, EventArgs e)
        {
            if (e is UInt16EventArgs EA)
            {
                // Runs off the UI thread, and BoutOne_Output_Write reads the channel back after
                // writing.
                Task.Run(() => this.BoutOne_Output_Write(EA.Channel, EA.Value));
            }
        }

        private void Bout_WriteClick(object sender, EventArgs e)
        {
            // This is a direct cast, unlike the read handler, so other EventArgs types throw
            // InvalidCastException.
            var EA = (PDboxData_BoutOneSetupEventArgs)e;
            var Setup = EA.Setup;
            this.PDbox.BoutOne_Setup_Write
            (
                Setup.Channel,
                Setup.Mode,
                Setup.Count,
                Setup.TickOn,
                Setup.TickOff
            );
        }

        private void BoutAllRead()
        {
            this.CommStart(this.Tsb_AllRead);

            // The channel count comes from the device data rather than the eight child controls.
            // The loop stops at the first read that returns true: if channel 2 returns true,
            // channels 3 and up are not read, and CommEnd still runs.
            for (var Ch = 0; Ch < ((PDboxData)this._PDbox.Data).Bout_ChannelCount; Ch++)
            {
                var block = this._PDbox.BoutOne_Setup_Read(Ch);
                if (block)
                {
                    break;
                }
            }
            this.CommEnd(this.Tsb_AllRead);
        }

        private void BoutOne_Output_Write(int Channel, UInt16 OutValue)
        {
            var blocked = this._PDbox.BoutOne_Output_Write(Channel, OutValue);
            // The setup is read back only after a write that was not blocked, so the display shows
            // the device's resulting state.
            if (!blocked)
            {
                this._PDbox.BoutOne_Setup_Read(Channel);
            }
        }

        private void BoutAll_Output_Write(UInt16 OutValue)
        {
            // All three toolbar buttons are marked busy for the whole loop.
            this.CommStart(this.Tsb_AllRead);
            this.CommStart(this.Tsb_AllOn);
            this.CommStart(this.Tsb_AllOff);

            // If Data is not PDboxData, nothing is written, but the buttons are still released.
            if (this._PDbox.Data is PDboxData PD)
            {
                for (var Ch = 0; Ch < PD.Bout_ChannelCount; Ch++)
                {
                    this.BoutOne_Output_Write(Ch, OutValue);
                }
            }
            this.CommEnd(this.Tsb_AllRead);
            this.CommEnd(this.Tsb_AllOn);
            this.CommEnd(this.Tsb_AllOff);
        }

        private void Handler_AllReadEnd()
        {
            this.Tsb_AllRead.Enabled = this.Buttons;
        }

        private void Handler_BoutOne(Int32 Ch, PDboxData_BoutOneSetup BoutOne)
        {
            // Device events may arrive on a worker thread, so the call is queued to the UI thread
            // with BeginInvoke and does not wait.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Delegate_PDboxData_BoutOneSetup(this.Handler_BoutOne), Ch, BoutOne);
            }
            else
            {
                // Channel numbers outside 0 to 7 match no case and are dropped.
                switch (Ch)
                {
                    case 0:
                        this.Bout0.Data_BoutOneSetup(BoutOne);
                        break;
                    case 1:
                        this.Bout1.Data_BoutOneSetup(BoutOne);
                        break;
                    case 2:
                        this.Bout2.Data_BoutOneSetup(BoutOne);
                        break;
                    case 3:
                        this.Bout3.Data_BoutOneSetup(BoutOne);
                        break;
                    case 4:
                        this.Bout4.Data_BoutOneSetup(BoutOne);
                        break;
                    case 5:
                        this.Bout5.Data_BoutOneSetup(BoutOne);
                        break;
                    case 6:
                        this.Bout6.Data_BoutOneSetup(BoutOne);
                        break;
                    case 7:
                        this.Bout7.Data_BoutOneSetup(BoutOne);
                        break;
                }
            }
        }

        private void Tsb_AllRead_Click(object sender, EventArgs e)
        {
            Task.Run(new Action(() => this.BoutAllRead()));
        }

        private void Tsb_AllOn_Click(object sender, EventArgs e)
        {
            // 0xFFFF is the UInt16 value with every bit set, and All Off below writes 0.
            Task.Run(new Action(() => this.BoutAll_Output_Write(0xFFFF)));
        }

        private void Tsb_AllOff_Click(object sender, EventArgs e)
        {
            Task.Run(new Action(() => this.BoutAll_Output_Write(0)));
        }
    }
}
