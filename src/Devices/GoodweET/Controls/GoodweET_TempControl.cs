/*
 * Shows the air, module and radiator temperatures of a GoodweET_Device as text fields. Setting
 * GoodweET moves the subscription to Event_Data_Temperatures, and each event lands in
 * Handler_Data_Temperatures, which fills the three fields and the read time in the status strip.
 * Refresh asks the device to read the temperatures, and the values come back through that same
 * event.
 */
using System;
using System.Windows.Forms;


namespace CommunicLib.Devices.GoodweET.Controls
{
    public partial class GoodweET_TempControl : BaseUserControl, IGoodweETControls
    {
        GoodweET_Device _GoodweET;

        #region Properties

        /// <summary>
        /// Unsubscribes from the previous device before subscribing to the new one. An equal value
        /// changes nothing, and null leaves the control detached.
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
                        this._GoodweET.Event_Data_Temperatures -= Handler_Data_Temperatures;
                    this._GoodweET = value;
                    if (value != null)
                        value.Event_Data_Temperatures += Handler_Data_Temperatures;
                }
            }
        }

        /// <summary>
        /// Applies the base setting and also enables or disables the Refresh button.
        /// </summary>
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

        public GoodweET_TempControl()
        {
            InitializeComponent();
        }

        #endregion

        #region EventHandlers

        private void Tsb_Refresh_Click(object sender, EventArgs e)
        {
            this.GoodweET.Temperatures_Read();
        }

        #endregion

        #region Handler

        void Handler_Data_Temperatures(Data.GoodweETData_Temperatures Temperatures)
        {
            // When raised off the UI thread, only the posted call updates the fields, and this
            // call does nothing else.
            if (this.InvokeRequired)
            {
                // Marshals to the UI thread in the same way as GoodweET_DeviceInfoControl.
                this.BeginInvoke(new Data.Delegate_GoodweETData_Temperatures(Handler_Data_Temperatures), Temperatures);
            }
            else
            {
                Dvst_TempAir.Value          = Temperatures.TempAir;
                Dvst_TempModule.Value       = Temperatures.TempModule;
                Dvst_TempRadiator.Value     = Temperatures.TempRadiator;

                // The time is shown to the second, in year-month-day order.
                Tssl_UpdateDT.Text          = $"{Temperatures.GroupReadDT:yyyy-MM-dd HH:mm:ss}";
            }
        }

        #endregion
    }
}
