/*
 * Builds one setup row control for each entry in the device's setup list, stacked in a scrolling
 * panel, when a device is assigned. It also subscribes to the device's setup event so that
 * incoming setup data reaches the rows on the UI thread. Row read and write clicks and the All
 * Read button call into the device. Buttons enables or disables the toolstrip and every row
 * together.
 */
using System;
using CommunicLib.Devices.Mcu.McuSetup;

namespace CommunicLib.Devices.Telridor.Controls
{
	public partial class Telridor_SetupAllControl : BaseUserControl, ITelridorControl
	{
		Telridor_Device _Telridor = null;
		#region IcommunicControl 구현 인터페이스 
		public Telridor_Device Telridor
		{
			get
			{
				return _Telridor;
			}
			set
			{
				_Telridor = value;
				// Each non-null assignment builds rows and subscribes again. Assigning null only
				// clears the field.
				if (value != null)
				{
					PanelInitialzie();
                    value.Event_Data_Setup += new Delegate_DeviceData_Setup(Handler_TelridorData_Setup);
                }
			}
		}

		public override bool Buttons
		{
			get { return base.Buttons; }
			set
			{
				base.Buttons = value;
				Tls_Setup.Enabled = value;
				// The cast holds because PanelInitialzie adds only DeviceData_SetupOneControl
				// instances to the panel.
				foreach (DeviceData_SetupOneControl dc in PanelSetup.Controls)
				{
					dc.Buttons = value;
				}
			}
		}
		#endregion
		private void PanelInitialzie()
		{
			DeviceData_SetupOneControl sc;

			int i = 0;
			// The cast requires Data to be a TelridorData. i adds up the row heights, so rows 30
			// pixels high sit at Top 0, 30 and 60.
			foreach (DeviceData_Setup setup in ((Data.TelridorData)Telridor.Data).ListSetup)
			{
    
				sc = new DeviceData_SetupOneControl();
				sc.Left = 0;
				sc.Top = i;
				sc.Width = this.Width;
				sc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
							| System.Windows.Forms.AnchorStyles.Right)));
				sc.Setup = setup;
				sc.Read_Click += new EventHandler(Handler_Read_Click);
				sc.Write_Click += new EventHandler(Handler_Write_Click);
				i += sc.Height;
				PanelSetup.Controls.Add(sc);
			}
		}
        private void Handler_TelridorData_Setup(DeviceData_Setup OneSetup)
        {
            if (this.InvokeRequired)
            {
                // Calls from other threads are posted asynchronously to the control's thread,
                // where they take the else branch.
                this.BeginInvoke(new Delegate_DeviceData_Setup(Handler_TelridorData_Setup), new object[] { OneSetup });
            }
            else
            {
                foreach (DeviceData_SetupOneControl sc in PanelSetup.Controls)
                {
                    sc.Data_OneSetup(OneSetup);
                }
            }
        }

        public Telridor_SetupAllControl()
		{			
			InitializeComponent();
		}

		private void Tsb_SetupAllRead_Click(object sender, EventArgs e)
		{

            Telridor.SetupAll_Read();
        }

		private void Handler_Read_Click(object sender, EventArgs e)
		{
			DeviceData_Setup setup = ((DeviceData_SetupEventArgs)e).Setup;
			if (!Telridor.Setup_Read(setup))
			{

			}
		}

		private void Handler_Write_Click(object sender, EventArgs e)
		{
            DeviceData_Setup setup = ((DeviceData_SetupEventArgs)e).Setup;
            // When a write fails, the setup is read back from the device.
            if (!Telridor.Setup_Write(setup))
            {
                Telridor.Setup_Read(setup);
            }
        }
	}
}
