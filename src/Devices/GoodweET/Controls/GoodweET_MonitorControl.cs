/*
 * Shows live readings from a GoodweET_Device in gauges, counters, text fields, a pie chart and a
 * status-bar timestamp. Assigning the device subscribes one handler per data event. Each handler
 * first re-posts itself to the UI thread if needed, then copies its group's values into the
 * matching controls. The Refresh button and the auto timer button both call the device's read
 * methods. The display changes only when the subscribed events fire, so the assigned device is the
 * only link between the buttons and the handlers.
 */
using System;
using System.Windows.Forms;

using MiscLib;

using CommunicLib.Devices.Mcu.McuRtt;
using CommunicLib.Devices.GoodweET.Data;

namespace CommunicLib.Devices.GoodweET.Controls
{
	public partial class GoodweET_MonitorControl: BaseUserControl, IGoodweETControls
	{
		private GoodweET_Device _GoodweET;
		public GoodweET_Device GoodweET
		{
			get { return _GoodweET; }
			set
			{
				// Re-assigning the same instance is skipped, so that device's events are not
				// subscribed a second time.
				if (value != _GoodweET)
				{
					_GoodweET = value;

					// Assigning null only clears the reference; handlers are attached only for a
					// non-null device.
					if (value != null)
					{
						value.Event_Data_McuRtt       += new Delegate_DeviceData_McuRtt(Handler_Data_McuRtt);

						value.Event_Data_Panels       += new Delegate_GoodweET_Data_Panels(Handler_Data_Panels);
						value.Event_Data_InverterGrid += new Delegate_GoodweETData_InverterGrid(Handler_Data_InverterGrid);

						value.Event_Data_Loads        += new Delegate_GoodweETData_Loads(Handler_Data_Loads);

						value.Event_Data_Meter        += new Delegate_GoodweETData_Meter(Handler_Data_Meter);

						value.Event_Data_WorkEnergy        += new Delegate_GoodweETData_WorkEnergy(Handler_Data_WorkEnergy);
						value.Event_Data_InverterComputed += new Delegate_GoodweETData_InverterComputed(Handler_Data_InverterComputed);

						value.Event_Data_Ballast      += new Delegate_GoodweETData_Ballast(Handler_Data_Ballast);
					}
				}
			}
		}

		public override bool Buttons { get; set; }

		#region Handler_Data

		private void Handler_Data_McuRtt(DeviceData_McuRtt Rtt)
		{
			// The event may arrive on a non-UI thread. BeginInvoke queues the same handler on the
			// UI thread without waiting. There InvokeRequired is false and the else branch updates
			// the control.
			if (InvokeRequired)
			{
				BeginInvoke(new Delegate_DeviceData_McuRtt(Handler_Data_McuRtt), new object[] { Rtt });
			}
			else
			{
				// Most handlers overwrite this label with their own group's read time. It
				// therefore shows the time of whichever group arrived last, not of a full refresh.
				Tssl_UpdateDT.Text = String.Format("{0:yyyy-MM-dd HH:mm:ss}", Rtt.GroupReadDT);
			}
		}

		private void Handler_Data_Panels(GoodweETData_Panels Panels)
		{
			if (InvokeRequired)
			{
				BeginInvoke(new Delegate_GoodweET_Data_Panels(Handler_Data_Panels), new object[] { Panels });
			}
			else
			{
				Dvg_PV_Power.Value = (float)Panels.PV_Power;         // Pannelli

				Tssl_UpdateDT.Text = String.Format("{0:yyyy-MM-dd HH:mm:ss}", Panels.GroupReadDT);
			}
		}

		private void Handler_Data_InverterGrid(GoodweETData_InverterGrid InverterGrid)
		{
			if (InvokeRequired)
			{
				BeginInvoke(new Delegate_GoodweETData_InverterGrid(Handler_Data_InverterGrid), new object[] { InverterGrid });
			}
			else
			{
				// Only the three per-phase values are set on this gauge. The designer configures
				// it to draw them as needles.
				Dvg_Inv_Power.ValueR = (float)InverterGrid.R_Power;    // Inverter PowerGrid
				Dvg_Inv_Power.ValueS = (float)InverterGrid.S_Power;    
				Dvg_Inv_Power.ValueT = (float)InverterGrid.T_Power;    

				Tssl_UpdateDT.Text = String.Format("{0:yyyy-MM-dd HH:mm:ss}", InverterGrid.GroupReadDT);
			}
		}

		private void Handler_Data_Loads(GoodweETData_Loads Loads)
		{
			if (InvokeRequired)
			{
				BeginInvoke(new Delegate_GoodweETData_Loads(Handler_Data_Loads), new object[] { Loads });
			}
			else
			{
				// The total goes to the main value and the phases to R/S/T, which the designer
				// draws as bars on this gauge.
				Dvg_Load_X_Power.Value  = (float)Loads.Load_X_Power;             // Load X Power
				Dvg_Load_X_Power.ValueR = (float)Loads.Load_R_Power;             // Load X Power
				Dvg_Load_X_Power.ValueS = (float)Loads.Load_S_Power;             // Load X Power
				Dvg_Load_X_Power.ValueT = (float)Loads.Load_T_Power;             // Load X Power

				Tssl_UpdateDT.Text = String.Format("{0:yyyy-MM-dd HH:mm:ss}", Loads.GroupReadDT);
			}
		}

