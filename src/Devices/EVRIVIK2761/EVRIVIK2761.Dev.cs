/*
 * Talks to a Modbus RTU slave over a serial line. The constructor builds the serial connection, an
 * RTU master bound to it and an EVRIVIK2761Data holding one group per register block. Each read
 * method counts the request in its group's Stat.SndCount and reads holding registers from the
 * slave at CommAddr. When RegisterRead returns false, it decodes big-endian values from the
 * response into the group and marks it Readed; otherwise it marks the group NotReaded. Either way
 * it raises the group's event and returns RegisterRead's result unchanged.
 */
using CommunicLib.Connections;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.EVRIVIK;
using CommunicLib.Devices.EVRIVIK2761.Data;
using CommunicLib.Devices.EVRIVIK2761.Mag.Data;
using CommunicLib.Protocols.Modbus;
using CommunicLib.Protocols.Modbus.ModbusRtuMaster;
using MiscLib.BinaryBuffer;
using MiscLib.Conversion;
using MiscLib.FileLogs;
using System;
using System.IO;
using System.Xml.Serialization;

namespace CommunicLib.Devices.EVRIVIK2761
{
  /// <summary>
  /// Modbus RTU device on a serial line that reads holding registers into EVRIVIK2761Data groups.
  /// </summary>
  public class EVRIVIK2761_Device : EVRIVIK_Device, IModbusMaster, ISerialConn, IDisposable
  {
    #region "Properties"

    public SerialPortSetup ConnSetup { get; set; }
    public byte CommAddr { get; set; }
    
    /// <summary>
    /// Both read methods cast this to EVRIVIK2761Data, so assigning a different DeviceData_Base
    /// type makes them throw InvalidCastException.
    /// </summary>
    public override DeviceData_Base Data { get; set; }

    #endregion "Properties"

    /// <summary>
    /// The cast expects LConn to still be the serial connection created in the constructor; the
    /// setup is also kept in ConnSetup.
    /// </summary>
    public void ConnectionSetup(SerialPortSetup NewSetup)
    {
      ConnSetup = NewSetup;
      ((SerialPortConn)LConn).ConnectionSetup(ConnSetup);
    }
    public EVRIVIK2761_Device()
    {
      OnLog(FileLog_Levels.Event, "[EVRIVIK2761] Constructor ...\n");

      LConn = LineConnection.Create(LineConnection_Types.SerialPort);

      // The master shares LConn with this device, so reconfiguring the line through
      // ConnectionSetup also affects every Modbus request.
      ProtMaster = new ModbusRtuMaster()
      {
        LogLevel = FileLog_Levels.Debug,
        LConn = LConn,
        CommTimeout = 800,
        RetryCount = 1
      };

      Data = new EVRIVIK2761Data();
    }


    #region "Events"

    // Event Data_ConfigAddr
    public event Delegate_EVRIVIK2761_Data_ConfigAddr Event_Data_ConfigAddr;
    protected virtual void OnConfigAddr(EVRIVIK2761Data_ConfigAddr ConfigAddr)
    {
      Event_Data_ConfigAddr?.Invoke(ConfigAddr);
    }

    // Event Data_Master
    public event Delegate_EVRIVIK2761_Data_Master Event_Data_Master;
    protected virtual void OnMaster(EVRIVIK2761Data_Master Master)
    {
      Event_Data_Master?.Invoke(Master);
    }

    #endregion "Events"

    #region "Internal methods"

    /// <summary>
    /// Reads one register at the CommAddr register address into ConfigAddr.Addr.
    /// </summary>
    internal bool ConfigAddr_Read()
    {
      const UInt16 Addr = (UInt16)EVRIVIK2761_Registers.CommAddr;
      const UInt16 Count = 1;

      // This local shadows the Data property and refers only to the ConfigAddr group.
      var Data = ((EVRIVIK2761Data)this.Data).ConfigAddr;
      Data.Stat.SndCount++;
      Boolean result = ((ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, Addr, Count);

      if (!result)
      {
        var Buff = ((ModbusRtuMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big);
        OnLog(FileLog_Levels.Data, String.Format("[EVRIVIK2761] ConfigAddr(R) Dump:{0}\n", Buff));
        // Offset 3 skips the slave address, function code and byte count that precede register
        // data in an RTU read response.
        int Index = 3;
        Data.Addr = Buff.GetUInt16(Index);
        Data.GroupStateNow(DeviceDataGroupStates.Readed);
      }
      else
      {
        Data.GroupStateNow(DeviceDataGroupStates.NotReaded);
      }

      // Subscribers are notified after failures too and can tell the cases apart by the group
      // state.
      OnConfigAddr(Data);

      return result;
    }
    /// <summary>
    /// Reads three consecutive registers starting at ValuePrimary and decodes each as a signed
    /// 16-bit value.
    /// </summary>
    internal bool Master_Read()
    {
      const UInt16 Addr = (UInt16)EVRIVIK2761_Registers.ValuePrimary;
      const UInt16 Count = 3;

      var Data = ((EVRIVIK2761Data)this.Data).Master;
      Data.Stat.SndCount++;
      Boolean result = ((ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, Addr, Count);

      if (!result)
      {
        var Buff = ((ModbusRtuMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big);
        OnLog(FileLog_Levels.Data, String.Format("[EVRIVIK2761] Master(R) Dump:{0}\n", Buff));
        int Index = 3;
        // Each register takes two bytes: ValuePrimary from bytes 3–4, Samples from 5–6 and Offset
        // from 7–8.
        Data.ValuePrimary = Buff.GetInt16(Index);
        Index += 2;
        Data.Samples = Buff.GetInt16(Index);
        Index += 2;
        Data.Offset = Buff.GetInt16(Index);
        Data.GroupStateNow(DeviceDataGroupStates.Readed);
      }
      else
      {
        Data.GroupStateNow(DeviceDataGroupStates.NotReaded);
      }

      OnMaster(Data);

      return result;
    }

    #endregion "Internal methods"
  }
}
