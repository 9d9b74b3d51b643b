/*
 * Talks to one device using Modbus ASCII over a TCP client connection. Each read method asks for a
 * block of holding registers and decodes the big-endian reply into the shared Dalretra1Data
 * object. It then marks the matching data group Readed or NotReaded and raises that group's event.
 * Each write method packs one value into a register buffer and sends it. The register methods
 * return true on failure and false on success, and RemoteRequest, BallastValueSet and the polling
 * loop branch on that. The constructor must run before anything else, because it creates the
 * connection, the protocol master bound to it and the data object that every other method casts
 * and fills.
 */
using System;
using System.Text;
using MiscLib.BinaryBuffer;
using MiscLib.FileLogs;
using MiscLib.Calendars;
using MiscLib.Encoding;
using Conversion = MiscLib.Conversion;
using CommunicLib.Connections;
using CommunicLib.Connections.TcpClientConnection;
using CommunicLib.Protocols.Modbus.ModbusAsciiMaster;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Dalretra1.Data;
using CommunicLib.Devices.Mcu.McuStmApp;
using CommunicLib.Devices.Mcu.McuRttCal;
using CommunicLib.Devices.RTU.BusPower;
using CommunicLib.Devices.RTU.Bout;
using CommunicLib.Devices.RTU.Bin;
using CommunicLib.Devices.RTU.Display;
using CommunicLib.Devices.RTU.Dallas;
using CommunicLib.Devices.RTU.Hart;
using CommunicLib.Devices.RTU.EspModem;
using CommunicLib.Devices.Mcu.McuRtt;
using CommunicLib.Devices.Dalretra.Data;

namespace CommunicLib.Devices.Dalretra1
{
 /// <summary> Прибор Dalretra1 </summary>
 public class Dalretra1_Device : RTU1.RTU1_Device, ITcpClient, Mcu.McuStmApp.IMcuStmAppInfo, Protocols.Modbus.IModbusMaster
 {
  /// <summary> Интервал печати таймера </summary>
  const int ThreadPrintTick = 30000;

  /// <summary> Настройки соединения WAN </summary>
  public TcpSetup ConnSetup { get; set; }
  /// <summary> Сетевой адрес </summary>
  public byte CommAddr { get; set; }

  /// <summary>
  /// Every log call in this class passes through this override, so the grouping below applies to
  /// all of them. Most messages here carry the "[Dalretra.Device]" or "[Dalretra.Home]" tag, not
  /// "[Dalretra1.Device]", so they are preceded by a blank debug line.
  /// </summary>
  public override void OnLog(FileLog_Levels LL, string TT)
  {
   // Messages without the Dalretra1 tag get a blank debug line before them so the output groups
   // visually.
   if (!TT.Contains("[Dalretra1.Device]")) System.Diagnostics.Debug.WriteLine("");
   // Only the debug output gets the extra empty line; the level and the text reach the base logger
   // unchanged.
   base.OnLog(LL, TT);
  }

  /// <summary> Изменение настроек соединения с паузой неопределенного режима </summary>
  public void ConnectionSetup(TcpSetup NewSetup)
  {
   // The property is stored before it is passed on, so later log lines that print ConnSetup, and
   // ConnectionCheck's null test, see the new settings. The cast holds for the connection built in
   // the constructor with LineConnection_Types.TcpClient; any other connection object in LConn
   // would make it throw InvalidCastException.
   ConnSetup = NewSetup;
   ((TcpClientConn)LConn).ConnectionSetup(ConnSetup);
  }
  /// <summary> Открытие соединения с паузой неопределенного режима </summary>
  public void ConnectionOpenAsync()
  {
   // Unlike ConnectionOpen, this variant returns right after the open call and does not wait for
   // the line to leave the Connecting state.
   OnLog(FileLog_Levels.Info, $"[Dalretra.Device] ConnectionOpenAsync to {ConnSetup}\n");
   // The result of the connection's open call decides whether the protocol master is started; it
   // is not returned to the caller here.
   bool BB = LConn.ConnectionOpen();
   // ProtStart runs only when the open call returns false; a true result leaves the protocol
   // master as it was.
   if (!BB) ProtMaster.ProtStart();
  }

  /// <summary> Открытие соединения Modbus TCP с ожиданием результата </summary>
  public override bool ConnectionOpen()
  {
   OnLog(FileLog_Levels.Info, $"[Dalretra.Device] ConnectionOpen to {ConnSetup}\n");
   // Times the whole open, including the wait loop below, so the State/Tick log line shows how
   // long the connection spent in Connecting.
   System.Diagnostics.Stopwatch SW = System.Diagnostics.Stopwatch.StartNew();
   bool BB = LConn.ConnectionOpen();
   while (LConn.LineState == System.Data.ConnectionState.Connecting) System.Threading.Thread.Sleep(100);
   OnLog(FileLog_Levels.Info, $"[Dalretra.Device] ConnectionOpen State={LConn.LineState} Tick={SW.ElapsedMilliseconds}\n");
   // Same rule as the asynchronous variant: ProtStart runs only on a false result, and the
   // connection's own result is returned unchanged.
   if (!BB) ProtMaster.ProtStart();
   return BB;
  }
  /// <summary> Проверка соединения ( ...Connecting ) </summary>
  public void ConnectionCheck()
  {
   // Nothing happens while automatic mode is off, so a closed line stays closed until
   // AutomaticEnabled is set and this method is called again.
   if (AutomaticEnabled)
   {
    // The nested tests allow an open only when the line is not open, no open is already in
    // progress and settings exist. A null ConnSetup skips the attempt without any log line.
    if (!LConn.ConnectionIsOpen())
     if (LConn.LineState != System.Data.ConnectionState.Connecting)
      if (ConnSetup != null) { OnLog(FileLog_Levels.Info, $"[Dalretra1.Device] ConnectionCheck Connection Opening ...\n");
                               // ConnectionOpen blocks until the line leaves Connecting. Any
                               // exception it throws is caught and logged at Error level, so a
                               // failed attempt never reaches the caller, which can just call
                               // ConnectionCheck again on its next cycle.
                               try { ConnectionOpen(); OnLog(FileLog_Levels.Info, $"[Dalretra1.Device] ConnectionCheck Connection Opening End\n"); }
                               catch (Exception ex) { OnLog(FileLog_Levels.Error, $"[Dalretra1.Device] ConnectionCheck Connection Ex={ex.Message}\n"); }
                             }
   }
  }

  /// <summary> Удаленный запрос к прибору </summary>
  internal void RemoteRequest(Monitor.Dalretra_Device_Request DevR)
  {
   // Maps each request type to one device call, passing Channel and RequestValue where the target
   // method needs them. Return values are ignored, except for two writes that are followed by a
   // read-back.
   switch (DevR.RequestType)
   {
    // Из TcpClient_Automatic
    case Monitor.Dalretra_Device_RequestTypes.McuStmApp_Read : McuStmApp_Read(); break;
    case Monitor.Dalretra_Device_RequestTypes.McuWorkMode_Write : McuWorkMode_Write(DevR.RequestValue); break;
    // McuCsr_Write returns false on success, so the status block is read back only after a write
    // the device accepted. That read refreshes WorkMode, Version and McuSR and raises the
    // McuStmApp event; a failed write triggers no read.
    case Monitor.Dalretra_Device_RequestTypes.McuCsr_Write : if (McuCsr_Write(DevR.RequestValue) == false) McuStmApp_Read(); break;
    case Monitor.Dalretra_Device_RequestTypes.McuRtt_Read : McuRtt_Read(); break;
    case Monitor.Dalretra_Device_RequestTypes.McuRtt_Write : McuRtt_Write(DevR.RequestValue); break;
    case Monitor.Dalretra_Device_RequestTypes.McuRtcCalib_Read : McuRtcCalib_Read(); break;
    case Monitor.Dalretra_Device_RequestTypes.McuRtcCalib_Write : McuRtcCalib_Write(DevR.RequestValue); break;


    case Monitor.Dalretra_Device_RequestTypes.Ballast_Setup_Read : Ballast_Setup_Read(); break;
    case Monitor.Dalretra_Device_RequestTypes.Ballast_PID_Read : Ballast_PID_Read(); break;
    case Monitor.Dalretra_Device_RequestTypes.Ballast_Value_Write : Ballast_Value_Write(DevR.RequestValue); break;
    case Monitor.Dalretra_Device_RequestTypes.BoutAll_Read : BoutAll_Data_Read(); break;
    // The uint cast is applied at the call here, while the neighbouring Bout writes pass
    // RequestValue as it stands.
    case Monitor.Dalretra_Device_RequestTypes.BoutOne_Setup_Write : BoutOne_Setup_Write(DevR.Channel, (uint)DevR.RequestValue); break;
    case Monitor.Dalretra_Device_RequestTypes.BoutOne_Output_Write : BoutOne_Output_Write(DevR.Channel, DevR.RequestValue); break;
    case Monitor.Dalretra_Device_RequestTypes.BoutOne_TotalTime_Write : BoutOne_TotalTime_Write(DevR.Channel, DevR.RequestValue); break;
    case Monitor.Dalretra_Device_RequestTypes.BoutOne_Times_Write : BoutOne_Times_Write(DevR.Channel, DevR.RequestValue); break;

    case Monitor.Dalretra_Device_RequestTypes.BoutAll_ExtSetup_Read : BoutAll_ExtSetup_Read(); break;
    case Monitor.Dalretra_Device_RequestTypes.BoutOne_ExtSetup_PwmMin_Write : BoutOne_PwmMin_Write(DevR.Channel, DevR.RequestValue); break;
    case Monitor.Dalretra_Device_RequestTypes.BoutOne_ExtSetup_PwmMax_Write : BoutOne_PwmMax_Write(DevR.Channel, DevR.RequestValue); break;
    case Monitor.Dalretra_Device_RequestTypes.BoutOne_ExtSetup_PwmSpeed_Write : BoutOne_PwmSpeed_Write(DevR.Channel, DevR.RequestValue); break;

    case Monitor.Dalretra_Device_RequestTypes.BinAll_InputVolume_Read : BinAll_InputVolume_Read(); break;
    case Monitor.Dalretra_Device_RequestTypes.BinAll_Setup_Read : BinAll_Setup_Read(); break;
    case Monitor.Dalretra_Device_RequestTypes.BinOne_Volume_Write : BinOne_Volume_Write(DevR.Channel, DevR.RequestValue); break;
    case Monitor.Dalretra_Device_RequestTypes.BinOne_Increment_Write : BinOne_Inc_Write(DevR.Channel, DevR.RequestValue); break;
    case Monitor.Dalretra_Device_RequestTypes.BinOne_Top_Write : BinOne_Top_Write(DevR.Channel, DevR.RequestValue); break;
    case Monitor.Dalretra_Device_RequestTypes.BinOne_Filter_Write : BinOne_Filter_Write(DevR.Channel, DevR.RequestValue); break;
    case Monitor.Dalretra_Device_RequestTypes.DallasSetup_Read : DallasSetup_Read(); break;
    case Monitor.Dalretra_Device_RequestTypes.DallasMode_Write : DallasMode_Write(DevR.RequestValue); break;
    case Monitor.Dalretra_Device_RequestTypes.DallasInterval_Write : DallasInterval_Write(DevR.RequestValue); break;
    case Monitor.Dalretra_Device_RequestTypes.DallasFindSN_Read : DallasFindSN_Read(); break;
    case Monitor.Dalretra_Device_RequestTypes.DallasConfSN_Read : DallasConfSN_Read(); break;
    case Monitor.Dalretra_Device_RequestTypes.DallasConfSN_Write : DallasConfSN_Write(DevR.Channel, DevR.RequestValue); break;
    case Monitor.Dalretra_Device_RequestTypes.HartSetup_Read : HartSetup_Read(); break;
    case Monitor.Dalretra_Device_RequestTypes.HartTerminal_Write : HartTerminal_Write(DevR.RequestValue); break;
    case Monitor.Dalretra_Device_RequestTypes.HartMode_Write : HartMode_Write(DevR.RequestValue); break;
    case Monitor.Dalretra_Device_RequestTypes.HartInterval_Write : HartInterval_Write(DevR.RequestValue); break;
    case Monitor.Dalretra_Device_RequestTypes.HartMonitor_Read : HartMonitor_Read(); break;
    case Monitor.Dalretra_Device_RequestTypes.HartOneSetup_Option_Write : HartOneSetup_Option_Write(DevR.Channel, DevR.RequestValue); break;
    case Monitor.Dalretra_Device_RequestTypes.HartOneSetup_CommParam_Write : HartOneSetup_CommParam_Write(DevR.Channel, DevR.RequestValue); break;
    case Monitor.Dalretra_Device_RequestTypes.HartOneSetup_Read : HartOneSetup_Read(DevR.Channel); break;
    case Monitor.Dalretra_Device_RequestTypes.HartOneMonitor_Read : HartOneMonitor_Read(DevR.Channel); break;
    case Monitor.Dalretra_Device_RequestTypes.InvFan_PID_Read : InvFan_PID_Read(); break;
    case Monitor.Dalretra_Device_RequestTypes.EspModem_Read : EspModemSetup_Read(); break;
    // Same pattern as the control register: a successful modem write is followed at once by a read
    // of the Modem_Debug register, so subscribers get the value the device now holds.
    case Monitor.Dalretra_Device_RequestTypes.EspModem_Setup_Write : if (EspModemSetup_Write(DevR.RequestValue) == false) EspModemSetup_Read(); break;


    // The display requests below map one to one onto the display read and the three display
    // writes, each of which targets its own register.
    case Monitor.Dalretra_Device_RequestTypes.Display_Read : Display_Read(); break;
    case Monitor.Dalretra_Device_RequestTypes.Display_Options_Write : Display_Options_Write(DevR.RequestValue); break;
    case Monitor.Dalretra_Device_RequestTypes.Display_ViewState_Write : Display_ViewState_Write(DevR.RequestValue); break;
    case Monitor.Dalretra_Device_RequestTypes.Display_Step_Write : Display_Step_Write(DevR.RequestValue); break;

    // SetupAll_Read walks the whole ListSetup, so it sends one request per entry and can take
    // noticeably longer than the single-entry request below.
    case Monitor.Dalretra_Device_RequestTypes.SetupAll_Read : SetupAll_Read(); break;
    case Monitor.Dalretra_Device_RequestTypes.SetupOne_Read : Setup_Read(DevR.RequestValue); break;
    // A RequestValue that is not a DeviceData_Setup makes the as-cast give null, and the request
    // is dropped without a log line.
    case Monitor.Dalretra_Device_RequestTypes.SetupOne_Write : Mcu.McuSetup.DeviceData_Setup SN = DevR.RequestValue as Mcu.McuSetup.DeviceData_Setup;
                                                             if (SN != null) Setup_Write(SN); break;

    // From LogDevice
    case Monitor.Dalretra_Device_RequestTypes.DeviceLogLevel : LogLevel = DevR.RequestValue; break;
    // These three cases only change logging verbosity, of this device, of the Modbus master and of
    // the TCP connection in that order, and send nothing to the device.
    case Monitor.Dalretra_Device_RequestTypes.ProtocolLogLevel : ProtMaster.LogLevel = DevR.RequestValue; break;
    case Monitor.Dalretra_Device_RequestTypes.ConnectionLogLevel : LConn.LogLevel = DevR.RequestValue; break;
    // Request types not listed send nothing and are logged at Error level with the request's own
    // text.
    default : OnLog(FileLog_Levels.Error, $"[Dalretra.Device] RemoteRequest unknown {DevR}\n"); break;
   }
  }

