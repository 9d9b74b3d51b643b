/*
 * Shows the state and position readings of an EVRIVIK3007_Device. The toolbar buttons and the
 * timer each disable the toolbar and start a device read on a new thread. The device answers
 * through Event_Data_State and Event_Data_Base. Their handlers move back to the UI thread, fill
 * the displays and re-enable the toolbar from Buttons. A device must be assigned before any read
 * is started.
 */
using System;
using System.Windows.Forms;
using MiscLib;
using System.Threading;
using CommunicLib.Devices.EVRIVIK3007.Data;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.EVRIVIK3007.Controls
{
    public partial class EVRIVIK3007_Monitor_Control : BaseUserControl, ISCT3007Control
    {
		private EVRIVIK3007_Device _EVRIVIK3007 = null;
		public EVRIVIK3007_Device EVRIVIK3007
		{
			get {return _EVRIVIK3007;}
			// Subscribing here is how device data reaches the displays; a null value only clears
			// the field.
			set
			{
				_EVRIVIK3007 = value;

				if (value != null)
				{
					value.Event_Data_State += Handler_Data_State;
					value.Event_Data_Base += Handler_Data_Base;
				}
			}
		}

		public override bool Buttons
		{
			get { return base.Buttons; }
			// Handlers later restore Tsp_Monitor.Enabled from this value, so turning Buttons off
			// keeps the toolbar off after a read finishes.
			set
			{
				base.Buttons = value;

				Tsb_StateRead.Enabled    = value;
				Tsb_BaseRead.Enabled     = value;
				Tsb_StateBaseReadAuto.Enabled= value;
				Tsddb_AutoSetting.Enabled= value;
				Tsb_VersionRead.Enabled  = value;
			}
		}

		private void StateRead()
		{
			EVRIVIK3007.StateRead();
		}

		private void BaseRead()
		{
			EVRIVIK3007.BaseRead();
		}

		/// <summary>
		/// One worker thread makes both reads in turn, so a single timer tick refreshes every
		/// display.
		/// </summary>
		private void StateBaseRead()
		{
			EVRIVIK3007.StateRead(); // Dvv_BaseDT
			EVRIVIK3007.BaseRead(); // Dvv_BaseLat, Dvv_BaseLon, Dvv_BaseHeight, Dvv_BaseSVF
		}

		#region Handler
		private void Handler_Data_State(EVRIVIK3007Data_State Data)
		{
			// Device events can arrive on a worker thread; BeginInvoke queues the call on the UI
			// thread without making the reader wait.
			if (InvokeRequired) { BeginInvoke(new Delegate_EVRIVIK3007Data_State(Handler_Data_State), new object[] { Data }); }
			else
			{
				Txb_State.Text  = Data.Status.ToString();
				// Each bit of Status drives one checkbox, from bit 7 (128) for Chb_State7 down to
				// bit 0 for Chb_State0; for example, Status 33 (32+1) checks Chb_State5 and
				// Chb_State0.
				if((Data.Status & 128) > 0)		Chb_State7.Checked = true;		else Chb_State7.Checked = false;
				if((Data.Status &  64) > 0)		Chb_State6.Checked = true;		else Chb_State6.Checked = false;
				if((Data.Status &  32) > 0)		Chb_State5.Checked = true;		else Chb_State5.Checked = false;
				if((Data.Status &  16) > 0)		Chb_State4.Checked = true;		else Chb_State4.Checked = false;
				if((Data.Status &   8) > 0)		Chb_State3.Checked = true;		else Chb_State3.Checked = false;
				if((Data.Status &   4) > 0)		Chb_State2.Checked = true;		else Chb_State2.Checked = false;
				if((Data.Status &   2) > 0)		Chb_State1.Checked = true;		else Chb_State1.Checked = false;
				if((Data.Status &   1) > 0)		Chb_State0.Checked = true;		else Chb_State0.Checked = false;

				Dvv_BaseDT.Value         = 1;
				Dvv_BaseDT.ValueDateTime = Data.DT;
				// The value is flagged as an error whenever the group state is anything other than
				// Readed.
				Dvv_BaseDT.Error         = Data.GroupState != DeviceDataGroupStates.Readed;

				Tsp_Monitor.Enabled = Buttons;
			}
		}

		private void Handler_Data_Base(EVRIVIK3007Data_Base Data)
		{
			if (InvokeRequired) { BeginInvoke(new Delegate_EVRIVIK3007Data_Base(Handler_Data_Base), new object[] { Data }); }
			else
			{
				Dvv_BaseLat.Value        = Data.Lat;
				Dvv_BaseLat.ValueDateTime= Data.GroupReadDT;
				Dvv_BaseLat.Error        = Data.GroupState != DeviceDataGroupStates.Readed;
				
				Dvv_BaseLon.Value        = Data.Lon;
				Dvv_BaseLon.ValueDateTime= Data.GroupReadDT;
				Dvv_BaseLon.Error        = Data.GroupState != DeviceDataGroupStates.Readed;
				
				Dvv_BaseHeight.Value     = Data.Height;
				Dvv_BaseHeight.ValueDateTime= Data.GroupReadDT;
				Dvv_BaseHeight.Error     = Data.GroupState != DeviceDataGroupStates.Readed;

				Dvv_BaseSVF.Value        = (double)Data.SVF;
				Dvv_BaseSVF.ValueDateTime= Data.GroupReadDT;
				Dvv_BaseSVF.Error        = Data.GroupState != DeviceDataGroupStates.Readed;

				Tsp_Monitor.Enabled = Buttons;
			}
		}
		#endregion


		public EVRIVIK3007_Monitor_Control()
        {
            InitializeComponent();
        }

		#region События
		private void Tsb_StateRead_Click(object sender, EventArgs e)
		{
			// The toolbar stays disabled until one of the data handlers re-enables it.
			Tsp_Monitor.Enabled = false;

			// The device call runs off the UI thread, and its result comes back through the event
			// handlers.
			Thread t = new Thread(StateRead);
			t.Start();
		}

		private void Tsb_BaseRead_Click(object sender, EventArgs e)
		{
			Tsp_Monitor.Enabled = false;

			Thread t = new Thread(BaseRead);
			t.Start();
		}

		private void Tsb_VersionRead_Click(object sender, EventArgs e)
		{
			// Unlike the other reads, this one runs on the UI thread and leaves the toolbar
			// enabled.
			EVRIVIK3007.SnRead();
		}

		private void Tsb_StateBaseReadAuto_CheckedChanged(object sender, EventArgs e)
		{
			Tmr_StateBaseAuto.Enabled = Tsb_StateBaseReadAuto.Checked;
		}

		private void Tsb_1sec_Click(object sender, EventArgs e)
		{
			// This replaces the designer's 2000 ms interval. Setting Checked raises
			// CheckedChanged, which starts the timer.
			Tmr_StateBaseAuto.Interval = 1000;
			Tsb_StateBaseReadAuto.Checked = true;
		}

		private void Tmr_StateBaseAuto_Tick(object sender, EventArgs e)
		{
			Tsp_Monitor.Enabled = false;

			// Each tick starts a new thread while the timer keeps ticking at its set interval.
			Thread t = new Thread(StateBaseRead);
			t.Start();
		}
		#endregion

	}
}
