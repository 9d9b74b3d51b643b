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
using CommunicLib.Devices.RTU3;
using CommunicLib.Devices.RTU3.Ain;
using CommunicLib.Devices.RTU3.Bin;
using CommunicLib.Devices.RTU3.Bout;
using CommunicLib.Devices.Dalretra3.Data;

namespace CommunicLib.Devices.Dalretra3
{
  /// <summary> Прибор Dalretra3: конструктор, соединение, балласт и вентиляторы </summary>
  public partial class Dalretra3_Device : RTU3_Device, IModbusMaster, ITcpClient, IMcuStmAppInfo, IRtu3Bout, IRtu3Bin, IRtu3Ain
  {
    /// <summary> Настройки соединения WAN </summary>
    public TcpSetup ConnSetup { get; set; }
    /// <summary> Сетевой адрес </summary>
    public byte CommAddr { get; set; }

    /// <summary> Конструктор </summary>
    public Dalretra3_Device()
    {
      OnLog(FileLog_Levels.Info, "[Dalretra3.Device] Constructor ...\n");
      LConn = LineConnection.Create(LineConnection_Types.TcpClient);
      ProtMaster = new ModbusAsciiMaster() { LogLevel = FileLog_Levels.Error, LConn = LConn, CommTimeout = 2500, RetryCount = 1 };
      Data = new Dalretra3Data();
    }

    /// <summary> Изменение настроек соединения </summary>
    public void ConnectionSetup(TcpSetup NewSetup)
    {
      ConnSetup = NewSetup;
      ((TcpClientConn)LConn).ConnectionSetup(ConnSetup);
    }

    /// <summary> Чтение всех выходов, по одному каналу </summary>
    public bool BoutAll_Data_Read()
    {
      bool Err = false;
      for (int i = 0; i < ((Dalretra3Data)Data).Bout_ChannelCount; i++) Err |= BoutOne_Data_Read(i);
      return Err;
    }

    /// <summary> События чтения настроек балласта и вентиляторов </summary>
    public event Delegate_Dalretra3_BallastSetup Event_Data_BallastSetup;
    public event Delegate_Dalretra_InvFanSetup Event_Data_InvFanSetup;
    public event Delegate_Dalretra_SwitchFanSetup Event_Data_SwitchFanSetup;
    internal void OnBallastSetup(Dalretra3Data_BallastSetup B) { Event_Data_BallastSetup?.Invoke(B); }
    internal void OnInvFanSetup(Dalretra3Data_InvFanSetup F) { Event_Data_InvFanSetup?.Invoke(F); }
    internal void OnSwitchFanSetup(Dalretra3Data_SwitchFanSetup F) { Event_Data_SwitchFanSetup?.Invoke(F); }

    /// <summary> События чтения PID регуляторов </summary>
    public event Delegate_DeviceData_McuPID Event_Data_BallastPID;
    public event Delegate_DeviceData_McuPID Event_Data_InvFanPID;
    public event Delegate_DeviceData_McuPID Event_Data_SwitchFanPID;
    internal void OnBallast_PID(DeviceData_McuPID PID) { Event_Data_BallastPID?.Invoke(PID); }
    internal void OnInvFan_PID(DeviceData_McuPID PID) { Event_Data_InvFanPID?.Invoke(PID); }
    internal void OnSwitchFan_PID(DeviceData_McuPID PID) { Event_Data_SwitchFanPID?.Invoke(PID); }

    /// <summary> Чтение регистров группы (адрес 0); null = ошибка, группа NotReaded </summary>
    BinaryBuffer Regs_Read(string Name, ushort RegAddr, ushort RegLen, DeviceDataGroup G)
    {
      G.Stat.SndCount++;
      bool Err = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegLen);
      if (Err)
      {
        G.GroupStateNow(DeviceDataGroupStates.NotReaded);
        OnLog(FileLog_Levels.Error, $"[Dalretra3.Device] {Name}(R) Error\n");
        return null;
      }
      BinaryBuffer RRBin = (ProtMaster as ModbusAsciiMaster).RegisterReadData(EndianBitConverter.Big);
      OnLog(FileLog_Levels.Deb, $"[Dalretra3.Device] {Name}(R) OK, Dump:{RRBin}\n");
      return RRBin;
    }

    public virtual bool Ballast_Setup_Read()
    {
      Dalretra3Data_BallastSetup B = ((Dalretra3Data)Data).Ballast_Setup;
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
      OnBallastSetup(B);
      return B.GroupState != DeviceDataGroupStates.Readed;
    }

    public virtual bool InvFan_Setup_Read()
    {
      Dalretra3Data_InvFanSetup F = ((Dalretra3Data)Data).InvFan_Setup;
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
          Bus.Bus_Vdd = RRBin.GetInt16(3);
          Bus.Bus_Idd = RRBin.GetInt16(5);
          Bus.GroupStateNow(DeviceDataGroupStates.Readed);
        }
      }
      OnBusPower(Bus);
      return Bus.GroupState != DeviceDataGroupStates.Readed;
    }
  }
}