  /// <summary> Установить значение балласта </summary>
  public void BallastValueSet(short NewBallast)
  {
   // Three parts: write when the wanted value differs from the last OutputLimit read, write again
   // anyway once 45 seconds have passed, and mirror "ballast above zero" onto Bout channel 2.
   // Example: NewBallast=40 with OutputLimit 0 writes 40. If that succeeds, BallastWriteDT becomes
   // now and the 45-second block is skipped in the same call.
   if (NewBallast != ((Dalretra1Data)Data).Ballast.OutputLimit)
   {
    OnLog(FileLog_Levels.Info, $"[Dalretra.Home] BallastValueSet, NewBallast={NewBallast}\n");
    // A false return means success, so the timestamp and the request for a fresh ballast read are
    // recorded only after the device accepted the value. A failed write leaves BallastWriteDT at
    // its old value.
    if (!Ballast_Value_Write(NewBallast)) { ((Dalretra1Data)Data).BallastWriteDT = DateTime.Now; ((Dalretra1Data)Data).Ballast.GroupNowRead(); }
   }
   // Periodic refresh: even with an unchanged value, the write is repeated once 45 s have passed
   // since the last successful write. If the write just above failed and BallastWriteDT is already
   // 45 s old, this block retries within the same call.
   if (DateTime.Now - ((Dalretra1Data)Data).BallastWriteDT >= new TimeSpan(0, 0, 45))
   {
    OnLog(FileLog_Levels.Info, $"[Dalretra.Home] BallastValueSet, BallastWriteDT={((Dalretra1Data)Data).BallastWriteDT:s}\n");
    // Same success handling as the first write, so a successful refresh restarts the 45-second
    // period.
    if (!Ballast_Value_Write(NewBallast)) { ((Dalretra1Data)Data).BallastWriteDT = DateTime.Now; ((Dalretra1Data)Data).Ballast.GroupNowRead(); }
   }
   // Передать в выход как бинарный
   int BN = 2;
   // Any positive ballast gives 1 and zero or negative gives 0; for example -5 gives 0 and 1 gives
   // 1.
   ushort BoutWorkValue = NewBallast > 0 ? (ushort)1 : (ushort)0;
   // Sends only when the wanted state differs from NeedOutput in the cached channel-2 data. This
   // method does not change NeedOutput itself and does not check the result of the output write.
   if (BoutWorkValue != ((Dalretra1Data)Data).BoutAll[BN].SetupOutput.NeedOutput)
   {
    OnLog(FileLog_Levels.Info, $"[Dalretra.Home] BallastValueSet, BallastBout={BoutWorkValue}\n");
    BoutOne_Output_Write(BN, BoutWorkValue);
   }
  }

  /// <summary> Конструктор </summary>
  public Dalretra1_Device()
  {
   OnLog(FileLog_Levels.Info, "[Dalretra1.Device] Constructor ...\n");
   // The connection is created first because the protocol master on the next line takes it as its
   // LConn. ConnectionSetup later casts this same object to TcpClientConn.
   LConn = LineConnection.Create(LineConnection_Types.TcpClient);
   // Each Modbus exchange uses CommTimeout 2500 and RetryCount 1. Protocol logging starts at Error
   // level and can be raised at run time through the ProtocolLogLevel request.
   ProtMaster = new ModbusAsciiMaster() { LogLevel = FileLog_Levels.Error, LConn = LConn, CommTimeout = 2500, RetryCount = 1 };
   // Every read and write method casts Data to Dalretra1Data, so this object type is what they all
   // rely on.
   Data = new Dalretra1Data();
  }

