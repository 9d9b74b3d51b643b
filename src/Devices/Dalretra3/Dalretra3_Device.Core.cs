/*
 * Drives a Dalretra3 unit over a TCP line with a Modbus ASCII master. The constructor wires the
 * line, the master and a Dalretra3Data store, and every read goes through Regs_Read, which counts
 * the attempt, fetches holding registers and marks the target group NotReaded on failure. Each
 * reader decodes big-endian fields from byte offset 3 of the reply into its group in the shared
 * store, marks the group Readed, raises its event whether or not the read worked, and returns true
 * on error by checking the group state. Writes pass through Regs_Write, which packs one or two
 * registers and also returns true on error.
 */
using System;
using MiscLib.BinaryBuffer;
using MiscLib.Calendars;
using MiscLib.Conversion;
using MiscLib.FileLogs;
using CommunicLib.Connections;
using CommunicLib.Connections.TcpClientConnection;
using CommunicLib.Protocols.Modbus;
using CommunicLib.Protocols.Modbus.ModbusAsciiMaster;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Mcu.McuPID;
using CommunicLib.Devices.Mcu.McuStmApp;
using CommunicLib.Devices.RTU.Bout;
using CommunicLib.Devices.RTU.Hart;
using CommunicLib.Devices.RTU3;
using CommunicLib.Devices.RTU3.Ain;
using CommunicLib.Devices.RTU3.Bin;
using CommunicLib.Devices.RTU3.Bout;
using CommunicLib.Devices.Dalretra3.Data;

namespace CommunicLib.Devices.Dalretra3
{
  /// <summary> Прибор Dalretra3: конструктор, соединение, балласт и вентиляторы, MCU, выходы, Hart </summary>
  public partial class Dalretra3_Device : RTU3_Device, IModbusMaster, ITcpClient, IMcuStmAppInfo, IRtu3Bout, IRtu3Bin, IRtu3Ain
  {
    /// <summary> Настройки соединения WAN </summary>
    public TcpSetup ConnSetup { get; set; }
    /// <summary> Сетевой адрес </summary>
    public byte CommAddr { get; set; }

    /// <summary> Конструктор </summary>
    public Dalretra3_Device()
    {
      // The line is created before the master because the master is handed LConn. Data is set to a
      // Dalretra3Data, because every method below casts Data to that type and would throw
      // InvalidCastException for any other.
      OnLog(FileLog_Levels.Info, "[Dalretra3.Device] Constructor ...\n");
      LConn = LineConnection.Create(LineConnection_Types.TcpClient);
      ProtMaster = new ModbusAsciiMaster() { LogLevel = FileLog_Levels.Error, LConn = LConn, CommTimeout = 2500, RetryCount = 1 };
      Data = new Dalretra3Data();
    }

    /// <summary> Изменение настроек соединения </summary>
    public void ConnectionSetup(TcpSetup NewSetup)
    {
      // The setup is kept in ConnSetup and also forwarded to the line, which must still be the
      // TcpClientConn made in the constructor or the cast throws.
      ConnSetup = NewSetup;
      ((TcpClientConn)LConn).ConnectionSetup(ConnSetup);
    }

    /// <summary> Чтение всех выходов, по одному каналу </summary>
    public bool BoutAll_Data_Read()
    {
      // Err is ORed rather than returned early, so every channel is read even after a failure.
      // With 4 channels and channel 1 failing, channels 2 and 3 are still read and the result is
      // true.
      bool Err = false;
      for (int i = 0; i < ((Dalretra3Data)Data).Bout_ChannelCount; i++) Err |= BoutOne_Data_Read(i);
      return Err;
    }

    /// <summary> События чтения настроек балласта и вентиляторов </summary>
    public event Delegate_Dalretra3_BallastSetup Event_Data_BallastSetup;
    public event Delegate_Dalretra_InvFanSetup Event_Data_InvFanSetup;
    public event Delegate_Dalretra_SwitchFanSetup Event_Data_SwitchFanSetup;
    /// <summary>
    /// These raisers are called after each setup read, on success and on failure alike, so a
    /// handler may receive the values left from an earlier read.
    /// </summary>
    internal void OnBallastSetup(Dalretra3Data_BallastSetup B) { Event_Data_BallastSetup?.Invoke(B); }
    internal void OnInvFanSetup(Dalretra3Data_InvFanSetup F) { Event_Data_InvFanSetup?.Invoke(F); }
    internal void OnSwitchFanSetup(Dalretra3Data_SwitchFanSetup F) { Event_Data_SwitchFanSetup?.Invoke(F); }

