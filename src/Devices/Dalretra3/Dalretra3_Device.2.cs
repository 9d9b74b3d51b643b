using System;
using CommunicLib.Connections.TcpClientConnection;
using MiscLib.FileLogs;
using MiscLib.Conversion;
using MiscLib.BinaryBuffer;
using CommunicLib.Protocols;
using CommunicLib.Protocols.Modbus;
using CommunicLib.Protocols.Modbus.ModbusAsciiMaster;


using CommunicLib.Devices.RTU3;
using CommunicLib.Devices.BaseData;
using MiscLib;
using System.Diagnostics;
using CommunicLib.Devices.Mcu.McuStmApp;
using CommunicLib.Devices.RTU3.Bin;
using CommunicLib.Devices.RTU3.Bout;
using CommunicLib.Devices.RTU3.Ain;
using CommunicLib.Devices.Mcu.McuSetup;
using CommunicLib.Devices.RTU.EspModem;
using CommunicLib.Devices.RTU.Display;

namespace CommunicLib.Devices.Dalretra3
  {
  public partial class Dalretra3_Device : RTU3_Device,
    IModbusMaster,
    ITcpClient,
    IMcuStmAppInfo, 
    IRtu3Bout, IRtu3Bin, IRtu3Ain
    {
    //------------------------------------            ------------------------------
    public virtual bool Ballast_Setup_Limit_Write(short NewValue)
      {
      OnLog(FileLog_Levels.Message_AB, string.Format("[Dalretra3.Device] Ballast_Setup_Limit(W) Value={0}\n", NewValue));
      // The stopwatch times only the write, and the elapsed time is logged on success.
      System.Diagnostics.Stopwatch SW = System.Diagnostics.Stopwatch.StartNew();

      // The ballast limit lives in the single signed 16-bit register 3719.
      ushort RegAddr = 3719;
      ushort RegCount = 1;
      bool Res = true;

      // The buffer holds RegCount*2 bytes. One 16-bit register is two bytes, written big-endian as
      // Modbus expects.
      using (BinaryBuffer BB = new BinaryBuffer(RegCount * 2, EndianBitConverter.Big))
        {

        // The value is stored as signed Int16, so negative limits are sent in two's complement.
        BB.SetInt16(0, NewValue);

        // The write goes to CommAddr, but the reads in this class use station address 0.
        Res = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegCount, BB);
        }

      // RegisterWrite returns false on success and true on error, so this branch is the successful
      // write. Every method in this class follows the same inverted convention.
      if (Res == false)
        {
        OnLog(FileLog_Levels.Message_AB, string.Format("[Dalretra3.Device] Ballast_Setup_Limit(W) OK, Tick={0}\n",
              SW.ElapsedMilliseconds));
        (Data as Data.Dalretra3Data).Ballast_Setup.GroupStateNow(DeviceDataGroupStates.NotReaded);
        }
      else
        {
        (Data as Data.Dalretra3Data).Ballast_Setup.GroupStateSet(DeviceDataGroupStates.NotReaded);
        OnLog(FileLog_Levels.Message_ABC, string.Format("[Dalretra3.Device] Ballast_Setup_Limit(W) Error\n"));
        }


      // The return value is true when the write failed.
      return Res;
      }
    //--------------------            -------------------------







    //+++++++++++++++++++++++++++++++++++++++++++++++++++++++++
    //--------------------            -------------------------
    //Операция чтения общих настроек модема ESP
    public override bool EspModemSetup_Read()
      {
      ushort RegAddr = 3328;
      ushort RegCount = 1;

      RtuData_EspModemSetup EspModemSetup = (Data as Data.Dalretra3Data).EspModemSetup;
      EspModemSetup.Stat.SndCount++;  //учтем сколько раз опрашиваем реле

      // Res is false on success, following the same inverted convention as the writes.
      bool Res = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegCount);

      if (Res == false)
        {
        //получаем ответ для обработки
        BinaryBuffer RdData = (ProtMaster as ModbusAsciiMaster).RegisterReadData(EndianBitConverter.Big);
        OnLog(FileLog_Levels.Action_ABCD, string.Format("[Dalretra3.Device] EspModemSetup(R) OK, Dump:{0}\n", RdData));

        // Only one register is read, so the data is the 2 bytes at offsets 3 and 4.
        int b = 3;    //первый байт данных в буфере после адреса, номера функции и количества байт в посылке
        EspModemSetup.Debug = RdData.GetUInt16(b);

        EspModemSetup.GroupStateNow(DeviceDataGroupStates.Readed);  //обработали и получили актуальные данные
        OnLog(FileLog_Levels.Message_AB, string.Format("[Dalretra3.Device] EspModemSetup(R) {0} Stat {1}\n",
          EspModemSetup, EspModemSetup.Stat));
        }
      else
        {
        EspModemSetup.GroupStateNow(DeviceDataGroupStates.NotReaded);
        OnLog(FileLog_Levels.Message_ABC, string.Format("[Dalretra3.Device] EspModemSetup(R) Error\n"));
        }

      // This is raised whether the read succeeded or not.
      OnEspModemSetup(EspModemSetup);
      return Res;
      }
    //--------------------            -------------------------
    //Операция записи настроек модема ESP
    public override bool EspModemSetup_Write(ushort NewSetup)
      {
      OnLog(FileLog_Levels.Message_AB, string.Format("[Dalretra3.Device] EspModemSetup(W) {0}\n", NewSetup));

      // This is the same single register, 3328, that EspModemSetup_Read reads.
      ushort RegAddr = 3328;
      ushort RegCount = 1;
      bool Res = true;

      using (BinaryBuffer BB = new BinaryBuffer(RegCount * 2, EndianBitConverter.Big))
        {
        BB.SetUInt16(0, NewSetup);
        Res = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegCount, BB);
        }

      if (Res == false)
        {
        OnLog(FileLog_Levels.Message_AB, string.Format("[Dalretra3.Device] EspModemSetup(W) OK\n"));
        (Data as Data.Dalretra3Data).EspModemSetup.GroupStateNow(DeviceDataGroupStates.NotReaded);
        }
      else
        {
        OnLog(FileLog_Levels.Message_ABC, string.Format("[Dalretra3.Device] EspModemSetup(W) Error\n"));
        }

      return Res;
      }
    //--------------------            -------------------------
    //Операция чтения состояния дисплея
    public override bool Display_Read()
      {
      ushort RegAddr = 3456;
      // This reads 5 registers starting at 3456, so the reply carries 10 data bytes after the
      // 3-byte header, 13 bytes in all.
      ushort RegCount = 5;

      RtuData_Display Display = (Data as Data.Dalretra3Data).Display;
      Display.Stat.SndCount++;  //учтем сколько раз опрашиваем реле

      bool Res = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegCount);

      if (Res == false)
        {
        //получаем ответ для обработки
        using (BinaryBuffer RdData = (ProtMaster as ModbusAsciiMaster).RegisterReadData(EndianBitConverter.Big))
          {
          OnLog(FileLog_Levels.Action_ABCD, string.Format("[Dalretra3.Device] Display(R) OK, Dump:{0}\n", RdData));

          int b = 3;    //первый байт данных в буфере после адреса, номера функции и количества байт в посылке
          // The five registers arrive in address order, 3456 to 3460, at byte offsets 3, 5, 7, 9
          // and 11. ViewState at 3459 and StepState at 3460 are the same registers that
          // Display_ViewState_Write and Display_Step_Write target.
          Display.Options = RdData.GetUInt16(b); b += 2;
          Display.EncState = RdData.GetUInt16(b); b += 2;
          Display.PbState = RdData.GetUInt16(b); b += 2;
          Display.ViewState = RdData.GetUInt16(b); b += 2;
          Display.StepState = RdData.GetUInt16(b); b += 2;

          Display.GroupStateNow(DeviceDataGroupStates.Readed);  //обработали и получили актуальные данные
          OnLog(FileLog_Levels.Message_AB, string.Format("[Dalretra3.Device] Display(R) OK, {0} Stat {1}\n",
            Display, Display.Stat));
          }
        }
      else
        {
        // On failure the cached display is marked NotReaded, but OnDisplay below still fires, so
        // listeners must check the group state.
        Display.GroupStateNow(DeviceDataGroupStates.NotReaded);
        OnLog(FileLog_Levels.Message_AB, string.Format("[Dalretra3.Device] Display(R) Error\n"));
        }

      // This is raised on both success and failure.
      OnDisplay(Display);
      return Res;
      }
    //--------------------            -------------------------
    public override bool Display_Options_Write(ushort NewOptions)
      {
      OnLog(FileLog_Levels.Message_AB, string.Format("[Dalretra3.Device] Display.Options(W) {0}\n", NewOptions));

      // Options is the first register of the block that Display_Read reads.
      ushort RegAddr = 3456;
      ushort RegCount = 1;
      bool Res = true;

      using (BinaryBuffer BB = new BinaryBuffer(RegCount * 2, EndianBitConverter.Big))
        {
        BB.SetUInt16(0, NewOptions);
        Res = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegCount, BB);
        }

      if (Res == false)
        {
        OnLog(FileLog_Levels.Message_AB, string.Format("[Dalretra3.Device] Display.Options(W) OK\n"));
        (Data as Data.Dalretra3Data).Display.GroupStateNow(DeviceDataGroupStates.NotReaded);
        }
      else
        {
        OnLog(FileLog_Levels.Message_ABC, string.Format("[Dalretra3.Device] Display.Options(W) Error\n"));
        }

      return Res;
      }
    //--------------------            -------------------------
    public override bool Display_ViewState_Write(ushort ViewState)
      {
      OnLog(FileLog_Levels.Message_AB, string.Format("[Dalretra3.Device] Display.ViewState(W) {0}\n", ViewState));

      // This is register 3459, the fourth register of the Display_Read block, decoded there as
      // ViewState.
      ushort RegAddr = 3459;
      ushort RegCount = 1;
      bool Res = true;

      using (BinaryBuffer BB = new BinaryBuffer(RegCount * 2, EndianBitConverter.Big))
        {
        BB.SetUInt16(0, ViewState);
        Res = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegCount, BB);
        }

      if (Res == false)
        {
        OnLog(FileLog_Levels.Message_AB, string.Format("[Dalretra3.Device] Display.ViewState(W) OK\n"));
        (Data as Data.Dalretra3Data).Display.GroupStateNow(DeviceDataGroupStates.NotReaded);
        }
      else
        {
        OnLog(FileLog_Levels.Message_ABC, string.Format("[Dalretra3.Device] Display.ViewState(W) Error\n"));
        }

      return Res;
      }
    //--------------------            -------------------------
    public override bool Display_Step_Write(ushort Step)
      {
      OnLog(FileLog_Levels.Message_AB, string.Format("[Dalretra3.Device] Display.Step(W) {0}\n", Step));

      // This is register 3460, the fifth and last register of the Display_Read block, decoded
      // there as StepState.
      ushort RegAddr = 3460;
      ushort RegCount = 1;
      bool Res = true;

      using (BinaryBuffer BB = new BinaryBuffer(RegCount * 2, EndianBitConverter.Big))
        {
        BB.SetUInt16(0, Step);
        Res = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegCount, BB);
        }

      if (Res == false)
        {
        OnLog(FileLog_Levels.Message_AB, string.Format("[Dalretra3.Device] Display.Step(W) OK\n"));
        (Data as Data.Dalretra3Data).Display.GroupStateNow(DeviceDataGroupStates.NotReaded);
        }
      else
        {
        OnLog(FileLog_Levels.Message_ABC, string.Format("[Dalretra3.Device] Display.Step(W) Error\n"));
        }

      return Res;
      }
    //+++++++++++++++++++++++++++++++++++++++++++++++++++++++++
    //--------------------            -------------------------
    //Операция чтения пользовательских настроек одного настроечного параметра по всем параметрам
    public override bool SetupAll_Read()
      {
      // With no setups in the list, the result is false, which reads as success.
      bool Res = false;

      foreach (DeviceData_Setup Setup in (Data as Data.Dalretra3Data).ListSetup)
        {
        // Res collects errors, not successes. It turns true if any single setup read failed, and
        // stays false for an empty list.
        if (Setup_Read(Setup) == true) Res = true;
        }

      return Res;
      }
    //--------------------            -------------------------
    //Операция чтения пользовательских настроек одного настроечного параметра по указанному текущие настройки из МК в объект
    public override bool Setup_Read(DeviceData_Setup Setup)
      {
      ushort RegAddr = Setup.RegStart;
      ushort RegCount = Setup.RegCount;
      Setup.Stat.SndCount++;  //учтем сколько раз опрашиваем реле

      // Reads go to station address 0, while writes use CommAddr.
      bool Res = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegCount);

      if (Res == false)
        {
        //получаем ответ для обработки
        using (BinaryBuffer RdData = (ProtMaster as ModbusAsciiMaster).RegisterReadData(EndianBitConverter.Big))
          {
          OnLog(FileLog_Levels.Action_ABCD, string.Format("[Dalretra3.Device] Setup(R) OK, Dump:{0}\n", RdData));

          // The reply starts with 3 header bytes: station address, function code and byte count.
          // Register data begins at offset 3.
          int b = 3;    //первый байт данных в буфере после адреса, номера функции и количества байт в посылке
          // The decode type must match the one Setup_Write uses for the same RegType, or RAW will
          // not round-trip.
          switch (Setup.RegType)
            {
            case DeviceData_SetupTypes.Int16:
              Setup.RAW = RdData.GetInt16(b); b += 2;
              break;
            case DeviceData_SetupTypes.Int32:
              Setup.RAW = RdData.GetInt32(b); b += 4;
              break;
            case DeviceData_SetupTypes.Single:
              Setup.RAW = RdData.GetSingle(b); b += 4;
              break;
            case DeviceData_SetupTypes.Enum:
              Setup.RAW = RdData.GetInt16(b); b += 2;
              break;
            // Unknown types fall back to a single 16-bit register, the same as Int16 and Enum.
            default:
              Setup.RAW = RdData.GetInt16(b); b += 2;
              break;
            }

          Setup.GroupStateNow(DeviceDataGroupStates.Readed);  //обработали и получили актуальные данные
          OnLog(FileLog_Levels.Message_AB, string.Format("[Dalretra3.Device] Setup(R) OK, {0} Stat {1}\n",
            Setup, Setup.Stat));
          }
        }
      else
        {
        Setup.GroupStateNow(DeviceDataGroupStates.NotReaded);
        OnLog(FileLog_Levels.Message_AB, string.Format("[Dalretra3.Device] Setup(R) Error\n"));
        }

      // This is raised after both success and failure, once the group state has been updated.
      OnSetup(Setup);
      return Res;
      }
    //--------------------            -------------------------
    //Операция записи пользовательских настроек одного настроечного параметра
    public override bool Setup_Write(DeviceData_Setup Setup)
      {
      OnLog(FileLog_Levels.Message_AB, string.Format("[Dalretra3.Device] Setup(W) S={0}\n", Setup));

      ushort RegAddr = Setup.RegStart;
      ushort RegCount = Setup.RegCount;
      bool Res = true;

      // The buffer is sized from RegCount, not from RegType. Int32 and Single values take 4 bytes,
      // so those setups need RegCount of at least 2.
      using (BinaryBuffer BB = new BinaryBuffer(RegCount * 2, EndianBitConverter.Big))
        {
        switch (Setup.RegType)
          {
          case DeviceData_SetupTypes.Int16:
            BB.SetInt16(0, Setup.RAW);
            break;
          case DeviceData_SetupTypes.Int32:
            BB.SetInt32(0, Setup.RAW);
            break;
          case DeviceData_SetupTypes.Single:
            BB.SetSingle(0, Setup.RAW);
            break;
          case DeviceData_SetupTypes.Enum:
            BB.SetInt16(0, Setup.RAW);
            break;
          default:
            BB.SetInt16(0, Setup.RAW);
            break;
          }

        Res = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegCount, BB);
        }

      if (Res == false)
        {
        OnLog(FileLog_Levels.Message_AB, string.Format("[Dalretra3.Device] Setup(W) OK\n"));
        // After a successful write the cached RAW value no longer matches the device, so the group
        // is flagged for a fresh read.
        Setup.GroupStateNow(DeviceDataGroupStates.NeedRead);  //что записали - потребуется новое чтение настроек
        }
      else
        {
        // On error the state is still switched to NeedRead, through GroupStateSet rather than
        // GroupStateNow, because the device may or may not have taken the value.
        Setup.GroupStateSet(DeviceDataGroupStates.NeedRead);  //что записали - потребуется новое чтение настроек
        OnLog(FileLog_Levels.Message_ABC, string.Format("[Dalretra3.Device] Setup(W) Error\n"));
        }

      return Res;
      }
    //++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
    }
  }
