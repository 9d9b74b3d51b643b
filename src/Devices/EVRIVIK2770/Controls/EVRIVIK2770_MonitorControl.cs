/*
 * Lets a user watch and drive one device's inputs, outputs and power mode. Toolbar buttons, the
 * timer button and the write buttons each start a read or write on a thread-pool task via
 * Task.Run, wrapped in BeginComm and CommStart/CommEnd. Results are not returned to the caller;
 * they arrive through the device events subscribed in the Xb setter. Those handlers move onto the
 * UI thread and refresh the input tiles, output tiles, power-mode label and status timestamp. Xb
 * must be set before any button is used, because every read and write dereferences it.
 */
using System;
using System.Windows.Forms;
using MiscLib;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.EVRIVIK2770.Data;
using System.Threading.Tasks;

namespace CommunicLib.Devices.EVRIVIK2770.Controls
{
	/// <summary>
	/// カード型計算機BXのＩ／Ｏ　モニタリング
	/// </summary>
	public partial class EVRIVIK2770_MonitorControl : BaseUserControl, IBXControl
	{
		/// <summary>
		/// カード型計算機BX
		/// </summary>
		private EVRIVIK2770_Device _Xb;
		/// <summary>
		/// カード型計算機BX
		/// </summary>
		public EVRIVIK2770_Device Xb
		{
			get { return _Xb; }
			set
			{
				_Xb = value;
				// Subscribing here is what connects the device's read results to this control's
				// display. A null device gets no subscriptions.
				if (value != null)
				{
					value.Event_BinAll += new Delegate_EVRIVIK2770Data_BinAll(Handler_Data_BinAll);
					value.Event_BoutAll += new Delegate_EVRIVIK2770Data_BoutAll(Handler_Data_BoutAll);
					value.Event_PowerMode += new Delegate_EVRIVIK2770Data_RunMode(Handler_Data_PowerMode);
				}
			}
		}

		/// <summary>
		/// ボタンの使用可否
		/// </summary>
		public override bool Buttons
		{
			get { return base.Buttons; }
			set
			{
				// Turns every communication-starting item on or off together: the read buttons,
				// the timer button, the output tiles and the write buttons. The CC Sound button is
				// not included.
				base.Buttons = value;
				Tsb_MonitorRead.Enabled = value;
				Tsb_OutputRead.Enabled = value;
				Tsb_PowerModeRead.Enabled = value;
				((ToolStripItem)Tstb_Automatic).Enabled = value;
				BXoutput0.Buttons = value;
				BXoutput1.Buttons = value;
				BXoutput2.Buttons = value;
				Btn_BUOTWrite.Enabled = value;
				Btn_PowerModeBATWrite.Enabled = value;
				Btn_PowerModeEPSWrite.Enabled = value;
				Btn_PowerModeTestWrite.Enabled = value;
			}
		}

		/// <summary>
		/// コントロールのデフォルトコンストラクタ
		/// </summary>
		public EVRIVIK2770_MonitorControl()
		{
			InitializeComponent();
		}
		
		#region Interface

		/// <summary>
		/// Input Read
		/// </summary>
		private void InputsRead()
		{
			BeginComm = true;
			if (!Xb.BinAll_Read())
			{ }
			BeginComm = false;
		}
	
		/// <summary>
		/// Output Read
		/// </summary>
		private void OutputsRead()
		{
			BeginComm = true;
			// Brackets the exchange with CommStart/CommEnd on the toolbar item that started it.
			CommStart(Tsb_OutputRead);
			if (!Xb.BoutAll_Read())
			{ }
			CommEnd(Tsb_OutputRead);
			BeginComm = false;
		}
		/// <summary>
		/// Output Write
		/// </summary>
		/// <param name="Bout"></param>
		private void OutputsWrite(short Bout)
		{
			BeginComm = true;
			CommStart(Btn_BUOTWrite);
			// On a false result the outputs are read back, so the tiles can follow the device's
			// state rather than the requested mask.
			if (!Xb.BoutAll_Write(Bout))
			{
				Xb.BoutAll_Read();
			}
			CommEnd(Btn_BUOTWrite);
			BeginComm = false;
		}

