/*
 * Connects a GoodweET_Device to remote monitor clients in both directions. Assigning SolarDev
 * subscribes one handler per device event. Each handler wraps or forwards its data, logs at L4 and
 * passes it to the base class Send; the client's DataRcv routes those same types back on its side.
 * Incoming packets that the base class leaves unhandled go through Request_Binder and, if they are
 * a Solar_Device_Request, are passed to SolarDev.RemoteRequest.
 */
using CommunicLib.BaseMonitor.Server;
using CommunicLib.Connections;
using CommunicLib.Devices.GoodweET.Data;
using CommunicLib.Devices.Mcu.McuRtt;
using CommunicLib.Protocols;
using MiscLib.FileLogs;
using System;
using System.Net;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace CommunicLib.Devices.GoodweET.MonitorServer
{
	public class Solar_Device_MonitorServer : Base_MonitorServer
	{
		GoodweET_Device _SolarDev;
		public GoodweET_Device SolarDev 
		{ 
			get 
			{
				return _SolarDev;
			} 
			// The device's LConn and ProtMaster must be non-null when it is assigned. Assigning
			// null only clears the field and touches no subscription.
			set 
			{ 
				_SolarDev = value;
				if (value != null)
				{
					value.LConn.Event_ConnState += Handler_LConn_ConnState;
					value.LConn.Event_TxRxCount += Handler_LConn_TxRxCount;
					value.ProtMaster.Event_ProtStat += Handler_ProtStat;
					value.Event_Data_McuRtt += Handler_Data_McuRtt;
					value.Event_Data_DeviceInfo += Handler_Data_DeviceInfo;
					value.Event_Data_Panels += Handler_Data_Panels;
					value.Event_Data_InverterGrid += Handler_Data_Grid;
					value.Event_Data_Loads += Handler_Data_Loads;
					value.Event_Data_Meter += Handler_Data_Meter;
					value.Event_Data_Temperatures += Handler_Data_Temperatures;
					value.Event_Data_WorkEnergy += Handler_Data_Energy;
					value.Event_Data_InverterComputed += Handler_Data_InverterComputed;
					value.Event_Data_Ballast += Handler_Data_Ballast;
				}
			} 
		}



		/// <summary>
		/// Packs the three connection arguments into one LineConnection_Info, which the client
		/// unpacks again for its Event_Remote_LConn_ConnState.
		/// </summary>
		void Handler_LConn_ConnState (LineConnection_Types ConnType, string ConnStr, System.Data.ConnectionState ConnState)
		{
			LineConnection_Info LCI = new LineConnection_Info() { ConnType = ConnType, ConnStr = ConnStr, State = ConnState };
			OnLog (FileLog_Levels.L4, string.Format ("[Solar.Device.PMS] Send Dev_ConnState {0}\n", LCI));
			Send (LCI);
		}

		/// <summary>
		/// Does the same for the traffic counters: one LineConnection_TxRxCount carries both
		/// totals.
		/// </summary>
		void Handler_LConn_TxRxCount (ulong TxC, ulong RxC)
		{
			LineConnection_TxRxCount TRC = new LineConnection_TxRxCount() { TxCount = TxC, RxCount = RxC};
			OnLog (FileLog_Levels.L4, string.Format ("[Solar.Device.PMS] Send Dev_RxTxCount {0}\n", TRC));
			Send (TRC);
		}

		void Handler_ProtStat (Protocol_Types ProtType, Protocol_Statistic Statistics)
		{
			OnLog (FileLog_Levels.L4, "[Solar.Device.PMS] Send Prot_Info\n");
			Protocol_Info PI = new Protocol_Info () { ProtType = ProtType , ProtStat = Statistics };
			Send (PI);
		}

		/// <summary>
		/// From here on, each data group already arrives as an object and is passed to Send as it
		/// is.
		/// </summary>
		void Handler_Data_McuRtt (DeviceData_McuRtt McuRtt)
		{
			OnLog (FileLog_Levels.L4, "[Solar.Device.PMS] Send McuRtt\n");
			Send (McuRtt);
		}

		void Handler_Data_DeviceInfo (GoodweETData_DeviceInfo DeviceInfo)
		{
			OnLog (FileLog_Levels.L4, "[Solar.Device.PMS] Send DeviceInfo\n");
			Send (DeviceInfo);
		}

		void Handler_Data_Panels (GoodweETData_Panels Panels)
		{
			OnLog (FileLog_Levels.L4, "[Solar.Device.PMS] Send Panels\n");
			Send (Panels);
		}

		void Handler_Data_Grid (GoodweETData_InverterGrid InverterGrid)
		{
			OnLog (FileLog_Levels.L4, "[Solar.Device.PMS] Send InverterGrid\n");
			Send (InverterGrid);
		}

		void Handler_Data_Loads (GoodweETData_Loads Loads)
		{
			OnLog (FileLog_Levels.L4, "[Solar.Device.PMS] Send Loads\n");
			Send (Loads);
		}

		void Handler_Data_Meter (GoodweETData_Meter Meter)
		{
			OnLog (FileLog_Levels.L4, "[Solar.Device.PMS] Send Meter\n");
			Send (Meter);
		}

		void Handler_Data_Temperatures (GoodweETData_Temperatures Temperatures)
		{
			OnLog (FileLog_Levels.L4, "[Solar.Device.PMS] Send Temperatures\n");
			Send (Temperatures);
		}

		void Handler_Data_Energy (GoodweETData_WorkEnergy Energy)
		{
			OnLog (FileLog_Levels.L4, "[Solar.Device.PMS] Send Energy\n");
			Send (Energy);
		}

		void Handler_Data_InverterComputed (GoodweETData_InverterComputed InverterComputed)
		{
			OnLog (FileLog_Levels.L4, "[Solar.Device.PMS] Send InverterComputed\n");
			Send (InverterComputed);
		}

		void Handler_Data_Ballast (GoodweETData_Ballast Ballast)
		{
			OnLog (FileLog_Levels.L4, "[Solar.Device.PMS] Send Ballast\n");
			Send (Ballast);
		}



		public override bool DataRcv (IPEndPoint EP, byte[] Data)
		{
			// Only packets that the base class leaves unhandled are treated as requests.
			bool Handled = base.DataRcv (EP, Data);
			if (!Handled)
			{
				using (System.IO.MemoryStream MS = new System.IO.MemoryStream (Data))
				{
					try
					{
						object o = (new BinaryFormatter () { Binder = new Request_Binder () }).Deserialize (MS);
						// The check is an exact-type match, so only a Solar_Device_Request itself
						// reaches RemoteRequest; any other type the binder lets through is logged
						// at L1.
						if (o.GetType() == typeof (Solar_Device_Request))
						{
							SolarDev.RemoteRequest ((Solar_Device_Request)o);
							Handled = true;
						}
						if (! Handled)
						{
							OnLog (FileLog_Levels.L1, string.Format ("[Solar.Device.PMS] DataRcv RR.Type={0}\n", o.GetType ()));
						}
					}
					catch (Exception Ex)
					{
						// Catches types rejected by the binder, other deserialization failures and
						// exceptions from RemoteRequest, including those caused by a null
						// SolarDev; the method then returns false.
						OnLog (FileLog_Levels.L1, string.Format ("[Solar.Device.PMS] DataRcv ExType={0} Ex={1}\n", Ex.GetType (), Ex.Message));
					}
				}
			}
			return Handled;
		}



		/// <summary>
		/// Limits which types the deserializer may build. A type name is resolved together with its
		/// assembly name, and arrays are checked by their element type. Only types from the
		/// assembly of Solar_Device_Request, primitives, enums, string, decimal, DateTime and
		/// TimeSpan are allowed. Anything else, or a name that does not resolve, throws a
		/// SerializationException, which DataRcv catches and logs. For example, Int32[] passes
		/// because its element is Int32, while List&lt;int&gt; fails because it lives outside that
		/// assembly.
		/// </summary>
		private sealed class Request_Binder : SerializationBinder
		{
			public override Type BindToType (string assemblyName, string typeName)
			{
				Type T = Type.GetType (string.Format ("{0}, {1}", typeName, assemblyName));
				Type E = (T != null && T.IsArray) ? T.GetElementType () : T;
				if (E != null && (E.Assembly == typeof (Solar_Device_Request).Assembly || E.IsPrimitive || E.IsEnum || E == typeof (string) || E == typeof (decimal) || E == typeof (DateTime) || E == typeof (TimeSpan)))
					return T;
				throw new SerializationException (string.Format ("Type not allowed: {0}", typeName));
			}
		}



		public Solar_Device_MonitorServer (int RcvPort) : base (RcvPort)
		{
			LogLevel = FileLog_Levels.L2;
		}



	}
}
