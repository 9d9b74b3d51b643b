/*
 * A user control that reads and writes the setup of up to eight temperature sensor channels on an
 * RTU device, and shows their values. Toolbar and button clicks call read or write methods on the
 * attached device. Results come back later through device events, which are moved onto the UI
 * thread and then fill the mode, interval, count and serial-number boxes. Per-channel values go
 * into the temperature boxes and the chart, using the colour and axis that ChartSetup assigned to
 * that channel. ChartSetup must run for a channel before values for it arrive.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using MiscLib;
using CommunicLib.Devices.RTU1;
using CommunicLib.Devices.RTU3;

namespace CommunicLib.Devices.RTU.Dallas.Controls
{
	public partial class Rtu_DallasAllControl : BaseUserControl
	{
		//--------------------------------------------------------------------------------
		private RTU_Device _RtuDevice = null;
		/// <summary>
		/// The attached device. Only RTU1_Device and RTU3_Device are acted on: every click handler
		/// and event subscription tests for those two types. Any other RTU_Device, or null, makes
		/// the buttons do nothing.
		/// </summary>
		public RTU_Device RtuDevice
		{
			get { return _RtuDevice; }
			set
			{
				_RtuDevice = value;

				// The two type checks are independent ifs, so an object matching both types would
				// get both sets of subscriptions.
				if (value != null)
				{
					if (value is RTU1_Device)
					{
						RTU1_Device rtu1 = value as RTU1_Device;
						rtu1.Event_Data_DallasSetup += Handler_Data_DallasSetup;
						// The configured and the found serial-number lists share one handler, so
						// the eight SN boxes always show whichever list arrived last.
						rtu1.Event_Data_DallasConfSN += Handler_Data_DallasSN;
						rtu1.Event_Data_DallasFindSN += Handler_Data_DallasSN;
						rtu1.Event_Data_DallasOneValue += Handler_Data_DallasOneValue;
					}
					if (value is RTU3_Device)
					{
						RTU3_Device rtu3 = value as RTU3_Device;
						rtu3.Event_Data_DallasSetup += Handler_Data_DallasSetup;
						rtu3.Event_Data_DallasConfSN += Handler_Data_DallasSN;
						rtu3.Event_Data_DallasFindSN += Handler_Data_DallasSN;
						rtu3.Event_Data_DallasOneValue += Handler_Data_DallasOneValue;
					}
				}
			}
		}
		//--------------------------------------------------------------------------------
		public override bool Buttons
		{
			get { return base.Buttons; }
			// Turns the device-command controls on or off together with the base flag, for example
			// while the device is unavailable.
			set
			{
				base.Buttons = value;

				Tsb_All_Read.Enabled = value;
				Tsb_Conf_Read.Enabled = value;
				Tsb_Find_Read.Enabled = value;
				Tsb_Monitor_Read.Enabled = value;

				Btn_Mode_Write.Enabled = value;
				Btn_SensInterval_Write.Enabled = value;

				Btn_ConfSN_Read.Enabled = value;
				Btn_FindSN_Read.Enabled = value;
				Btn_SN0_Write.Enabled = value;
				Btn_SN1_Write.Enabled = value;
				Btn_SN2_Write.Enabled = value;
				Btn_SN3_Write.Enabled = value;
				Btn_SN4_Write.Enabled = value;
				Btn_SN5_Write.Enabled = value;
				Btn_SN6_Write.Enabled = value;
				Btn_SN7_Write.Enabled = value;
			}
		}
		//--------------------------------------------------------------------------------
		public Rtu_DallasAllControl()
		{
			InitializeComponent();

			// The mode list pairs a display label with the numeric mode sent to the device.
			// Data_DallasSetup matches on the number, so a reported mode that has no entry here
			// leaves the current selection unchanged.
			Cmb_Mode.Items.Add(new SensorModeItem("0 - Off", 0));
			Cmb_Mode.Items.Add(new SensorModeItem("1 - On", 1));
			Cmb_Mode.Items.Add(new SensorModeItem("256 - Find & Off", 256));
			Cmb_Mode.Items.Add(new SensorModeItem("257 - Find & On", 257));
			Cmb_Mode.Items.Add(new SensorModeItem("65535 - Unknown", 65535));
		}
		//--------------------------------------------------------------------------------
		private void Tsb_All_Read_Click(object sender, EventArgs e)
		{
			// Requests the whole sensor setup. The reply arrives through Event_Data_DallasSetup
			// rather than as a return value.
			if (_RtuDevice is RTU1_Device) (_RtuDevice as RTU1_Device).DallasSetup_Read();
			if (_RtuDevice is RTU3_Device) (_RtuDevice as RTU3_Device).DallasSetup_Read();
		}
		//--------------------------------------------------------------------------------
		private void Tsb_Conf_Read_Click(object sender, EventArgs e)
		{
			if (_RtuDevice is RTU1_Device) (_RtuDevice as RTU1_Device).DallasConfSN_Read();
			if (_RtuDevice is RTU3_Device) (_RtuDevice as RTU3_Device).DallasConfSN_Read();
		}
		//--------------------------------------------------------------------------------
		private void Tsb_Find_Read_Click(object sender, EventArgs e)
		{
			if (_RtuDevice is RTU1_Device) (_RtuDevice as RTU1_Device).DallasFindSN_Read();
			if (_RtuDevice is RTU3_Device) (_RtuDevice as RTU3_Device).DallasFindSN_Read();
		}
		//--------------------------------------------------------------------------------
		private void Tsb_Monitor_Read_Click(object sender, EventArgs e)
		{
			if (_RtuDevice is RTU1_Device) (_RtuDevice as RTU1_Device).DallasMonitor_Read();
			if (_RtuDevice is RTU3_Device) (_RtuDevice as RTU3_Device).DallasMonitor_Read();
		}
		//---
		private void Btn_All_Read_Click(object sender, EventArgs e)
		{
			if (_RtuDevice is RTU1_Device) (_RtuDevice as RTU1_Device).DallasSetup_Read();
			if (_RtuDevice is RTU3_Device) (_RtuDevice as RTU3_Device).DallasSetup_Read();
		}
		//--------------------------------------------------------------------------------
		private void Btn_FindOn_Click(object sender, EventArgs e)
		{
			// Writes mode 257, the same value as the "257 - Find & On" entry in the mode list,
			// without reading the combo box.
			UInt16 value = 257;
			if (_RtuDevice is RTU1_Device) if (!(_RtuDevice as RTU1_Device).DallasMode_Write(value)) ;
			if (_RtuDevice is RTU3_Device) if (!(_RtuDevice as RTU3_Device).DallasMode_Write(value)) ;
		}
		//---
		private void Btn_Mode_Write_Click(object sender, EventArgs e)
		{
			SensorModeItem item = Cmb_Mode.SelectedItem as SensorModeItem;
			// With nothing selected there is no mode to send, so nothing is written.
			if (item == null) return;
			UInt16 value = item.Value;
			// If the write reports failure, the setup is read back. Data_DallasSetup then resets
			// the combo box to the mode the device really holds.
			if (_RtuDevice is RTU1_Device) if (!(_RtuDevice as RTU1_Device).DallasMode_Write(value)) (_RtuDevice as RTU1_Device).DallasSetup_Read();
			if (_RtuDevice is RTU3_Device) if (!(_RtuDevice as RTU3_Device).DallasMode_Write(value)) (_RtuDevice as RTU3_Device).DallasSetup_Read();
		}
		//---
		private void Btn_SensInterval_Write_Click(object sender, EventArgs e)
		{
			UInt16 value;
			// The interval must parse as a UInt16 in 0..65535. For example "70000", "-1" or an
			// empty box returns here with nothing written.
			if (!UInt16.TryParse(Txb_SensInterval.Text, out value)) return;
			// A failed write triggers a setup read, so the interval box shows the device's value
			// again instead of the rejected text.
			if (_RtuDevice is RTU1_Device) if (!(_RtuDevice as RTU1_Device).DallasInterval_Write(value)) (_RtuDevice as RTU1_Device).DallasSetup_Read();
			if (_RtuDevice is RTU3_Device) if (!(_RtuDevice as RTU3_Device).DallasInterval_Write(value)) (_RtuDevice as RTU3_Device).DallasSetup_Read();
		}
		//--------------------------------------------------------------------------------
		private void Btn_SN_Read_Click(object sender, EventArgs e)
		{
			if (_RtuDevice is RTU1_Device) (_RtuDevice as RTU1_Device).DallasConfSN_Read();
			if (_RtuDevice is RTU3_Device) (_RtuDevice as RTU3_Device).DallasConfSN_Read();
		}
		//---
		private void Btn_Find_Read_Click(object sender, EventArgs e)
		{
			if (_RtuDevice is RTU1_Device) (_RtuDevice as RTU1_Device).DallasFindSN_Read();
			if (_RtuDevice is RTU3_Device) (_RtuDevice as RTU3_Device).DallasFindSN_Read();
		}
		//---
		private void Btn_SN0_Write_Click(object sender, EventArgs e)
		{
			// The text in the slot's box is converted by HexEncoding.ToUint64 and written to
			// configured serial-number slot 0. Btn_SN1..7 do the same for their own slot index.
			UInt64 value = MiscLib.Encoding.HexEncoding.ToUint64(Txb_SensSN0.Text);
			if (_RtuDevice is RTU1_Device) if (!(_RtuDevice as RTU1_Device).DallasConfSN_Write(0, value)) ;
			if (_RtuDevice is RTU3_Device) if (!(_RtuDevice as RTU3_Device).DallasConfSN_Write(0, value)) ;
		}
		//---
		private void Btn_SN1_Write_Click(object sender, EventArgs e)
		{
			UInt64 value = MiscLib.Encoding.HexEncoding.ToUint64(Txb_SensSN1.Text);
			if (_RtuDevice is RTU1_Device) if (!(_RtuDevice as RTU1_Device).DallasConfSN_Write(1, value)) ;
			if (_RtuDevice is RTU3_Device) if (!(_RtuDevice as RTU3_Device).DallasConfSN_Write(1, value)) ;
		}
		//---
		private void Btn_SN2_Write_Click(object sender, EventArgs e)
		{
			UInt64 value = MiscLib.Encoding.HexEncoding.ToUint64(Txb_SensSN2.Text);
			if (_RtuDevice is RTU1_Device) if (!(_RtuDevice as RTU1_Device).DallasConfSN_Write(2, value)) ;
			if (_RtuDevice is RTU3_Device) if (!(_RtuDevice as RTU3_Device).DallasConfSN_Write(2, value)) ;
		}
		//---
		private void Btn_SN3_Write_Click(object sender, EventArgs e)
		{
			UInt64 value = MiscLib.Encoding.HexEncoding.ToUint64(Txb_SensSN3.Text);
			if (_RtuDevice is RTU1_Device) if (!(_RtuDevice as RTU1_Device).DallasConfSN_Write(3, value)) ;
			if (_RtuDevice is RTU3_Device) if (!(_RtuDevice as RTU3_Device).DallasConfSN_Write(3, value)) ;
		}
		//---
		private void Btn_SN4_Write_Click(object sender, EventArgs e)
		{
			UInt64 value = MiscLib.Encoding.HexEncoding.ToUint64(Txb_SensSN4.Text);
			if (_RtuDevice is RTU1_Device) if (!(_RtuDevice as RTU1_Device).DallasConfSN_Write(4, value)) ;
			if (_RtuDevice is RTU3_Device) if (!(_RtuDevice as RTU3_Device).DallasConfSN_Write(4, value)) ;
		}
		//---
		private void Btn_SN5_Write_Click(object sender, EventArgs e)
		{
			UInt64 value = MiscLib.Encoding.HexEncoding.ToUint64(Txb_SensSN5.Text);
			if (_RtuDevice is RTU1_Device) if (!(_RtuDevice as RTU1_Device).DallasConfSN_Write(5, value)) ;
			if (_RtuDevice is RTU3_Device) if (!(_RtuDevice as RTU3_Device).DallasConfSN_Write(5, value)) ;
		}
		//---
		private void Btn_SN6_Write_Click(object sender, EventArgs e)
		{
			UInt64 value = MiscLib.Encoding.HexEncoding.ToUint64(Txb_SensSN6.Text);
			if (_RtuDevice is RTU1_Device) if (!(_RtuDevice as RTU1_Device).DallasConfSN_Write(6, value)) ;
			if (_RtuDevice is RTU3_Device) if (!(_RtuDevice as RTU3_Device).DallasConfSN_Write(6, value)) ;
		}
		//---
		private void Btn_SN7_Write_Click(object sender, EventArgs e)
		{
			UInt64 value = MiscLib.Encoding.HexEncoding.ToUint64(Txb_SensSN7.Text);
			if (_RtuDevice is RTU1_Device) if (!(_RtuDevice as RTU1_Device).DallasConfSN_Write(7, value)) ;
			if (_RtuDevice is RTU3_Device) if (!(_RtuDevice as RTU3_Device).DallasConfSN_Write(7, value)) ;
		}
		//--------------------------------------------------------------------------------
		private void Handler_Data_DallasSetup(RtuData_DallasSetup DallasSetup)
		{
			// Device events may be raised off the UI thread. BeginInvoke queues the same handler
			// on the control's thread without blocking the caller, and the second pass takes the
			// else branch.
			if (this.InvokeRequired)
			{
				this.BeginInvoke(new Delegate_RtuData_DallasSetup(Handler_Data_DallasSetup), new object[] { DallasSetup });
			}
			else
			{
				Data_DallasSetup(DallasSetup);
			}
		}
		//---
		private void Handler_Data_DallasSN(RtuData_DallasSN DallasSN)
		{
			if (this.InvokeRequired)
			{
				// The reply object is passed as the only argument to the re-posted call.
				this.BeginInvoke(new Delegate_RtuData_DallasSN(Handler_Data_DallasSN), new object[] { DallasSN });
			}
			else
			{
				// Expects at least eight entries in DallasSN.SN. Entry i goes to box #i.
				Txb_SensSN0.Text = DallasSN.SN[0].SNString;
				Txb_SensSN1.Text = DallasSN.SN[1].SNString;
				Txb_SensSN2.Text = DallasSN.SN[2].SNString;
				Txb_SensSN3.Text = DallasSN.SN[3].SNString;
				Txb_SensSN4.Text = DallasSN.SN[4].SNString;
				Txb_SensSN5.Text = DallasSN.SN[5].SNString;
				Txb_SensSN6.Text = DallasSN.SN[6].SNString;
				Txb_SensSN7.Text = DallasSN.SN[7].SNString;
			}
		}
		//---
		private void Handler_Data_DallasOneValue(Int32 Channel, RtuData_DallasOneValue DallasValue)
		{
			if (this.InvokeRequired)
			{
				// Both the channel and the value are packed for the queued call, so the UI pass
				// gets the same pair.
				this.BeginInvoke(new Delegate_RtuData_DallasOneValue(Handler_Data_DallasOneValue), new object[] { Channel, DallasValue });
			}
			else
			{
				Data_DallasOneValue(Channel, DallasValue);
			}
		}
		//--------------------------------------------------------------------------------
		public void Data_DallasSetup(RtuData_DallasSetup DallasSetup)
		{
			// Finds the list entry whose numeric value equals the reported mode. break stops at
			// the first match.
			foreach (SensorModeItem item in Cmb_Mode.Items)
			{
				if (item.Value == DallasSetup.Mode)
				{
					Cmb_Mode.SelectedItem = item;
					break;
				}
			}
			// Interval, find count and config count are shown as plain decimal text.
			Txb_SensInterval.Text = DallasSetup.Interval.ToString();
			Txb_SensFindCount.Text = DallasSetup.FindCount.ToString();
			Txb_SensConfCount.Text = DallasSetup.ConfigCount.ToString();

			// Stamps the update label from the setup reply.
			StatusStrip_UpdateDT(Tssl_UpdateDT, DallasSetup, "");
		}
		//--
		public void Data_DallasOneValue(Int32 Channel, RtuData_DallasOneValue DallasOneValue)
		{
			// Channel picks the row: for example Channel 3 fills Txb_Temp3 and inserts into chart
			// series "Temp3". A channel outside 0..7 skips the text box and the chart, but the
			// status strip below is still updated.
			switch (Channel)
			{
				case 0:
					Txb_Temp0.Text = DallasOneValue.ValueStr;
					// Colour is read from the picture box at each insert, so a colour picked later
					// applies to later points. The axis is cast from the combo's SelectedValue,
					// which holds an Int32 only after ChartSetup has bound that combo.
					DataChartView.DataInsert("Temp0", "°C", Pib_DataGraph0.BackColor, (Int32)Cmb_DataGraph0.SelectedValue, DallasOneValue.GroupReadDT, DallasOneValue.Value);
					break;
				case 1:
					Txb_Temp1.Text = DallasOneValue.ValueStr;
					DataChartView.DataInsert("Temp1", "°C", Pib_DataGraph1.BackColor, (Int32)Cmb_DataGraph1.SelectedValue, DallasOneValue.GroupReadDT, DallasOneValue.Value);
					break;
				case 2:
					Txb_Temp2.Text = DallasOneValue.ValueStr;
					DataChartView.DataInsert("Temp2", "°C", Pib_DataGraph2.BackColor, (Int32)Cmb_DataGraph2.SelectedValue, DallasOneValue.GroupReadDT, DallasOneValue.Value);
					break;
				case 3:
					Txb_Temp3.Text = DallasOneValue.ValueStr;
					DataChartView.DataInsert("Temp3", "°C", Pib_DataGraph3.BackColor, (Int32)Cmb_DataGraph3.SelectedValue, DallasOneValue.GroupReadDT, DallasOneValue.Value);
					break;
				case 4:
					Txb_Temp4.Text = DallasOneValue.ValueStr;
					DataChartView.DataInsert("Temp4", "°C", Pib_DataGraph4.BackColor, (Int32)Cmb_DataGraph4.SelectedValue, DallasOneValue.GroupReadDT, DallasOneValue.Value);
					break;
				case 5:
					Txb_Temp5.Text = DallasOneValue.ValueStr;
					DataChartView.DataInsert("Temp5", "°C", Pib_DataGraph5.BackColor, (Int32)Cmb_DataGraph5.SelectedValue, DallasOneValue.GroupReadDT, DallasOneValue.Value);
					break;
				case 6:
					Txb_Temp6.Text = DallasOneValue.ValueStr;
					DataChartView.DataInsert("Temp6", "°C", Pib_DataGraph6.BackColor, (Int32)Cmb_DataGraph6.SelectedValue, DallasOneValue.GroupReadDT, DallasOneValue.Value);
					break;
				case 7:
					Txb_Temp7.Text = DallasOneValue.ValueStr;
					DataChartView.DataInsert("Temp7", "°C", Pib_DataGraph7.BackColor, (Int32)Cmb_DataGraph7.SelectedValue, DallasOneValue.GroupReadDT, DallasOneValue.Value);
					break;
			}
			// Update time, channel label and group state all reflect the most recent single value
			// received, whatever its channel.
			StatusStrip_UpdateDT(Tssl_UpdateDT, DallasOneValue, "");
			// For example Channel 5 gives "Dallas #5".
			Tssl_DallasValue.Text = string.Format("Dallas #{0}", Channel);
			StatusStrip_GroupState(Tssl_DallasValueGroupState, DallasOneValue);
		}
		//--------------------------------------------------------------------------------
		public void ChartSetup(Int32 Channel, Int32 Axis, Color SeriesColor)
		{
			// Sets a channel's series colour swatch and its axis selection. Channels outside 0..7
			// are ignored.
			switch (Channel)
			{
				case 0:
					ChartSeriesSetup(Pib_DataGraph0, SeriesColor);
					ComboBoxDataGraphSetup(Cmb_DataGraph0, Axis);
					break;
				case 1:
					ChartSeriesSetup(Pib_DataGraph1, SeriesColor);
					ComboBoxDataGraphSetup(Cmb_DataGraph1, Axis);
					break;
				case 2:
					ChartSeriesSetup(Pib_DataGraph2, SeriesColor);
					ComboBoxDataGraphSetup(Cmb_DataGraph2, Axis);
					break;
				case 3:
					ChartSeriesSetup(Pib_DataGraph3, SeriesColor);
					ComboBoxDataGraphSetup(Cmb_DataGraph3, Axis);
					break;
				case 4:
					ChartSeriesSetup(Pib_DataGraph4, SeriesColor);
					ComboBoxDataGraphSetup(Cmb_DataGraph4, Axis);
					break;
				case 5:
					ChartSeriesSetup(Pib_DataGraph5, SeriesColor);
					ComboBoxDataGraphSetup(Cmb_DataGraph5, Axis);
					break;
				case 6:
					ChartSeriesSetup(Pib_DataGraph6, SeriesColor);
					ComboBoxDataGraphSetup(Cmb_DataGraph6, Axis);
					break;
				case 7:
					ChartSeriesSetup(Pib_DataGraph7, SeriesColor);
					ComboBoxDataGraphSetup(Cmb_DataGraph7, Axis);
					break;
			}
		}
		//--------------------------------------------------------------------------------
		private void ComboBoxDataGraphSetup(ComboBox CB, Int32 Value)
		{
			// ValueMember and DisplayMember are set before DataSource. The bound items then expose
			// their Int32 Key as SelectedValue, which Data_DallasOneValue casts, and show Value as
			// the text.
			CB.ValueMember = "Key";
			CB.DisplayMember = "Value";
			// A new array is bound on each call. Key 255 means no axis, 0 the primary axis and 1
			// the secondary axis.
			CB.DataSource = new KeyValuePair<Int32, String>[]
			{
				new KeyValuePair<Int32, string>(255, "None"),
				new KeyValuePair<Int32, string>(0, "Primary"),
				new KeyValuePair<Int32, string>(1, "Secondary")
			};
			// Selects the entry whose Key equals the requested axis.
			CB.SelectedValue = Value;
		}
		//--------------------------------------------------------------------------------
		private void ChartSeriesSetup(PictureBox PB, Color CC)
		{
			// The swatch's BackColor is the only place the series colour is kept. DataInsert reads
			// it from here.
			PB.BackColor = CC;
		}
		//--------------------------------------------------------------------------------
		private void ComboBoxDataGraphChange(ComboBox CB, Int32 ID)
		{
			// Runs on every selection change, including the one caused by binding the DataSource.
			// The type test keeps non-Int32 SelectedValue cases out of the switch.
			if ((CB.SelectedValue is Int32))
			{
				switch ((Int32)CB.SelectedValue)
				{
					case 0:
						break;
					case 1:
						break;
					case 2:
						break;
					default:
						break;
				}
			}
		}
		//--
		private void Cmb_DataGraph0_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Each channel's combo box passes its own channel number.
			ComboBoxDataGraphChange(Cmb_DataGraph0, 0);
		}
		//--
		private void Cmb_DataGraph1_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBoxDataGraphChange(Cmb_DataGraph1, 1);
		}
		//--
		private void Cmb_DataGraph2_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBoxDataGraphChange(Cmb_DataGraph2, 2);
		}
		//--
		private void Cmb_DataGraph3_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBoxDataGraphChange(Cmb_DataGraph3, 3);
		}
		//--
		private void Cmb_DataGraph4_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBoxDataGraphChange(Cmb_DataGraph4, 4);
		}
		//--
		private void Cmb_DataGraph5_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBoxDataGraphChange(Cmb_DataGraph5, 5);
		}
		//--
		private void Cmb_DataGraph6_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBoxDataGraphChange(Cmb_DataGraph6, 6);
		}
		//--
		private void Cmb_DataGraph7_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBoxDataGraphChange(Cmb_DataGraph7, 7);
		}
		//--
		private void Pib_DataGraph0_Click(object sender, EventArgs e)
		{
			// Lets the user choose a new series colour for channel 0. Cancelling the dialog leaves
			// the current colour.
			ColorDialog cd = new ColorDialog();
			if (cd.ShowDialog() == DialogResult.OK)
			{
				// Only points inserted after this change use the new colour.
				Pib_DataGraph0.BackColor = cd.Color;
			}
		}
		//--
		private void Pib_DataGraph1_Click(object sender, EventArgs e)
		{
			// Channel 1 colour picker, same as channel 0.
			ColorDialog cd = new ColorDialog();
			if (cd.ShowDialog() == DialogResult.OK)
			{
				Pib_DataGraph1.BackColor = cd.Color;
			}
		}
		//--
		private void Pib_DataGraph2_Click(object sender, EventArgs e)
		{
			// Channel 2 colour picker.
			ColorDialog cd = new ColorDialog();
			if (cd.ShowDialog() == DialogResult.OK)
			{
				Pib_DataGraph2.BackColor = cd.Color;
			}
		}
		//--
		private void Pib_DataGraph3_Click(object sender, EventArgs e)
		{
			// Channel 3 colour picker.
			ColorDialog cd = new ColorDialog();
			if (cd.ShowDialog() == DialogResult.OK)
			{
				Pib_DataGraph3.BackColor = cd.Color;
			}
		}
		//--
		private void Pib_DataGraph4_Click(object sender, EventArgs e)
		{
			// Channel 4 colour picker.
			ColorDialog cd = new ColorDialog();
			if (cd.ShowDialog() == DialogResult.OK)
			{
				Pib_DataGraph4.BackColor = cd.Color;
			}
		}
		//--
		private void Pib_DataGraph5_Click(object sender, EventArgs e)
		{
			// Channel 5 colour picker.
			ColorDialog cd = new ColorDialog();
			if (cd.ShowDialog() == DialogResult.OK)
			{
				Pib_DataGraph5.BackColor = cd.Color;
			}
		}
		//--
		private void Pib_DataGraph6_Click(object sender, EventArgs e)
		{
			// Channel 6 colour picker.
			ColorDialog cd = new ColorDialog();
			if (cd.ShowDialog() == DialogResult.OK)
			{
				Pib_DataGraph6.BackColor = cd.Color;
			}
		}
		//--
		private void Pib_DataGraph7_Click(object sender, EventArgs e)
		{
			// Channel 7 colour picker. The swatch's BackColor changes only when the dialog returns
			// OK.
			ColorDialog cd = new ColorDialog();
			if (cd.ShowDialog() == DialogResult.OK)
			{
				Pib_DataGraph7.BackColor = cd.Color;
			}
		}
		//--------------------------------------------------------------------------------
	}
}