		/// <summary>
		/// Power Mode Read
		/// </summary>
		private void PowerModeRead()
		{
			BeginComm = true;
			CommStart(Tsb_PowerModeRead);
			if (!Xb.PowerMode_Read())
			{ }
			CommEnd(Tsb_PowerModeRead);
			BeginComm = false;
		}
 		/// <summary>
		/// Power Mode Write
		/// </summary>
		/// <param name="NewMode"></param>
		public void PowerModeWrite(EVRIVIK2770Data_RunModes NewMode)
		{
			BeginComm = true;
			// All three power-mode buttons are bracketed, because any one of them can lead here.
			CommStart(Btn_PowerModeEPSWrite);
			CommStart(Btn_PowerModeBATWrite);
			CommStart(Btn_PowerModeTestWrite);
			if (!Xb.PowerMode_Write(NewMode))
			{
				PowerModeRead();
			}
			CommEnd(Btn_PowerModeEPSWrite);
			CommEnd(Btn_PowerModeBATWrite);
			CommEnd(Btn_PowerModeTestWrite);
			BeginComm = false;
		}
		/// <summary>
		/// Monitor Read
		/// </summary>
		private void MonitorRead()
		{
			BeginComm = true;
			CommStart(Tls_Monitor);
			// The version is read only until its group reaches Readed. Handler_Data_BinAll relies
			// on McuVersion.Major to decide whether inputs 6 and 7 exist.
			if (((EVRIVIK2770Data)Xb.Data).McuVersion.GroupState != DeviceDataGroupStates.Readed)
			{
				if (!Xb.Version_Read())
				{ }
			}
			if (!Xb.BinAll_Read())
			{
				if (!Xb.BoutAll_Read())
				{
					if (!Xb.PowerMode_Read())
					{ }
				}
			}
			CommEnd(Tls_Monitor);
			BeginComm = false;
		}

		#endregion Interface

		#region Events from Xb

		/// <summary>
		/// BINが更新された
		/// </summary>
		/// <param name="Inputs">Bin0〜Bin5、BinAll</param>
		private void Handler_Data_BinAll(EVRIVIK2770Data_BinAll Inputs)
		{
			if (InvokeRequired)
			{
				// Device events can be raised on the Task.Run worker thread. BeginInvoke queues
				// this same handler, with the same argument, to the UI thread and returns without
				// waiting.
				BeginInvoke(new Delegate_EVRIVIK2770Data_BinAll(Handler_Data_BinAll), new object[] { Inputs });
			}
			else
			{
				Lbl_Input.Text = Inputs.ToString();
				// A tone plays only when Change is positive, so a read with no change stays
				// silent.
				if (Inputs.Change > 0)
				{
					TonePlayer.PlayTone(2000, 100);
				}
				// Firmware major version 3 or higher shows and enables Bin6 and Bin7. Below 3
				// those tiles are disabled and keep whatever value they last had.
				if (((EVRIVIK2770Data)Xb.Data).McuVersion.Major >= 3)
				{
					BXinput7.Value = Inputs.Bin7;
					BXinput6.Value = Inputs.Bin6;
					BXinput7.Enabled = true;
					BXinput6.Enabled = true;
				}
				else
				{
					BXinput7.Enabled = false;
					BXinput6.Enabled = false;
				}
				BXinput5.Value = Inputs.Bin5;
				BXinput4.Value = Inputs.Bin4;
				BXinput3.Value = Inputs.Bin3;
				BXinput2.Value = Inputs.Bin2;
				BXinput1.Value = Inputs.Bin1;
				BXinput0.Value = Inputs.Bin0;
				Tssl_UpdateDT.Text = string.Format("Update: {0:yyyy-MM-dd HH:mm:ss}", Inputs.GroupReadDT);
			}
		}
		/// <summary>
		/// Output Read
		/// </summary>
		/// <param name="Outputs"></param>
		private void Handler_Data_BoutAll(EVRIVIK2770Data_BoutAll Outputs)
		{
			if (InvokeRequired)
			{
				BeginInvoke(new Delegate_EVRIVIK2770Data_BoutAll(Handler_Data_BoutAll), new object[] { Outputs });
			}
			else
			{
				Lbl_BOUT.Text = Outputs.ToString();
				BXoutput0.Value = Outputs.Bout0;
				BXoutput1.Value = Outputs.Bout1;
				// The tile labelled INT shows BoutInt, which corresponds to bit 0x04 in the write
				// handlers.
				BXoutput2.Value = Outputs.BoutInt;
				Tssl_UpdateDT.Text = string.Format("Update: {0:yyyy-MM-dd HH:mm:ss}", Outputs.GroupReadDT);
			}

		}
		/// <summary>
		/// PowerMode Read
		/// </summary>
		/// <param name="PowerMode"></param>
		private void Handler_Data_PowerMode(EVRIVIK2770Data_RunMode PowerMode)
		{
			if (InvokeRequired)
			{
				BeginInvoke(new Delegate_EVRIVIK2770Data_RunMode(Handler_Data_PowerMode), new object[] { PowerMode });
			}
			else
			{
				// {1:d} prints the RunMode enum as its decimal number, placed in parentheses after
				// the data object's own text.
				Lbl_RunMode.Text = string.Format("{0} ({1:d})", PowerMode, PowerMode.RunMode);
				Tssl_UpdateDT.Text = string.Format("Update: {0:yyyy-MM-dd HH:mm:ss}", PowerMode.GroupReadDT);
			}
		}

