/*
 * Shows the state byte and base position data of an EVRIVIK3008_Device. Toolbar buttons and the
 * Automatic timer start device reads on thread-pool threads, and results come back only through
 * the device's Event_Data_State and Event_Data_Base, which the handlers below receive. The
 * handlers move to the UI thread with BeginInvoke and then fill the check boxes and value views.
 * The device must be assigned through the EVRIVIK3008 property before any read, and disposing the
 * control clears it again.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.EVRIVIK3008.Data;
using MiscLib;
using Calendars = MiscLib.Calendars;
using MiscLib.Components.ToolStripItems;
using MiscLib.DataValue;
using MiscLib.DataValue.Controls;

namespace CommunicLib.Devices.EVRIVIK3008.Controls
{
    public partial class EVRIVIK3008_Monitor_Control : BaseUserControl, ISCT3008Control
    {
        #region Constructor

        /// <summary>
        /// Setting the property to null on Disposed runs its setter, which detaches both handlers,
        /// so the device no longer calls back into a disposed control.
        /// </summary>
        public EVRIVIK3008_Monitor_Control() { InitializeComponent(); this.Disposed += (s, e) => { this.EVRIVIK3008 = null; }; }

        #endregion // Constructor

        #region Events

        /// <summary>
        /// Each read runs on a pool thread so the UI is not blocked during device exchange; nothing
        /// is returned here, and the view changes only when the device raises its events.
        /// </summary>
        private void Tsb_StateRead_Click(object sender, EventArgs e) { Task.Run(new Action(() => StateRead())); }
        private void Tsb_BaseRead_Click(object sender, EventArgs e) { Task.Run(new Action(() => BaseRead())); }
        /// <summary>
        /// One tick runs a single task that reads the state first and then the base data.
        /// </summary>
        private void Tstb_Automatic_Tick(object sender, EventArgs e) { Task.Run(new Action(() => AutoRead())); }
        private void Tsb_VersionRead_Click(object sender, EventArgs e) { Task.Run(new Action(() => VersionRead())); }

        #endregion // Events

        #region Properties

        private EVRIVIK3008_Device _EVRIVIK3008;


        /// <summary>
        /// Handlers are removed with a freshly created delegate, which matches the one added
        /// earlier because both wrap the same method on this instance.
        /// </summary>
        public EVRIVIK3008_Device EVRIVIK3008
        {
            get { return this._EVRIVIK3008; }
            set
            {
                if (this._EVRIVIK3008 != null)
                {
                    this._EVRIVIK3008.Event_Data_State -= new Delegate_EVRIVIK3008Data_State(Handler_Data_State);
                    this._EVRIVIK3008.Event_Data_Base -= new Delegate_EVRIVIK3008Data_Base(Handler_Data_Base);
                }
                this._EVRIVIK3008 = value;
                // Handlers are detached from the previous device and attached to each non-null
                // device assigned. Assigning null only detaches and clears the reference.
                if (value != null)
                {
                    value.Event_Data_State += new Delegate_EVRIVIK3008Data_State(Handler_Data_State);
                    value.Event_Data_Base += new Delegate_EVRIVIK3008Data_Base(Handler_Data_Base);
                }
            }
        }

        /// <summary>
        /// Enables or disables only the three manual read buttons; the Automatic timer button keeps
        /// its own state.
        /// </summary>
        public override bool Buttons
        {
            get { return base.Buttons; }
            set
            {
                base.Buttons = value;
                this.Tsb_StateRead.Enabled = value;
                this.Tsb_BaseRead.Enabled = value;
                this.Tsb_VersionRead.Enabled = value;
            }
        }

        #endregion // Properties

        #region WorkFunction

        /// <summary>
        /// EVRIVIK3008 must be set before any read. Otherwise the call fails on the pool thread.
        /// </summary>
        private void StateRead() { this.EVRIVIK3008.StateRead(); }
        private void BaseRead() { this.EVRIVIK3008.BaseRead(); }
        /// <summary>
        /// The two reads run one after the other on the same pool thread, state before base.
        /// </summary>
        private void AutoRead() { this.EVRIVIK3008.StateRead(); this.EVRIVIK3008.BaseRead(); }
        private void VersionRead() { this.EVRIVIK3008.SnRead(); }

        #endregion // WorkFunction

        #region View

        private void Handler_Data_State(EVRIVIK3008Data_State Data)
        {
            // Off the UI thread, the same handler is re-posted with the same data and returns at
            // once, so the device thread does not wait for the repaint.
            if (this.InvokeRequired == true)
            { this.BeginInvoke(new Delegate_EVRIVIK3008Data_State(Handler_Data_State), new Object[] { Data }); }
            else
            {
                // Each bit of Status1 drives one check box, bit 7 to Chb_State7 down to bit 0 to
                // Chb_State0; for example Status1 = 0x21 (33) checks Chb_State5 and Chb_State0 and
                // clears the rest.
                this.Txb_State.Text = Data.Status1.ToString();
                if ((Data.Status1 & 0x80) > 0) this.Chb_State7.Checked = true; else this.Chb_State7.Checked = false;
                if ((Data.Status1 & 0x40) > 0) this.Chb_State6.Checked = true; else this.Chb_State6.Checked = false;
                if ((Data.Status1 & 0x20) > 0) this.Chb_State5.Checked = true; else this.Chb_State5.Checked = false;
                if ((Data.Status1 & 0x10) > 0) this.Chb_State4.Checked = true; else this.Chb_State4.Checked = false;
                if ((Data.Status1 & 0x08) > 0) this.Chb_State3.Checked = true; else this.Chb_State3.Checked = false;
                if ((Data.Status1 & 0x04) > 0) this.Chb_State2.Checked = true; else this.Chb_State2.Checked = false;
                if ((Data.Status1 & 0x02) > 0) this.Chb_State1.Checked = true; else this.Chb_State1.Checked = false;
                if ((Data.Status1 & 0x01) > 0) this.Chb_State0.Checked = true; else this.Chb_State0.Checked = false;

                // The DTC time field comes from the state data, not from the base data, and its
                // error flag follows the state group's read state.
                this.Dvv_BaseDT.Value = 1F;
                this.Dvv_BaseDT.ValueDateTime = Calendars.NSF2K.NSF2K2DateTime(Data.DTC);
                this.Dvv_BaseDT.Error = (Data.GroupState != DeviceDataGroupStates.Readed);
                // A decoded date more than a year before the local clock shows an extra view with
                // that date plus 7168 days; otherwise the extra view is hidden.
                if (Calendars.NSF2K.NSF2K2DateTime(Data.DTC) < DateTime.Now.AddYears(-1))
                {
                    this.Dvv_BaseCoirrDT.Visible = true;
                    this.Dvv_BaseCoirrDT.ValueDateTime = Calendars.NSF2K.NSF2K2DateTime(Data.DTC).AddDays(7168);
                    this.Dvv_BaseCoirrDT.Error = (Data.GroupState != DeviceDataGroupStates.Readed);
                }
                else this.Dvv_BaseCoirrDT.Visible = false;
            }
        }

        private void Handler_Data_Base(EVRIVIK3008Data_Base Data)
        {
            if (this.InvokeRequired == true)
            { this.BeginInvoke(new Delegate_EVRIVIK3008Data_Base(Handler_Data_Base), new Object[] { Data }); }
            else
            {
                // All five base readouts take the same GroupReadDT and the same error flag, so a
                // group not in the Readed state marks every value as an error while still showing
                // the received numbers.
                this.Dvv_BaseLat.Value = Data.Lat;
                this.Dvv_BaseLat.ValueDateTime = Data.GroupReadDT;
                this.Dvv_BaseLat.Error = (Data.GroupState != DeviceDataGroupStates.Readed);

                this.Dvv_BaseLon.Value = Data.Lon;
                this.Dvv_BaseLon.ValueDateTime = Data.GroupReadDT;
                this.Dvv_BaseLon.Error = (Data.GroupState != DeviceDataGroupStates.Readed);

                this.Dvv_BaseHeight.Value = Data.Height;
                this.Dvv_BaseHeight.ValueDateTime = Data.GroupReadDT;
                this.Dvv_BaseHeight.Error = (Data.GroupState != DeviceDataGroupStates.Readed);

                this.Dvv_BaseSVF.Value = (double)Data.SVF;
                this.Dvv_BaseSVF.ValueDateTime = Data.GroupReadDT;
                this.Dvv_BaseSVF.Error = (Data.GroupState != DeviceDataGroupStates.Readed);

                this.Dvv_Fix.Value = (double)Data.FIX;
                this.Dvv_Fix.ValueDateTime = Data.GroupReadDT;
                this.Dvv_Fix.Error = (Data.GroupState != DeviceDataGroupStates.Readed);
            }
        }

        #endregion // View
    }
}
