/*
 * Shows the meter readings of a GoodweET device. The control subscribes to the device's meter
 * event and moves each reading onto the UI thread. It then writes the values into the gauges, the
 * energy counters, the history chart and the status-strip labels. The Refresh button only asks the
 * device for a new read, and the result comes back through that same event. Assigning the GoodweET
 * property moves the subscription from the old device to the new one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using CommunicLib.Devices.GoodweET.Data;

namespace CommunicLib.Devices.GoodweET.Controls
{
    /// <summary>
    /// Display GoodweET Meter Tab Panel
    /// </summary>
    public partial class GoodweET_MeterControl : BaseUserControl, IGoodweETControls
    {
        #region Variables...
        /// <summary>
        /// Device whose meter event this control is subscribed to; null means no subscription.
        /// </summary>
        private GoodweET_Device _GoodweET = null;
        #endregion

        #region Properties...
        /// <summary>
        /// Source GoodweET connecting
        /// </summary>
        public GoodweET_Device GoodweET
        {
            get { return _GoodweET; }
            set 
            {
                // Reassigning the same device returns early, so the handler is never attached
                // twice to one device.
                if (value == _GoodweET) return;
                if (_GoodweET != null) _GoodweET.Event_Data_Meter -= Handler_Data_Meter;
                _GoodweET = value;
                // Assigning null leaves the control detached, after the old handler has been
                // removed.
                if (value == null) return;

                _GoodweET.Event_Data_Meter += Handler_Data_Meter;
            }
        }

        public override bool Buttons
        {
            get => base.Buttons;
            set
            {
                base.Buttons = value;
                // The base Buttons setting is mirrored onto the Refresh button.
                Tsb_Refresh.Enabled = value;
            }
        }
        #endregion

        #region Handler...
        /// <summary>
        /// Event Handler for GoodweET Meter data
        /// </summary>
        /// <param name="Meter"></param>
        private void Handler_Data_Meter(GoodweETData_Meter Meter)
        {
            // The meter event may be raised on another thread. BeginInvoke queues this same method
            // with the same reading onto the UI thread without waiting, where it takes the else
            // branch.
            if (this.InvokeRequired == true)
            {
                // Working on another thread
                this.BeginInvoke(new Delegate_GoodweETData_Meter(Handler_Data_Meter), Meter);
            }
            else
            {
                // Working on this thread
                Ssll_ConnectStatus.Text = string.Format("ConnectStatus: {0}", Meter.ConnectStatus);
                Ssll_CommunicationStatus.Text = string.Format("CommunicationStatus: {0}", Meter.CommStatus);
                // Only the communication LED changes its image: OnImage when CommStatus is OK,
                // OffImage otherwise. The connect status changes its text only.
                Ssll_CommunicationStatus.Image = (Meter.CommStatus == GoodweETData_Meter_CommStatus.OK) ? Ssll_CommunicationStatus.OnImage : Ssll_CommunicationStatus.OffImage;

                // Value drives the gauge's main reading, and ValueR, ValueS and ValueT take the
                // per-phase R, S and T readings.
                Dvg_Meter_PowerActive.Value = (float)Meter.X_ActivePower;
                Dvg_Meter_PowerActive.ValueR = (float)Meter.R_ActivePower;
                Dvg_Meter_PowerActive.ValueS = (float)Meter.S_ActivePower;
                Dvg_Meter_PowerActive.ValueT = (float)Meter.T_ActivePower;

                // Only active and reactive power are charted, as series 0 and 1, each point
                // stamped with the reading's GroupReadDT.
                Dcc_Meter.DataInsert("Power Active", "W", Color.FromArgb(0x80, 0x80, 0), 0, Meter.GroupReadDT, Meter.X_ActivePower);

                Dvg_Meter_PowerReactive.Value = (float)Meter.X_ReactivePower;
                Dvg_Meter_PowerReactive.ValueR = (float)Meter.R_ReactivePower;
                Dvg_Meter_PowerReactive.ValueS = (float)Meter.S_ReactivePower;
                Dvg_Meter_PowerReactive.ValueT = (float)Meter.T_ReactivePower;

                Dcc_Meter.DataInsert("Power Reactive", "VAr", Color.DarkBlue, 1, Meter.GroupReadDT, Meter.X_ReactivePower);

                Dvg_Meter_PowerApparent.Value = (float)Meter.X_ApparentPower;
                Dvg_Meter_PowerApparent.ValueR = (float)Meter.R_ApparentPower;
                Dvg_Meter_PowerApparent.ValueS = (float)Meter.S_ApparentPower;
                Dvg_Meter_PowerApparent.ValueT = (float)Meter.T_ApparentPower;

                Dvg_Meter_PowerFactor.Value = (float)Meter.X_PF;
                Dvg_Meter_PowerFactor.ValueR = (float)Meter.R_PF;
                Dvg_Meter_PowerFactor.ValueS = (float)Meter.S_PF;
                Dvg_Meter_PowerFactor.ValueT = (float)Meter.T_PF;

                // Angles are converted from radians to degrees, for example 0.5236 × (180 / π) ≈
                // 30.0°.
                Dvg_Meter_PowerAngle.Value = (float)(Meter.X_Angle * (180 / Math.PI));
                Dvg_Meter_PowerAngle.ValueR = (float)(Meter.R_Angle * (180 / Math.PI));
                Dvg_Meter_PowerAngle.ValueS = (float)(Meter.S_Angle * (180 / Math.PI));
                Dvg_Meter_PowerAngle.ValueT = (float)(Meter.T_Angle * (180 / Math.PI));

                Dvc_Meter_TotalBuy.Value = Meter.EnergyTotalBuy;
                Dvc_Meter_TotalBuy.ValueDateTime = Meter.GroupReadDT;
                Dvc_Meter_TotalSell.Value = Meter.EnergyTotalSell;
                Dvc_Meter_TotalSell.ValueDateTime = Meter.GroupReadDT;

                Tssl_UpdateDT.Text = string.Format("{0:yyyy-MM-dd HH:mm:ss}", Meter.GroupReadDT);
                Tssl_MeterGroupState.Image = Meter.StateImage;
                Tssl_MeterGroupState.Text = string.Format("{0} (@{1}) {2}", Meter.GroupState, MiscLib.Calendars.NSF2K.TimeSpan2String(Meter.GroupReadInterval), Meter.Stat);
            }
        }
        #endregion

        #region Controls...
        public GoodweET_MeterControl()
        {
            InitializeComponent();
        }
        #endregion

        #region  Event handlers...
        private void Tsb_Refresh_Click(object sender, EventArgs e)
        {
            // This does not update the display itself; new values arrive later through
            // Handler_Data_Meter.
            GoodweET.Meter_Read();
        }
        #endregion
    }
}
