/*
 * Shows one device's identity, firmware versions and air temperature in a user control. Setting
 * the GoodweET property moves the device-info and temperature event handlers from the previous
 * device to the new one. Each handler moves itself to the UI thread, then writes into the text
 * fields, status labels and gauge. Refresh asks the device to read its info again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MiscLib;
using MiscLib.Calendars;
using MiscLib.Components.StatusStripItems;
using MiscLib.DataValue.Controls;
using MiscLib.DataValueGauge.Controls;

namespace CommunicLib.Devices.GoodweET.Controls
{
    public partial class GoodweET_DeviceInfoControl : BaseUserControl, IGoodweETControls
    {
        private GoodweET_Device   _GoodweET;

        public GoodweET_DeviceInfoControl()
        {
            InitializeComponent();
            // Clearing the property on dispose removes both handlers, so the device's events stop
            // referring to a disposed control.
            this.Disposed += (s, e) => this.GoodweET = null;
        }

        public GoodweET_Device GoodweET
        {
            get => _GoodweET;
            set
            {
                // Assigning the same device again does nothing, so its handlers are never attached
                // twice.
                if (value != _GoodweET)
                {
                    if (_GoodweET != null)
                    {
                        _GoodweET.Event_Data_DeviceInfo     -= Handler_Data_DeviceInfo;
                        _GoodweET.Event_Data_Temperatures   -= Handler_Data_Temperatures;
                    }
                    this._GoodweET = value;
                    if (value != null)
                    {
                        value.Event_Data_DeviceInfo     += Handler_Data_DeviceInfo;
                        value.Event_Data_Temperatures   += Handler_Data_Temperatures;
                    }
                }
            }
        }

        public override bool Buttons
        {
            get => base.Buttons;
            set
            {
                base.Buttons        = value;
                // Refresh is enabled and disabled together with the base Buttons flag.
                Tsb_Refresh.Enabled = value;
            }
        }

        #region Data Override

        private void Handler_Data_DeviceInfo(Data.GoodweETData_DeviceInfo DeviceInfo)
        {
            if (this.InvokeRequired)
            {
                // BeginInvoke queues this same handler on the UI thread and returns without
                // waiting; the queued call then takes the else branch.
                this.BeginInvoke(new Data.Delegate_GoodweETData_DeviceInfo(Handler_Data_DeviceInfo), DeviceInfo);
            }
            else
            {
                Dvst_DeviceType.ValueStr        = DeviceInfo.DeviceType;
                Dvst_SerialNumber.ValueStr      = DeviceInfo.SerialNumber?.ToString();
                Dvst_Firmware.ValueStr          = DeviceInfo.ToString();
                Dvst_DSP.ValueStr               = DeviceInfo.DSP.ToString();
                Dvst_ARM.ValueStr               = DeviceInfo.ARM.ToString();
                Dvst_DSP_Firmware.ValueStr      = DeviceInfo.DSP_Firmware?.ToString();
                Dvst_ARM_Firmware.ValueStr      = DeviceInfo.ARM_Firmware?.ToString();

                Tssl_UpdateDT.Text              = $"{DeviceInfo.GroupReadDT:yyyy-MM-dd HH:mm:ss}";
                Tssl_DeviceGroupState.Image     = DeviceInfo.StateImage;
                // Status text reads as state, then the read interval in "(@...)", then Stat.
                Tssl_DeviceGroupState.Text      = $"{DeviceInfo.GroupState} (@{NSF2K.TimeSpan2String(DeviceInfo.GroupReadInterval)}) {DeviceInfo.Stat}";
            }
        }

        private void Handler_Data_Temperatures(Data.GoodweETData_Temperatures Temps)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Data.Delegate_GoodweETData_Temperatures(Handler_Data_Temperatures), Temps);
            }
            else
            {
                // TempAir is cast to float for the gauge, whose designer scale runs from 0 to 100.
                Dvg_TempAir.Value = (float)Temps.TempAir;
            }
        }

        #endregion

        private void Tsb_Refresh_Click(object sender, EventArgs e)
        {
            // The display changes only when the handlers above run, not from this call directly.
            this.GoodweET.DeviceInfo_Read();
        }
    }
}