		private void Handler_Data_Meter(GoodweETData_Meter Meter)
		{
			if (InvokeRequired)
			{
				BeginInvoke(new Delegate_GoodweETData_Meter(Handler_Data_Meter), new object[] { Meter });
			}
			else
			{
				Dvg_Meter_PowerActive.Value  = (float)Meter.X_ActivePower; // Meter Power Active
				Dvg_Meter_PowerActive.ValueR = (float)Meter.R_ActivePower; // Meter Power Active
				Dvg_Meter_PowerActive.ValueS = (float)Meter.S_ActivePower; // Meter Power Active
				Dvg_Meter_PowerActive.ValueT = (float)Meter.T_ActivePower; // Meter Power Active

				Tssl_UpdateDT.Text = String.Format("{0:yyyy-MM-dd HH:mm:ss}", Meter.GroupReadDT);
			}
		}

		private void Handler_Data_WorkEnergy(GoodweETData_WorkEnergy Energy)
		{
			if (InvokeRequired)
			{
				BeginInvoke(new Delegate_GoodweETData_WorkEnergy(Handler_Data_WorkEnergy), new object[] { Energy });
			}
			else
			{
				// The work mode is shown as its ToString text, whatever type it has.
				Dvst_WorkMode.ValueStr = Energy.WorkMode.ToString();

				Dvc_Load_EnergyDay.Value = Energy.INV_EnergyLoadDay;

				// load_energy is also the denominator of both pie percentages, so the two slice
				// percentages add up to 100 % when it is non-zero.
				double pv_energy   = Energy.PV_EnergyDay;
				double grid_energy = Energy.INV_EnergySellDay;
				double load_energy = Energy.INV_EnergyLoadDay;

				Crt_EnergyStatistics.Series[0].Points.Clear();
				// Double division, so a zero load total gives NaN or infinity in the labels
				// instead of throwing. Example: sell 3, load 10, PV 6 gives a 3 kWh slice at "30
				// %" and a 7 kWh slice at "70 %".
				Crt_EnergyStatistics.Series[0].Points.AddXY(String.Format("PV\n{0:0 %}\n{1:0.0 kWh}", (pv_energy - grid_energy) / load_energy, pv_energy - grid_energy), (pv_energy - grid_energy));
				// The grid slice is the part of the load not covered by PV consumed locally.
				Crt_EnergyStatistics.Series[0].Points.AddXY(String.Format("Grid\n{0:0 %}\n{1:0.0 kWh}", (load_energy - pv_energy + grid_energy) / load_energy, load_energy - pv_energy + grid_energy), (load_energy - pv_energy + grid_energy));

				Dvc_PV_EnergyDay.Value = Energy.PV_EnergyDay;

				Tssl_UpdateDT.Text = String.Format("{0:yyyy-MM-dd HH:mm:ss}", Energy.GroupReadDT);
			}
		}

		private void Handler_Data_InverterComputed(GoodweETData_InverterComputed InverterComputed)
		{
			if (InvokeRequired)
			{
				BeginInvoke(new Delegate_GoodweETData_InverterComputed(Handler_Data_InverterComputed), new object[] { InverterComputed });
			}
			else
			{
				// Unlike the other handlers, this one leaves the status timestamp unchanged.
				Dvst_Efficienty.Value = InverterComputed.INV_Efficienty;
			}
		}

		private void Handler_Data_Ballast(GoodweETData_Ballast Ballast)
		{
			if (InvokeRequired)
			{
				BeginInvoke(new Delegate_GoodweETData_Ballast(Handler_Data_Ballast), new object[] { Ballast });
			}
			else
			{
				// Channel 0 feeds gauge A and channel 1 feeds gauge B. Any other channel changes
				// no gauge but still updates the timestamp.
				switch (Ballast.Channel)
				{
					case 0:
						Dvg_BallastAPerc.Value = (float)Ballast.Perc;
						break;
					case 1:
						Dvg_BallastBPerc.Value = (float)Ballast.Perc;
						break;
				}

				Tssl_UpdateDT.Text = String.Format("{0:yyyy-MM-dd HH:mm:ss}", Ballast.GroupReadDT);
			}
		}

		#endregion


		public GoodweET_MonitorControl()
		{
			InitializeComponent();
		}

		private void Tsb_Refresh_Click(object sender, EventArgs e)
		{
			// A device must be assigned before clicking; with GoodweET null the first call throws.
			// The pie chart and energy counters are fed only by the WorkEnergy event, which none
			// of these calls name.
			GoodweET.Panels_Read();
			GoodweET.InverterGrid_Read();
			GoodweET.Loads_Read();
			GoodweET.Meter_Read();
			GoodweET.InverterComputed_Read();
			GoodweET.Ballast_Read();
		}

		private void Tstb_Auto_Tick(object sender, EventArgs e)
		{
			// Each timer tick runs the same read sequence as a manual Refresh click.
			Tsb_Refresh_Click(sender, e);
		}
	}
}
