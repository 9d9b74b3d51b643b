/*
 * Drives a Voltcraft device over a serial line with SCPI text commands. The constructor creates
 * the serial connection and an ScpiMaster that shares it, and keeps results in a VoltcraftData
 * instance. Setter commands send one SCPI string each. Query commands count the attempt, store the
 * reply in the matching data group, set its read state and raise an event.
 */
using System;
using CommunicLib.Devices.BaseData;
using CommunicLib.Connections;
using CommunicLib.Connections.SerialPortConnection;
using MiscLib.FileLogs;
using CommunicLib.Protocols.SCPI;
using CommunicLib.Devices.Voltcraft.Data;
using System.Globalization;


namespace CommunicLib.Devices.Voltcraft
{
	public class Voltcraft_Device : Devices.Base_Device, Protocols.SCPI.ISCPI, Connections.SerialPortConnection.ISerialConn
	{

		#region Serial Conn

		public SerialPortSetup ConnSetup { get; set; }

		/// <summary>
		/// Applies the setup at once; ConnectionOpen applies the stored setup again before opening.
		/// </summary>
		public void ConnectionSetup(SerialPortSetup NewSetup)
		{
			ConnSetup = NewSetup;
			((SerialPortConn)LConn).ConnectionSetup(ConnSetup);
		}

		public override bool ConnectionOpen()
		{
			((SerialPortConn)LConn).ConnectionSetup(ConnSetup);

			return base.ConnectionOpen();
		}

		public override bool ConnectionClose()
		{
			return base.ConnectionClose();
		}

		#endregion


		public Voltcraft_Device()
			: base()
		{
			// The connection is created first so the same object can be handed to the protocol
			// master.
			LConn = LineConnection.Create(LineConnection_Types.SerialPort);

			// The master logs only alarms, while the device itself logs at protocol level.
			ProtMaster = new ScpiMaster()
			{
				LogLevel = FileLog_Levels.Alarm,
				LConn = LConn,
				CommTimeout = 900
			};

			LogLevel = FileLog_Levels.Protocol;

			Data = new VoltcraftData();

		}


		#region Commands

		/// <summary>
		/// Sends a reset without waiting for a reply.
		/// </summary>
		public void CommandRst()
		{
			((ScpiMaster)ProtMaster).Send("*RST");
		}

		public event Delegate_VoltcraftData_Identification Event_Data_Identification;
		private protected void OnDataIdentification(VoltcraftData_Identification VDI)
		{
			Event_Data_Identification?.Invoke(VDI);
		}
		public bool CommandIdent()
		{
			VoltcraftData_Identification Ident = ((VoltcraftData)Data).Identification;
			// The count rises before sending, so it includes failed requests.
			Ident.Stat.SndCount++;

			// A false result is handled as success: the reply is stored and the group marked read,
			// while true marks it not read. The caller gets this same value back.
			bool Res = ((ScpiMaster)ProtMaster).SendReceive("*IDN?");
			if (!Res)
			{
				Ident.Text = ((ScpiMaster)ProtMaster).ReadString;
				
				Ident.GroupStateNow(DeviceDataGroupStates.Readed);
				OnLog(FileLog_Levels.Info, $"[Voltcraft] Ident {Ident}\n");
			}
			else
			{
				Ident.GroupStateNow(DeviceDataGroupStates.NotReaded);
			}
			
			// Raised on both outcomes, so subscribers must check the group state.
			OnDataIdentification(Ident);
			
			return Res;
		}

