/*
 * Polls a solar inverter over Modbus RTU carried by a UDP client connection, decodes blocks of
 * holding registers into the groups of one shared GoodweETData object, and raises one event per
 * group after a read attempt. Each register read bumps the group's send counter, sends one
 * ReadMultipleHoldingRegisters request to CommAddr, walks the big-endian reply from offset 3, and
 * marks the group Readed or NotReaded. The automatic thread calls these reads whenever a group
 * reports that it needs reading. After a meter read it feeds the meter power into a PWM regulator
 * for each ballast, and it derives inverter efficiency from the grid and panel groups. Ballast
 * settings and remote requests change only in-memory state and then re-raise the ballast event.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using CommunicLib.Connections.UdpClientConnection;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.GoodweET.Data;
using CommunicLib.Devices.Mcu.McuRtt;
using CommunicLib.Protocols.Modbus;
using CommunicLib.Protocols.Modbus.ModbusRtuMaster;
using Microsoft.CSharp.RuntimeBinder;
using MiscLib;
using MiscLib.BinaryBuffer;
using MiscLib.Conversion;
using MiscLib.DateTimeExtensions;
using MiscLib.FileLogs;


namespace CommunicLib.Devices.GoodweET
{
	public class GoodweET_Device : Base_Device, IUdpClient
	{
		/// <summary>
		/// Backing field that SunPositionCompute reads directly, so the value set through GeoCoord
		/// is the one used for the logged sun position.
		/// </summary>
		private GeoCoordinate _GeoCoord;

		/// <summary>
		/// Milliseconds between status log lines of the automatic thread, compared against a
		/// stopwatch that restarts on each of those logs.
		/// </summary>
		private const int ThreadPrintTick = 30000;

		public UdpClientSetup ConnSetup { get; set; }

		/// <summary>
		/// Modbus unit address sent with every register request; the constructor sets it to 247.
		/// </summary>
		public byte CommAddr { get; set; }

		/// <summary>
		/// Oldest meter data the Auto ballast regulator accepts; older meter readings force the
		/// ballast to zero with State Error.
		/// </summary>
		TimeSpan RegulatorTimeout = new TimeSpan(0,0,5);

		private Color ColorRegOK = Color.Green;

		/// <summary>
		/// The constructor assigns a GoodweETData and every method here casts to that type, so
		/// assigning any other DeviceData_Base makes those casts throw InvalidCastException.
		/// </summary>
		public override DeviceData_Base Data { get; set; }

		public GeoCoordinate GeoCoord
		{
			get
			{
				return this._GeoCoord;
			}
			set
			{
				this._GeoCoord = value;
			}
		}

		public void ConnectionSetup(UdpClientSetup NewSetup)
		{
			// Stores the setup and passes it to the line connection; the cast relies on LConn
			// being the UDP client connection the constructor creates.
			this.ConnSetup = NewSetup;
			((UdpClientConn)this.LConn).ConnectionSetup(this.ConnSetup);
		}

		/// <summary>
		/// Runs one remote request on the calling thread: read requests do the Modbus exchange
		/// directly, while ballast requests index ListBallast by RR.Channel and change only
		/// in-memory settings. Unknown request types are only logged.
		/// </summary>
		internal void RemoteRequest(Solar_Device_Request RR)
		{
			switch (RR.RequestType)
			{
				case Solar_Device_RequestTypes.DeviceInfo_Read:
					this.DeviceInfo_Read();
					break;
				case Solar_Device_RequestTypes.Panels_Read:
					this.Panels_Read();
					break;
				case Solar_Device_RequestTypes.InverterGrid_Read:
					this.InverterGrid_Read();
					break;
				case Solar_Device_RequestTypes.Loads_Read:
					this.Loads_Read();
					break;
				case Solar_Device_RequestTypes.Meter_Read:
					this.Meter_Read();
					break;
				case Solar_Device_RequestTypes.Temperatures_Read:
					this.Temperatures_Read();
					break;
				case Solar_Device_RequestTypes.Ballast_Refresh:
					// Re-raises the ballast event for one channel without changing anything, so a
					// remote client can fetch the current settings.
					this.OnDataBallast(((GoodweETData)this.Data).ListBallast[RR.Channel]);
					break;
				case Solar_Device_RequestTypes.Ballast_Mode:
					this.Ballast_Mode_Write(RR.Channel, RR.RequestValue);
					break;
				case Solar_Device_RequestTypes.Ballast_Levelup:
					this.Ballast_Levelup_Write(RR.Channel, RR.RequestValue);
					break;
				case Solar_Device_RequestTypes.Ballast_Leveldn:
					this.Ballast_Leveldn_Write(RR.Channel, RR.RequestValue);
					break;
				case Solar_Device_RequestTypes.Ballast_LevelMax:
					this.Ballast_LevelMax_Write(RR.Channel, RR.RequestValue);
					break;
				case Solar_Device_RequestTypes.DeviceLogLevel:
					this.LogLevel = RR.RequestValue;
					break;
				default:
					this.OnLog(FileLog_Levels.Error, "[GoodweET.Device] RemoteRequest\n");
					break;
			}
		}

		public GoodweET_Device() : base()
		{
			OnLog(FileLog_Levels.Info, "[GoodweET.Device] Constructor ...\n");

			// The Modbus master below is handed this same connection, so LConn must exist before
			// the master is built.
			LConn = Connections.LineConnection.Create(Connections.LineConnection_Types.UdpClient);

			// CommTimeout and one retry apply to every register read made by the methods below.
			ProtMaster = new ModbusRtuMaster()
			{
				LogLevel = FileLog_Levels.Debug,
				LConn = this.LConn,
				CommTimeout = 4000,
				RetryCount = 1
			};

			CommAddr = 247;
			Data = new GoodweETData();
		}

		// --------------------------------------------
		// Device_Info
		//
		public event Delegate_GoodweETData_DeviceInfo Event_Data_DeviceInfo;
		internal void OnDeviceInfo(GoodweETData_DeviceInfo DeviceInfo)
		{
			Event_Data_DeviceInfo?.Invoke(DeviceInfo);
		}
		/// <summary>
		/// Reads 33 registers (66 bytes) starting at ModbusProtocolVersion, and the decode consumes
		/// exactly 66 bytes: 2+2+2+16+10+5×2+12+12. Returns RegisterRead's result, where false
		/// means a reply arrived and was decoded. The event fires in both cases, so subscribers
		/// must check the group state.
		/// </summary>
		public virtual bool DeviceInfo_Read()
		{
			ushort iAdr = (ushort)GoodweET_Registers.ModbusProtocolVersion;
			ushort iSize = 33;
			bool Result;
			GoodweETData_DeviceInfo DI = ((GoodweETData)Data).DeviceInfo;
			// Counts attempts: it is incremented before the request, whether or not the request
			// succeeds.
			DI.Stat.SndCount++;
			Result = ((ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, iAdr, iSize);
			// RegisterRead reports success with false, so only this branch decodes a reply.
			if (!Result)
			{
				using (BinaryBuffer Rd = ((ModbusRtuMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big))
				{
					OnLog(FileLog_Levels.Detail, $"[GoodweET.Device] DeviceInfo(R) Dump:{Rd}\n");
					try
					{
						// Offset 3 skips the Modbus RTU reply header (unit address, function code,
						// byte count), so p starts at the first register's high byte.
						int p = 3;
						DI.ModbusVersion = Rd.GetUInt16(p); p += 2;
						DI.RatedPower = Rd.GetUInt16(p); p += 2;    // W
						DI.AC_OutputType = (GoodweETData_DeviceInfo.AC_OutputTypes)Rd.GetUInt16(p); p += 2;
						// Text fields have a fixed width in bytes; 16 bytes here is eight
						// registers.
						DI.SerialNumber = Rd.GetString(p, 16); p += 16;
						DI.DeviceType = Rd.GetString(p, 10); p += 10;
						DI.DSP1_Version = Rd.GetUInt16(p); p += 2;
						DI.DSP.Major = Rd.GetUInt16(p); p += 2;
						DI.DSP.Minor = Rd.GetUInt16(p); p += 2;
						DI.ARM.Major = Rd.GetUInt16(p); p += 2;
						DI.ARM.Minor = Rd.GetUInt16(p); p += 2;
						DI.DSP_Firmware = Rd.GetString(p, 12); p += 12;
						DI.ARM_Firmware = Rd.GetString(p, 12); p += 12;

						DI.GroupStateNow(DeviceDataGroupStates.Readed);

						OnLog(FileLog_Levels.Info, $"[GoodweET.Device] DeviceInfo(R) {DI} Stat {DI.Stat}\n");
					}
					catch (Exception Ex)
					{
						// A short or malformed reply throws inside the buffer getters; the group
						// becomes NotReaded, but fields assigned before the throw keep their new
						// values.
						DI.GroupStateNow(DeviceDataGroupStates.NotReaded);
						OnLog(FileLog_Levels.Error, "[GoodweET.Device] DeviceInfo(R) Error, Ex=" + Ex.Message + "\n");
					}
				}
			}
			else
			{
				DI.GroupStateNow(DeviceDataGroupStates.NotReaded);
				OnLog(FileLog_Levels.Error, "[GoodweET.Device] DeviceInfo(R) Error\n");
			}
			OnDeviceInfo(DI);

			return Result;
		}

		// --------------------------------------------
		// Panels
		//
		public event Delegate_DeviceData_McuRtt Event_Data_McuRtt;
		protected internal virtual void OnData_McuRtt(DeviceData_McuRtt McuRtt)
		{
			Event_Data_McuRtt?.Invoke(McuRtt);
		}
		public event Delegate_GoodweET_Data_Panels Event_Data_Panels;
		internal void OnPanels(GoodweETData_Panels Panels)
		{
			Event_Data_Panels?.Invoke(Panels);
		}
		/// <summary>
		/// Reads 21 registers (42 bytes) from the RTC register: three date-time registers, then
		/// four strings of voltage, current and 32-bit power, then four one-byte mode fields.
		/// McuRtt and Panels share this single request, so they are marked Readed or NotReaded
		/// together and both events fire.
		/// </summary>
		public virtual bool Panels_Read()
		{
			ushort iAdr = (ushort)GoodweET_Registers.RTC_Yrs_Mon;
			ushort iSize = 21;
			bool Result;
			DeviceData_McuRtt McuRtt = ((GoodweETData)Data).McuRtt;
			GoodweETData_Panels Panels = ((GoodweETData)Data).Panels;
			McuRtt.Stat.SndCount++;
			Panels.Stat.SndCount++;
			Result = ((ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, iAdr, iSize);
			if (!Result)
			{
				using (BinaryBuffer Rd = ((ModbusRtuMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big))
				{
					OnLog(FileLog_Levels.Detail, $"[GoodweET.Device] Panels(R) Dump:{Rd}\n");
					try
					{
						int p = 3;
						int yy, mm, dd, ho, mi, se;
						// Each date register packs two values with the high byte first: raw 0x1805
						// gives yy 24 (year 2024) and mm 5.
						yy = Rd.GetUInt16(p) >> 8; mm = Rd.GetUInt16(p) & 0xff; p += 2;
						dd = Rd.GetUInt16(p) >> 8; ho = Rd.GetUInt16(p) & 0xff; p += 2;
						mi = Rd.GetUInt16(p) >> 8; se = Rd.GetUInt16(p) & 0xff; p += 2;
						// DateTime throws on impossible values such as month 0, and the catch
						// turns that into NotReaded for both groups.
						McuRtt.DTS = new DateTime(2000 + yy, mm, dd, ho, mi, se);
						// Voltage and current come in tenths: raw 2345 becomes 234.5.
						Panels.PV1_Voltage = Rd.GetUInt16(p) / 10d; p += 2;
						Panels.PV1_Current = Rd.GetUInt16(p) / 10d; p += 2;
						Panels.PV1_Power = Rd.GetUInt32(p) / 1d; p += 4;
						Panels.PV2_Voltage = Rd.GetUInt16(p) / 10d; p += 2;
						Panels.PV2_Current = Rd.GetUInt16(p) / 10d; p += 2;
						Panels.PV2_Power = Rd.GetUInt32(p) / 1d; p += 4;
						Panels.PV3_Voltage = Rd.GetUInt16(p) / 10d; p += 2;
						Panels.PV3_Current = Rd.GetUInt16(p) / 10d; p += 2;
						Panels.PV3_Power = Rd.GetUInt32(p) / 1d; p += 4;
						Panels.PV4_Voltage = Rd.GetUInt16(p) / 10d; p += 2;
						Panels.PV4_Current = Rd.GetUInt16(p) / 10d; p += 2;
						Panels.PV4_Power = Rd.GetUInt32(p) / 1d; p += 4;
						// The four mode bytes arrive in reverse string order, PV4 first, and fill
						// the last two registers.
						Panels.PV4_Mode = (GoodweETData_Panels_Modes)Rd.GetByte(p); p += 1;
						Panels.PV3_Mode = (GoodweETData_Panels_Modes)Rd.GetByte(p); p += 1;
						Panels.PV2_Mode = (GoodweETData_Panels_Modes)Rd.GetByte(p); p += 1;
						Panels.PV1_Mode = (GoodweETData_Panels_Modes)Rd.GetByte(p); p += 1;
						McuRtt.GroupStateNow(DeviceDataGroupStates.Readed);
						Panels.GroupStateNow(DeviceDataGroupStates.Readed);
						OnLog(FileLog_Levels.Info, $"[GoodweET.Device] McuRtt(R) {McuRtt} Stat {McuRtt.Stat}\n");
						OnLog(FileLog_Levels.Info, $"[GoodweET.Device] Panels(R) {Panels} Stat {Panels.Stat}\n");
					}
					catch (Exception Ex)
					{
						OnLog(FileLog_Levels.Info, $"[GoodweET.Device] McuRtt(R) Ex={Ex.Message} Stat {McuRtt.Stat}\n");
						McuRtt.GroupStateNow(DeviceDataGroupStates.NotReaded);
						Panels.GroupStateNow(DeviceDataGroupStates.NotReaded);
						OnLog(FileLog_Levels.Error, "[GoodweET.Device] McuRtt(R) Error\n");
						OnLog(FileLog_Levels.Error, "[GoodweET.Device] Panels(R) Error\n");
					}
				}
			}
			else
			{
				McuRtt.GroupStateNow(DeviceDataGroupStates.NotReaded);
				Panels.GroupStateNow(DeviceDataGroupStates.NotReaded);
				OnLog(FileLog_Levels.Error, "[GoodweET.Device] McuRtt(R) Error\n");
				OnLog(FileLog_Levels.Error, "[GoodweET.Device] Panels(R) Error\n");
			}
			OnData_McuRtt(McuRtt);
			OnPanels(Panels);

			return Result;
		}

		// --------------------------------------------
		// Grid
		//
		public event Delegate_GoodweETData_InverterGrid Event_Data_InverterGrid;
		internal void OnDataInverterGrid(GoodweETData_InverterGrid Grid)
		{
			Event_Data_InverterGrid?.Invoke(Grid);
		}
		/// <summary>
		/// Reads 25 registers from GridR_Voltage. For each phase it decodes voltage, signed
		/// current, frequency, one skipped register and signed power, then the grid mode and four
		/// signed power totals, each preceded by a skipped register.
		/// </summary>
		public virtual bool InverterGrid_Read()
		{
			ushort iAdr = (ushort)GoodweET_Registers.GridR_Voltage;
			ushort iSize = 25;
			bool Result;
			GoodweETData_InverterGrid Grid = ((GoodweETData)Data).InverterGrid;
			Grid.Stat.SndCount++;
			Result = ((ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, iAdr, iSize);
			if (!Result)
			{
				using (BinaryBuffer Rd = ((ModbusRtuMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big))
				{
					OnLog(FileLog_Levels.Detail, $"[GoodweET.Device] Grid(R) Dump:{Rd}\n");
					int p = 3;
					try
					{
						Grid.R_Voltage = Rd.GetUInt16(p) / 10d; p += 2;    // V
						// Current and power are read as signed and can be negative, while voltage
						// and frequency are unsigned.
						Grid.R_Current = Rd.GetInt16(p) / 10d; p += 2;    // A
						// Frequency comes in hundredths: raw 5002 gives 50.02 Hz.
						Grid.R_Frequency = Rd.GetUInt16(p) / 100d; p += 2;    // Hz
						p += 2; // resv
						Grid.R_Power = Rd.GetInt16(p) / 1d; p += 2;    // W
						Grid.S_Voltage = Rd.GetUInt16(p) / 10d; p += 2;    // V
						Grid.S_Current = Rd.GetInt16(p) / 10d; p += 2;    // A
						Grid.S_Frequency = Rd.GetUInt16(p) / 100d; p += 2;    // Hz
						p += 2; // resv
						Grid.S_Power = Rd.GetInt16(p) / 1d; p += 2;    // W
						Grid.T_Voltage = Rd.GetUInt16(p) / 10d; p += 2;    // V
						Grid.T_Current = Rd.GetInt16(p) / 10d; p += 2;    // A
						Grid.T_Frequency = Rd.GetUInt16(p) / 100d; p += 2;    // Hz
						p += 2; // resv
						Grid.T_Power = Rd.GetInt16(p) / 1d; p += 2;    // W
						Grid.GridMode = (GoodweETData_InverterGrid.Grid_Modes)Rd.GetUInt16(p); p += 2;
						p += 2; // resv
						Grid.Inv_TotalPower = Rd.GetInt16(p) / 1d; p += 2;    // W
						p += 2; // resv
						Grid.AC_ActivePower = Rd.GetInt16(p) / 1d; p += 2;    // W
						p += 2; // resv
						Grid.AC_ReactivePower = Rd.GetInt16(p) / 1d; p += 2;    // VAr
						p += 2; // resv
						Grid.AC_ApparentPower = Rd.GetInt16(p) / 1d; p += 2;    // VA


						Grid.GroupStateNow(DeviceDataGroupStates.Readed);

						OnLog(FileLog_Levels.Info, $"[GoodweET.Device] InvGrid(R) {Grid} Stat {Grid.Stat}\n");
						OnLog(FileLog_Levels.Info, $"[GoodweET.Device] InvGrid(R) Freq={Grid.R_Frequency}/{Grid.S_Frequency}/{Grid.T_Frequency}\n");
					}
					catch (Exception Ex)
					{
						Grid.GroupStateNow(DeviceDataGroupStates.NotReaded);
						OnLog(FileLog_Levels.Error, "[GoodweET.Device] Grid(R) Ex=" + Ex.Message + "\n");
					}
				}
			}
			else
			{
				Grid.GroupStateNow(DeviceDataGroupStates.NotReaded);
				OnLog(FileLog_Levels.Error, "[GoodweET.Device] Grid(R) Error\n");
			}
			OnDataInverterGrid(Grid);
			return Result;
		}

		// --------------------------------------------
		// Loads
		//
		public event Delegate_GoodweETData_Loads Event_Data_Loads;
		internal void OnDataLoads(GoodweETData_Loads Loads)
		{
			Event_Data_Loads?.Invoke(Loads);
		}
		/// <summary>
		/// Reads 10 registers from Load_R_Power and decodes signed watt values with a skipped
		/// register between them. Decoding here has no try block, so an exception from the buffer
		/// leaves this method before the state update and the event.
		/// </summary>
		public virtual bool Loads_Read()
		{
			ushort iAdr = (ushort)GoodweET_Registers.Load_R_Power;
			ushort iSize = 10;
			bool Result;
			GoodweETData_Loads Loads = ((GoodweETData)Data).Loads;
			Loads.Stat.SndCount++;
			Result = ((ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, iAdr, iSize);
			if (!Result)
			{
				using (BinaryBuffer Rd = ((ModbusRtuMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big))
				{
					OnLog(FileLog_Levels.Detail, $"[GoodweET.Device] Loads(R) Dump:{Rd}\n");
					int p = 3;
					Loads.Load_R_Power = Rd.GetInt16(p) / 1d; p += 2;  // W
					p += 2; // resv
					Loads.Load_S_Power = Rd.GetInt16(p) / 1d; p += 2;  // W
					p += 2; // resv
					Loads.Load_T_Power = Rd.GetInt16(p) / 1d; p += 2;  // W
					p += 2; // resv
					Loads.LoadBackup_Total_Power = Rd.GetInt16(p) / 1d; p += 2;  // W
					p += 2; // resv
					Loads.Load_X_Power = Rd.GetInt16(p) / 1d; p += 2;  // W
					Loads.GroupStateNow(DeviceDataGroupStates.Readed);

					OnLog(FileLog_Levels.Info, $"[GoodweET.Device] Loads(R) {Loads} Stat {Loads.Stat}\n");
				}
			}
			else
			{
				Loads.GroupStateNow(DeviceDataGroupStates.NotReaded);
				OnLog(FileLog_Levels.Error, "[GoodweET.Device] Loads(R) Error\n");
			}
			OnDataLoads(Loads);
			return Result;
		}

		// --------------------------------------------
		// Temperatures
		//
		public event Delegate_GoodweETData_Temperatures Event_Data_Temperatures;
		internal void OnDataTemperatures(GoodweETData_Temperatures Grid)
		{
			Event_Data_Temperatures?.Invoke(Grid);
		}
		/// <summary>
		/// Reads three signed registers in tenths of a degree: raw -55 becomes -5.5. Decoding has
		/// no try block, so a buffer exception reaches the caller before the event is raised.
		/// </summary>
		public virtual bool Temperatures_Read()
		{
			ushort iAdr = (ushort)GoodweET_Registers.AirTemperature;
			ushort iSize = 3;
			bool Result;
			GoodweETData_Temperatures Temps = ((GoodweETData)Data).Temperatures;
			Temps.Stat.SndCount++;
			Result = ((ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, iAdr, iSize);
			if (!Result)
			{
				using (BinaryBuffer Rd = ((ModbusRtuMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big))
				{
					OnLog(FileLog_Levels.Detail, $"[GoodweET.Device] Temps(R) Dump:{Rd}\n");
					int p = 3;
					Temps.TempAir = Rd.GetInt16(p) / 10d; p += 2;
					Temps.TempModule = Rd.GetInt16(p) / 10d; p += 2;
					Temps.TempRadiator = Rd.GetInt16(p) / 10d; p += 2;
					Temps.GroupStateNow(DeviceDataGroupStates.Readed);

					OnLog(FileLog_Levels.Info, $"[GoodweET.Device] Temps(R) {Temps} Stat {Temps.Stat}\n");
				}
			}
			else
			{
				Temps.GroupStateNow(DeviceDataGroupStates.NotReaded);
				OnLog(FileLog_Levels.Error, "[GoodweET.Device] Temps(R) Error\n");
			}
			OnDataTemperatures(Temps);
			return Result;
		}

		// --------------------------------------------
		// Meter
		//
		public event Delegate_GoodweETData_Meter Event_Data_Meter;
		internal void OnDataMeter(GoodweETData_Meter Meter)
		{
			Event_Data_Meter?.Invoke(Meter);
		}
		/// <summary>
		/// Reads 48 registers from ComMode: status words, 16-bit per-phase powers, power factors,
		/// frequency, two float energy totals, 32-bit per-phase active, reactive and apparent
		/// powers, and type and version words. The X_ActivePower decoded here drives the Auto
		/// ballast regulator.
		/// </summary>
		public virtual bool Meter_Read()
		{
			ushort iAdr = (ushort)GoodweET_Registers.ComMode;
			ushort iSize = 48;
			bool Result;
			GoodweETData_Meter Meter = ((GoodweETData)Data).Meter;
			Meter.Stat.SndCount++;
			Result = ((ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, iAdr, iSize);
			if (!Result)
			{
				using (BinaryBuffer Rd = ((ModbusRtuMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big))
				{
					OnLog(FileLog_Levels.Detail, $"[GoodweET.Device] Meter(R) Dump:{Rd}\n");
					int p = 3;
					try
					{
						Meter.ComMode = Rd.GetUInt16(p); p += 2;
						Meter.RSSI = Rd.GetUInt16(p); p += 2;
						Meter.ManufacturerCode = Rd.GetUInt16(p); p += 2;
						Meter.ConnectStatus = (GoodweETData_Meter_ConnectStatus)Rd.GetUInt16(p); p += 2;
						Meter.CommStatus = (GoodweETData_Meter_CommStatus)Rd.GetUInt16(p); p += 2;

						Meter.R_MT_ActivePower = Rd.GetInt16(p); p += 2;
						Meter.S_MT_ActivePower = Rd.GetInt16(p); p += 2;
						Meter.T_MT_ActivePower = Rd.GetInt16(p); p += 2;
						Meter.X_MT_ActivePower = Rd.GetInt16(p); p += 2;
						Meter.X_MT_ReactivePower = Rd.GetInt16(p); p += 2;
						// Power factor comes in thousandths: raw -950 gives -0.95.
						Meter.R_PF = Rd.GetInt16(p) / 1000d; p += 2;
						Meter.S_PF = Rd.GetInt16(p) / 1000d; p += 2;
						Meter.T_PF = Rd.GetInt16(p) / 1000d; p += 2;
						Meter.X_PF = Rd.GetInt16(p) / 1000d; p += 2;
						// Angle in radians taken from the PF magnitude and given the PF's sign: PF
						// 0.95 gives about 0.318, and PF -0.95 about -0.318.
						Meter.R_Angle = Math.Acos(Math.Abs(Meter.R_PF)) * (Meter.R_PF < 0 ? -1 : +1);
						Meter.S_Angle = Math.Acos(Math.Abs(Meter.S_PF)) * (Meter.S_PF < 0 ? -1 : +1);
						Meter.T_Angle = Math.Acos(Math.Abs(Meter.T_PF)) * (Meter.T_PF < 0 ? -1 : +1);
						Meter.Frequency = Rd.GetInt16(p) / 100d; p += 2;
						// Energy totals are 32-bit floats divided by 1000: 12345000.0 gives 12345.
						Meter.EnergyTotalSell = Rd.GetSingle(p) / 1000d; p += 4;
						Meter.EnergyTotalBuy = Rd.GetSingle(p) / 1000d; p += 4;
						Meter.R_ActivePower = Rd.GetInt32(p); p += 4;
						Meter.S_ActivePower = Rd.GetInt32(p); p += 4;
						Meter.T_ActivePower = Rd.GetInt32(p); p += 4;
						Meter.X_ActivePower = Rd.GetInt32(p); p += 4;
						Meter.R_ReactivePower = Rd.GetInt32(p); p += 4;
						Meter.S_ReactivePower = Rd.GetInt32(p); p += 4;
						Meter.T_ReactivePower = Rd.GetInt32(p); p += 4;
						Meter.X_ReactivePower = Rd.GetInt32(p); p += 4;
						Meter.R_ApparentPower = Rd.GetInt32(p); p += 4;
						Meter.S_ApparentPower = Rd.GetInt32(p); p += 4;
						Meter.T_ApparentPower = Rd.GetInt32(p); p += 4;
						Meter.X_ApparentPower = Rd.GetInt32(p); p += 4;
						// The X apparent power just read from the reply is replaced by the sum of
						// the three phase values.
						Meter.X_ApparentPower = Meter.R_ApparentPower + Meter.S_ApparentPower + Meter.T_ApparentPower;
						// X_PF was already decoded above, so computing this angle here rather than
						// beside the others gives the same result.
						Meter.X_Angle = Math.Acos(Math.Abs(Meter.X_PF)) * (Meter.X_PF < 0 ? -1 : +1);
						Meter.MeterType = Rd.GetUInt16(p); p += 2;
						Meter.MeterSwVersion = Rd.GetUInt16(p); p += 2;

						Meter.GroupStateNow(DeviceDataGroupStates.Readed);

						OnLog(FileLog_Levels.Info, $"[GoodweET.Device] Meter(R) {Meter} Stat {Meter.Stat}\n");
						OnLog(FileLog_Levels.Info, $"[GoodweET.Device] Meter(R) Type={Meter.MeterType} SW={Meter.MeterSwVersion}\n");
					}
					catch (Exception Ex)
					{
						Meter.GroupStateNow(DeviceDataGroupStates.NotReaded);
						OnLog(FileLog_Levels.Error, "[GoodweET.Device] Meter(R) Decode Ex=" + Ex.Message + "\n");
					}
				}
			}
			else
			{
				Meter.GroupStateNow(DeviceDataGroupStates.NotReaded);
				OnLog(FileLog_Levels.Error, "[GoodweET.Device] Meter(R) Error\n");
			}
			OnDataMeter(Meter);
			return Result;
		}

		// --------------------------------------------
		// Energy
		//
		public event Delegate_GoodweETData_WorkEnergy Event_Data_WorkEnergy;
		internal void OnDataWorkEnergy(GoodweETData_WorkEnergy Energy)
		{
			Event_Data_WorkEnergy?.Invoke(Energy);
		}

		/// <summary>
		/// Private and reached only from the automatic thread. It reads 29 registers from
		/// WarningCode: status words, a 32-bit error value and energy counters. Its WorkMode feeds
		/// InverterComputed_Read.
		/// </summary>
		private bool WorkEnergy_Read()
		{
			ushort iAdr = (ushort)GoodweET_Registers.WarningCode;
			ushort iSize = 29;
			bool Result;
			GoodweETData_WorkEnergy Energy = ((GoodweETData)Data).Energy;
			Energy.Stat.SndCount++;
			Result = ((ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, iAdr, iSize);
			if (!Result)
			{
				using (BinaryBuffer Rd = ((ModbusRtuMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big))
				{
					OnLog(FileLog_Levels.Detail, $"[GoodweET.Device] Energy(R) Dump:{Rd}\n");
					try
					{
						int p = 3;
						Energy.WarningCode = Rd.GetUInt16(p); p += 2;
						Energy.SafetyCountry = Rd.GetUInt16(p); p += 2;
						Energy.WorkMode = (GoodweETData_WorkModes)Rd.GetUInt16(p); p += 2;
						Energy.OperationMode = (GoodweETData_OperationModes)Rd.GetUInt16(p); p += 2;
						Energy.ErrorMessage = Rd.GetUInt32(p); p += 4;
						// Energy counters come in tenths: raw 1234 gives 123.4.
						Energy.PV_EnergyTotal = Rd.GetUInt32(p) / 10d; p += 4;
						Energy.PV_EnergyDay = Rd.GetUInt32(p) / 10d; p += 4;
						Energy.INV_EnergyTotal = Rd.GetUInt32(p) / 10d; p += 4;
						// Feeding hours are taken without scaling.
						Energy.INV_FeedingTotalHour = Rd.GetUInt32(p); p += 4;
						Energy.INV_EnergySellDay = Rd.GetUInt16(p) / 10d; p += 2;
						Energy.INV_EnergyBuyTotal = Rd.GetUInt32(p) / 10d; p += 4;
						Energy.INV_EnergyBuyDay = Rd.GetUInt16(p) / 10d; p += 2;
						Energy.INV_EnergyLoadTotal = Rd.GetInt32(p) / 10d; p += 4;
						Energy.INV_EnergyLoadDay = Rd.GetUInt16(p) / 10d; p += 2;

						Energy.GroupStateNow(DeviceDataGroupStates.Readed);

						OnLog(FileLog_Levels.Info, $"[GoodweET.Device] Energy(R) {Energy} Stat {Energy.Stat}\n");
						OnLog(FileLog_Levels.Info, $"[GoodweET.Device] Energy(R) ErrorMessage={Energy.ErrorMessage} \n");
					}
					catch (Exception Ex)
					{
						Energy.GroupStateNow(DeviceDataGroupStates.NotReaded);
						OnLog(FileLog_Levels.Error, "[GoodweET.Device] Energy(R) Ex=" + Ex.Message + "\n");
					}
				}
			}
			else
			{
				Energy.GroupStateNow(DeviceDataGroupStates.NotReaded);
				OnLog(FileLog_Levels.Error, "[GoodweET.Device] Energy(R) Error\n");
			}
			OnDataWorkEnergy(Energy);
			return Result;
		}

		// --------------------------------------------
		// Computeds
		//
		public event Delegate_GoodweETData_InverterComputed Event_Data_InverterComputed;
		internal void OnDataInverterComputed(GoodweETData_InverterComputed IC)
		{
			Event_Data_InverterComputed?.Invoke(IC);
		}
		/// <summary>
		/// Makes no Modbus request: it derives efficiency from groups already read and always
		/// returns false. If either the grid group or the panel group is not Readed, nothing
		/// changes and no event fires.
		/// </summary>
		public virtual bool InverterComputed_Read()
		{
			GoodweETData_WorkEnergy Energy = ((GoodweETData)Data).Energy;
			GoodweETData_InverterGrid InvGrid = ((GoodweETData)Data).InverterGrid;
			GoodweETData_Panels Pnls = ((GoodweETData)Data).Panels;
			var IC = ((GoodweETData)Data).InverterComputed;

			if ((InvGrid.GroupState == DeviceDataGroupStates.Readed) &&
			    (Pnls.GroupState == DeviceDataGroupStates.Readed))
			{
				// Efficiency is inverter output over PV input, in percent: 4750 W over 5000 W
				// gives 95. WorkMode is taken as last decoded, without checking the Energy group
				// state. Any other mode, or PV power of zero or less, gives NaN, which also avoids
				// dividing by zero.
				if ((Energy.WorkMode == GoodweETData_WorkModes.OnGrid) && (Pnls.PV_Power > 0))
					IC.INV_Efficienty = (100 * InvGrid.Inv_TotalPower / Pnls.PV_Power);
				else
					IC.INV_Efficienty = double.NaN;

				IC.GroupStateNow(DeviceDataGroupStates.Readed);

				OnDataInverterComputed(IC);
			}
			return false;
		}

		// --------------------------------------------
		// Ballasts
		//
		public event Delegate_GoodweETData_Ballast Event_Data_Ballast;
		internal void OnDataBallast(GoodweETData_Ballast Ballast)
		{
			Event_Data_Ballast?.Invoke(Ballast);
		}
		/// <summary>
		/// Raises the event of every ballast with its current settings and state, as the remote
		/// Ballast_Refresh request does for one channel.
		/// </summary>
		public virtual void Ballast_Read()
		{
			// Nothing is read from the device here; the events fire in list order on the calling
			// thread.
			foreach (GoodweETData_Ballast Ballast in ((GoodweETData)Data).ListBallast)
				OnDataBallast(Ballast);
		}

		/// <summary>
		/// Ballast writes change only the in-memory ballast, and the next RegulatorCheck pass
		/// applies the new mode or limits. Channel indexes ListBallast directly, with no range
		/// check in this method.
		/// </summary>
		public virtual void Ballast_Mode_Write(int Channel, GoodweETData_Ballast.Modes NewMode)
		{
			OnLog(FileLog_Levels.Info, $"[GoodweET.Device] Mode(W) M={NewMode}\n");
			((GoodweETData)Data).ListBallast[Channel].Mode = NewMode;
			OnDataBallast(((GoodweETData)Data).ListBallast[Channel]);
		}

		public virtual bool Ballast_Levelup_Write(int Channel, float Levelup)
		{
			OnLog(FileLog_Levels.Info, $"[GoodweET.Device] Levelup(W) L={Levelup}\n");
			((GoodweETData)Data).ListBallast[Channel].LevelUp = Levelup;
			OnDataBallast(((GoodweETData)Data).ListBallast[Channel]);
			// Returns false unconditionally; Ballast_Leveldn_Write does the same.
			return false;
		}

		public virtual bool Ballast_Leveldn_Write(int Channel, float Leveldn)
		{
			OnLog(FileLog_Levels.Info, $"[GoodweET.Device] Leveldn(W) L={Leveldn}\n");
			((GoodweETData)Data).ListBallast[Channel].LevelDn = Leveldn;
			OnDataBallast(((GoodweETData)Data).ListBallast[Channel]);
			return false;
		}
		public virtual void Ballast_LevelMax_Write(int Channel, int LevelMax)
		{
			// LevelMax is the Perc value used in On mode and the ceiling Perc reaches in Auto
			// mode.
			OnLog(FileLog_Levels.Info, $"[GoodweET.Device] LevelMax(W) L={LevelMax}\n");
			((GoodweETData)Data).ListBallast[Channel].LevelMax = LevelMax;
			OnDataBallast(((GoodweETData)Data).ListBallast[Channel]);
		}
		// -----------------------
		// Sun computed
		//
		private void SunPositionCompute()
		{
			// Uses the current UTC time and the stored coordinate; the result is only logged, not
			// stored.
			var (altitude, azimuth) = GeoCoordinate.GetSunPosition(DateTime.UtcNow, _GeoCoord);
			OnLog(FileLog_Levels.Info, $"[GoodweET.Device] Sun Altitude={altitude:F2}°, Azimuth={azimuth:F2}°\n");
		}
		// -----------------------
		// Control Ballast
		//
		private void RegulatorCheck(GoodweETData_Ballast Ballast)
		{
			// Sets the ballast's Perc and State from its mode, where Auto adjusts Perc in steps
			// from the meter's total active power. The ballast event fires at the end whichever
			// branch ran.
			switch (Ballast.Mode)
			{
				case GoodweETData_Ballast.Modes.Off:
					Ballast.Perc = 0;
					Ballast.State = GoodweETData_Ballast.States.Wait;
					Ballast.GroupStateNow(DeviceDataGroupStates.Readed);
					break;
				case GoodweETData_Ballast.Modes.On:
					Ballast.Perc = Ballast.LevelMax;		// % od max výkonu
					Ballast.State = GoodweETData_Ballast.States.Pwm;
					Ballast.GroupStateNow(DeviceDataGroupStates.Readed);
					break;
				case GoodweETData_Ballast.Modes.Auto:
					// Meter data older than RegulatorTimeout (5 s) drops Perc to 0 with State
					// Error, while fresh meter data that is not Readed leaves the ballast
					// untouched.
					if (((GoodweETData)Data).Meter.GroupReadAge < RegulatorTimeout)
					{
						if (((GoodweETData)Data).Meter.GroupState == DeviceDataGroupStates.Readed)
						{
							// With power between LevelDn and LevelUp neither branch runs, so Perc
							// and State hold; this gap is the regulator's dead band.
							double MeterPower = ((GoodweETData)Data).Meter.X_ActivePower;
							int NewPwm;
							if (MeterPower > Ballast.LevelUp)
							{
								// Zvětšit PWM
								int Diff = 2 + (int)((MeterPower-Ballast.LevelUp)/100);
								// The step grows by 1 for each full 100 above LevelUp. With
								// LevelUp 100 and power 450, Diff is 2+3=5, so Perc 20 becomes 25.
								// Perc 97 with LevelMax 100 is not below 95, so it jumps to 100.
								if (Ballast.Perc < (Ballast.LevelMax - Diff))
									NewPwm = Ballast.Perc + Diff;
								else
									NewPwm = Ballast.LevelMax;
								Ballast.State = GoodweETData_Ballast.States.Pwm;
								if (NewPwm != Ballast.Perc)
								{
									Ballast.Perc = NewPwm;
									OnLog(FileLog_Levels.Info, $"[GoodweET.Device] Regulator PwmUp, MeterPower={MeterPower}, LevelUp={Ballast.LevelUp} DiffUp={Diff}, Pwm={Ballast.Perc}\n");
								}
							}
							else if (MeterPower < Ballast.LevelDn)
							{
								// Zmenšit PWM
								int Diff = 2 - (int)((MeterPower-Ballast.LevelDn)/100);
								// MeterPower-LevelDn is negative here, so subtracting it enlarges
								// the step. With LevelDn -100 and power -350 the quotient -2.5
								// truncates to -2, giving Diff 4, so Perc 10 becomes 6 and Perc 3
								// becomes 0 with State Wait.
								if (Ballast.Perc > Diff)
									NewPwm = Ballast.Perc - Diff;
								else 
								{
									NewPwm = 0;
									Ballast.State = GoodweETData_Ballast.States.Wait;
								}
								if (NewPwm != Ballast.Perc)
								{
									Ballast.Perc = NewPwm;
									OnLog(FileLog_Levels.Info, $"[GoodweET.Device] Regulator PwmDn, MeterPower={MeterPower}, LevelDn={Ballast.LevelDn} DiffDn={Diff}, Pwm={Ballast.Perc}\n");
								}
							}

							// Marks the group Readed after any Auto pass with fresh Readed meter
							// data, including a pass inside the dead band; a decrease that stays
							// above zero keeps the previous State.
							Ballast.GroupStateNow(DeviceDataGroupStates.Readed);
						}
					}
					else
					{
						OnLog(FileLog_Levels.Error, $"[GoodweET.Device] Regulator OldData!!!\n");
						Ballast.Perc = 0;
						Ballast.State = GoodweETData_Ballast.States.Error;
					}
					break;
				// Any other mode value forces the ballast off with State Error.
				default:
					Ballast.Perc = 0;
					Ballast.State = GoodweETData_Ballast.States.Error;
					break;
			}

			OnDataBallast(Ballast);
		}

		/// <summary>
		/// Loop of the automatic thread. While AutomaticEnabled is set and the connection is open,
		/// each group whose GroupReadNeed returns true is read in a fixed order, with a 250 ms
		/// pause after each read. Every turn ends with a 200 ms pause, and read results are not
		/// checked.
		/// </summary>
		internal override void ThreadAutomaticBody()
		{
			Stopwatch StpW = Stopwatch.StartNew();
			// Cleared on entry, so only an exit request made after this point ends the loop.
			ThreadAutomaticExit = false;
			do
			{
				if (AutomaticEnabled)
				{
					if (LConn.ConnectionIsOpen())
					{
						// =============================
						// Inverter informace

						if (((GoodweETData)Data).DeviceInfo.GroupReadNeed())
						{
							DeviceInfo_Read();
							Thread.Sleep(250);
						}

						// Data string panelů
						if (((GoodweETData)Data).Panels.GroupReadNeed())
						{
							Panels_Read();
							// The sun position is logged once per panel read attempt.
							SunPositionCompute();
							Thread.Sleep(250);
						}

						// Inverter grid
						if (((GoodweETData)Data).InverterGrid.GroupReadNeed())
						{
							InverterGrid_Read();
							Thread.Sleep(250);
						}

						// Inverter load
						if (((GoodweETData)Data).Loads.GroupReadNeed())
						{
							Loads_Read();
							Thread.Sleep(250);
						}

						// Inverter Temperatures
						if (((GoodweETData)Data).Temperatures.GroupReadNeed())
						{
							Temperatures_Read();
							Thread.Sleep(250);
						}
						// Inverter Energy
						if (((GoodweETData)Data).Energy.GroupReadNeed())
						{
							WorkEnergy_Read();
							Thread.Sleep(250);
						}

						// =============================
						// Počítadla Smart Meter
						//
						if (((GoodweETData)Data).Meter.GroupReadNeed())
						{
							Meter_Read();

							// Regulators run only right after a meter read attempt, so ballast PWM
							// changes at the meter's poll rate. A failed read marks the meter
							// NotReaded, which leaves Auto ballasts unchanged while the data age
							// stays within RegulatorTimeout.
							foreach (GoodweETData_Ballast RG in ((GoodweETData)Data).ListBallast)
							{
								RegulatorCheck(RG);
							}
							Thread.Sleep(250);
						}

						// =============================
						// Počítadla spočítané
						//
						if (((GoodweETData)Data).InverterComputed.GroupReadNeed())
						{
							// Placed after the grid, panel and energy reads, so efficiency uses
							// values from this pass when those groups were due.
							InverterComputed_Read();
							Thread.Sleep(250);
						}
					}
				}

				// Status is logged every ThreadPrintTick ms even when automatic mode is off or the
				// connection is closed.
				if (StpW.ElapsedMilliseconds >= ThreadPrintTick)
				{
					StpW.Restart();
					OnLog(FileLog_Levels.Info, $"[Solar.Device] AutoThread ... Automatic={this.AutomaticEnabled}, LConn.IsOpen={this.LConn.ConnectionIsOpen()}\n");
				}

				System.Threading.Thread.Sleep(200);
			} while (!ThreadAutomaticExit);
			OnLog(FileLog_Levels.Info, "[Solar.Device] AutoThread end ...\n");
		}


	}
}
