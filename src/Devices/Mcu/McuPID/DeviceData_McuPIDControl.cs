/*
 * Displays one PID channel snapshot in the designer-built boxes. Assigning McuPID copies each
 * value into its box, writes the data time into the date label and paints that label yellow. The
 * timer then restores the normal color, so each update flashes briefly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommunicLib.Devices.Mcu.McuPID {
	public partial class DeviceData_McuPIDControl : UserControl {
		/// <summary>
		/// Acts as a one-shot: the Tick handler disables it, so it fires once after each
		/// HighlightStart.
		/// </summary>
		private System.Windows.Forms.Timer HighlightTimer;
		public DeviceData_McuPIDControl() {
			InitializeComponent();

			// инициализация программного таймера подсветки ячейки в последний раз обновленных данных
			HighlightTimer = new Timer();
			// Interval is in milliseconds, so the conversion yields 500.
			HighlightTimer.Interval = (int)TimeSpan.FromMilliseconds(500).TotalMilliseconds;
			HighlightTimer.Tick += new EventHandler(HighlightTimer_Tick);
		}
		private void HighlightTimer_Tick(object sender, EventArgs e) {
			HighlightTimer.Enabled = false;
			Lbl_DTS.BackColor = SystemColors.Control;
		}

		public DeviceData_McuPID McuPID {
			// Write-only property; the control keeps no reference to the assigned object.
			set {
				if (value != null) {
					Lbl_Channnel.Text = string.Format("#{0}", value.Channel);
					Txb_Ts.Text = value.Ts.ToString();
					Txb_Kp.Text = value.Kp.ToString();
					Txb_Ki.Text = value.Ki.ToString();
					Txb_Kd.Text = value.Kd.ToString();
					Txb_ValueWanted.Text = value.ValueWanted.ToString();
					Txb_ValueMeasure.Text = value.ValueMeasure.ToString();
					Txb_Error.Text = value.Error.ToString();
					Txb_LastError.Text = value.LastError.ToString();
					Txb_ISum.Text = value.ISum.ToString();
					Txb_ISumMax.Text = value.ISumMax.ToString();
					Txb_DeltaError.Text = value.DeltaError.ToString();
					Txb_Output.Text = value.Output.ToString();
					Txb_OutputMin.Text = value.OutMin.ToString();
					Txb_OutputMax.Text = value.OutMax.ToString();

					Txb_P.Text = value.P.ToString();
					Txb_I.Text = value.I.ToString();
					Txb_D.Text = value.D.ToString();
					Txb_O.Text = value.O.ToString();

					// Runs only on a non-null update, so the date label and its flash mark the
					// latest real data.
					HighlightStart(value.DTS);
				} else {
					// On null, only these numeric boxes show NULL; the channel label, date label
					// and P, I, D, O boxes keep their last values.
					Txb_Ts.Text = "NULL";
					Txb_Kp.Text = "NULL";
					Txb_Ki.Text = "NULL";
					Txb_Kd.Text = "NULL";
					Txb_ValueWanted.Text = "NULL";
					Txb_ValueMeasure.Text = "NULL";
					Txb_Error.Text = "NULL";
					Txb_LastError.Text = "NULL";
					Txb_ISum.Text = "NULL";
					Txb_ISumMax.Text = "NULL";
					Txb_DeltaError.Text = "NULL";
					Txb_Output.Text = "NULL";
					Txb_OutputMin.Text = "NULL";
					Txb_OutputMax.Text = "NULL";
				}
			}
		}

		private void HighlightStart(DateTime DTS) {
			// Uses a fixed sortable pattern, e.g. "2024-01-05 13:07:09", independent of culture.
			Lbl_DTS.Text = DTS.ToString("yyyy-MM-dd HH:mm:ss");
			Lbl_DTS.BackColor = Color.Yellow;
			HighlightTimer.Enabled = true;
		}
	}
}