		public event Delegate_VoltcraftData_Measure Event_Data_Measure;
		private protected void OnDataMeasure(VoltcraftData_Meas Meas)
		{
			Event_Data_Measure?.Invoke(Meas);
		}
		public bool CommandRead()
		{
			VoltcraftData_Meas Meas = ((VoltcraftData)Data).Meas;
			Meas.Stat.SndCount++;

			bool Res = ((ScpiMaster)ProtMaster).SendReceive("MEAS:ALL:INFO?");
			if (!Res)
			{
				if (ProtMaster is ScpiMaster ScpiM)
				{
					Meas.Text = ScpiM.ReadString;
					OnLog(FileLog_Levels.Info, "[Voltcraft] Read " + Meas.Text + "\n");

					if (!string.IsNullOrEmpty(Meas.Text))
					{
						// Fields 0, 1 and 2 are voltage, current and power, and field 6 is the
						// output state; e.g. "12.00,1.500,18.00,0,0,0,1" gives U=12, I=1.5, P=18
						// and output 1.
						string[] Vals = Meas.Text.Split(new char[] { ',' });
						// A wrong count is only logged; with fewer than 7 fields the index below
						// throws into the catch, and any fields parsed before that stay assigned.
						if (Vals.Length != 7)
						{
							OnLog(FileLog_Levels.Alarm, $"[Voltcraft] Read Need 7, bud Items={Vals.Length}\n");
						}

						try
						{
							// Invariant culture makes '.' the decimal separator whatever the
							// system locale.
							Meas.Voltage = Convert.ToSingle(Vals[0], CultureInfo.InvariantCulture);
							Meas.Current = Convert.ToSingle(Vals[1], CultureInfo.InvariantCulture);
							Meas.Power = Convert.ToSingle(Vals[2], CultureInfo.InvariantCulture);

							VoltcraftData_OutputTypes Output = (VoltcraftData_OutputTypes)Convert.ToInt32(Vals[6], CultureInfo.InvariantCulture);
							// Compared before overwriting, so the flag reflects this read against
							// the previous one.
							Meas.OutputChange = Output != Meas.Output;
							Meas.Output = (VoltcraftData_OutputTypes)Output;

							// Histories grow only when every field parsed.
							Meas.GroupStateNow(DeviceDataGroupStates.Readed);
							OnLog(FileLog_Levels.Info, $"[Voltcraft] Read Items={Vals.Length} {Meas}\n");

							((VoltcraftData)Data).VoltHistory.Insert(Meas.Voltage);
							((VoltcraftData)Data).CurrHistory.Insert(Meas.Current);
						}
						catch (Exception ex)
						{
							Meas.GroupStateNow(DeviceDataGroupStates.NotReaded);
							OnLog(FileLog_Levels.Alarm, "[Voltcraft] Read Error Ex=" + ex.Message + "\n");
						}
					}
					else
					{
						Meas.GroupStateNow(DeviceDataGroupStates.NotReaded);
					}
				}
				else
					Meas.GroupStateNow(DeviceDataGroupStates.NotReaded);
			}
			else
			{
				Meas.GroupStateNow(DeviceDataGroupStates.NotReaded);
			}

			OnDataMeasure(Meas);
			
			return Res;
		}

		public bool CommandOutput(bool Out)
		{
			// Sends "OUTPUT 1" to switch on and "OUTPUT 0" to switch off.
			bool Res = ((ScpiMaster)ProtMaster).Send("OUTPUT " + (Out ? "1" : "0"));

			return Res;
		}

		public bool CommandVoltageWrite(float Voltage)
		{
			// Invariant culture sends 12.5 as "VOLT 12.5", never "VOLT 12,5".
			bool Res = ((ScpiMaster)ProtMaster).Send("VOLT " + Voltage.ToString(CultureInfo.InvariantCulture));

			return Res;
		}

		public bool CommandCurrentWrite(float Current)
		{
			bool Res = ((ScpiMaster)ProtMaster).Send("CURR " + Current.ToString(CultureInfo.InvariantCulture));

			return Res;
		}


		#endregion


		/// <summary>
		/// Parses the last stored SCPI reply as a double; on failure it logs the raw text and uses
		/// NaN.
		/// </summary>
		public void XX()
		{
			string ReadStr = ((ScpiMaster)ProtMaster).ReadString;
			double X; 
			try
			{
				X = Convert.ToDouble(ReadStr, CultureInfo.InvariantCulture);
			}
			catch(Exception ex)
			{
				OnLog(FileLog_Levels.Alarm, "[SCPIM] Parser ToDouble ReadStr=" + ReadStr + " Ex=" + ex.Message + "\n");
				X = double.NaN;
			}
		}

	}
}
