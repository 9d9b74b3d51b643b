/*
 * Receives byte packets from the monitor server. The base class tries each packet first; any
 * packet it leaves unhandled is deserialized here into one object and routed by its exact type.
 * Connection, traffic and protocol info are raised again as this class's own Event_Remote_*
 * events, and each device data group goes to SolarDev's matching On* method. These are the same
 * types the server's handlers send.
 */
using CommunicLib.BaseMonitor.Client;
using CommunicLib.Connections;
using CommunicLib.Devices.GoodweET.Data;
using CommunicLib.Devices.Mcu.McuRtt;
using CommunicLib.Protocols;
using MiscLib.FileLogs;
using System;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;

namespace CommunicLib.Devices.GoodweET.MonitorClient
{
	public class Solar_Device_MonitorClient : Base_MonitorClient
	{
		/// <summary>
		/// Must be set before data groups arrive; while it is null, each such packet throws inside
		/// DataRcv's try block and is only logged.
		/// </summary>
		public GoodweET_Device SolarDev { get; set; }



		/// <summary>
		/// Each of the three pairs below unpacks a received info object into the plain arguments of
		/// the matching delegate; when there are no subscribers, the ?. call does nothing.
		/// </summary>
		public event Delegate_LConn_ConnState Event_Remote_LConn_ConnState;
		void OnDevLineConnection (LineConnection_Info LCI) 
		{ Event_Remote_LConn_ConnState?.Invoke (LCI.ConnType, LCI.ConnStr, LCI.State); }

		public event Delegate_LConn_TxRxCount Event_Remote_LConn_TxRxCount;
		void OnDevTxRxCount (LineConnection_TxRxCount TRC) 
		{ Event_Remote_LConn_TxRxCount?.Invoke (TRC.TxCount, TRC.RxCount); }

		public event Delegate_Protocol_Info Event_Remote_Prot_Info;
		void OnDevProtInfo (Protocol_Info ProtInfo) 
		{ Event_Remote_Prot_Info?.Invoke (ProtInfo); }




		public override bool DataRcv (IPEndPoint EP, byte[] Data)
		{
			// The base class gets the first chance at each packet; only packets it leaves
			// unhandled are deserialized here.
			bool Handled = base.DataRcv (EP, Data);
			if (!Handled)
			{
				OnLog (FileLog_Levels.L4, string.Format ("[Solar.PMC] DataRcv Size={0}\n", Data.Length));
				using (System.IO.MemoryStream MS = new System.IO.MemoryStream (Data))
				{
					try
					{
						// Deserialization uses a DataRcvBinder as its Binder, which decides how
						// the type names in the stream are resolved.
						object o = (new BinaryFormatter { Binder = new DataRcvBinder () }).Deserialize (MS);

						// The checks compare exact types, so a subclass of any listed type matches
						// no branch and is logged as unhandled.
						if (o.GetType () == typeof (LineConnection_Info))
						{
							OnDevLineConnection ((LineConnection_Info)o);
							Handled = true;
						}

						if (o.GetType () == typeof (LineConnection_TxRxCount))
						{
							OnDevTxRxCount ((LineConnection_TxRxCount)o);
							Handled = true;
						}

						if (o.GetType () == typeof (Protocol_Info))
						{
							OnDevProtInfo ((Protocol_Info)o);
							Handled = true;
						}

						if (o.GetType () == typeof (DeviceData_McuRtt))
						{
							SolarDev.OnData_McuRtt ((DeviceData_McuRtt)o);
							Handled = true;
						}

						if (o.GetType () == typeof (GoodweETData_DeviceInfo))
						{
							SolarDev.OnDeviceInfo ((GoodweETData_DeviceInfo)o);
							Handled = true;
						}

						if (o.GetType () == typeof (GoodweETData_Panels))
						{
							SolarDev.OnPanels ((GoodweETData_Panels)o);
							Handled = true;
						}

						if (o.GetType () == typeof (GoodweETData_InverterGrid))
						{
							SolarDev.OnDataInverterGrid ((GoodweETData_InverterGrid)o);
							Handled = true;
						}

						if (o.GetType () == typeof (GoodweETData_Loads))
						{
							SolarDev.OnDataLoads ((GoodweETData_Loads)o);
							Handled = true;
						}

						if (o.GetType () == typeof (GoodweETData_Meter))
						{
							SolarDev.OnDataMeter ((GoodweETData_Meter)o);
							Handled = true;
						}

						if (o.GetType () == typeof (GoodweETData_Temperatures))
						{
							SolarDev.OnDataTemperatures ((GoodweETData_Temperatures)o);
							Handled = true;
						}

						if (o.GetType () == typeof (GoodweETData_WorkEnergy))
						{
							SolarDev.OnDataWorkEnergy ((GoodweETData_WorkEnergy)o);
							Handled = true;
						}

						if (o.GetType () == typeof (GoodweETData_InverterComputed))
						{
							SolarDev.OnDataInverterComputed ((GoodweETData_InverterComputed)o);
							Handled = true;
						}

						if (o.GetType () == typeof (GoodweETData_Ballast))
						{
							SolarDev.OnDataBallast ((GoodweETData_Ballast)o);
							Handled = true;
						}

						// An object of any type not listed above is logged at L1, and DataRcv
						// returns false.
						if (! Handled)
						{
							OnLog (FileLog_Levels.L1, string.Format ("[Solar.PMC] DataRcv RR.Type={0}\n", o.GetType ()));
						}
					}
					catch (Exception Ex)
					{
						// Catches a failed deserialization as well as an exception thrown by a
						// SolarDev handler. Handled stays false in both cases, because each branch
						// sets it only after its call returns.
						OnLog (FileLog_Levels.L1, string.Format ("[Solar.PMC] DataRcv ExType={0} Ex={1}\n", Ex.GetType (), Ex.Message));
					}
				}
			}
			return Handled;
		}



		public Solar_Device_MonitorClient (int NewRcvPort) : base (NewRcvPort)
		{
			OnLog (FileLog_Levels.L3, string.Format ("[Solar.PMC] Starting on Port={0} ...\n", NewRcvPort));
		}
	}
}
