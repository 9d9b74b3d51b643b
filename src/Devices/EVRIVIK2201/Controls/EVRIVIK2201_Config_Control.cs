/*
 * WinForms panel for reading and writing an EVRIVIK2201 device's communication address and serial
 * number. Button clicks run device calls on pool threads through `Task.Run`. Results come back
 * through the device events that are subscribed when the `EVRIVIK2201` property is set. The
 * handlers marshal those results to the UI thread before filling the text boxes. `CommStart` and
 * `CommEnd` bracket each exchange around the button involved.
 */
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.EVRIVIK2201.Data;
using CommunicLib.Devices.Mcu.SerialNumber;

using MiscLib.FileLogs;

using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace CommunicLib.Devices.EVRIVIK2201.Controls
{
	public partial class EVRIVIK2201_Config_Control : BaseUserControl, ISCT2201Control
	{
		private EVRIVIK2201_Device _EVRIVIK2201;
		/// <summary>
		/// The setter subscribes to the device's address and serial-number events so that any read,
		/// from this panel or elsewhere, refreshes the boxes.
		/// </summary>
		public EVRIVIK2201_Device EVRIVIK2201
		{
			get { return _EVRIVIK2201; }
			set
			{
				_EVRIVIK2201 = value;
				if (value != null)
				{
					value.Event_CommAddr += Handler_CommAddr;
					value.Event_Data_SN += Handler_Data_Sn;
				}
			}
		}

		public override bool Buttons
		{
			get { return base.Buttons; }
			set
			{
				base.Buttons = value;
				// The toolbar button is not part of the base class's button handling, so it is
				// toggled here as well.
				Tsb_AllRead.Enabled = value;
			}
		}

		public EVRIVIK2201_Config_Control()
		{
			InitializeComponent();
		}

		// metody
		private void CommAddrRead()
		{
			EVRIVIK2201.CommAddr_Read();
		}

		private void CommAddrQuestionWrite(byte NewCommAddr)
		{
			if (MessageBox.Show(String.Format("Realy change CommAddr to {0}?", NewCommAddr), "Question ...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				CommStart(Btn_AddrWrite);
				// When the write fails, the address is read back so the box shows the device's
				// real value instead of the rejected one.
				if (!EVRIVIK2201.CommAddr_Write(NewCommAddr))
				{
					CommAddrRead();
				}
				CommEnd(Btn_AddrWrite);
			}
		}

		private void SerialNumberRead()
		{
			CommStart(Btn_SerialNumberRead);

			// Both serial-number buttons stay disabled while the read runs.
			CommStart(Btn_SerialNumberWrite);
			EVRIVIK2201.SN_Read();
			CommEnd(Btn_SerialNumberRead);
			CommEnd(Btn_SerialNumberWrite);
		}
		
		private void SerialNumberWrite(Byte[] SNraw)
		{
			// When the write fails, reading back restores the box through `Handler_Data_Sn`.
			if (!EVRIVIK2201.SN_Write(SNraw))
			{
				EVRIVIK2201.SN_Read();
			}			
		}

		private void AllSetupRead()
		{
			CommStart(Tsb_AllRead);
			CommAddrRead();
			SerialNumberRead();
			CommEnd(Tsb_AllRead);
		}

		//  Handlers

		void Handler_CommAddr(EVRIVIK2201Data_Addr CommAddr)
		{
			// Device events can arrive on worker threads, so the call is re-posted to the UI
			// thread with the same argument.
			if (InvokeRequired)
			{
				BeginInvoke(new Data.Delegate_EVRIVIK2201Data_CommAddr(Handler_CommAddr), new object[] { CommAddr });
				return;
			}

			// Only a group in the `Readed` state updates the box, so other states leave the old
			// text.
			if (CommAddr.GroupState == DeviceDataGroupStates.Readed)
			{
				Txb_Addr.Text = CommAddr.CommAddr.ToString();
			}
		}


		void Handler_Data_Sn(DeviceData_SerialNumber SN)
		{
			if (InvokeRequired)
			{
				BeginInvoke(new Delegate_DeviceData_SerialNumber(Handler_Data_Sn), new object[] { SN });
				return;
			}
			Txb_SN.Text = SN.ToString();
		}		

		// události

		void Tsb_AllRead_Click(object sender, EventArgs e)
		{
			// The "???" placeholders remain until the event handlers supply fresh values.
			Txb_Addr.Text = "???";
			Txb_SN.Text = "???";
			Task.Run(() => AllSetupRead());
		}


		private void Btn_AddrWrite_Click(object sender, EventArgs e)
		{
			try
			{
				// `Convert.ToByte` throws on non-numeric text or values outside 0–255, for example
				// "300", and the empty catch then simply ignores the click.
				Byte NewCommAddr = Convert.ToByte(Txb_Addr.Text);
				Task.Run(() => CommAddrQuestionWrite(NewCommAddr));
			}
			catch {} // umožníme jen validní hodnoty CommAddr
		}

		private void Btn_SerialNumberRead_Click(object sender, System.EventArgs e)
		{
			Task.Run(() => SerialNumberRead());
		}

		private void Btn_SerialNumberWrite_Click(object sender, System.EventArgs e)
		{
			try
			{
				Byte[] SNraw = new Byte[16];
				// The text is right-aligned to 16 characters. "ABC" becomes 13 spaces followed by
				// "ABC", and a 20-character entry keeps only its last 16 characters.
				String RawString = Txb_SN.Text.PadLeft(16);
				RawString = RawString.Substring(RawString.Length - 16);
				Int32 SNrawCount = 0;
				foreach (Char C in RawString)
				{
					// Each character becomes one byte, and a character above 255 throws an
					// exception that is logged below.
					SNraw[SNrawCount++] = Convert.ToByte(C);
				}
				Task.Run(() => SerialNumberWrite(SNraw));
			}
			catch(Exception ex)
			{
				EVRIVIK2201.OnLog(FileLog_Levels.Error, ex.Message);
			}
		}
	}
}
