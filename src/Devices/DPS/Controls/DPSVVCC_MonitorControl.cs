/*
 * Hosts a measure view and a graph view for a DPS device and drives reads and output switching
 * from toolbar buttons. Assigning DPS moves the Event_Monitor subscription from the old device to
 * the new one and passes the device on to both child views, and the Disposed handler drops the
 * last subscription. Reads run on the read button or on every two-second timer tick while
 * Automatic is checked.
 */
using System;
using System.Windows.Forms;

namespace CommunicLib.Devices.DPS.Controls
{
	public partial class DPSVVCC_MonitorControl : BaseUserControl, IDPSVVCCControl
	{
		#region Properties
		DPS_Device _DPS = null;
		public DPS_Device DPS
		{
			get { return _DPS; }
			set
			{
				// Unsubscribing before the swap keeps the old device from calling into this
				// control.
				if (_DPS != null) _DPS.Event_Monitor -= Handler_Monitor;
				_DPS = value;
				MeasureView.DPS = this.DPS;
				GraphView.DPS = this.DPS;
				if (value != null) value.Event_Monitor += new Data.Delegate_DPS_Data_Master(Handler_Monitor);
			}
		}

		/// <summary>
		/// Tsb_CcSound is left out, so the beep toggle stays usable while the other buttons are
		/// disabled.
		/// </summary>
		public override bool Buttons
		{
			get { return base.Buttons; }
			set
			{
				base.Buttons = value;
				Tsb_MonitorRead.Enabled = value;
				Tsb_Automatic.Enabled = value;
				Tsb_OutOn.Enabled = value;
				Tsb_OutOff.Enabled = value;
				Btn_M00.Enabled = value;
				Btn_M01.Enabled = value;

				MeasureView.Buttons = value;
				GraphView.Buttons = value;
			}
		}
		#endregion Properties

		/// <summary>
		/// Beeps only when the data flags a CV/CC change and the device's BeepEnabled is set.
		/// </summary>
		void Handler_Monitor(Data.DPS_Data_Master Data)
		{
			if (Data.CVCCchange)
			{
				if (this.DPS.BeepEnabled)
				{
					Console.Beep(1000, 50);
				}
			}
		}
		
		public DPSVVCC_MonitorControl() : base()
        {
            InitializeComponent();
            this.Disposed += (s, ev) => { if (_DPS != null) _DPS.Event_Monitor -= Handler_Monitor; };
        }

        /// <summary>
        /// Each tick and button click dereferences DPS, so a device must be assigned before these
        /// are used.
        /// </summary>
        private void Tmr_Automatic_Tick(object sender, EventArgs e)
        {
			DPS.Master_Read();
        }

		private void Tsb_MonitorRead_Click(object sender, EventArgs e)
		{
			DPS.Master_Read();
		}

        private void Tsb_Automatic_Click(object sender, EventArgs e)
        {
			Tmr_Automatic.Enabled = Tsb_Automatic.Checked;
        }

		private void Tsb_OutOn_Click(object sender, EventArgs e)
		{
			DPS.OutOnOff_Write(1);
		}

		private void Tsb_OutOff_Click(object sender, EventArgs e)
		{
			DPS.OutOnOff_Write(0);
		}

		private void Tsb_CcSound_CheckedChanged(object sender, EventArgs e)
		{
			DPS.BeepEnabled = Tsb_CcSound.Checked;
		}
	}
}
