/*
 * Reads and sets the mode of a DoorLight_Device. Assigning DoorLight subscribes Handler_Mode to
 * the device's Event_Mode. Read calls Mode_Read, and the text box changes only when Event_Mode
 * fires. The three write buttons send Manual, AutoOff or AutoFull. DoorLight must be set before
 * any button is clicked.
 */
using CommunicLib.Devices.DoorLight;
using CommunicLib.Devices.DoorLight.Data;

using System;
using System.Windows.Forms;



namespace CommunicLib.Devices.DoorLight.Controls {
	public partial class DoorLight_SetupControl : UserControl {
		private DoorLight_Device _DL;


		public DoorLight_SetupControl() {
			InitializeComponent();
		}



		#region	Properties

		public DoorLight_Device DoorLight {
			get {
				return _DL;
			}
			set {
				_DL = value;

				if (value != null) {
					value.Event_Mode += Handler_Mode;
				}
			}
		}


		public bool Buttons {
			set {
				Btn_ModeRead.Enabled = value;
				Btn_ModeManualWrite.Enabled = value;
				Btn_ModeAutoOffWrite.Enabled = value;
				Btn_ModeAutoFullWrite.Enabled = value;
			}
		}

		#endregion Properties




		#region Events Handlers


		private void Handler_Mode(DoorLightData_Mode Mode) {

			// Event_Mode may be raised off the UI thread, so the call is posted back to it with
			// BeginInvoke before the text box is touched. BeginInvoke does not wait for that call
			// to finish.
			if (InvokeRequired) {
				BeginInvoke(new Delegate_DLdata_Mode(Handler_Mode), new object[] { Mode });

			} else {
				Txb_Mode.Text = Mode.ToString();
			}
		}


		private void Btn_ModeRead_Click(object sender, EventArgs e) {
			DoorLight.Mode_Read();
		}

		private void Btn_ModeManualWrite_Click(object sender, EventArgs e) {
			DoorLight.Mode_Write(DL_Register_Mode.Manual);
		}

		private void Btn_ModeAutoOffWrite_Click(object sender, EventArgs e) {
			DoorLight.Mode_Write(DL_Register_Mode.AutoOff);
		}

		private void Btn_ModeAutoFullWrite_Click(object sender, EventArgs e) {
			DoorLight.Mode_Write(DL_Register_Mode.AutoFull);
		}
		#endregion Events Handlers




	}

}