    /// <summary> События чтения PID регуляторов </summary>
    public event Delegate_DeviceData_McuPID Event_Data_BallastPID;
    public event Delegate_DeviceData_McuPID Event_Data_InvFanPID;
    public event Delegate_DeviceData_McuPID Event_Data_SwitchFanPID;
    /// <summary>
    /// Each PID raiser gets the same Dalretra3Data object that PID_Read just filled, or left
    /// unchanged after a failure.
    /// </summary>
    internal void OnBallast_PID(DeviceData_McuPID PID) { Event_Data_BallastPID?.Invoke(PID); }
    internal void OnInvFan_PID(DeviceData_McuPID PID) { Event_Data_InvFanPID?.Invoke(PID); }
    internal void OnSwitchFan_PID(DeviceData_McuPID PID) { Event_Data_SwitchFanPID?.Invoke(PID); }

    /// <summary> Чтение регистров группы (адрес 0); null = ошибка, группа NotReaded </summary>
    BinaryBuffer Regs_Read(string Name, ushort RegAddr, ushort RegLen, DeviceDataGroup G)
    {
      // The counter rises before the request is sent, so it counts attempts, failed ones included.
      G.Stat.SndCount++;
      // RegisterRead reports failure as true.
      bool Err = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegLen);
      if (Err)
      {
        // Marking the group NotReaded is what makes the calling reader return true, because each
        // reader compares GroupState against Readed.
        G.GroupStateNow(DeviceDataGroupStates.NotReaded);
        OnLog(FileLog_Levels.Error, $"[Dalretra3.Device] {Name}(R) Error\n");
        return null;
      }
      // The caller owns the returned buffer and disposes it in its using block; a null result is
      // also allowed there, since using skips disposal for null.
      BinaryBuffer RRBin = (ProtMaster as ModbusAsciiMaster).RegisterReadData(EndianBitConverter.Big);
      OnLog(FileLog_Levels.Deb, $"[Dalretra3.Device] {Name}(R) OK, Dump:{RRBin}\n");
      return RRBin;
    }