  /// <summary> Прибор чтение данных для вкладки McuStm32App </summary>
  public override bool McuStmApp_Read()
  {
   // Ten registers (20 bytes) from MCU_WorkMode: eight 16-bit fields and a 32-bit run time, 8 × 2
   // + 4 = 20 bytes, which fills the block exactly.
   ushort RegAddr = (ushort)Dalretra_Registers.MCU_WorkMode;
   ushort RegLen = 10;
   DeviceData_McuStmAppInfo McuStmApp = ((Dalretra1Data)Data).McuStmApp;
   // The send counter rises before the request, so it counts attempts whether or not a reply
   // arrives.
   McuStmApp.Stat.SndCount++;
   // Reads pass 0 as the first argument while the write methods pass CommAddr. RegisterRead
   // returns true on failure, the same convention each method here passes back to its caller.
   bool Err = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Protocols.Modbus.Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegLen);
   if (!Err)
   {
    // The reply is decoded big-endian, matching Modbus register byte order, and the using block
    // disposes the buffer once decoding ends.
    using (BinaryBuffer RRBin = (ProtMaster as ModbusAsciiMaster).RegisterReadData(Conversion.EndianBitConverter.Big))
    {
     OnLog(FileLog_Levels.RawData, $"[Dalretra.Device] McuStmApp(R) Dump:{RRBin}\n");
     // Offset 3 skips the reply's address, function code and byte count, so the first register
     // value starts at byte 3. Each RP += 2 or += 4 then steps over one 16- or 32-bit field.
     int RP = 3;
     McuStmApp.WorkMode = (Mcu.McuWorkMode.DeviceData_McuWorkModes)RRBin.GetUInt16(RP); RP += 2;
     // The raw register goes through McuVersionBuild before it is stored, so Version.RAW holds
     // that method's result, not the register value itself.
     McuStmApp.Version.RAW = Mcu.McuVersion.DeviceData_McuVersion.McuVersionBuild(RRBin.GetUInt16(RP)); RP += 2;
     McuStmApp.McuSR.RawSR = RRBin.GetUInt16(RP); RP += 2;
     McuStmApp.Vdd = RRBin.GetInt16(RP); RP += 2;
     McuStmApp.Temperature = RRBin.GetInt16(RP); RP += 2;
     McuStmApp.FreeMemory = RRBin.GetUInt16(RP); RP += 2;
     McuStmApp.Heap = RRBin.GetUInt16(RP); RP += 2;
     McuStmApp.ResetCount = RRBin.GetUInt16(RP); RP += 2;
     // The 32-bit run time occupies bytes 19..22 of the reply, the last four bytes of the
     // ten-register block.
     McuStmApp.RunTime = RRBin.GetUInt32(RP);
     // Three data groups share this one block, so all three are marked together; the failure
     // branch marks the same three NotReaded.
     McuStmApp.GroupStateNow(DeviceDataGroupStates.Readed);
     McuStmApp.Version.GroupStateNow(DeviceDataGroupStates.Readed);
     McuStmApp.McuSR.GroupStateNow(DeviceDataGroupStates.Readed);
     OnLog(FileLog_Levels.Info, $"[Dalretra.Device] McuStmApp(R) OK, {McuStmApp} Stat={McuStmApp.Stat}\n");
    }
   }
   else
   {
    McuStmApp.GroupStateNow(DeviceDataGroupStates.NotReaded);
    McuStmApp.Version.GroupStateNow(DeviceDataGroupStates.NotReaded);
    McuStmApp.McuSR.GroupStateNow(DeviceDataGroupStates.NotReaded);
    OnLog(FileLog_Levels.Error, $"[Dalretra.Device] McuStmApp(R) Error\n");
   }
   // The event fires after both success and failure, so subscribers also see the NotReaded state
   // and can clear stale values.
   OnMcuStmApp(McuStmApp);
   return Err;
  }
  /// <summary> Прибор запись данных рабочего режима </summary>
  public override bool McuWorkMode_Write(Mcu.McuWorkMode.DeviceData_McuWorkModes NewWorkMode)
  {
   OnLog(FileLog_Levels.Info, $"[Dalretra.Device] WorkMode(W) {NewWorkMode}\n");
   ushort RegAddr = (ushort)Dalretra_Registers.MCU_WorkMode;
   ushort RegLen = 1;
   // Err starts as true, so failure is reported unless RegisterWrite actually runs and returns
   // false.
   bool Err = true;
   // One register is two bytes, hence the buffer of 2 * RegLen. Writes use
   // WriteMultipleHoldingRegisters even for a single register.
   using (BinaryBuffer RRBin = new BinaryBuffer(2 * RegLen, Conversion.EndianBitConverter.Big))
   {
    // The enum is cast to ushort and written to MCU_WorkMode, the register that McuStmApp_Read
    // decodes first.
    RRBin.SetUInt16(0, (ushort)NewWorkMode); Err = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegLen, RRBin);
   }
   if (!Err) OnLog(FileLog_Levels.Info, $"[Dalretra.Device] WorkMode(W) OK\n");
   else OnLog(FileLog_Levels.Error, $"[Dalretra.Device] WorkMode(W) Error\n");
   return Err;
  }
  /// <summary> Прибор запись регистра управления </summary>
  public override bool McuCsr_Write(int RegValue)
  {
   OnLog(FileLog_Levels.Info, $"[Dalretra.Device] McuCsr(W)\n");
   // The value goes to MCU_SR. RemoteRequest follows a successful write here with McuStmApp_Read,
   // which refreshes McuSR.RawSR.
   ushort RegAddr = (ushort)Dalretra_Registers.MCU_SR;
   ushort RegLen = 1;
   bool Err = true;
   using (BinaryBuffer RRBin = new BinaryBuffer(2 * RegLen, Conversion.EndianBitConverter.Big))
   {
    // The int is truncated to short. Values 0..65535 keep their bit pattern, for example 0x8001
    // (32769) becomes -32767 but still goes out as bytes 80 01. Larger values lose their upper 16
    // bits.
    RRBin.SetInt16(0, (short)RegValue); Err = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegLen, RRBin);
   }
   if (!Err) OnLog(FileLog_Levels.Info, $"[Dalretra.Device] McuCsr(W) OK\n");
   else OnLog(FileLog_Levels.Error, $"[Dalretra.Device] McuCsr(W) Error\n");
   return Err;
  }
  /// <summary> Прибор чтение данных часов RTT </summary>
  public override bool McuRtt_Read()
  {
   // Two registers hold one 32-bit time value that is stored in DTC. The log line prints
   // Rtt.DeviceNow, which the data class derives from it.
   ushort RegAddr = (ushort)Dalretra_Registers.DateTime;
   ushort RegLen = 2;
   DeviceData_McuRtt Rtt = ((Dalretra1Data)Data).McuRtt;
   Rtt.Stat.SndCount++;
   bool Err = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Protocols.Modbus.Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegLen);
   if (!Err)
   {
    using (BinaryBuffer RRBin = (ProtMaster as ModbusAsciiMaster).RegisterReadData(Conversion.EndianBitConverter.Big))
    {
     OnLog(FileLog_Levels.RawData, $"[Dalretra.Device] McuRtt(R) OK, Dump:{RRBin}\n");
     // Same three-byte header skip as the other reads; the whole payload is this one 32-bit value.
     var RP = 3;
     Rtt.DTC = RRBin.GetUInt32(RP);
     Rtt.GroupStateNow(DeviceDataGroupStates.Readed);
     OnLog(FileLog_Levels.Info, $"[Dalretra.Device] McuRtt(R) DT={Rtt.DeviceNow:s} Stat {Rtt.Stat}\n");
    }
   }
   else
   {
    Rtt.GroupStateNow(DeviceDataGroupStates.NotReaded);
    OnLog(FileLog_Levels.Error, $"[Dalretra.Device] McuRtt(R) Error\n");
   }
   // Raised on success and failure alike, like the other read events.
   OnData_McuRtt(Rtt);
   return Err;
  }
  /// <summary> Прибор запись часов RTT </summary>
  public override bool McuRtt_Write(DateTime DTS)
  {
   OnLog(FileLog_Levels.Info, $"[Dalretra.Device] McuRtt(W) {DTS:s}\n");
   ushort RegAddr = (ushort)Dalretra_Registers.DateTime;
   ushort RegLen = 2;
   bool Err = true;
   using (BinaryBuffer RRBin = new BinaryBuffer(2 * RegLen, Conversion.EndianBitConverter.Big))
   {
    // The DateTime is converted by NSF2K.DateTime2NSF2K into the 32-bit form held in the two
    // DateTime registers. Ballast_PID_Read and InvFan_PID_Read decode DTS from that same NSF2K
    // form. The polling loop calls this method with DateTime.Now when a clock sync is due.
    RRBin.SetUInt32(0, NSF2K.DateTime2NSF2K(DTS));
    Err = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegLen, RRBin);
   }
   if (!Err) OnLog(FileLog_Levels.Info, $"[Dalretra.Device] McuRtt(W) OK\n");
   else OnLog(FileLog_Levels.Error, $"[Dalretra.Device] McuRtt(W) Error\n");
   return Err;
  }
  /// <summary> Прибор чтение калибровки часов RTC </summary>
  public override bool McuRtcCalib_Read()
  {
   // One signed 16-bit register, so the calibration value ranges from -32768 to 32767 and is read
   // with GetInt16.
   ushort RegAddr = (ushort)Dalretra_Registers.MCU_RtcCal;
   ushort RegLen = 1;
   DeviceData_McuRtcCalib RtcCal = ((Dalretra1Data)Data).McuRtcCalib;
   RtcCal.Stat.SndCount++;
   bool Err = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Protocols.Modbus.Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegLen);
   if (!Err)
   {
    using (BinaryBuffer RRBin = (ProtMaster as ModbusAsciiMaster).RegisterReadData(Conversion.EndianBitConverter.Big))
    {
     OnLog(FileLog_Levels.RawData, $"[Dalretra.Device] McuRtcCalib(R) OK, Dump:{RRBin}\n");
     int RP = 3;
     RtcCal.RTC_Cal = RRBin.GetInt16(RP);
     RtcCal.GroupStateNow(DeviceDataGroupStates.Readed);
     OnLog(FileLog_Levels.Info, $"[Dalretra.Device] McuRtcCalib(R) OK, {RtcCal} Stat {RtcCal.Stat}\n");
    }
   }
   else
   {
    RtcCal.GroupStateNow(DeviceDataGroupStates.NotReaded);
    OnLog(FileLog_Levels.Error, $"[Dalretra.Device] McuRtcCalib(R) Error\n");
   }
   OnMcuRtcCalib(RtcCal);
   return Err;
  }
  /// <summary> Прибор запись калибровки часов RTC </summary>
  public override bool McuRtcCalib_Write(short NewCal)
  {
   OnLog(FileLog_Levels.Info, $"[Dalretra.Device] McuRtcCalib(W)\n");
   ushort RegAddr = (ushort)Dalretra_Registers.MCU_RtcCal;
   ushort RegLen = 1;
   bool Err = true;
   using (BinaryBuffer RRBin = new BinaryBuffer(2 * RegLen, Conversion.EndianBitConverter.Big))
   {
    // Written as signed 16-bit, the same type McuRtcCalib_Read decodes, so a value written and
    // read back compares equal.
    RRBin.SetInt16(0, NewCal);
    Err = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegLen, RRBin);
   }
   if (!Err) OnLog(FileLog_Levels.Info, $"[Dalretra.Device] McuRtcCalib(W) OK\n");
   else OnLog(FileLog_Levels.Error, $"[Dalretra.Device] McuRtcCalib(W) Error\n");
   return Err;
  }
  /// <summary> Прибор чтение данных для вкладки BusPower </summary>
  public override bool BusPower_Read()
  {
   // Two signed registers from Bus_Vdd, decoded in order into Bus_Vdd and Bus_Idd.
   ushort RegAddr = (ushort)Dalretra_Registers.Bus_Vdd;
   ushort RegLen = 2;
   RtuData_BusPower Bus = ((Dalretra1Data)Data).BusPower;
   Bus.Stat.SndCount++;
   bool Err = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Protocols.Modbus.Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegLen);
   if (!Err)
   {
    using (BinaryBuffer RRBin = (ProtMaster as ModbusAsciiMaster).RegisterReadData(Conversion.EndianBitConverter.Big))
    {
     OnLog(FileLog_Levels.RawData, $"[Dalretra.Device] BusPower(R) Dump:{RRBin}\n");
     int RP = 3;
     Bus.Bus_Vdd = RRBin.GetInt16(RP); RP += 2;
     Bus.Bus_Idd = RRBin.GetInt16(RP);
     Bus.GroupStateNow(DeviceDataGroupStates.Readed);
     OnLog(FileLog_Levels.Info, $"[Dalretra.Device] BusPower(R) OK, Stat {Bus.Stat}\n");
    }
   }
   else
   {
    Bus.GroupStateNow(DeviceDataGroupStates.NotReaded);
    OnLog(FileLog_Levels.Error, $"[Dalretra.Device] BusPower(R) Error\n");
   }
   OnBusPower(Bus);
   return Err;
  }

  /// <summary> Прибор чтение Вкл/Выкл все выходы </summary>
  public override bool BoutAll_Data_Read()
  {
   // 28 registers (56 bytes), laid out field by field, not channel by channel: all Setup values (4
   // bytes each), then all Output (2), then OnTotalTime (4), then OnTimes (4). At 14 bytes per
   // channel, 56 bytes hold exactly four channels; another Bout_ChannelCount shifts every offset
   // below.
   ushort RegAddr = (ushort)Dalretra_Registers.BoutA_Setup;
   ushort RegLen = 28;
   RtuData_BoutOne[] BO = ((Dalretra1Data)Data).BoutAll;
   // Each channel's counter rises because this one request serves all of them.
   for (int i = 0; i < ((Dalretra1Data)Data).Bout_ChannelCount; i++) BO[i].SetupOutput.Stat.SndCount++;
   bool Err = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Protocols.Modbus.Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegLen);
   if (!Err)
   {
    using (BinaryBuffer RRBin = (ProtMaster as ModbusAsciiMaster).RegisterReadData(Conversion.EndianBitConverter.Big))
    {
     OnLog(FileLog_Levels.RawData, $"[Dalretra.Device] BoutAll(R) Dump:{RRBin}\n");
     // With four channels the offsets work out as Setup 3..18, Output from 19, OnTotalTime from 27
     // and OnTimes from 43, ending at 59 = 3 + 56.
     int RP = 3;
     for (int i = 0; i < ((Dalretra1Data)Data).Bout_ChannelCount; i++)
     {
      // The index is stored so receivers of OnBoutOne_SetupOutput can tell the entries apart.
      BO[i].SetupOutput.Channel = i;
      BO[i].SetupOutput.Setup = (RtuData_BoutSetups)RRBin.GetUInt32(RP); RP += 4;
     }
     for (int i = 0; i < ((Dalretra1Data)Data).Bout_ChannelCount; i++)
     {
      BO[i].SetupOutput.Output = RRBin.GetUInt16(RP); RP += 2;
     }
     for (int i = 0; i < ((Dalretra1Data)Data).Bout_ChannelCount; i++)
     {
      BO[i].SetupOutput.OnTotalTime = RRBin.GetUInt32(RP); RP += 4;
     }
     for (int i = 0; i < ((Dalretra1Data)Data).Bout_ChannelCount; i++)
     {
      BO[i].SetupOutput.OnTimes = RRBin.GetUInt32(RP); RP += 4;
     }
     for (int i = 0; i < ((Dalretra1Data)Data).Bout_ChannelCount; i++)
     {
      BO[i].SetupOutput.GroupStateNow(DeviceDataGroupStates.Readed);
      OnLog(FileLog_Levels.RawData, $"[Dalretra.Device] BoutAll(R) ID={i} Setup={BO[i].SetupOutput.Setup} Stat {BO[i].SetupOutput.Stat}\n");
     }
     // Only channel 0's statistics appear in the summary line. The per-channel lines above are at
     // RawData level.
     OnLog(FileLog_Levels.Info, $"[Dalretra.Device] BoutAll(R) OK Stat {BO[0].SetupOutput.Stat}\n");
    }
   }
   else
   {
    // One failed request marks every channel NotReaded, since they all come from the same block.
    for (int i = 0; i < ((Dalretra1Data)Data).Bout_ChannelCount; i++) BO[i].SetupOutput.GroupStateNow(DeviceDataGroupStates.NotReaded);
    OnLog(FileLog_Levels.Error, $"[Dalretra.Device] BoutAll(R) Error\n");
   }
   // One event per channel, raised on success and on failure.
   for (int i = 0; i < ((Dalretra1Data)Data).Bout_ChannelCount; i++) OnBoutOne_SetupOutput(i, BO[i].SetupOutput);
   return Err;
  }
  /// <summary> Прибор установка параметров управления одного выхода </summary>
  public override bool BoutOne_Setup_Write(int Channel, uint NewSetup)
  {
   OnLog(FileLog_Levels.Info, $"[Dalretra.Device] BoutOne_Setup(W) ID={Channel} NewSetup={NewSetup}\n");
   // Each setup is 32-bit, two registers, so channel n sits at BoutA_Setup + 2n; channel 3 gives
   // BoutA_Setup + 6. This matches the read layout, where the setups come first at 4 bytes each.
   ushort RegAddr = (ushort)((ushort)Dalretra_Registers.BoutA_Setup + 2 * Channel);
   ushort RegLen = 2;
   bool Err = true;
   using (BinaryBuffer RRBin = new BinaryBuffer(2 * RegLen, Conversion.EndianBitConverter.Big))
   {
    // The value is written as one big-endian 32-bit number, high word first, across the two
    // registers.
    RRBin.SetUInt32(0, (uint)NewSetup); Err = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegLen, RRBin);
   }
   if (!Err) OnLog(FileLog_Levels.Info, $"[Dalretra.Device] BoutOne_Setup(W) OK\n");
   else OnLog(FileLog_Levels.Error, $"[Dalretra.Device] BoutOne_Setup(W) Error\n");
   return Err;
  }
  /// <summary> Прибор установка выхода одного выхода </summary>
  public override bool BoutOne_Output_Write(int Channel, ushort Value)
  {
   OnLog(FileLog_Levels.Info, $"[Dalretra.Device] BoutOne_Output(W) ID={Channel} Value={Value}\n");
   // Outputs are single registers, so channel 2 gives BoutA_Output + 2; BallastValueSet drives
   // exactly that channel.
   ushort RegAddr = (ushort)((ushort)Dalretra_Registers.BoutA_Output + Channel);
   ushort RegLen = 1;
   bool Err = true;
   using (BinaryBuffer RRBin = new BinaryBuffer(2 * RegLen, Conversion.EndianBitConverter.Big))
   {
    RRBin.SetUInt16(0, Value); Err = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegLen, RRBin);
   }
   if (!Err) OnLog(FileLog_Levels.Info, $"[Dalretra.Device] BoutOne_Output(W) OK\n");
   else OnLog(FileLog_Levels.Error, $"[Dalretra.Device] BoutOne_Output(W) Error\n");
   return Err;
  }
  /// <summary> Прибор установка общего времени работы одного выхода </summary>
  public override bool BoutOne_TotalTime_Write(int Channel, uint NewValue)
  {
   OnLog(FileLog_Levels.Info, $"[Dalretra.Device] BoutOne_TotalTime(W) ID={Channel} Value={NewValue}\n");
   // Total on-time is 32-bit, two registers per channel: channel 1 gives BoutA_OnTotalTime + 2.
   ushort RegAddr = (ushort)((ushort)Dalretra_Registers.BoutA_OnTotalTime + 2 * Channel);
   ushort RegLen = 2;
   bool Err = true;
   using (BinaryBuffer RRBin = new BinaryBuffer(2 * RegLen, Conversion.EndianBitConverter.Big))
   {
    RRBin.SetUInt32(0, (uint)NewValue); Err = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegLen, RRBin);
   }
   if (!Err) OnLog(FileLog_Levels.Info, $"[Dalretra.Device] BoutOne_TotalTime(W) OK\n");
   else OnLog(FileLog_Levels.Error, $"[Dalretra.Device] BoutOne_TotalTime(W) Error\n");
   return Err;
  }
  /// <summary> Прибор установка числа включений одного выхода </summary>
  public override bool BoutOne_Times_Write(int Channel, uint NewValue)
  {
   OnLog(FileLog_Levels.Info, $"[Dalretra.Device] BoutOne_Times(W) ID={Channel} Value={NewValue}\n");
   // The switch-on count is also 32-bit at two registers per channel, the same stride as the read
   // layout's OnTimes array.
   ushort RegAddr = (ushort)((ushort)Dalretra_Registers.BoutA_OnTimes + 2 * Channel);
   ushort RegLen = 2;
   bool Err = true;
   using (BinaryBuffer RRBin = new BinaryBuffer(2 * RegLen, Conversion.EndianBitConverter.Big))
   {
    RRBin.SetUInt32(0, (uint)NewValue); Err = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegLen, RRBin);
   }
   if (!Err) OnLog(FileLog_Levels.Info, $"[Dalretra.Device] BoutOne_Times(W) OK\n");
   else OnLog(FileLog_Levels.Error, $"[Dalretra.Device] BoutOne_Times(W) Error\n");
   return Err;
  }

  /// <summary> Прибор чтение Вкл/Выкл все выходы расширенное управление </summary>
  public override bool BoutAll_ExtSetup_Read()
  {
   // 20 registers (40 bytes): PwmMin, PwmMax and PwmSpeed at 2 bytes each and PwmOutTick at 4, 10
   // bytes per channel, so four channels fill it exactly. With four channels, PwmMax starts at 11,
   // PwmSpeed at 19, PwmOutTick at 27, and the data ends at 43.
   ushort RegAddr = (ushort)Dalretra_Registers.BoutA_Min;
   ushort RegLen = 20;
   RtuData_BoutOne[] BO = ((Dalretra1Data)Data).BoutAll;
   // The ExtSetup counters rise separately from the SetupOutput counters, because this is a
   // different request.
   for (int i = 0; i < ((Dalretra1Data)Data).Bout_ChannelCount; i++) BO[i].ExtSetup.Stat.SndCount++;
   bool Err = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Protocols.Modbus.Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegLen);
   if (!Err)
   {
    using (BinaryBuffer RRBin = (ProtMaster as ModbusAsciiMaster).RegisterReadData(Conversion.EndianBitConverter.Big))
    {
     OnLog(FileLog_Levels.RawData, $"[Dalretra.Device] BoutAll_ExtSetup(R) Dump:{RRBin}\n");
     int RP = 3;
     for (int i = 0; i < ((Dalretra1Data)Data).Bout_ChannelCount; i++)
     {
      BO[i].ExtSetup.Channel = i;
      BO[i].ExtSetup.PwmMin = RRBin.GetUInt16(RP); RP += 2;
     }
     for (int i = 0; i < ((Dalretra1Data)Data).Bout_ChannelCount; i++)
     {
      BO[i].ExtSetup.PwmMax = RRBin.GetUInt16(RP); RP += 2;
     }
     for (int i = 0; i < ((Dalretra1Data)Data).Bout_ChannelCount; i++)
     {
      BO[i].ExtSetup.PwmSpeed = RRBin.GetUInt16(RP); RP += 2;
     }
     for (int i = 0; i < ((Dalretra1Data)Data).Bout_ChannelCount; i++)
     {
      BO[i].ExtSetup.PwmOutTick = RRBin.GetUInt32(RP); RP += 4;
     }
     for (int i = 0; i < ((Dalretra1Data)Data).Bout_ChannelCount; i++)
     {
      // Each channel's ExtSetup group is marked Readed and the polling loop checks only channel
      // 0's, so this one read clears the need for all.
      BO[i].ExtSetup.GroupStateNow(DeviceDataGroupStates.Readed);
      OnLog(FileLog_Levels.RawData, $"[Dalretra.Device] BoutAll_ExtSetup(R) ID={i} Stat {BO[i].ExtSetup.Stat}\n");
     }
     OnLog(FileLog_Levels.Info, $"[Dalretra.Device] BoutAll_ExtSetup(R) OK, Stat {BO[0].ExtSetup.Stat}\n");
    }
   }
   else
   {
    for (int i = 0; i < ((Dalretra1Data)Data).Bout_ChannelCount; i++)
     BO[i].ExtSetup.GroupStateNow(DeviceDataGroupStates.NotReaded);
    OnLog(FileLog_Levels.Info, $"[Dalretra.Device] BoutAll_ExtSetup(R) Error\n");
   }
   // One ExtSetup event per channel, after success or failure.
   for (int i = 0; i < ((Dalretra1Data)Data).Bout_ChannelCount; i++) OnBoutOne_ExtSetup(i, BO[i].ExtSetup);
   return Err;
  }
  /// <summary> Прибор установка максимума ШИМ одного выхода </summary>
  public override bool BoutOne_PwmMax_Write(int Channel, ushort NewValue)
  {
   OnLog(FileLog_Levels.Info, $"[Dalretra.Device] BoutOne_PwmMax(W) ID={Channel} Value={NewValue}\n");
   // PWM maximum is one register per channel: channel 3 gives BoutA_Max + 3.
   ushort RegAddr = (ushort)((ushort)Dalretra_Registers.BoutA_Max + Channel);
   ushort RegLen = 1;
   bool Err = true;
   using (BinaryBuffer RRBin = new BinaryBuffer(2 * RegLen, Conversion.EndianBitConverter.Big))
   {
    RRBin.SetUInt16(0, NewValue); Err = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegLen, RRBin);
   }
   if (!Err) OnLog(FileLog_Levels.Info, $"[Dalretra.Device] BoutOne_PwmMax(W) OK\n");
   else OnLog(FileLog_Levels.Error, $"[Dalretra.Device] BoutOne_PwmMax(W) Error\n");
   return Err;
  }
  /// <summary> Прибор установка скорости ШИМ одного выхода </summary>
  public override bool BoutOne_PwmSpeed_Write(int Channel, ushort NewValue)
  {
   OnLog(FileLog_Levels.Info, $"[Dalretra.Device] BoutOne_PwmSpeed(W) ID={Channel} Value={NewValue}\n");
   // PWM speed is also one register per channel, at BoutA_Speed + Channel.
   ushort RegAddr = (ushort)((ushort)Dalretra_Registers.BoutA_Speed + Channel);
   ushort RegLen = 1;
   bool Err = true;
   using (BinaryBuffer RRBin = new BinaryBuffer(2 * RegLen, Conversion.EndianBitConverter.Big))
   {
    RRBin.SetUInt16(0, NewValue); Err = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegLen, RRBin);
   }
   if (!Err) OnLog(FileLog_Levels.Info, $"[Dalretra.Device] BoutOne_PwmSpeed(W) OK\n");
   else OnLog(FileLog_Levels.Error, $"[Dalretra.Device] BoutOne_PwmSpeed(W) Error\n");
   return Err;
  }

  /// <summary> Прибор чтение Напряжение входа и состояние входа Тахо Вкл/Выкл все входы </summary>
  public override bool BinAll_InputVolume_Read()
  {
   // 30 registers (60 bytes): a 16-bit RAW2 per channel, then a 64-bit Cnt per channel, 10 bytes
   // per channel, so six channels fill it exactly. With six channels the counters start at byte 3
   // + 12 = 15.
   ushort RegAddr = (ushort)Dalretra_Registers.Bin0IV;
   ushort RegLen = (ushort)(15 * 2);
   RtuData_BinOne[] BI = ((Dalretra1Data)Data).BinAll;
   for (int i = 0; i < ((Dalretra1Data)Data).Bin_ChannelCount; i++) BI[i].Volume.Stat.SndCount++;
   bool Err = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Protocols.Modbus.Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegLen);
   if (!Err)
   {
    using (BinaryBuffer RRBin = (ProtMaster as ModbusAsciiMaster).RegisterReadData(Conversion.EndianBitConverter.Big))
    {
     OnLog(FileLog_Levels.RawData, $"[Dalretra.Device] BinAll_InputVolume(R) Dump:{RRBin}\n");
     int RP = 3;
     for (int i = 0; i < ((Dalretra1Data)Data).Bin_ChannelCount; i++)
     {
      BI[i].Volume.Channel = i;
      BI[i].Volume.RAW2 = RRBin.GetUInt16(RP); RP += 2;
     }
     for (int i = 0; i < ((Dalretra1Data)Data).Bin_ChannelCount; i++)
     {
      // Each counter takes eight bytes (four registers), read big-endian as one unsigned 64-bit
      // value.
      BI[i].Volume.Cnt = RRBin.GetUInt64(RP); RP += 8;
     }
     for (int i = 0; i < ((Dalretra1Data)Data).Bin_ChannelCount; i++)
     {
      BI[i].Volume.GroupStateNow(DeviceDataGroupStates.Readed);
     }
     OnLog(FileLog_Levels.Info, $"[Dalretra.Device] BinAll_InputVolume(R) OK, Stat {BI[0].Volume.Stat}\n");
    }
   }
   else
   {
    for (int i = 0; i < ((Dalretra1Data)Data).Bin_ChannelCount; i++) BI[i].Volume.GroupStateNow(DeviceDataGroupStates.NotReaded);
    OnLog(FileLog_Levels.Error, $"[Dalretra.Device] BinAll_InputVolume(R) Error\n");
   }
   // Events go out per channel after success or failure, with the same channel indices as BinAll.
   for (int i = 0; i < ((Dalretra1Data)Data).Bin_ChannelCount; i++) OnBinInputVolume(i, BI[i].Volume);
   return Err;
  }
  /// <summary> Прибор чтение Настройки фильтра входа для всех входов </summary>
  public override bool BinAll_Setup_Read()
  {
   ushort RegAddr = (ushort)Dalretra_Registers.Bin0Flt;
   // 54 registers (108 bytes): Filter 2, Inc 8 and Top 8 make 18 bytes per channel, so six
   // channels fill it. With six channels Inc starts at 15, Top at 63, and the data ends at 111.
   ushort RegLen = (ushort)(27 * 2);
   RtuData_BinOne[] BI = ((Dalretra1Data)Data).BinAll;
   for (int i = 0; i < ((Dalretra1Data)Data).Bin_ChannelCount; i++) BI[i].Setup.Stat.SndCount++;
   bool Err = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Protocols.Modbus.Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegLen);
   if (!Err)
   {
    using (BinaryBuffer RRBin = (ProtMaster as ModbusAsciiMaster).RegisterReadData(Conversion.EndianBitConverter.Big))
    {
     OnLog(FileLog_Levels.RawData, $"[Dalretra.Device] BinAll_Setup(R) Dump:{RRBin}\n");
     int RP = 3;
     for (int i = 0; i < ((Dalretra1Data)Data).Bin_ChannelCount; i++)
     {
      BI[i].Setup.Channel = i;
      BI[i].Setup.Filter = RRBin.GetUInt16(RP); RP += 2;
     }
     for (int i = 0; i < ((Dalretra1Data)Data).Bin_ChannelCount; i++)
     {
      BI[i].Setup.Inc = RRBin.GetUInt64(RP); RP += 8;
     }
     for (int i = 0; i < ((Dalretra1Data)Data).Bin_ChannelCount; i++)
     {
      BI[i].Setup.Top = RRBin.GetUInt64(RP); RP += 8;
     }
     for (int i = 0; i < ((Dalretra1Data)Data).Bin_ChannelCount; i++)
     {
      BI[i].Setup.GroupStateNow(DeviceDataGroupStates.Readed);
      // This line runs once per channel inside the loop, so a successful read logs several
      // identical OK lines before the summary.
      OnLog(FileLog_Levels.Info, "[Dalretra.Device] BinAll_Setup(R) OK\n");
     }
     OnLog(FileLog_Levels.Info, $"[Dalretra.Device] BinAll_Setup(R) OK, Stat {BI[0].Setup.Stat}\n");
    }
   }
   else
   {
    for (int i = 0; i < ((Dalretra1Data)Data).Bin_ChannelCount; i++) BI[i].Setup.GroupStateNow(DeviceDataGroupStates.NotReaded);
    OnLog(FileLog_Levels.Error, $"[Dalretra.Device] BinAll_Setup(R) Error\n");
   }
   for (int i = 0; i < ((Dalretra1Data)Data).Bin_ChannelCount; i++) OnBinSetup(i, BI[i].Setup);
   return Err;
  }
  /// <summary> Прибор Установить значение счетчика входа </summary>
  public override bool BinOne_Volume_Write(int Channel, ulong NewCnt)
  {
   OnLog(FileLog_Levels.Info, $"[Dalretra.Device] OneBinCnt(W) ID={Channel} Value={NewCnt}\n");
   // A 64-bit counter spans four registers, so channel 2 gives Bin0Cnt + 8. The 8-byte buffer is
   // big-endian, so the highest 16-bit word is sent first.
   ushort RegAddr = (ushort)((ushort)Dalretra_Registers.Bin0Cnt + 4 * Channel);
   ushort RegLen = 4;
   bool Err = true;
   using (BinaryBuffer RRBin = new BinaryBuffer(2 * RegLen, Conversion.EndianBitConverter.Big))
   {
    RRBin.SetUInt64(0, NewCnt); Err = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegLen, RRBin);
   }
   if (!Err) OnLog(FileLog_Levels.Info, $"[Dalretra.Device] OneBinCnt(W) OK\n");
   else OnLog(FileLog_Levels.Error, $"[Dalretra.Device] OneBinCnt(W) Error\n");
   return Err;
  }
  /// <summary> Прибор Установить значение фильтра входа </summary>
  public override bool BinOne_Filter_Write(int Channel, ushort NewFilter)
  {
   OnLog(FileLog_Levels.Info, $"[Dalretra.Device] OneBinFilter(W) ID={Channel} Value={NewFilter}\n");
   // The filter is one register per channel, at Bin0Flt + Channel, the same registers that
   // BinAll_Setup_Read decodes first.
   ushort RegAddr = (ushort)((ushort)Dalretra_Registers.Bin0Flt + Channel);
   ushort RegLen = 1;
   bool Err = true;
   using (BinaryBuffer RRBin = new BinaryBuffer(2 * RegLen, Conversion.EndianBitConverter.Big))
   {
    RRBin.SetUInt16(0, NewFilter); Err = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegLen, RRBin);
   }
   if (!Err) OnLog(FileLog_Levels.Info, $"[Dalretra.Device] OneBinFilter(W) OK\n");
   else OnLog(FileLog_Levels.Error, $"[Dalretra.Device] OneBinFilter(W) Error\n");
   return Err;
  }
  /// <summary> Прибор Установить значение входа Тахо Вход+ </summary>
  public override bool BinOne_Inc_Write(int Channel, ulong NewInc)
  {
   OnLog(FileLog_Levels.Info, $"[Dalretra.Device] OneBinInc(W) ID={Channel} Value={NewInc}\n");
   // Inc is 64-bit, four registers per channel, at Bin0Inc + 4 * Channel.
   ushort RegAddr = (ushort)((ushort)Dalretra_Registers.Bin0Inc + 4 * Channel);
   ushort RegLen = 4;
   bool Err = true;
   using (BinaryBuffer RRBin = new BinaryBuffer(2 * RegLen, Conversion.EndianBitConverter.Big))
   {
    RRBin.SetUInt64(0, NewInc); Err = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegLen, RRBin);
   }
   if (!Err) OnLog(FileLog_Levels.Info, $"[Dalretra.Device] OneBinInc(W) OK\n");
   else OnLog(FileLog_Levels.Error, $"[Dalretra.Device] OneBinInc(W) Error\n");
   return Err;
  }
  /// <summary> Прибор Установить значение входа Тахо Вход- </summary>
  public override bool BinOne_Top_Write(int Channel, ulong NewTop)
  {
   OnLog(FileLog_Levels.Info, $"[Dalretra.Device] OneBinTop(W) ID={Channel} Value={NewTop}\n");
   // Top is 64-bit too, four registers per channel, at Bin0Top + 4 * Channel.
   ushort RegAddr = (ushort)((ushort)Dalretra_Registers.Bin0Top + 4 * Channel);
   ushort RegLen = 4;
   bool Err = true;
   using (BinaryBuffer RRBin = new BinaryBuffer(2 * RegLen, Conversion.EndianBitConverter.Big))
   {
    RRBin.SetUInt64(0, NewTop); Err = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegLen, RRBin);
   }
   if (!Err) OnLog(FileLog_Levels.Info, $"[Dalretra.Device] OneBinTop(W) OK\n");
   else OnLog(FileLog_Levels.Error, $"[Dalretra.Device] OneBinTop(W) Error\n");
   return Err;
  }

  /// <summary> Прибор чтение параметров опроса датчиков Dallas </summary>
  public override bool DallasSetup_Read()
  {
   // Four 16-bit registers from SensMode, decoded in order as Mode, Interval, FindCount and
   // ConfigCount. DallasMode_Write targets SensMode, and DallasInterval_Write targets
   // SensInterval.
   ushort RegAddr = (ushort)Dalretra_Registers.SensMode;
   ushort RegLen = 4;
   RtuData_DallasSetup Das = ((Dalretra1Data)Data).DallasSetup;
   Das.Stat.SndCount++;
   bool Err = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Protocols.Modbus.Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegLen);
   if (!Err)
   {
    using (BinaryBuffer RRBin = (ProtMaster as ModbusAsciiMaster).RegisterReadData(Conversion.EndianBitConverter.Big))
    {
     OnLog(FileLog_Levels.RawData, $"[Dalretra.Device] DallasSetup(R) OK, Dump:{RRBin}\n");
     int RP = 3;
     Das.Mode = RRBin.GetUInt16(RP); RP += 2;
     Das.Interval = RRBin.GetUInt16(RP); RP += 2;
     Das.FindCount = RRBin.GetUInt16(RP); RP += 2;
     Das.ConfigCount = RRBin.GetUInt16(RP);
     Das.GroupStateNow(DeviceDataGroupStates.Readed);
     OnLog(FileLog_Levels.Info, $"[Dalretra.Device] DallasSetup(R) OK, {Das} Stat {Das.Stat}\n");
    }
   }
   else
   {
    Das.GroupStateNow(DeviceDataGroupStates.NotReaded);
    OnLog(FileLog_Levels.Error, $"[Dalretra.Device] DallasSetup(R) Error\n");
   }
   OnDallasSetup(Das);
   return Err;
  }
  /// <summary> Прибор запись режима опроса микросхем Dallas </summary>
  public override bool DallasMode_Write(ushort NewSensorMode)
  {
   OnLog(FileLog_Levels.Info, $"[Dalretra.Device] DallasMode(W) {NewSensorMode}\n");
   ushort RegAddr = (ushort)Dalretra_Registers.SensMode;
   ushort RegLen = 1;
   bool Err = true;
   using (BinaryBuffer RRBin = new BinaryBuffer(2 * RegLen, Conversion.EndianBitConverter.Big))
   {
    // The mode is written as a plain 16-bit value; DallasSetup_Read picks it up again as Das.Mode.
    RRBin.SetUInt16(0, NewSensorMode); Err = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegLen, RRBin);
   }
   if (!Err) OnLog(FileLog_Levels.Info, $"[Dalretra.Device] DallasMode(W) OK\n");
   else OnLog(FileLog_Levels.Error, $"[Dalretra.Device] DallasMode(W) Error\n");
   return Err;
  }
  /// <summary> Прибор запись интервала опроса микросхем Dallas </summary>
  public override bool DallasInterval_Write(ushort NewInterval)
  {
   OnLog(FileLog_Levels.Info, $"[Dalretra.Device] DallasInterval(W) {NewInterval}\n");
   ushort RegAddr = (ushort)Dalretra_Registers.SensInterval;
   ushort RegLen = 1;
   bool Err = true;
   using (BinaryBuffer RRBin = new BinaryBuffer(2 * RegLen, Conversion.EndianBitConverter.Big))
   {
    RRBin.SetUInt16(0, NewInterval); Err = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegLen, RRBin);
   }
   if (!Err) OnLog(FileLog_Levels.Info, $"[Dalretra.Device] DallasInterval(W) OK\n");
   else OnLog(FileLog_Levels.Error, $"[Dalretra.Device] DallasInterval(W) Error\n");
   return Err;
  }
  /// <summary> Прибор чтение конфигурации регистров Dallas BAN </summary>
  public override bool DallasConfSN_Read()
  {
   ushort RegAddr = (ushort)Dalretra_Registers.SensConfigSN0;
   // Four registers (one 64-bit serial) per sensor, so with Dallas_ChannelCount 8 the request is
   // 32 registers.
   ushort RegLen = (ushort)(4 * ((Dalretra1Data)Data).Dallas_ChannelCount);
   RtuData_DallasSN Conf = ((Dalretra1Data)Data).DallasAllConfSN;
   Conf.Stat.SndCount++;
   bool Err = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Protocols.Modbus.Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegLen);
   if (!Err)
   {
    using (BinaryBuffer RRBin = (ProtMaster as ModbusAsciiMaster).RegisterReadData(Conversion.EndianBitConverter.Big))
    {
     OnLog(FileLog_Levels.RawData, $"[Dalretra.Device] SensorsConfSN(R) OK, Dump:{RRBin}\n");
     int RP = 3;
     for (int i = 0; i < ((Dalretra1Data)Data).Dallas_ChannelCount; i++)
     {
      Conf.SN[i].SN = RRBin.GetUInt64(RP); RP += 8;
      // The shared group is marked Readed on every loop step; the state left after the loop is the
      // same as marking it once.
      Conf.GroupStateNow(DeviceDataGroupStates.Readed);
      OnLog(FileLog_Levels.Info, $"[Dalretra.Device] SensorsConfSN(R) OK, #{i}={Conf}\n");
     }
     OnLog(FileLog_Levels.Info, $"[Dalretra.Device] SensorsConfSN(R) OK, Stat {Conf.Stat}\n");
    }
   }
   else
   {
    Conf.GroupStateNow(DeviceDataGroupStates.NotReaded);
    OnLog(FileLog_Levels.Error, $"[Dalretra.Device] SensorsConfSN(R) Error\n");
   }
   OnDallasConfSN(Conf);
   return Err;
  }
  /// <summary> Прибор запись конфигурации регистров Dallas BAN </summary>
  public override bool DallasConfSN_Write(int SensID, ulong NewSN)
  {
   // BitConverter.GetBytes uses host byte order, so on a little-endian machine the logged hex
   // shows the lowest byte first, the reverse of the big-endian bytes actually sent.
   OnLog(FileLog_Levels.Info, $"[Dalretra.Device] DallasConfSN(W) #{SensID} SN={HexEncoding.ToString(BitConverter.GetBytes(NewSN))}\n");
   // Sensor n sits at SensConfigSN0 + 4n, so sensor 5 gives SensConfigSN0 + 20, the same stride
   // DallasConfSN_Read uses.
   ushort RegAddr = (ushort)((ushort)Dalretra_Registers.SensConfigSN0 + 4 * SensID);
   ushort RegLen = 4;
   bool Err = true;
   using (BinaryBuffer RRBin = new BinaryBuffer(2 * RegLen, Conversion.EndianBitConverter.Big))
   {
    RRBin.SetUInt64(0, NewSN); Err = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegLen, RRBin);
   }
   if (!Err) OnLog(FileLog_Levels.Info, $"[Dalretra.Device] DallasConfSN(W) OK\n");
   else OnLog(FileLog_Levels.Error, $"[Dalretra.Device] DallasConfSN(W) Error\n");
   return Err;
  }
  /// <summary> Прибор чтение найденных микросхем Dallas </summary>
  public override bool DallasFindSN_Read()
  {
   // The request length follows Dallas_ChannelCount, four registers per sensor, as for the
   // configured serials.
   ushort RegAddr = (ushort)Dalretra_Registers.SensConfigFind0;
   ushort RegLen = (ushort)(4 * ((Dalretra1Data)Data).Dallas_ChannelCount);
   RtuData_DallasSN Conf = ((Dalretra1Data)Data).DallasAllFindSN;
   Conf.Stat.SndCount++;
   bool Err = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Protocols.Modbus.Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegLen);
   if (!Err)
   {
    using (BinaryBuffer RRBin = (ProtMaster as ModbusAsciiMaster).RegisterReadData(Conversion.EndianBitConverter.Big))
    {
     OnLog(FileLog_Levels.RawData, $"[Dalretra.Device] DallasFindSN(R) OK, Dump:{RRBin}\n");
     int RP = 3;
     // Decodes eight consecutive 8-byte serials into DallasAllFindSN, starting at byte 3.
     for (int i = 0; i < 8; i++)
     {
      Conf.SN[i].SN = RRBin.GetUInt64(RP); RP += 8;
      Conf.GroupStateNow(DeviceDataGroupStates.Readed);
      OnLog(FileLog_Levels.RawData, $"[Dalretra.Device] DallasFindSN(R) OK, #{i}={Conf.SN[i].SNString}\n");
     }
     OnLog(FileLog_Levels.Info, $"[Dalretra.Device] DallasFindSN(R) OK, Stat {Conf.Stat}\n");
    }
   }
   else
   {
    Conf.GroupStateNow(DeviceDataGroupStates.NotReaded);
    OnLog(FileLog_Levels.Info, $"[Dalretra.Device] DallasFindSN(R) Error\n");
   }
   OnDallasFindSN(Conf);
   return Err;
  }
  /// <summary> Прибор чтение сырых данных температуры микросхем Dallas </summary>
  public override bool DallasMonitor_Read()
  {
   // Eight registers, one signed 16-bit raw value per sensor. RegLen also serves as the sensor
   // count in all three loops, so DallasAllValue needs at least eight entries.
   ushort RegAddr = (ushort)Dalretra_Registers.DallasValue0;
   ushort RegLen = 8;
   RtuData_DallasOneValue[] DAL = ((Dalretra1Data)Data).DallasAllValue;
   // Only sensor 0's send counter rises; its statistics stand for the whole block in the log.
   DAL[0].Stat.SndCount++;
   bool Err = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Protocols.Modbus.Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegLen);
   if (!Err)
   {
    using (BinaryBuffer RRBin = (ProtMaster as ModbusAsciiMaster).RegisterReadData(Conversion.EndianBitConverter.Big))
    {
     OnLog(FileLog_Levels.RawData, $"[Dalretra.Device] Dallas(R) OK, Dump:{RRBin}\n");
     int RP = 3;
     for (int i = 0; i < RegLen; i++)
     {
      DAL[i].RAW = RRBin.GetInt16(RP); RP += 2;
      DAL[i].GroupStateNow(DeviceDataGroupStates.Readed);
     }
     OnLog(FileLog_Levels.Info, $"[Dalretra.Device] Dallas(R) Stat {DAL[0].Stat}\n");
    }
   }
   else
   {
    // On failure every sensor is marked not read; the auto loop checks only DallasAllValue[0]
    // to decide when to poll.
    for (int i = 0; i < RegLen; i++) DAL[i].GroupStateNow(DeviceDataGroupStates.NotReaded);
    OnLog(FileLog_Levels.Error, $"[Dalretra.Device] Dallas(R) Error\n");
   }
   // One event per sensor, indices 0..7, after success or failure.
   for (int i = 0; i < RegLen; i++) OnDallasOneValue(i, DAL[i]);
   return Err;
  }
  /// <summary> Прибор чтение настроек опроса Hart </summary>
  public override bool HartSetup_Read()
  {
   // Three registers from Hart_Terminal, decoded in order as Terminal, Mode and Interval. The
   // three write methods below each target Hart_Terminal, Hart_Mode or Hart_Interval on its own.
   ushort RegAddr = (ushort)Dalretra_Registers.Hart_Terminal;
   ushort RegLen = 3;
   RtuData_HartSetup Hs = ((Dalretra1Data)Data).HartSetup;
   Hs.Stat.SndCount++;
   bool Err = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Protocols.Modbus.Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegLen);
   if (!Err)
   {
    using (BinaryBuffer RRBin = (ProtMaster as ModbusAsciiMaster).RegisterReadData(Conversion.EndianBitConverter.Big))
    {
     OnLog(FileLog_Levels.RawData, $"[Dalretra.Device] HartSetup(R) OK, Dump:{RRBin}\n");
     int RP = 3;
     Hs.Terminal = RRBin.GetUInt16(RP); RP += 2;
     // The raw register is cast straight to RtuData_HartSetup_Modes, so a number with no named
     // member still ends up stored as that enum.
     Hs.Mode = (RtuData_HartSetup_Modes)RRBin.GetUInt16(RP); RP += 2;
     Hs.Interval = RRBin.GetUInt16(RP);
     Hs.GroupStateNow(DeviceDataGroupStates.Readed);
     OnLog(FileLog_Levels.Info, $"[Dalretra.Device] HartSetup(R) OK, Mode={Hs.Mode}, Interval={Hs.Interval} Stat {Hs.Stat}\n");
    }
   }
   else
   {
    Hs.GroupStateNow(DeviceDataGroupStates.NotReaded);
    OnLog(FileLog_Levels.Error, $"[Dalretra.Device] HartSetup(R) Error\n");
   }
   OnHartSetup(Hs);
   return Err;
  }
  /// <summary> Прибор установка терминального адреса чтения ответа Hart устройства </summary>
  public override bool HartTerminal_Write(ushort NewTerminal)
  {
   OnLog(FileLog_Levels.Info, $"[Dalretra.Device].HartTerminal(W) {NewTerminal}\n");
   ushort RegAddr = (ushort)Dalretra_Registers.Hart_Terminal;
   ushort RegLen = 1;
   bool Err = true;
   using (BinaryBuffer RRBin = new BinaryBuffer(2 * RegLen, Conversion.EndianBitConverter.Big))
   {
    RRBin.SetUInt16(0, NewTerminal); Err = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegLen, RRBin);
   }
   if (!Err) OnLog(FileLog_Levels.Info, $"[Dalretra.Device].HartTerminal(W) OK\n");
   else OnLog(FileLog_Levels.Error, $"[Dalretra.Device].HartTerminal(W) Error\n");
   return Err;
  }
  /// <summary> Прибор установка режима опросов Hart устройства </summary>
  public override bool HartMode_Write(RtuData_HartSetup_Modes NewMode)
  {
   OnLog(FileLog_Levels.Info, $"[Dalretra.Device].HartMode(W) {NewMode}\n");
   ushort RegAddr = (ushort)Dalretra_Registers.Hart_Mode;
   ushort RegLen = 1;
   bool Err = true;
   using (BinaryBuffer RRBin = new BinaryBuffer(2 * RegLen, Conversion.EndianBitConverter.Big))
   {
    // The mode enum is cast to ushort for the wire, the reverse of the cast in HartSetup_Read.
    RRBin.SetUInt16(0, (ushort)NewMode); Err = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegLen, RRBin);
   }
   if (!Err) OnLog(FileLog_Levels.Info, $"[Dalretra.Device].HartMode(W) OK\n");
   else OnLog(FileLog_Levels.Error, $"[Dalretra.Device].HartMode(W) Error\n");
   return Err;
  }
  /// <summary> Прибор установка интервала опросов Hart устройства </summary>
  public override bool HartInterval_Write(ushort NewInterval)
  {
   OnLog(FileLog_Levels.Info, $"[Dalretra.Device] HartInterval(W) {NewInterval}\n");
   ushort RegAddr = (ushort)Dalretra_Registers.Hart_Interval;
   ushort RegLen = 1;
   bool Err = true;
   using (BinaryBuffer RRBin = new BinaryBuffer(2 * RegLen, Conversion.EndianBitConverter.Big))
   {
    RRBin.SetUInt16(0, NewInterval); Err = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegLen, RRBin);
   }
   if (!Err) OnLog(FileLog_Levels.Info, $"[Dalretra.Device] HartInterval(W) OK\n");
   else OnLog(FileLog_Levels.Error, $"[Dalretra.Device] HartInterval(W) Error\n");
   return Err;
  }

  /// <summary> Прибор чтение состояния модема Hart </summary>
  public override bool HartMonitor_Read()
  {
   // Two signed registers from HR20_Instaled, decoded as Installed then CommOK.
   ushort RegAddr = (ushort)Dalretra_Registers.HR20_Instaled;
   ushort RegLen = 2;
   RtuData_HartMonitor Hm = ((Dalretra1Data)Data).HartMonitor;
   Hm.Stat.SndCount++;
   bool Err = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Protocols.Modbus.Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegLen);
   if (!Err)
   {
    BinaryBuffer RRBin = (ProtMaster as ModbusAsciiMaster).RegisterReadData(Conversion.EndianBitConverter.Big);
    OnLog(FileLog_Levels.RawData, $"[Dalretra.Device] HartMonitor(R) OK, Dump:{RRBin}\n");
    int RP = 3;
    Hm.Installed = RRBin.GetInt16(RP); RP += 2;
    Hm.CommOK = RRBin.GetInt16(RP);
    Hm.GroupStateNow(DeviceDataGroupStates.Readed);
    OnLog(FileLog_Levels.Info, $"[Dalretra.Device] HartMonitor(R) OK, {Hm} Stat {Hm.Stat}\n");
   }
   else
   {
    Hm.GroupStateNow(DeviceDataGroupStates.NotReaded);
    OnLog(FileLog_Levels.Error, $"[Dalretra.Device] HartMonitor(R) Error\n");
   }
   OnHartMonitor(Hm);
   return Err;
  }
  /// <summary> Прибор чтение настроек Setup Группа 1..4 Hart устройства </summary>
  public override bool HartOneSetup_Read(int Channel)
  {
   OnLog(FileLog_Levels.Info, $"[Dalretra.Device] HartOneSetup(R) ID={Channel}\n");
   // Two registers per channel from Hart_Setup00 + 2 * Channel, Option then CommParam; channel 1
   // gives Hart_Setup00 + 2.
   ushort RegAddr = (ushort)((ushort)Dalretra_Registers.Hart_Setup00 + Channel * 2);
   ushort RegLen = 2;
   // HartAll[Channel] is indexed before any request, so an out-of-range channel throws before
   // anything is sent or counted.
   RtuData_HartOneSetup One = ((Dalretra1Data)Data).HartAll[Channel].Setup;
   One.Stat.SndCount++;
   bool Err = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Protocols.Modbus.Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegLen);
   if (!Err)
   {
    using (BinaryBuffer RRBin = (ProtMaster as ModbusAsciiMaster).RegisterReadData(Conversion.EndianBitConverter.Big))
    {
     OnLog(FileLog_Levels.RawData, $"[Dalretra.Device] HartOneSetup(R) OK, Dump:{RRBin}\n");
     int RP = 3;
     One.Option = RRBin.GetUInt16(RP); RP += 2;
     One.CommParam = RRBin.GetUInt16(RP);
     One.GroupStateNow(DeviceDataGroupStates.Readed);
     OnLog(FileLog_Levels.Info, $"[Dalretra.Device] HartOneSetup(R) OK, Setup {One}, Stat {One.Stat}\n");
    }
   }
   else
   {
    One.GroupStateNow(DeviceDataGroupStates.NotReaded);
    OnLog(FileLog_Levels.Error, $"[Dalretra.Device] HartOneSetup(R) Error\n");
   }
   // The channel index goes out with the event so subscribers can place the setup.
   OnHartOneSetup(Channel, One);
   return Err;
  }
  /// <summary> Прибор запись строки конфигурации </summary>
  public override bool HartOneSetup_Option_Write(int Channel, ushort HartOneSetup)
  {
   OnLog(FileLog_Levels.Info, $"[Dalretra.Device] HartOneSetup.Option(W) ID={Channel} RAW={HartOneSetup}\n");
   // Option is the first register of the channel's pair, the address HartOneSetup_Read starts at.
   ushort RegAddr = (ushort)((ushort)Dalretra_Registers.Hart_Setup00 + Channel * 2);
   ushort RegLen = 1;
   bool Err = true;
   using (BinaryBuffer RRBin = new BinaryBuffer(2 * RegLen, Conversion.EndianBitConverter.Big))
   {
    RRBin.SetUInt16(0, HartOneSetup); Err = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegLen, RRBin);
   }
   if (!Err) OnLog(FileLog_Levels.Info, $"[Dalretra.Device] HartOneSetup.Option(W) OK\n");
   else OnLog(FileLog_Levels.Info, $"[Dalretra.Device] HartOneSetup.Option(W) Error\n");
   return Err;
  }
  /// <summary> Прибор запись строки конфигурации </summary>
  public override bool HartOneSetup_CommParam_Write(int Channel, ushort OneCommParam)
  {
   OnLog(FileLog_Levels.Info, $"[Dalretra.Device] HartOneSetup.CommParam(W) Ch={Channel} CommParam={OneCommParam:X4}\n");
   // CommParam goes to Hart_CommParam00 + 2 * Channel with the same two-register stride. The log
   // line prints the value as four hex digits.
   ushort RegAddr = (ushort)((ushort)Dalretra_Registers.Hart_CommParam00 + Channel * 2);
   ushort RegLen = 1;
   bool Err = true;
   using (BinaryBuffer RRBin = new BinaryBuffer(2 * RegLen, Conversion.EndianBitConverter.Big))
   {
    RRBin.SetUInt16(0, OneCommParam); Err = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegLen, RRBin);
   }
   if (!Err) OnLog(FileLog_Levels.Info, $"[Dalretra.Device] HartOneSetup.CommParam(W) OK\n");
   else OnLog(FileLog_Levels.Info, $"[Dalretra.Device] HartOneSetup.CommParam(W) Error\n");
   return Err;
  }
  /// <summary> Прибор чтение монитора Группа 0..3 Hart устройства </summary>
  public override bool HartOneMonitor_Read(int Channel)
  {
   // Each channel's monitor block starts 0x20 (32) registers after the previous one, so channel 2
   // gives Hart_Dev00_State + 64.
   ushort RegAddr = (ushort)((ushort)Dalretra_Registers.Hart_Dev00_State + 0x20 * Channel);
   // Eleven registers (22 bytes): State 2, LastReadDTC 4, SndCount 4, RcvCount 4 and two 4-byte
   // floats, 2 + 3 × 4 + 2 × 4 = 22.
   ushort RegLen = 0xB;
   RtuData_HartOneMonitor One = ((Dalretra1Data)Data).HartAll[Channel].Monitor;
   One.Stat.SndCount++;
   bool Err = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Protocols.Modbus.Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegLen);
   if (!Err)
   {
    using (BinaryBuffer RRBin = (ProtMaster as ModbusAsciiMaster).RegisterReadData(Conversion.EndianBitConverter.Big))
    {
     OnLog(FileLog_Levels.RawData, $"[Dalretra.Device] HartOneMonitor(R) ID={Channel} Dump:{RRBin}\n");
     int RP = 3;
     One.State = (RtuData_Hart_States)RRBin.GetUInt16(RP); RP += 2;
     One.LastReadDTC = RRBin.GetUInt32(RP); RP += 4;
     One.SndCount = RRBin.GetUInt32(RP); RP += 4;
     One.RcvCount = RRBin.GetUInt32(RP); RP += 4;
     // The two measured values are read as big-endian 4-byte floats.
     One.ValuePrimary = RRBin.GetSingle(RP); RP += 4;
     One.ValueSecondary = RRBin.GetSingle(RP);
     One.GroupStateNow(DeviceDataGroupStates.Readed);
     OnLog(FileLog_Levels.Info, $"[Dalretra.Device] HartOneMonitor(R) OK, Stat {One.Stat}\n");
    }
   }
   else
   {
    One.GroupStateNow(DeviceDataGroupStates.NotReaded);
    OnLog(FileLog_Levels.Info, $"[Dalretra.Device] HartOneMonitor(R) Error\n");
   }
   OnHartOneMonitor(Channel, One);
   return Err;
  }
  /// <summary> Прибор запись DT Snd Rcv Группа 1..4 Hart устройства </summary>
  public override bool HartOneStat_Write(int ID, uint NewDTC, uint NewTxP, uint NewRxP)
  {
   OnLog(FileLog_Levels.Info, $"[Dalretra.Device] HartOneStat(W) ID={ID}\n");
   // The + 1 skips the State register, so the six registers written (12 bytes) land on
   // LastReadDTC, SndCount and RcvCount in the layout HartOneMonitor_Read decodes. ID 1 gives
   // Hart_Dev00_State + 33.
   ushort RegAddr = (ushort)((ushort)Dalretra_Registers.Hart_Dev00_State + 0x20 * ID + 1);
   ushort RegLen = 6;
   bool Err = true;
   using (BinaryBuffer RRBin = new BinaryBuffer(2 * RegLen, Conversion.EndianBitConverter.Big))
   {
    // Byte offsets 0, 4 and 8 correspond to registers 0, 2 and 4 of the write, one 32-bit value
    // each.
    RRBin.SetUInt32(0x00, NewDTC);
    RRBin.SetUInt32(0x04, NewTxP);
    RRBin.SetUInt32(0x08, NewRxP); Err = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegLen, RRBin);
   }
   if (!Err) OnLog(FileLog_Levels.Info, $"[Dalretra.Device] HartOneStat(W) OK\n");
   else OnLog(FileLog_Levels.Error, $"[Dalretra.Device] HartOneStat(W) Error\n");
   return Err;
  }

  /// <summary> Прибор Монитор </summary>
  public virtual bool Monitor_Read()
  {
   // Sends nothing to the device: it logs and returns true.
   OnLog(FileLog_Levels.Info, $"[Dalretra.Device] Monitor(R)\n");
   bool Err = true;
   return Err;
  }

  /// <summary> Прибор чтение настроек модема </summary>
  public override bool EspModemSetup_Read()
  {
   // One register, Modem_Debug, decoded into EM1.Debug.
   ushort RegAddr = (ushort)Dalretra_Registers.Modem_Debug;
   ushort RegLen = 1;
   RtuData_EspModemSetup EM1 = ((Dalretra1Data)Data).EspModemSetup;
   EM1.Stat.SndCount++;
   bool Err = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Protocols.Modbus.Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegLen);
   if (!Err)
   {
    BinaryBuffer RRBin = (ProtMaster as ModbusAsciiMaster).RegisterReadData(Conversion.EndianBitConverter.Big);
    OnLog(FileLog_Levels.RawData, $"[Dalretra.Device] ModemSetup(R) OK, Dump:{RRBin}\n");
    int RP = 3;
    EM1.Debug = RRBin.GetUInt16(RP);
    EM1.GroupStateNow(DeviceDataGroupStates.Readed);
    OnLog(FileLog_Levels.Info, $"[Dalretra.Device] ModemSetup(R) {EM1} Stat {EM1.Stat}\n");
   }
   else
   {
    EM1.GroupStateNow(DeviceDataGroupStates.NotReaded);
    OnLog(FileLog_Levels.Error, $"[Dalretra.Device] ModemSetup(R) Error\n");
   }
   OnEspModemSetup(EM1);
   return Err;
  }
  /// <summary> Прибор запись настроек модема </summary>
  public override bool EspModemSetup_Write(ushort NewSetup)
  {
   OnLog(FileLog_Levels.Info, $"[Dalretra.Device] ModemSetup(W) {NewSetup}\n");
   ushort RegAddr = (ushort)Dalretra_Registers.Modem_Debug;
   ushort RegLen = 1;
   bool Err = true;
   using (BinaryBuffer RRBin = new BinaryBuffer(2 * RegLen, Conversion.EndianBitConverter.Big))
   {
    RRBin.SetUInt16(0, NewSetup); Err = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegLen, RRBin);
   }
   if (!Err)
   {
    // After a successful write the cached modem group is set NotReaded. RemoteRequest then reads
    // the register back at once.
    OnLog(FileLog_Levels.Info, $"[Dalretra.Device] ModemSetup(W) OK\n");
    ((Dalretra1Data)Data).EspModemSetup.GroupStateNow(DeviceDataGroupStates.NotReaded);
   }
   else OnLog(FileLog_Levels.Error, $"[Dalretra.Device] ModemSetup(W) Error\n");
   return Err;
  }
  /// <summary> Прибор чтение состояния отображения </summary>
  public override bool Display_Read()
  {
   // Five registers from Display_Options, decoded in order as Options, EncState, PbState,
   // ViewState and StepState. The three writers below each target one register of their own.
   ushort RegAddr = (ushort)Dalretra_Registers.Display_Options;
   ushort RegLen = 5;
   RtuData_Display Dsp = ((Dalretra1Data)Data).Display;
   Dsp.Stat.SndCount++;
   bool Err = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Protocols.Modbus.Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegLen);
   if (!Err)
   {
    using (BinaryBuffer RRBin = (ProtMaster as ModbusAsciiMaster).RegisterReadData(Conversion.EndianBitConverter.Big))
    {
     OnLog(FileLog_Levels.RawData, $"[Dalretra.Device] Display(R) OK, Dump:{RRBin}\n");
     int RP = 3;
     Dsp.Options = RRBin.GetUInt16(RP); RP += 2;
     Dsp.EncState = RRBin.GetUInt16(RP); RP += 2;
     Dsp.PbState = RRBin.GetUInt16(RP); RP += 2;
     Dsp.ViewState = RRBin.GetUInt16(RP); RP += 2;
     Dsp.StepState = RRBin.GetUInt16(RP); RP += 2;
     Dsp.GroupStateNow(DeviceDataGroupStates.Readed);
     OnLog(FileLog_Levels.Info, $"[Dalretra.Device] Display(R) OK, {Dsp} Stat {Dsp.Stat}\n");
    }
   }
   else
   {
    Dsp.GroupStateNow(DeviceDataGroupStates.NotReaded);
    OnLog(FileLog_Levels.Error, $"[Dalretra.Device] Display(R) Error\n");
   }
   // Raised after success or failure, like the other read events.
   OnDisplay(Dsp);
   return Err;
  }
  /// <summary> Отображение Опции </summary>
  public override bool Display_Options_Write(ushort NewOptions)
  {
   OnLog(FileLog_Levels.Info, $"[Dalretra.Device] Display.Options(W) {NewOptions}\n");
   ushort RegAddr = (ushort)Dalretra_Registers.Display_Options;
   ushort RegLen = 1;
   bool Err = true;
   using (BinaryBuffer RRBin = new BinaryBuffer(2 * RegLen, Conversion.EndianBitConverter.Big))
   {
    RRBin.SetUInt16(0, NewOptions); Err = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegLen, RRBin);
   }
   if (!Err)
   {
    // NotReaded matters to the polling loop: its Display condition accepts NotReaded. So a display
    // left unpolled because Options read as 0xFFFF is considered for reading again after any of
    // these writes.
    OnLog(FileLog_Levels.Info, $"[Dalretra.Device] Display.Options(W) OK\n");
    ((Dalretra1Data)Data).Display.GroupStateNow(DeviceDataGroupStates.NotReaded);
   }
   else OnLog(FileLog_Levels.Error, $"[Dalretra.Device] Display.Options(W) Error\n");
   return Err;
  }
  /// <summary> Отображение Состояние просмотра [Dis/En][Pbd/Por][Stat/Vol/Int/Dal/Hrt/Ssn] </summary> 
  public override bool Display_ViewState_Write(ushort ViewState)
  {
   OnLog(FileLog_Levels.Info, $"[Dalretra.Device] Display.ViewState(W) {ViewState}\n");
   ushort RegAddr = (ushort)Dalretra_Registers.Display_ViewState;
   ushort RegLen = 1;
   bool Err = true;
   using (BinaryBuffer RRBin = new BinaryBuffer(2 * RegLen, Conversion.EndianBitConverter.Big))
   {
    RRBin.SetUInt16(0, ViewState); Err = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegLen, RRBin);
   }
   if (!Err)
   {
    // Same follow-up as the options write: the display group goes to NotReaded so the loop's
    // Display condition can pass again.
    OnLog(FileLog_Levels.Info, $"[Dalretra.Device] Display.ViewState(W) OK\n");
    ((Dalretra1Data)Data).Display.GroupStateNow(DeviceDataGroupStates.NotReaded);
   }
   else OnLog(FileLog_Levels.Error, $"[Dalretra.Device] Display.ViewState(W) Error\n");
   return Err;
  }
  /// <summary> Отображение Положение в массивах </summary>
  public override bool Display_Step_Write(ushort Step)
  {
   OnLog(FileLog_Levels.Info, $"[Dalretra.Device] Display.Step(W) {Step}\n");
   ushort RegAddr = (ushort)Dalretra_Registers.Display_Step;
   ushort RegLen = 1;
   bool Err = true;
   using (BinaryBuffer RRBin = new BinaryBuffer(2 * RegLen, Conversion.EndianBitConverter.Big))
   {
    RRBin.SetUInt16(0, Step); Err = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegLen, RRBin);
   }
   if (!Err)
   {
    // Same follow-up again, so each of the three display writes leads back to a Display_Read when
    // the group next reports a read is due.
    OnLog(FileLog_Levels.Info, $"[Dalretra.Device] Display.Step(W) OK\n");
    ((Dalretra1Data)Data).Display.GroupStateNow(DeviceDataGroupStates.NotReaded);
   }
   else OnLog(FileLog_Levels.Error, $"[Dalretra.Device] Display.Step(W) Error\n");
   return Err;
  }

  /// <summary> Событие чтения BallastSetup </summary>
  public event Dalretra.Data.Delegate_Dalretra1_BallastSetup Event_Data_Ballast;
  /// <summary> Событие чтения BallastSetup </summary>
  internal void OnBallast(Dalretra1Data_BallastSetup Ballast) { Event_Data_Ballast?.Invoke(Ballast); }
  /// <summary> Прибор чтение настроек балласта </summary>
  public virtual bool Ballast_Setup_Read()
  {
   // Three registers from Ballast_Value: OutputLimit, TaskState and State. Ballast_Value_Write
   // writes the first one, so BallastValueSet compares its request with OutputLimit read back from
   // that same register.
   ushort RegAddr = (ushort)Dalretra_Registers.Ballast_Value;
   ushort RegLen = 3;
   Dalretra1Data_BallastSetup B = ((Dalretra1Data)Data).Ballast;
   B.Stat.SndCount++;
   bool Err = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Protocols.Modbus.Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegLen);
   if (!Err)
   {
    BinaryBuffer RRBin = (ProtMaster as ModbusAsciiMaster).RegisterReadData(Conversion.EndianBitConverter.Big);
    OnLog(FileLog_Levels.RawData, $"[Dalretra.Device] Ballast(R) OK, Dump:{RRBin}\n");
    int RP = 3;
    B.OutputLimit = RRBin.GetUInt16(RP); RP += 2;
    B.TaskState = RRBin.GetUInt16(RP); RP += 2;
    // The raw state is cast straight to Dalretra1Data_BallastStates, whether or not the number has
    // a named member.
    B.State = (Dalretra1Data_BallastStates)RRBin.GetUInt16(RP);
    B.GroupStateNow(DeviceDataGroupStates.Readed);
    OnLog(FileLog_Levels.Info, $"[Dalretra.Device] Ballast(R) {B} Stat {B.Stat}\n");
   }
   else
   {
    B.GroupStateNow(DeviceDataGroupStates.NotReaded);
    OnLog(FileLog_Levels.Error, $"[Dalretra.Device] Ballast(R) Error\n");
   }
   // Raised after success or failure, so the Event_Data_Ballast subscribers also learn about a
   // failed read.
   OnBallast(B);
   return Err;
  }

  /// <summary> Событие чтения BallastPID </summary>
  public event Mcu.McuPID.Delegate_DeviceData_McuPID Event_Data_BallastPID;
  /// <summary> Событие чтения BallastPID </summary>
  internal void OnBallastPID(Mcu.McuPID.DeviceData_McuPID BallastPID) { Event_Data_BallastPID?.Invoke(BallastPID); }
  /// <summary> Прибор чтение PID регулятора балласта </summary>
  public virtual bool Ballast_PID_Read()
  {
   ushort RegAddr = (ushort)Dalretra_Registers.BallastPID_Ts;
   // 30 registers (60 bytes) hold fifteen 4-byte fields. Ts is a signed 32-bit integer, DTS is an
   // NSF2K time, and the other thirteen are big-endian floats.
   ushort RegLen = 30;
   Mcu.McuPID.DeviceData_McuPID BPID = ((Dalretra1Data)Data).BallastPID;
   BPID.Stat.SndCount++;
   bool Err = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Protocols.Modbus.Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegLen);
   if (!Err)
   {
    BinaryBuffer RRBin = (ProtMaster as ModbusAsciiMaster).RegisterReadData(Conversion.EndianBitConverter.Big);
    OnLog(FileLog_Levels.RawData, $"[Dalretra.Device] Ballast_PID(R) OK, Dump:{RRBin}\n");
    int RP = 3;
    BPID.Ts = RRBin.GetInt32(RP); RP += 4;
    BPID.Kp = RRBin.GetSingle(RP); RP += 4;
    BPID.Ki = RRBin.GetSingle(RP); RP += 4;
    BPID.Kd = RRBin.GetSingle(RP); RP += 4;
    BPID.ValueWanted = RRBin.GetSingle(RP); RP += 4;
    BPID.ValueMeasure = RRBin.GetSingle(RP); RP += 4;
    // The 32-bit time is converted back to DateTime with the same NSF2K scheme McuRtt_Write uses
    // for the clock.
    BPID.DTS = NSF2K.NSF2K2DateTime(RRBin.GetUInt32(RP)); RP += 4;
    BPID.Error = RRBin.GetSingle(RP); RP += 4;
    BPID.LastError = RRBin.GetSingle(RP); RP += 4;
    BPID.ISum = RRBin.GetSingle(RP); RP += 4;
    BPID.ISumMax = RRBin.GetSingle(RP); RP += 4;
    BPID.DeltaError = RRBin.GetSingle(RP); RP += 4;
    BPID.Output = RRBin.GetSingle(RP); RP += 4;
    BPID.OutMin = RRBin.GetSingle(RP); RP += 4;
    BPID.OutMax = RRBin.GetSingle(RP);
    BPID.GroupStateNow(DeviceDataGroupStates.Readed);
    OnLog(FileLog_Levels.Info, $"[Dalretra.Device] Ballast_PID(R) {BPID} Stat {BPID.Stat}\n");
   }
   else
   {
    BPID.GroupStateNow(DeviceDataGroupStates.NotReaded);
    OnLog(FileLog_Levels.Error, $"[Dalretra.Device] Ballast_PID(R) Error\n");
   }
   OnBallastPID(BPID);
   return Err;
  }
  /// <summary> Прибор запись установка значения балласта </summary>
  public virtual bool Ballast_Value_Write(short NewValue)
  {
   OnLog(FileLog_Levels.Info, $"[Dalretra.Device] Ballast(W) Value={NewValue}\n");
   // Measures only the write itself, for the Tick figure in the OK log line.
   System.Diagnostics.Stopwatch SW = System.Diagnostics.Stopwatch.StartNew();
   ushort RegAddr = (ushort)Dalretra_Registers.Ballast_Value;
   ushort RegLen = 1;
   bool Err = true;
   using (BinaryBuffer RRBin = new BinaryBuffer(2 * RegLen, Conversion.EndianBitConverter.Big))
   {
    // Written as signed 16-bit. Ballast_Setup_Read decodes the same register unsigned as
    // OutputLimit, so a value that BallastValueSet compares with it is read back in the 0..65535
    // range.
    RRBin.SetInt16(0, NewValue);
    Err = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegLen, RRBin);
   }
   if (!Err)
   {
    // Success uses GroupStateNow and failure uses GroupStateSet, both with NotReaded. The ballast
    // group is marked for a new read either way.
    OnLog(FileLog_Levels.Info, $"[Dalretra.Device] Ballast(W) OK, Tick={SW.ElapsedMilliseconds}\n");
    ((Dalretra1Data)Data).Ballast.GroupStateNow(DeviceDataGroupStates.NotReaded);
   }
   else
   {
    ((Dalretra1Data)Data).Ballast.GroupStateSet(DeviceDataGroupStates.NotReaded);
    OnLog(FileLog_Levels.Error, $"[Dalretra.Device] Ballast(W) Error\n");
   }
   return Err;
  }

  /// <summary> Событие чтения FanPID </summary>
  public event Mcu.McuPID.Delegate_DeviceData_McuPID Event_Data_FanPID;
  /// <summary> Событие чтения FanPID </summary>
  internal void OnFanPID(Mcu.McuPID.DeviceData_McuPID FanPID) { Event_Data_FanPID?.Invoke(FanPID); }
  /// <summary> Прибор чтение PID регулятора вентилятора </summary>
  public virtual bool InvFan_PID_Read()
  {
   // Same 30-register, fifteen-field layout as the ballast PID, starting at FanPID_Ts. The polling
   // loop uses the Ts decoded here as its next read interval.
   ushort RegAddr = (ushort)Dalretra_Registers.FanPID_Ts;
   ushort RegLen = 30;
   Mcu.McuPID.DeviceData_McuPID FPID = ((Dalretra1Data)Data).FanPID;
   FPID.Stat.SndCount++;
   bool Err = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Protocols.Modbus.Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegLen);
   if (!Err)
   {
    BinaryBuffer RRBin = (ProtMaster as ModbusAsciiMaster).RegisterReadData(Conversion.EndianBitConverter.Big);
    OnLog(FileLog_Levels.RawData, $"[Dalretra.Device] FanPID(R) OK, Dump:{RRBin}\n");
    int RP = 3;
    FPID.Ts = RRBin.GetInt32(RP); RP += 4;
    FPID.Kp = RRBin.GetSingle(RP); RP += 4;
    FPID.Ki = RRBin.GetSingle(RP); RP += 4;
    FPID.Kd = RRBin.GetSingle(RP); RP += 4;
    FPID.ValueWanted = RRBin.GetSingle(RP); RP += 4;
    FPID.ValueMeasure = RRBin.GetSingle(RP); RP += 4;
    FPID.DTS = NSF2K.NSF2K2DateTime(RRBin.GetUInt32(RP)); RP += 4;
    FPID.Error = RRBin.GetSingle(RP); RP += 4;
    FPID.LastError = RRBin.GetSingle(RP); RP += 4;
    FPID.ISum = RRBin.GetSingle(RP); RP += 4;
    FPID.ISumMax = RRBin.GetSingle(RP); RP += 4;
    FPID.DeltaError = RRBin.GetSingle(RP); RP += 4;
    FPID.Output = RRBin.GetSingle(RP); RP += 4;
    FPID.OutMin = RRBin.GetSingle(RP); RP += 4;
    FPID.OutMax = RRBin.GetSingle(RP);
    FPID.GroupStateNow(DeviceDataGroupStates.Readed);
    OnLog(FileLog_Levels.Info, $"[Dalretra.Device] FanPID(R) {FPID} Stat {FPID.Stat}\n");
   }
   else
   {
    FPID.GroupStateNow(DeviceDataGroupStates.NotReaded);
    OnLog(FileLog_Levels.Error, $"[Dalretra.Device] FanPID(R) Error\n");
   }
   OnFanPID(FPID);
   return Err;
  }

  /// <summary> Прибор чтение Все Настройки </summary>
  public override bool SetupAll_Read()
  {
   // Err starts false and becomes true if any entry fails, then stays true. Every entry is still
   // read after a failure, and an empty ListSetup returns false with no traffic.
   bool Err = false;
   foreach (Mcu.McuSetup.DeviceData_Setup SN in ((Dalretra1Data)Data).ListSetup)
   {
    if (Setup_Read(SN)) Err = true;
   }
   return Err;
  }
  /// <summary> Прибор чтение Данных настроек </summary>
  public override bool Setup_Read(Mcu.McuSetup.DeviceData_Setup Setup)
  {
   // Address and length come from the setup entry itself, so each entry describes its own register
   // span.
   ushort RegAddr = Setup.RegStart;
   ushort RegLen = Setup.RegCount;
   Setup.Stat.SndCount++;
   bool Err = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Protocols.Modbus.Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegLen);
   if (!Err)
   {
    using (BinaryBuffer RRBin = (ProtMaster as ModbusAsciiMaster).RegisterReadData(Conversion.EndianBitConverter.Big))
    {
     OnLog(FileLog_Levels.RawData, $"[Dalretra.Device] Setup(R) OK, Dump:{RRBin}\n");
     int RP = 3;
     // RegType selects the decoding: 16-bit for Int16, Enum and any other type, 32-bit for Int32
     // and Single. For example, with RegType Single, bytes 3..6 of the reply become one big-endian
     // float.
     switch (Setup.RegType)
     {
      case Mcu.McuSetup.DeviceData_SetupTypes.Int16 : Setup.RAW = RRBin.GetInt16(RP); RP += 2; break;
      case Mcu.McuSetup.DeviceData_SetupTypes.Int32 : Setup.RAW = RRBin.GetInt32(RP); RP += 4; break;
      case Mcu.McuSetup.DeviceData_SetupTypes.Single : Setup.RAW = RRBin.GetSingle(RP); RP += 4; break;
      case Mcu.McuSetup.DeviceData_SetupTypes.Enum : Setup.RAW = RRBin.GetInt16(RP); RP += 2; break;
      default : Setup.RAW = RRBin.GetInt16(RP); RP += 2; break;
     }
     // Only this entry's group is marked, so other entries in ListSetup keep their own read state.
     Setup.GroupStateNow(DeviceDataGroupStates.Readed);
     OnLog(FileLog_Levels.Info, $"[Dalretra.Device] Setup(R) OK, {Setup} Stat {Setup.Stat}\n");
    }
   }
   else
   {
    Setup.GroupStateNow(DeviceDataGroupStates.NotReaded);
    OnLog(FileLog_Levels.Error, $"[Dalretra.Device] Setup(R) Error\n");
   }
   OnSetup(Setup);
   return Err;
  }
  /// <summary> Прибор запись Данных настроек </summary>
  public override bool Setup_Write(Mcu.McuSetup.DeviceData_Setup Setup)
  {
   OnLog(FileLog_Levels.Info, $"[Dalretra.Device] Setup(W) S={Setup}\n");
   ushort RegAddr = Setup.RegStart;
   ushort RegLen = Setup.RegCount;
   bool Err = true;
   // The buffer is 2 * RegCount bytes and the value is placed at offset 0. A 32-bit type needs
   // RegCount of at least 2 for its four bytes to fit.
   using (BinaryBuffer RRBin = new BinaryBuffer(2 * RegLen, Conversion.EndianBitConverter.Big))
   {
    // The encoding mirrors Setup_Read type for type, so a value written and read back goes through
    // the same width and byte order.
    switch (Setup.RegType)
    {
     case Mcu.McuSetup.DeviceData_SetupTypes.Int16 : RRBin.SetInt16(0, Setup.RAW); break;
     case Mcu.McuSetup.DeviceData_SetupTypes.Int32 : RRBin.SetInt32(0, Setup.RAW); break;
     case Mcu.McuSetup.DeviceData_SetupTypes.Single : RRBin.SetSingle(0, Setup.RAW); break;
     case Mcu.McuSetup.DeviceData_SetupTypes.Enum : RRBin.SetInt16(0, Setup.RAW); break;
     default : RRBin.SetInt16(0, Setup.RAW); break;
    }
    Err = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegLen, RRBin);
   }
   if (!Err)
   {
    OnLog(FileLog_Levels.Info, $"[Dalretra.Device] Setup(W) OK\n");
    // NeedRead after success lets the ListSetup scan in the polling loop read the value back; the
    // failure branch also sets NeedRead, through GroupStateSet.
    Setup.GroupStateNow(DeviceDataGroupStates.NeedRead);
   }
   else
   {
    Setup.GroupStateSet(DeviceDataGroupStates.NeedRead);
    OnLog(FileLog_Levels.Error, $"[Dalretra.Device] Setup(W) Error\n");
   }
   return Err;
  }


  /// <summary> Процедура потока опроса прибора </summary>
  internal override void ThreadAutomaticBody()
  {
   // Drives the 30-second heartbeat log line at the end of each pass.
   System.Diagnostics.Stopwatch SW = System.Diagnostics.Stopwatch.StartNew();
   // Cleared on entry, so an exit request made before the thread started does not stop it. The
   // loop always runs at least one pass and ends after the pass in which ThreadAutomaticExit
   // becomes true.
   ThreadAutomaticExit = false;
   do
   {
    // With automatic mode off or the line closed, a pass only does the heartbeat check and the 200
    // ms sleep. This loop never opens the connection; ConnectionCheck does that.
    if (AutomaticEnabled)
    {
     if (LConn.ConnectionIsOpen())
     {
      // A local cast of this.Data, made once per pass, shadows the field for the rest of the
      // block.
      Dalretra1Data Data = (Dalretra1Data)this.Data;
      // DeviceData_McuStmAppInfo
      if (Data.McuStmApp.GroupReadNeed())
      {
       // Each group is read only when its own GroupReadNeed says so, and each request is followed
       // by a pause. If every group is due, a pass spends 18 × 250 ms plus 500 ms, about five
       // seconds, in pauses before its 200 ms sleep.
       McuStmApp_Read();
       System.Threading.Thread.Sleep(250);
      }
      if (Data.McuRtt.GroupReadNeed())
      {
       // The clock is read before the sync check below, so NeedSync works on a value from the same
       // or an earlier pass.
       McuRtt_Read();
       System.Threading.Thread.Sleep(250);
      }
      if (Data.TimeSynchroEnabled)
       if (Data.McuRtt.NeedSync())
       {
        // Sync runs only when TimeSynchroEnabled and NeedSync both agree. The host's local time is
        // written, the result is not checked, and GroupNowRead is called on the clock group, as
        // BallastValueSet does after a ballast write.
        McuRtt_Write(DateTime.Now);
        Data.McuRtt.GroupNowRead();
       }
      if (Data.McuRtcCalib.GroupReadNeed())
      {
       McuRtcCalib_Read();
       System.Threading.Thread.Sleep(250);
      }
      if (Data.FanPID.GroupReadNeed())
      {
       // The read interval follows the device. On success it becomes Ts milliseconds, so Ts=1000
       // reads the PID every second; on failure it falls back to 30 seconds. A Ts of 0 gives a
       // zero interval.
       if (!InvFan_PID_Read()) Data.FanPID.GroupReadInterval = new TimeSpan(0, 0, 0, 0, Data.FanPID.Ts);
       else Data.FanPID.GroupReadInterval = new TimeSpan(0, 0, 30);
       System.Threading.Thread.Sleep(250);
      }
      if (Data.Ballast.GroupReadNeed())
      {
       Ballast_Setup_Read();
       System.Threading.Thread.Sleep(250);
      }
      if (Data.BallastPID.GroupReadNeed())
      {
       Ballast_PID_Read();
       System.Threading.Thread.Sleep(250);
      }
      // All channels arrive in one block, so channel 0's state alone decides, and the read
      // refreshes every channel.
      if (Data.BoutAll[0].SetupOutput.GroupReadNeed())
      {
       BoutAll_Data_Read();
       System.Threading.Thread.Sleep(250);
      }
      if (Data.BoutAll[0].ExtSetup.GroupReadNeed())
      {
       BoutAll_ExtSetup_Read();
       System.Threading.Thread.Sleep(250);
      }
      if (Data.BinAll[0].Volume.GroupReadNeed())
      {
       // Right after the volumes, the input settings are read at once if that group is not Readed,
       // with no pause between, so the first successful pass fills both.
       BinAll_InputVolume_Read();
       // Если нет настроек - сразу считываем
       if (Data.BinAll[0].Setup.GroupState != DeviceDataGroupStates.Readed) BinAll_Setup_Read();
       System.Threading.Thread.Sleep(250);
      }
      // A separate check for the settings group, which can fire in the same pass as the read above
      // when its own interval is due.
      if (Data.BinAll[0].Setup.GroupReadNeed())
      {
       BinAll_Setup_Read();
       System.Threading.Thread.Sleep(250);
      }
      if (Data.DallasSetup.GroupReadNeed())
      {
       DallasSetup_Read();
       System.Threading.Thread.Sleep(250);
      }
      // Sensor 0's state decides for all eight sensors, which are read in one block.
      if (Data.DallasAllValue[0].GroupReadNeed())
      {
       DallasMonitor_Read();
       System.Threading.Thread.Sleep(250);
      }
      if (Data.HartSetup.GroupReadNeed())
      {
       HartSetup_Read();
       System.Threading.Thread.Sleep(250);
      }
      if (Data.HartMonitor.GroupReadNeed())
      {
       HartMonitor_Read();
       System.Threading.Thread.Sleep(250);
      }
      // Per-channel Hart work waits until HartSetup has been read successfully. Each pass then
      // handles at most one channel request: the first channel whose setup is due, or else the
      // first enabled, set-up channel whose monitor is due.
      if (Data.HartSetup.GroupState == DeviceDataGroupStates.Readed)
      {
       foreach (RtuData_HartOne HA in Data.HartAll)
        if (HA.Setup.GroupReadNeed())
        {
         HartOneSetup_Read(HA.Setup.Channel);
         System.Threading.Thread.Sleep(250);
         // The break ends the foreach, so later channels wait for the next pass; a channel earlier
         // in HartAll that is always due keeps the ones after it waiting.
         break;
        }
        else 
         if (HA.Setup.GroupState == DeviceDataGroupStates.Readed)
          if (HA.Setup.Enabled)
           if (HA.Monitor.GroupReadNeed())
           {
            // A monitor read needs the channel's setup to be Readed and Enabled, so a disabled
            // channel is never polled for monitor data.
            HartOneMonitor_Read(HA.Setup.Channel);
            System.Threading.Thread.Sleep(250);
            break;
           }
      }
      if (Data.BusPower.GroupReadNeed())
      {
       BusPower_Read();
       System.Threading.Thread.Sleep(250);
      }
      if (Data.EspModemSetup.GroupReadNeed())
      {
       EspModemSetup_Read();
       System.Threading.Thread.Sleep(250);
      }
      // The display is polled when its group is NotReaded, or Readed with Options other than
      // 0xFFFF; any other state skips it. After a read that returns Options 0xFFFF, polling stops
      // until a display write sets NotReaded.
      if ((Data.Display.GroupState == DeviceDataGroupStates.NotReaded) || 
          ((Data.Display.GroupState == DeviceDataGroupStates.Readed) && (Data.Display.Options != 0xFFFF)))
       if (Data.Display.GroupReadNeed())
       {
        Display_Read();
        System.Threading.Thread.Sleep(250);
       }
      // Only the first due entry is read per pass, followed by a 500 ms pause. Ten due entries
      // take at least ten passes.
      foreach (Mcu.McuSetup.DeviceData_Setup SN in Data.ListSetup)
       if (SN.GroupReadNeed())
       {
        Setup_Read(SN);
        System.Threading.Thread.Sleep(500);
        break;
       }
     }
    }
    // Heartbeat: with ThreadPrintTick at 30000, one status line about every 30 s shows whether
    // automatic mode is on and the line open.
    if (SW.ElapsedMilliseconds >= ThreadPrintTick)
    {
     SW.Restart();
     OnLog(FileLog_Levels.Info, $"[Dalretra.Device] AutoThread ... Automatic={AutomaticEnabled}, LConn.IsOpen={LConn.ConnectionIsOpen()}\n");
    }
    // The 200 ms sleep runs on every pass, including idle ones, so the loop never spins without a
    // pause.
    System.Threading.Thread.Sleep(200);
   } while (!ThreadAutomaticExit);
   // Logged once, after the loop sees ThreadAutomaticExit at the end of a pass.
   OnLog(FileLog_Levels.Info, $"[Dalretra1.Device] AutoThread end ...\n");
  }

 }
}
