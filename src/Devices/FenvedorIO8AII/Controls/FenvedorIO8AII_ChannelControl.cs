/*
 * WinForms panel showing one analogue input channel. Write-only properties format each value into
 * its text box or status image. ChannelData pushes a whole FenvedorIO8AII_ChannelData through them
 * in one assignment.
 */
using System.Windows.Forms;
using CommunicLib.Devices.FenvedorIO8AII.Data;

namespace CommunicLib.Devices.FenvedorIO8AII.Controls {
	public partial class FenvedorIO8AII_ChannelControl:UserControl {

		public float ValueMin {
			set { txt_ValueMin.Text = value.ToString("0.000"); }
		}

		public float ValueMax {
			set { txt_ValueMax.Text = value.ToString("0.000"); }
		}

		public string Unit {
			set { txt_Unit.Text = value.ToString(); }
		}

		public int Status {
			// 0 shows "ok", 1 "attention2" and 3 "attention3". Code 2 and any other code fall back
			// to "view", the image set before any data arrives.
			set {
				switch(value) {
					case 0: pic_Status.Image = Iml_States.Images["ok"]; break;
					case 1: pic_Status.Image = Iml_States.Images["attention2"]; break;
					case 3: pic_Status.Image = Iml_States.Images["attention3"]; break;
					default: pic_Status.Image = Iml_States.Images["view"]; break;
				}
			}
		}

		public float ValueRAW {
			// "0000" rounds to a whole number and pads to four digits, so 12.6 shows as "0013".
			set { txt_ValueRAW.Text = value.ToString("0000"); }
		}

		public double ValuePhy {
			set { txt_ValuePhy.Text = value.ToString("0.000"); }
		}

		public FenvedorIO8AII_ChannelData ChannelData {
			set {
				ValueMin = value.Min;
				ValueMax = value.Max;
				Unit = value.Unit;
				ValueRAW = value.RAW;
				ValuePhy = value.Phy;
				Status = value.Status;
			}
		}

		public FenvedorIO8AII_ChannelControl() {
			InitializeComponent();
			pic_Status.Image = Iml_States.Images["view"];
		}
	}
}