    /// <summary> Запись одного (uint16) или двух (uint32) регистров по адресу CommAddr; false = OK </summary>
    bool Regs_Write(string Name, ushort RegAddr, ushort RegLen, uint Value)
    {
      bool Err;
      // The buffer holds 2 bytes per register. RegLen 2 writes Value as a big-endian uint32. Any
      // other length writes only the low 16 bits, so 0x12345 with RegLen 1 is sent as 0x2345.
      using (BinaryBuffer BB = new BinaryBuffer(2 * RegLen, EndianBitConverter.Big))
      {
        if (RegLen == 2) BB.SetUInt32(0, Value); else BB.SetUInt16(0, (ushort)Value);
        Err = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegLen, BB);
      }
      // The result is logged at Error level on failure and at Info level on success.
      OnLog(Err ? FileLog_Levels.Error : FileLog_Levels.Info, $"[Dalretra3.Device] {Name}(W) {(Err ? "Error" : "OK")}\n");
      return Err;
    }

    public virtual bool Ballast_Setup_Read()
    {
      Dalretra3Data_BallastSetup B = ((Dalretra3Data)Data).Ballast_Setup;
      // 8 registers give 16 data bytes, so the eight 16-bit fields sit at offsets 3, 5, … 17;
      // TempWanted is read as signed.
      using (BinaryBuffer RRBin = Regs_Read("Ballast_Setup", (ushort)Dalretra3_Registers.Ballast_Setup, 8, B))
      {
        if (RRBin != null)
        {
          B.Terminal = RRBin.GetUInt16(3);
          B.ChannelMeasure = RRBin.GetUInt16(5);
          B.ChannelOutput = RRBin.GetUInt16(7);
          B.Mode = (Dalretra3Data_Ballast_Modes)RRBin.GetUInt16(9);
          B.State = (Dalretra3Data_Ballast_States)RRBin.GetUInt16(11);
          B.TaskState = RRBin.GetUInt16(13);
          B.TempWanted = RRBin.GetInt16(15);
          B.OutputLimit = RRBin.GetUInt16(17);
          B.GroupStateNow(DeviceDataGroupStates.Readed);
          OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] Ballast_Setup(R) {B} Stat {B.Stat}\n");
        }
      }
      // The event fires even when the read failed, carrying the previous contents of B.
      OnBallastSetup(B);
      return B.GroupState != DeviceDataGroupStates.Readed;
    }

    public virtual bool InvFan_Setup_Read()
    {
      Dalretra3Data_InvFanSetup F = ((Dalretra3Data)Data).InvFan_Setup;
      // 6 registers give six 16-bit fields at offsets 3 to 13.
      using (BinaryBuffer RRBin = Regs_Read("InvFan_Setup", (ushort)Dalretra3_Registers.InvFan_Setup, 6, F))
      {
        if (RRBin != null)
        {
          F.Terminal = RRBin.GetUInt16(3);
          F.ChannelMeasure = RRBin.GetUInt16(5);
          F.ChannelOutput = RRBin.GetUInt16(7);
          F.Mode = (Dalretra3Data_InvFan_Mode)RRBin.GetUInt16(9);
          F.State = (Dalretra3Data_InvFan_States)RRBin.GetUInt16(11);
          F.TaskState = RRBin.GetUInt16(13);
          F.GroupStateNow(DeviceDataGroupStates.Readed);
          OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] InvFan_Setup(R) {F} Stat {F.Stat}\n");
        }
      }
      OnInvFanSetup(F);
      return F.GroupState != DeviceDataGroupStates.Readed;
    }

    public virtual bool SwitchFan_Setup_Read()
    {
      Dalretra3Data_SwitchFanSetup F = ((Dalretra3Data)Data).SwitchFan_Setup;
      // Same 6-register layout as InvFan_Setup, decoded into the switch fan enums.
      using (BinaryBuffer RRBin = Regs_Read("SwitchFan_Setup", (ushort)Dalretra3_Registers.SwitchFan_Setup, 6, F))
      {
        if (RRBin != null)
        {
          F.Terminal = RRBin.GetUInt16(3);
          F.ChannelMeasure = RRBin.GetUInt16(5);
          F.ChannelOutput = RRBin.GetUInt16(7);
          F.Mode = (Dalretra3Data_SwitchFan_Mode)RRBin.GetUInt16(9);
          F.State = (Dalretra3Data_SwitchFan_States)RRBin.GetUInt16(11);
          F.TaskState = RRBin.GetUInt16(13);
          F.GroupStateNow(DeviceDataGroupStates.Readed);
          OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] SwitchFan_Setup(R) {F} Stat {F.Stat}\n");
        }
      }
      OnSwitchFanSetup(F);
      return F.GroupState != DeviceDataGroupStates.Readed;
    }

    /// <summary> Чтение PID регулятора: 30 регистров, как у Dalretra1 (Ts, Kp, Ki, Kd, ... ISumMax на +0x14) </summary>
    bool PID_Read(string Name, ushort RegAddr, DeviceData_McuPID PID)
    {
      // 30 registers are 60 bytes, which is fifteen 4-byte fields. RP runs from 3 in steps of 4 to
      // 59 for OutMax. Ts is a signed int32 and the rest are floats, except DTS.
      using (BinaryBuffer RRBin = Regs_Read(Name, RegAddr, 30, PID))
      {
        if (RRBin != null)
        {
          int RP = 3;
          PID.Ts = RRBin.GetInt32(RP); RP += 4;
          PID.Kp = RRBin.GetSingle(RP); RP += 4;
          PID.Ki = RRBin.GetSingle(RP); RP += 4;
          PID.Kd = RRBin.GetSingle(RP); RP += 4;
          PID.ValueWanted = RRBin.GetSingle(RP); RP += 4;
          PID.ValueMeasure = RRBin.GetSingle(RP); RP += 4;
          // DTS is built from the raw 32-bit value by NSF2K2DateTime.
          PID.DTS = NSF2K.NSF2K2DateTime(RRBin.GetUInt32(RP)); RP += 4;
          PID.Error = RRBin.GetSingle(RP); RP += 4;
          PID.LastError = RRBin.GetSingle(RP); RP += 4;
          PID.ISum = RRBin.GetSingle(RP); RP += 4;
          PID.ISumMax = RRBin.GetSingle(RP); RP += 4;
          PID.DeltaError = RRBin.GetSingle(RP); RP += 4;
          PID.Output = RRBin.GetSingle(RP); RP += 4;
          PID.OutMin = RRBin.GetSingle(RP); RP += 4;
          PID.OutMax = RRBin.GetSingle(RP);
          PID.GroupStateNow(DeviceDataGroupStates.Readed);
          OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] {Name}(R) {PID} Stat {PID.Stat}\n");
        }
      }
      return PID.GroupState != DeviceDataGroupStates.Readed;
    }

    public virtual bool Ballast_PID_Read()
    {
      // The Ballast_PID event is raised after PID_Read whatever it returned, and the error flag is
      // passed through unchanged.
      bool Err = PID_Read("Ballast_PID", (ushort)Dalretra3_Registers.Ballast_PID_Ts, ((Dalretra3Data)Data).Ballast_PID);
      OnBallast_PID(((Dalretra3Data)Data).Ballast_PID);
      return Err;
    }

    public virtual bool InvFan_PID_Read()
    {
      bool Err = PID_Read("InvFan_PID", (ushort)Dalretra3_Registers.InvFan_PID_Ts, ((Dalretra3Data)Data).InvFan_PID);
      OnInvFan_PID(((Dalretra3Data)Data).InvFan_PID);
      return Err;
    }

    public virtual bool SwitchFan_PID_Read()
    {
      bool Err = PID_Read("SwitchFan_PID", (ushort)Dalretra3_Registers.SwitchFan_PID_Ts, ((Dalretra3Data)Data).SwitchFan_PID);
      OnSwitchFan_PID(((Dalretra3Data)Data).SwitchFan_PID);
      return Err;
    }

    /// <summary> Чтение данных MCU: WorkMode, Version, SR, Vdd, Temp, FreeMem, Heap, ResetCount, RunTime (0x400, как у Dalretra1) </summary>
    public override bool McuStmApp_Read()
    {
      DeviceData_McuStmAppInfo M = ((Dalretra3Data)Data).McuStmApp;
      // 10 registers are eight 16-bit fields at offsets 3 to 17 plus the 32-bit RunTime at offset
      // 19.
      using (BinaryBuffer RRBin = Regs_Read("McuStmApp", (ushort)Dalretra3_Registers.MCU_WorkMode, 10, M))
      {
        if (RRBin != null)
        {
          int RP = 3;
          M.WorkMode = (Mcu.McuWorkMode.DeviceData_McuWorkModes)RRBin.GetUInt16(RP); RP += 2;
          M.Version.RAW = Mcu.McuVersion.DeviceData_McuVersion.McuVersionBuild(RRBin.GetUInt16(RP)); RP += 2;
          M.McuSR.RawSR = RRBin.GetUInt16(RP); RP += 2;
          M.Vdd = RRBin.GetInt16(RP); RP += 2;
          M.Temperature = RRBin.GetInt16(RP); RP += 2;
          M.FreeMemory = RRBin.GetUInt16(RP); RP += 2;
          M.Heap = RRBin.GetUInt16(RP); RP += 2;
          M.ResetCount = RRBin.GetUInt16(RP); RP += 2;
          M.RunTime = RRBin.GetUInt32(RP);
          M.GroupStateNow(DeviceDataGroupStates.Readed);
          // Version and McuSR are filled from the same reply, so they are marked Readed together
          // with M.
          M.Version.GroupStateNow(DeviceDataGroupStates.Readed);
          M.McuSR.GroupStateNow(DeviceDataGroupStates.Readed);
          OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] McuStmApp(R) OK, {M} Stat={M.Stat}\n");
        }
      }
      OnMcuStmApp(M);
      return M.GroupState != DeviceDataGroupStates.Readed;
    }

    /// <summary> Чтение часов: год, месяц, день, час, минута, секунда (0x41A) </summary>
    public override bool McuRtt_Read()
    {
      var Rtt = ((Dalretra3Data)Data).McuRtt;
      using (BinaryBuffer RRBin = Regs_Read("McuRtt", (ushort)Dalretra3_Registers.DateTime, 6, Rtt))
      {
        if (RRBin != null)
        {
          // The six registers go straight into the DateTime constructor. A month or day of 0, or
          // any other out-of-range value, throws ArgumentOutOfRangeException before the group
          // state or event is updated.
          Rtt.DTS = new DateTime(RRBin.GetUInt16(3), RRBin.GetUInt16(5), RRBin.GetUInt16(7), RRBin.GetUInt16(9), RRBin.GetUInt16(11), RRBin.GetUInt16(13));
          Rtt.GroupStateNow(DeviceDataGroupStates.Readed);
          OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] McuRtt(R) DT={Rtt.DeviceNow:s} Stat {Rtt.Stat}\n");
        }
      }
      OnData_McuRtt(Rtt);
      return Rtt.GroupState != DeviceDataGroupStates.Readed;
    }

    /// <summary> Чтение калибровки RTC (0x418) </summary>
    public override bool McuRtcCalib_Read()
    {
      var RtcCal = ((Dalretra3Data)Data).McuRtcCalib;
      using (BinaryBuffer RRBin = Regs_Read("McuRtcCalib", (ushort)Dalretra3_Registers.MCU_RtcCal, 1, RtcCal))
      {
        if (RRBin != null)
        {
          // The single register is read as signed, so the calibration can be negative.
          RtcCal.RTC_Cal = RRBin.GetInt16(3);
          RtcCal.GroupStateNow(DeviceDataGroupStates.Readed);
        }
      }
      OnMcuRtcCalib(RtcCal);
      return RtcCal.GroupState != DeviceDataGroupStates.Readed;
    }

    /// <summary> Чтение питания шины: Vdd, Idd (0x4B0) </summary>
    public override bool BusPower_Read()
    {
      var Bus = ((Dalretra3Data)Data).BusPower;
      using (BinaryBuffer RRBin = Regs_Read("BusPower", (ushort)Dalretra3_Registers.Bus_Vdd, 2, Bus))
      {
        if (RRBin != null)
        {
          // Vdd and Idd come from two consecutive registers, both read as signed 16-bit values.
          Bus.Bus_Vdd = RRBin.GetInt16(3);
          Bus.Bus_Idd = RRBin.GetInt16(5);
          Bus.GroupStateNow(DeviceDataGroupStates.Readed);
        }
      }
      OnBusPower(Bus);
      return Bus.GroupState != DeviceDataGroupStates.Readed;
    }
  

    /// <summary> Запись режима работы (0x400, как у Dalretra1) </summary>
    public override bool McuWorkMode_Write(Mcu.McuWorkMode.DeviceData_McuWorkModes NewWorkMode)
    {
      OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] WorkMode(W) {NewWorkMode}\n");
      // The enum value is written as one 16-bit register.
      return Regs_Write("WorkMode", (ushort)Dalretra3_Registers.MCU_WorkMode, 1, (ushort)NewWorkMode);
    }

    /// <summary> Чтение одного выхода: блок 0x20 регистров от 0x200; Setup +0, Output +2, OnTotalTime +3, OnTimes +5 </summary>
    public override bool BoutOne_Data_Read(int Channel)
    {
      RtuData_BoutSetupOutput SO = ((Dalretra3Data)Data).BoutAll[Channel].SetupOutput;
      // Each output has a block of 0x20 registers, so channel 1 starts at BoutA_Setup + 0x20. The
      // 7 registers hold Setup (2), Output (1), OnTotalTime (2) and OnTimes (2), at byte offsets
      // 3, 7, 9 and 13. A channel outside BoutAll throws IndexOutOfRangeException.
      using (BinaryBuffer RRBin = Regs_Read($"BoutOne_Data #{Channel}", (ushort)((ushort)Dalretra3_Registers.BoutA_Setup + 0x20 * Channel), 7, SO))
      {
        if (RRBin != null)
        {
          // The channel number is stored only after a successful read.
          SO.Channel = Channel;
          SO.Setup = (RtuData_BoutSetups)RRBin.GetUInt32(3);
          SO.Output = RRBin.GetUInt16(7);
          SO.OnTotalTime = RRBin.GetUInt32(9);
          SO.OnTimes = RRBin.GetUInt32(13);
          SO.GroupStateNow(DeviceDataGroupStates.Readed);
          OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] BoutOne_Data(R) ID={Channel} Setup={SO.Setup} Output={SO.Output} Stat {SO.Stat}\n");
        }
      }
      OnBoutOne_SetupOutput(Channel, SO);
      return SO.GroupState != DeviceDataGroupStates.Readed;
    }

    /// <summary> Запись настройки одного выхода (+0, 2 регистра) </summary>
    public override bool BoutOne_Setup_Write(int Channel, uint NewSetup)
    {
      OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] BoutOne_Setup(W) ID={Channel} NewSetup={NewSetup}\n");
      // The two-register write sends NewSetup as a full uint32 at the start of the channel block.
      return Regs_Write("BoutOne_Setup", (ushort)((ushort)Dalretra3_Registers.BoutA_Setup + 0x20 * Channel), 2, NewSetup);
    }

    /// <summary> Запись выхода одного выхода (+2) </summary>
    public override bool BoutOne_Output_Write(int Channel, ushort Value)
    {
      OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] BoutOne_Output(W) ID={Channel} Value={Value}\n");
      // Register +2 is the same Output field that the block read decodes at byte offset 7 (3 +
      // 2×2).
      return Regs_Write("BoutOne_Output", (ushort)((ushort)Dalretra3_Registers.BoutA_Setup + 0x20 * Channel + 2), 1, Value);
    }

    /// <summary> Запись общего времени работы одного выхода (+3, 2 регистра) </summary>
    public override bool BoutOne_TotalTime_Write(int Channel, uint NewValue)
    {
      OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] BoutOne_TotalTime(W) ID={Channel} Value={NewValue}\n");
      // A two-register uint32 write at block register +3, which the read decodes at byte offset 9.
      return Regs_Write("BoutOne_TotalTime", (ushort)((ushort)Dalretra3_Registers.BoutA_Setup + 0x20 * Channel + 3), 2, NewValue);
    }

    /// <summary> Запись числа включений одного выхода (+5, 2 регистра) </summary>
    public override bool BoutOne_Times_Write(int Channel, uint NewValue)
    {
      OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] BoutOne_Times(W) ID={Channel} Value={NewValue}\n");
      // A two-register uint32 write at block register +5, which the read decodes at byte offset
      // 13.
      return Regs_Write("BoutOne_Times", (ushort)((ushort)Dalretra3_Registers.BoutA_Setup + 0x20 * Channel + 5), 2, NewValue);
    }

    /// <summary> Запись режима опросов Hart (2049) </summary>
    public override bool HartMode_Write(RtuData_HartSetup_Modes NewMode)
    {
      OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] HartMode(W) {NewMode}\n");
      // The mode enum is written as a single 16-bit register.
      return Regs_Write("HartMode", (ushort)Dalretra3_Registers.Hart_Mode, 1, (ushort)NewMode);
    }

    /// <summary> Запись интервала опросов Hart (2050) </summary>
    public override bool HartInterval_Write(ushort NewInterval)
    {
      OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] HartInterval(W) {NewInterval}\n");
      return Regs_Write("HartInterval", (ushort)Dalretra3_Registers.Hart_Interval, 1, NewInterval);
    }

    /// <summary> Чтение состояния модема Hart: Installed, CommOK (2056, как у Dalretra1) </summary>
    public override bool HartMonitor_Read()
    {
      RtuData_HartMonitor Hm = ((Dalretra3Data)Data).HartMonitor;
      // 2 signed registers, Installed at offset 3 and CommOK at offset 5.
      using (BinaryBuffer RRBin = Regs_Read("HartMonitor", (ushort)Dalretra3_Registers.HR20_Instaled, 2, Hm))
      {
        if (RRBin != null)
        {
          Hm.Installed = RRBin.GetInt16(3);
          Hm.CommOK = RRBin.GetInt16(5);
          Hm.GroupStateNow(DeviceDataGroupStates.Readed);
          OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] HartMonitor(R) OK, {Hm} Stat {Hm.Stat}\n");
        }
      }
      OnHartMonitor(Hm);
      return Hm.GroupState != DeviceDataGroupStates.Readed;
    }

    /// <summary> Чтение настроек одного канала Hart: Option, CommParam (Hart_Setup00 + 2 * Channel) </summary>
    public override bool HartOneSetup_Read(int Channel)
    {
      RtuData_HartOneSetup One = ((Dalretra3Data)Data).HartAll[Channel].Setup;
      // Each Hart channel occupies 2 registers here, so channel 2 starts at Hart_Setup00 + 4.
      // Option is the first register and CommParam the second.
      using (BinaryBuffer RRBin = Regs_Read($"HartOneSetup #{Channel}", (ushort)((ushort)Dalretra3_Registers.Hart_Setup00 + 2 * Channel), 2, One))
      {
        if (RRBin != null)
        {
          One.Option = RRBin.GetUInt16(3);
          One.CommParam = RRBin.GetUInt16(5);
          One.GroupStateNow(DeviceDataGroupStates.Readed);
          OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] HartOneSetup(R) OK, Setup {One}, Stat {One.Stat}\n");
        }
      }
      OnHartOneSetup(Channel, One);
      return One.GroupState != DeviceDataGroupStates.Readed;
    }

    /// <summary> Запись Option одного канала Hart </summary>
    public override bool HartOneSetup_Option_Write(int Channel, ushort HartOneSetup)
    {
      OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] HartOneSetup.Option(W) ID={Channel} RAW={HartOneSetup}\n");
      // One register at the same channel address that HartOneSetup_Read decodes as Option.
      return Regs_Write("HartOneSetup.Option", (ushort)((ushort)Dalretra3_Registers.Hart_Setup00 + 2 * Channel), 1, HartOneSetup);
    }

    /// <summary> Запись CommParam одного канала Hart </summary>
    public override bool HartOneSetup_CommParam_Write(int Channel, ushort OneCommParam)
    {
      OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] HartOneSetup.CommParam(W) Ch={Channel} CommParam={OneCommParam:X4}\n");
      // The address is based on Hart_CommParam00, stepped by 2 registers per channel.
      return Regs_Write("HartOneSetup.CommParam", (ushort)((ushort)Dalretra3_Registers.Hart_CommParam00 + 2 * Channel), 1, OneCommParam);
    }

    /// <summary> Чтение монитора одного канала Hart: State, LastReadDTC, SndCount, RcvCount, ValuePrimary, ValueSecondary (Hart_Dev00_State + 0x20 * Channel) </summary>
    public override bool HartOneMonitor_Read(int Channel)
    {
      RtuData_HartOneMonitor One = ((Dalretra3Data)Data).HartAll[Channel].Monitor;
      // 0xB = 11 registers = 22 bytes: State (2), LastReadDTC, SndCount and RcvCount (4 each),
      // then two floats, at offsets 3, 5, 9, 13, 17 and 21. Channel blocks are 0x20 registers
      // apart.
      using (BinaryBuffer RRBin = Regs_Read($"HartOneMonitor #{Channel}", (ushort)((ushort)Dalretra3_Registers.Hart_Dev00_State + 0x20 * Channel), 0xB, One))
      {
        if (RRBin != null)
        {
          One.State = (RtuData_Hart_States)RRBin.GetUInt16(3);
          One.LastReadDTC = RRBin.GetUInt32(5);
          One.SndCount = RRBin.GetUInt32(9);
          One.RcvCount = RRBin.GetUInt32(13);
          One.ValuePrimary = RRBin.GetSingle(17);
          One.ValueSecondary = RRBin.GetSingle(21);
          One.GroupStateNow(DeviceDataGroupStates.Readed);
          OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] HartOneMonitor(R) OK, Stat {One.Stat}\n");
        }
      }
      OnHartOneMonitor(Channel, One);
      return One.GroupState != DeviceDataGroupStates.Readed;
    }
  }
}
