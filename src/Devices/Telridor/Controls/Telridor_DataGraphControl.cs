/*
 * A user control that shows a data grid next to a chart. The refresh button rebinds the chart to
 * its data source, and the Telridor and Buttons properties only store the values they are given.
 */
using System;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;

namespace CommunicLib.Devices.Telridor.Controls
{
	public partial class Telridor_DataGraphControl : UserControl, ITelridorControl
	{
		Telridor_Device _Telridor = null;
		bool _Buttons = false;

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
			}
		}

		public bool Buttons
		{
			get
			{
				return _Buttons;
			}
			set
			{
				_Buttons = value;
			}
		}
		#endregion

		public Telridor_DataGraphControl()
		{
			InitializeComponent();
		}

		private void Tsb_Refresh_Click(object sender, EventArgs e)
		{
			Crt_DataView.DataBind();
		}

		private void Dgv_DataList_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Clicks on a header cell report an index of -1, so this returns before indexing Rows
			// or Cells.
			if (e.RowIndex < 0 || e.ColumnIndex < 0)
				return;
			var s = Dgv_DataList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value?.ToString();
		}
	}
}
