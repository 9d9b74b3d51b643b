/*
 * Shows and drives one output channel of a DoorLight_Device. Assigning DoorLight subscribes
 * Handler_Output to the device's Event_Output, so reported values for this control's Channel
 * appear in the text box. The ON and OFF buttons write 1 or 0 to that channel. Channel defaults to
 * 0 until set, and it selects both which reports are shown and where the buttons write.
 */
using CommunicLib.Devices.DoorLight;
using CommunicLib.Devices.DoorLight.Data;

using System;
using System.Windows.Forms;



namespace CommunicLib.Devices.DoorLight.Controls {
	public partial class DoorLight_OutputOneControl : UserControl {
		private DoorLight_Device _DL;

		private int _Channel;
		private int _Value;

		public DoorLight_OutputOneControl() {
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
					value.Event_Output += Handler_Output;
				}
			}
		}


		public bool Buttons {
			set {
				Btn_OFF.Enabled = value;
				Btn_ON.Enabled = value;
			}
		}


		public int Channel {
			get {
				return _Channel;
			}
			set {
				_Channel = value;

				lbl_Channel.Text = "Channel" + _Channel;
			}
		}

		public int Value {
			get {
				return _Value;
			}
			internal set {
				_Value = value;

				txt_Value.Text = _Value.ToString();
			}
		}

		#endregion Properties




		#region	Private Handlers

		private void Handler_Output(int NewChannel, DoorLightData_Output NewOutput) {

			// Each control listens to the same device event, so it filters by its own channel: an
			// output reported for channel 2 changes only the control whose Channel is 2.
			if (Channel == NewChannel) {
				Value = NewOutput.RAW;
			}
		}
		#endregion	Private Handlers




		
		#region Event Handlers

		private void Btn_ON_Click(object sender, EventArgs e) {
			DoorLight.Output_Write(Channel, 1);
		}

		private void Btn_OFF_Click(object sender, EventArgs e) {
			DoorLight.Output_Write(Channel, 0);
		}
		#endregion Event Handlers




	}

}