		#endregion Events from SIXB

		#region Events from Control
	
		private void Tsb_MonitorRead_Click(object sender, EventArgs e)
		{
			// The read runs off the UI thread, so the window stays responsive while the device
			// answers.
			Task.Run(() => MonitorRead());
		}
		private void Tsb_OutputRead_Click(object sender, EventArgs e)
		{
			Task.Run(() => OutputsRead());
		}
		private void Tstb_Automatic_OnCheckedChanged(object sender, EventArgs e)
		{ }
		private void Tstb_Automatic_OnIntervalChanged(object sender, EventArgs e)
		{ }
		private void Tstb_Automatic_Tick(object sender, EventArgs e)
		{
			// Each timer tick starts a full MonitorRead on its own task.
			Task.Run(() => MonitorRead());
		}

		#endregion Evnets from Control

		#region Control Events

		private void Tmr_Automatic_Tick(object sender, EventArgs e)
		{
			Task.Run(() => MonitorRead());
		}
		private void Btn_BUOTWrite_Click(object sender, EventArgs e)
		{
			// The mask is built from the tiles' current values. For example, output 0 and INT on
			// with output 1 off gives 0x01 | 0x04 = 0x05.
			short BOUT = 0;
			if (BXoutput0.Value)
				BOUT |= 0x01;
			if (BXoutput1.Value)
				BOUT |= 0x02;
			if (BXoutput2.Value)
				BOUT |= 0x04;
			Task.Run(() => OutputsWrite(BOUT));
		}
		private void BXoutput0_BoutOnClick(object sender, EventArgs e)
		{
			// Starting from the last-read RAW value keeps the other outputs unchanged. For
			// example, RAW 0x04 with output 0 switched on writes 0x05.
			short BOUT = ((EVRIVIK2770Data)Xb.Data).BoutAll.RAW;
			BOUT |= 0x01;
			Task.Run(() => OutputsWrite(BOUT));
		}
		private void BXoutput0_BoutOffClick(object sender, EventArgs e)
		{
			short BOUT = ((EVRIVIK2770Data)Xb.Data).BoutAll.RAW;
			// The inverted mask clears only bit 0. For example, RAW 0x07 becomes 0x06.
			BOUT &= unchecked((short)~0x01);
			Task.Run(() => OutputsWrite(BOUT));
		}
		private void BXoutput1_BoutOnClick(object sender, EventArgs e)
		{
			short BOUT = ((EVRIVIK2770Data)Xb.Data).BoutAll.RAW;
			// This is the same read-modify-write pattern as output 0, applied to bit 0x02.
			BOUT |= 0x02;
			Task.Run(() => OutputsWrite(BOUT));
		}
		private void BXoutput1_BoutOffClick(object sender, EventArgs e)
		{
			short BOUT = ((EVRIVIK2770Data)Xb.Data).BoutAll.RAW;
			BOUT &= unchecked((short)~0x02);
			Task.Run(() => OutputsWrite(BOUT));
		}
		private void BXoutput2_BoutOnClick(object sender, EventArgs e)
		{
			short BOUT = ((EVRIVIK2770Data)Xb.Data).BoutAll.RAW;
			// Bit 0x04 is the INT output shown by BXoutput2.
			BOUT |= 0x04;
			Task.Run(() => OutputsWrite(BOUT));
		}
		private void BXoutput2_BoutOffClick(object sender, EventArgs e)
		{
			short BOUT = ((EVRIVIK2770Data)Xb.Data).BoutAll.RAW;
			BOUT &= unchecked((short)~0x04);
			Task.Run(() => OutputsWrite(BOUT));
		}

		private void Tsb_PowerModeRead_Click(object sender, EventArgs e)
		{
			Task.Run(() => PowerModeRead());
		}
		private void Btn_PowerModeEPSWrite_Click(object sender, EventArgs e)
		{
			// Each power-mode button passes its own fixed mode to the shared PowerModeWrite.
			Task.Run(() => PowerModeWrite(EVRIVIK2770Data_RunModes.External));
		}
		private void Btn_PowerModeBATWrite_Click(object sender, EventArgs e)
		{
			Task.Run(() => PowerModeWrite(EVRIVIK2770Data_RunModes.Battery));
		}
		private void Btn_PowerModeTestWrite_Click(object sender, EventArgs e)
		{
			Task.Run(() => PowerModeWrite(EVRIVIK2770Data_RunModes.Test));
		}

		#endregion Control Events
	}
}
