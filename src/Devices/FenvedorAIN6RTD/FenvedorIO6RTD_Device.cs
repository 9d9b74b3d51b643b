/*
 * Drives the six-channel RTD module as a Modbus RTU master over a serial line. Setup_Read loads a
 * local XML file for the bus address and per-channel dates, rebuilding defaults when the file is
 * missing or unreadable. Config_Read and Master_Read poll input registers and decode big-endian
 * words into the shared FenvedorIO6RTD_Data, then raise Event_Data_Config or Event_Data_Master
 * after each attempt. The three write methods each write one register and clear ConfigReaded. Each
 * Modbus call reports Play, then OK, Error or Timeout through Event_Device_State, and Boolean
 * results are false on success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Mcu.McuVersion;
using CommunicLib.Devices.FenvedorAIN6RTD.Data;
using CommunicLib.Protocols.Modbus;
using CommunicLib.Protocols.Modbus.ModbusRtuMaster;
using MiscLib;
using MiscLib.BinaryBuffer;
using MiscLib.Conversion;
using MiscLib.FileLogs;

namespace CommunicLib.Devices.FenvedorAIN6RTD {
	public class FenvedorIO6RTD_Device:Base_Device, IModbusMaster {

		//Carica/salva la configurazione su file
		public bool ConfigReaded { get; set; }
		public string ConfigPath { get; set; }
		public string ConfigFile { get; set; }

		/// <summary>
		/// ConfigPath and ConfigFile must be set first, and ConfigFile is used as given rather than
		/// joined to ConfigPath. Each of the three stages catches its own exception, logs it and
		/// rewrites the defaults, then moves on to the next stage.
		/// </summary>
		public void Setup_Read() {
			OnLog(FileLog_Levels.Debug, "[IO6RTD] ConfigRead\n");
			if (!Directory.Exists(ConfigPath)) { Directory.CreateDirectory(ConfigPath); }
			if (!File.Exists(ConfigFile)) { ConfigCreateDefault(Config); }
			try{ 
				Config.ReadXml(ConfigFile);
			} catch(Exception Ex) {
				OnLog(FileLog_Levels.Info, "[IO6RTD] ConfigRead Ex=" + Ex.Message + "\n");
				ConfigCreateDefault(Config);
			}

			//CommAddr
			CommAddr = 10;
			try {
				foreach(DataRow dRow in Config.Tables["Communication"].Rows) {
					Object[] Items = dRow.ItemArray;
					switch((string)Items[0]) {
						case "CommAddr": CommAddr = Convert.ToByte(Items[1]); break;
					}
				}
			} catch(Exception Ex) {
				OnLog(FileLog_Levels.Info, "[IO6RTD] ConfigRead Ex=" + Ex.Message + "\n");
				ConfigCreateDefault(Config);
			}

			//Configurazione
			try {
				foreach(DataRow dRow in Config.Tables["Config"].Rows) {
					Object[] Items = dRow.ItemArray;
					// The Int32 and DateTime casts depend on the typed columns that the inline
					// schema restores. Channel indexes ChannelData directly, so only 0 to 5 are
					// accepted.
					Int32 Channel = (Int32)Items[0];
					((FenvedorIO6RTD_Data)Data).Master.ChannelData[Channel].ChangeDT = (DateTime)Items[2];
				}
			} catch(Exception Ex) {
				OnLog(FileLog_Levels.Info, "[IO6RTD] ConfigRead Ex=" + Ex.Message + "\n");
				ConfigCreateDefault(Config);
			}
		}

		/// <summary>
		/// ConfigCreateDefault edits this same DataSet in place, so defaults written inside a catch
		/// are what the later stages of Setup_Read iterate.
		/// </summary>
		private DataSet Config { get; set; } = new DataSet();
		/// <summary>
		/// Existing tables with the same names are removed first, because DataSet rejects a second
		/// table with a name already present.
		/// </summary>
		private void ConfigCreateDefault(DataSet CFG) {
			CFG.DataSetName = "ain6rtd";

			//Communication
			if(CFG.Tables != null) {
				if(CFG.Tables["Communication"] != null) { CFG.Tables.Remove("Communication"); }
				DataTable DT_Communication = new DataTable("Communication");
				DT_Communication.TableName = "Communication";
				DT_Communication.Locale = CultureInfo.InvariantCulture;
				DT_Communication.Columns.Add("Parameter", typeof(String));
				DT_Communication.Columns.Add("Value", typeof(String));
				DT_Communication.Columns.Add("Date", typeof(DateTime));
				// Stored as the text "10" to match the Convert.ToByte parse in Setup_Read.
				DT_Communication.Rows.Add(new Object[] { "CommAddr", "10", DateTime.Now });
				CFG.Tables.Add(DT_Communication);

				if(CFG.Tables["Config"] != null) { CFG.Tables.Remove("Config"); }
			}

			//Config
			DataTable DT_Config = new DataTable("Config");
			DT_Config.TableName = "Config";
			DT_Config.Locale = CultureInfo.InvariantCulture;
			DT_Config.Columns.Add("Channel", typeof(Int32));
			DT_Config.Columns.Add("Type", typeof(FenvedorIO6RTD_SensorTypes));
			DT_Config.Columns.Add("Date", typeof(DateTime));

			DT_Config.Rows.Add(new Object[] {0, FenvedorIO6RTD_SensorTypes.PT100, DateTime.Now});
			DT_Config.Rows.Add(new Object[] {1, FenvedorIO6RTD_SensorTypes.PT100, DateTime.Now});
			DT_Config.Rows.Add(new Object[] {2, FenvedorIO6RTD_SensorTypes.PT100, DateTime.Now});
			DT_Config.Rows.Add(new Object[] {3, FenvedorIO6RTD_SensorTypes.PT100, DateTime.Now});
			DT_Config.Rows.Add(new Object[] {4, FenvedorIO6RTD_SensorTypes.PT100, DateTime.Now});
			DT_Config.Rows.Add(new Object[] {5, FenvedorIO6RTD_SensorTypes.PT100, DateTime.Now});

			CFG.Tables.Add(DT_Config);

			// WriteSchema embeds the schema so a later ReadXml returns Int32, enum and DateTime
			// columns instead of strings, which the casts in Setup_Read need.
			CFG.WriteXml(ConfigFile, XmlWriteMode.WriteSchema);
		}

		//IModbusMaster
		public byte CommAddr { get; set; }
		public override DeviceData_Base Data { get; set; }

		/// <summary>
		/// Data must stay a FenvedorIO6RTD_Data, because every read casts it to that type.
		/// </summary>
		public FenvedorIO6RTD_Device():base() {
			LogLevel = FileLog_Levels.Trace;
			LConn = Connections.LineConnection.Create(Connections.LineConnection_Types.SerialPort);
			// The master shares the serial connection created above. CommTimeout 800 and
			// RetryCount 1 apply to every request this class sends.
			ProtMaster = new ModbusRtuMaster() { LogLevel = FileLog_Levels.Error, LConn = LConn, CommTimeout = 800, RetryCount = 1 };
			Data = new FenvedorIO6RTD_Data();
			ConfigReaded = false;
		}

		#region "Event handler"

		public event Delegate_Device_State Event_Device_State;
		public virtual void OnDeviceState(Device_States NewState) { Event_Device_State?.Invoke(NewState); }

		public event Delegate_FenvedorIO6RTD_Data_Config Event_Data_Config;
		protected virtual void OnDataConfig(FenvedorIO6RTD_Data_Config Config) { Event_Data_Config?.Invoke(Config); }


		public event Delegate_FenvedorIO6RTD_Data_Master Event_Data_Master;
		private void OnDataMaster(FenvedorIO6RTD_Data_Master Master) { Event_Data_Master?.Invoke(Master); }

		#endregion


		/// <summary>
		/// Reads three consecutive input registers from SensorType: sensor type, line frequency and
		/// unit type. Returns false on success and true on timeout or a wrong-sized reply.
		/// Event_Data_Config fires in every case, after the group is marked Readed or NotReaded.
		/// </summary>
		public Boolean Config_Read() {
			ushort Address = (ushort)FenvedorIO6RTD_Registers4.SensorType;
			ushort Count = 3;

			FenvedorIO6RTD_Data_Config InData = ((FenvedorIO6RTD_Data)Data).Config;

			OnDeviceState(Device_States.Play);
			InData.Stat.SndCount++;

			//Invio Richiesta
			Boolean Risposta = ((ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr, Modbus_Functions.ReadInputRegisters, Address, Count);
			if(Risposta == false) {//Il comando è andato a buon fine

				using(BinaryBuffer BinData = ((ModbusRtuMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big)) {
					OnLog(FileLog_Levels.Trace, $"[FenvedorIO6RTD] Config(R) Dump:{BinData}\n");
					// A reply holds 3 header bytes (address, function, byte count), 2 bytes per
					// register and 2 CRC bytes. That makes 3*2+3+2 = 11 bytes, with the first
					// value at offset 3.
					if(BinData.Size == (Count * 2 + 3 + 2)) {
						Int32 ix = 3;
						// Register codes are cast straight into the enums, so an unexpected sensor
						// code leaves Unit at "???".
						InData.SensorType = (FenvedorIO6RTD_SensorTypes)BinData.GetUInt16(ix);
						ix += 2;
						InData.LineFreq = (FenvedorIO6RTD_LineFreqs)BinData.GetUInt16(ix);
						ix += 2;
						InData.UnitType = (FenvedorIO6RTD_UnitTypes)BinData.GetUInt16(ix);
						ix += 2;
						InData.GroupStateNow(DeviceDataGroupStates.Readed);

						OnDeviceState(Device_States.OK);
					} else {
						// A wrong-sized reply counts as failure, so the result is forced to true
						// even though the transport call reported success.
						Risposta = true;
						InData.GroupStateNow(DeviceDataGroupStates.NotReaded);

						OnDeviceState(Device_States.Error);
						OnLog(FileLog_Levels.Info, "[FenvedorIO6RTD] Config(R) Error\n");
					}
				}
			} else {
				InData.GroupStateNow(DeviceDataGroupStates.NotReaded);
				OnDeviceState(Device_States.Timeout);
			}

			OnDataConfig(InData);

			return Risposta;
		}

		/// <summary>
		/// Sends one big-endian register using WriteMultipleRegisters. On success it only clears
		/// ConfigReaded to flag the cached Config as stale and does not update Config itself.
		/// Returns false on success.
		/// </summary>
		public bool SensorType_Write(FenvedorIO6RTD_SensorTypes NewType) {
			OnLog(FileLog_Levels.Debug, $"[FenvedorIO6RTD] SensorType(W) {NewType}\n");
			ushort Address = (ushort)FenvedorIO6RTD_Registers4.SensorType;
			ushort Count = 1;

			Boolean Risposta = true;

			OnDeviceState(Device_States.Play);

			using(BinaryBuffer BinData = new BinaryBuffer(2 * Count, EndianBitConverter.Big)) {
				BinData.SetUInt16(0, (ushort)NewType);

				//Invio Richiesta
				Risposta = ((ModbusRtuMaster)ProtMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleRegisters, Address, Count, BinData);
			}

			if(Risposta == false) {//Il comando è andato a buon fine
				OnDeviceState(Device_States.OK);
				ConfigReaded = false;//Devo rileggerla
			} else { OnDeviceState(Device_States.Error); }

			return Risposta;
		}

		/// <summary>
		/// Same sequence as SensorType_Write, aimed at the LineFreq register.
		/// </summary>
		public bool LineFreq_Write(FenvedorIO6RTD_LineFreqs NewLineFreq) {
			OnLog(FileLog_Levels.Debug, $"[FenvedorIO6RTD] LineFreq(W) {NewLineFreq}\n");
			ushort Address = (ushort)FenvedorIO6RTD_Registers4.LineFreq;
			ushort Count = 1;

			Boolean Risposta = true;

			OnDeviceState(Device_States.Play);

			using(BinaryBuffer BinData = new BinaryBuffer(2 * Count, EndianBitConverter.Big)) {
				BinData.SetUInt16(0, (ushort)NewLineFreq);

				//Invio Richiesta
				Risposta = ((ModbusRtuMaster)ProtMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleRegisters, Address, Count, BinData);
			}

			if(Risposta == false) {//Il comando è andato a buon fine
				OnDeviceState(Device_States.OK);
				ConfigReaded = false;//Devo rileggerla
			} else { OnDeviceState(Device_States.Error); }

			return Risposta;
		}

		/// <summary>
		/// Same sequence as SensorType_Write, aimed at the UnitType register.
		/// </summary>
		public bool UnitType_Write(FenvedorIO6RTD_UnitTypes NewUnitType) {
			OnLog(FileLog_Levels.Debug, $"[FenvedorIO6RTD] UnitType(W) {NewUnitType}\n");
			ushort Address = (ushort)FenvedorIO6RTD_Registers4.UnitType;
			ushort Count = 1;

			Boolean Risposta = true;

			OnDeviceState(Device_States.Play);

			using(BinaryBuffer BinData = new BinaryBuffer(2 * Count, EndianBitConverter.Big)) {
				BinData.SetUInt16(0, (ushort)NewUnitType);

				//Invio Richiesta
				Risposta = ((ModbusRtuMaster)ProtMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleRegisters, Address, Count, BinData);
			}

			if(Risposta == false) {//Il comando è andato a buon fine
				OnDeviceState(Device_States.OK);
				ConfigReaded = false;//Devo rileggerla
			} else { OnDeviceState(Device_States.Error); }

			return Risposta;
		}

		/// <summary>
		/// Reads nine input registers from Version in one request: the module version, six channel
		/// words and the packed status word. There is no return value, so callers see the outcome
		/// through the group state, Event_Device_State and Event_Data_Master, which fires after
		/// every attempt.
		/// </summary>
		public void Master_Read() {
			ushort Address = (ushort)FenvedorIO6RTD_Registers3.Version;
			ushort Count = 9;

			FenvedorIO6RTD_Data_Master InData = ((FenvedorIO6RTD_Data)Data).Master;

			OnDeviceState(Device_States.Play);
			InData.Stat.SndCount++;

			//Invio Richiesta
			Boolean Risposta = ((ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr, Modbus_Functions.ReadInputRegisters, Address, Count);
			if(Risposta == false) {//Il comando è andato a buon fine

				using(BinaryBuffer BinData = ((ModbusRtuMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big)) {

					OnLog(FileLog_Levels.Trace, $"[FenvedorIO6RTD] Master(R) Dump:{BinData}\n");

					// 9*2+3+2 = 23 bytes. The version sits at offset 3, the channels at 5, 7 … 15,
					// and the status word at 17.
					if(BinData.Size == (Count * 2 + 3+2)) {
						//ModuleVersion
						Int32 ix = 3;

						// Widened to UInt32, overwriting the 0xFFFF placeholder set by the Master
						// constructor.
						InData.ModuleVersion.RAW = (UInt32)BinData.GetUInt16(ix);
						ix += 2;
						//ModuleVersion

						//ChannelData
						InData.ChannelData[0].RAW = BinData.GetInt16(ix);
						ix += 2;
						InData.ChannelData[1].RAW = BinData.GetInt16(ix);
						ix += 2;
						InData.ChannelData[2].RAW = BinData.GetInt16(ix);
						ix += 2;
						InData.ChannelData[3].RAW = BinData.GetInt16(ix);
						ix += 2;
						InData.ChannelData[4].RAW = BinData.GetInt16(ix);
						ix += 2;
						InData.ChannelData[5].RAW = BinData.GetInt16(ix);
						ix += 2;
						//ChannelData

						//InputStatus
						InData.InputStatus = BinData.GetUInt16(ix);
						//InputStatus

						InData.GroupStateNow(DeviceDataGroupStates.Readed);

						OnDeviceState(Device_States.OK);
					} else {
						InData.GroupStateNow(DeviceDataGroupStates.NotReaded);

						OnDeviceState(Device_States.Error);
						OnLog(FileLog_Levels.Info, "[FenvedorIO6RTD] Master(R) Error\n");
					}
				}
			} else {
				InData.GroupStateNow(DeviceDataGroupStates.NotReaded);
				OnDeviceState(Device_States.Timeout);
			}

			OnDataMaster(InData);
		}
	}
}
