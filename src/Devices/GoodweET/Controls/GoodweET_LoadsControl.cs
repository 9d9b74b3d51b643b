/*
 * Displays load power readings of a GoodweET_Device on gauges, with the read time and group state
 * in the status strip. Data flows one way: the device raises Event_Data_Loads, and
 * Handler_Data_Loads moves the data to the UI thread and writes it out, while the Refresh button
 * only asks the device for a new read.
 */
using System;
using System.Windows.Forms;

using MiscLib.DataValueGauge.Controls;


namespace CommunicLib.Devices.GoodweET.Controls
{
    public partial class GoodweET_LoadsControl : BaseUserControl, IGoodweETControls
    {
        GoodweET_Device _GoodweET;

        #region Properties

        /// <summary>
        /// Moves the subscription from the old device to the new one, and ignores the same instance
        /// so this setter never adds the handler twice. Dispose detaches the control by assigning
        /// null.
        /// </summary>
        public GoodweET_Device GoodweET
        {
            get
            {
                return (this._GoodweET);
            }
            set
            {
                if (value != this._GoodweET)
                {
                    if (this._GoodweET != null)
                        this._GoodweET.Event_Data_Loads -= Handler_Data_Loads;
                    this._GoodweET = value;
                    if (value != null)
                        value.Event_Data_Loads += Handler_Data_Loads;
                }
            }
        }


        public override bool Buttons
        {
            get
            {
                return (base.Buttons);
            }
            set
            {
                base.Buttons = value;
                this.Tsb_Refresh.Enabled = value;
            }
        }

        #endregion

        #region Constructor

        public GoodweET_LoadsControl()
        {
            InitializeComponent();
        }

        #endregion

        #region EventHandlers

        private void Tsb_Refresh_Click(object sender, EventArgs e)
        {
            this.GoodweET.Loads_Read();
        }

        #endregion

        #region Handler

        void Handler_Data_Loads(Data.GoodweETData_Loads Loads)
        {
            // Events may arrive off the UI thread, so the handler re-posts itself with the same
            // data and returns, and controls are touched only on the UI thread.
            if (InvokeRequired)
            {
                this.BeginInvoke(new Data.Delegate_GoodweETData_Loads(Handler_Data_Loads), new object[] { Loads });
                return;
            }
            // The total gauge also carries the three phase values in ValueR, ValueS and ValueT,
            // while each phase gauge shows only its own.
            Dvg_Load_X_Power.Value = (float)Loads.Load_X_Power;
            Dvg_Load_X_Power.ValueR = (float)Loads.Load_R_Power;
            Dvg_Load_X_Power.ValueS = (float)Loads.Load_S_Power;
            Dvg_Load_X_Power.ValueT = (float)Loads.Load_T_Power;
            Dvg_Load_R_Power.Value = (float)Loads.Load_R_Power;
            Dvg_Load_S_Power.Value = (float)Loads.Load_S_Power;
            Dvg_Load_T_Power.Value = (float)Loads.Load_T_Power;
            Dvg_LoadBackup_X_Power.Value = (float)Loads.LoadBackup_Total_Power;
            Tssl_UpdateDT.Text = string.Format("{0:yyyy-MM-dd HH:mm:ss}", Loads.GroupReadDT);
            Tssl_LoadGroupState.Image = Loads.StateImage;
            // Reads as the state, then the read interval after @, then Stat.
            Tssl_LoadGroupState.Text = string.Format("{0} (@{1}) {2}", Loads.GroupState,
                MiscLib.Calendars.NSF2K.TimeSpan2String(Loads.GroupReadInterval), Loads.Stat);
        }

        #endregion
    }
}
