using System;

using CommunicLib.Connections;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Devices.BaseData;
using CommunicLib.Protocols.Modbus;
using CommunicLib.Protocols.Modbus.ModbusRtuMaster;
using MiscLib.BinaryBuffer;
using MiscLib.Conversion;
using MiscLib.FileLogs;


namespace CommunicLib.Devices.ModbusGeneric
{
  // *************************************************************************
  // *************************************************************************
  // *************************************************************************

  /// <summary>
  /// ModbusGeneric Device
  /// </summary>
  public class ModbusGeneric_Device : Base_Device, 
                                      ISerialConn, IDisposable
  {
    // Attribut

    /// <summary>
    /// SerialPort Connection Setup
    /// </summary>
    /// The SerialPort Connection Setup
    public SerialPortSetup ConnSetup { get; set; }

    /// <summary>
    /// Master ID
    /// </summary>
    /// This is the Modbus Master ID
    public byte CommAddr { get; set; }

    /// <summary>
    /// Data header
    /// </summary>
    /// 
    public override DeviceData_Base Data { get; set; }


    /// <summary>
    /// ConnectionSetup
    /// </summary>
    /// <param name="NewSetup">
    /// New Connection Setup
    /// </param>
    /// 
    public void ConnectionSetup(SerialPortSetup NewSetup)
    {
      // The as-cast relies on LConn being the serial connection made in the constructor; any other
      // type gives null and this call throws.
      ConnSetup = NewSetup;
      (LConn as SerialPortConn).ConnectionSetup(ConnSetup);
    }

    // Konstruktor

    private bool _disposed = false;

    /// <summary>
    /// Constructor
    /// </summary>
    public ModbusGeneric_Device() : base()
    {
      OnLog(FileLog_Levels.Debug, "[ModbusGeneric] Constructor ...\n");

      LConn = LineConnection.Create(LineConnection_Types.SerialPort);

      // The master takes the LConn reference, so the connection must be created first.
      ProtMaster = new ModbusRtuMaster()
      {
        LogLevel = FileLog_Levels.Error,
        LConn = LConn,
        CommTimeout = 800,
        RetryCount = 1
      };

      // Data_Comm casts Data to ModbusGenericData, so any replacement must keep that type.
      Data = new ModbusGenericData();
    }

    /// <summary>
    /// Device Stop (Automatic, Connection Close, ...)
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Calls after the first do nothing.
      if (!_disposed)
      {
        if (disposing)
        {
          // The automatic thread stops before the connection closes, so it does not use a closed
          // connection.
          ThreadAutomaticStop();
          ConnectionClose();
        }

        _disposed = true;
      }
    }

    // Event

    /// <summary>
    /// Read Data Event
    /// </summary>
    public event Delegate_ModbusGenericData_ReadData Event_Data_Read;

    /// <summary>
    /// On Read Data
    /// </summary>
    /// <param name="RD">
    /// Read Data
    /// </param>
    /// 
    private protected void OnCommData(ModbusGenericData_ReadData RD)
    {
      // Without subscribers this does nothing; handlers run on the caller's thread.
      Event_Data_Read?.Invoke(RD);
    }


    /// <summary>
    /// Data Communication
    /// </summary>
    /// <param name="Addr">
    /// Slave Address
    /// </param>
    /// <param name="Function">
    /// Modbus function
    /// </param>
    /// <param name="RegStart">
    /// Start Address
    /// </param>
    /// <param name="RegCount">
    /// Bytes Count
    /// </param>
    /// <param name="SendData">
    /// Data
    /// </param>
    /// <returns>
    /// Error
    /// </returns>
    /// 
    internal bool Data_Comm(byte Addr, Modbus_Functions Function, ushort RegStart,
                            ushort RegCount, BinaryBuffer SendData)
    {
      // Data must hold a ModbusGenericData; the cast throws InvalidCastException otherwise.
      ModbusGenericData_ReadData RD = ((ModbusGenericData)Data).ReadData;
      // Counted before the request, so failed reads are counted too.
      RD.Stat.SndCount++;

      // True means the read failed, and the method returns it unchanged.
      bool Err = (ProtMaster as ModbusRtuMaster).RegisterRead(Addr, Function,
                                                              RegStart, RegCount);
      if (!Err)
      {
        // Register data is decoded big-endian and disposed after the dump; here it is only logged.
        using (BinaryBuffer BB = (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big))
        {
          OnLog(FileLog_Levels.Detail, $"[MBgen] Data(R) Dump:{BB}\n");
        }
      }
      else
      {
        OnLog(FileLog_Levels.Error, "[MBgen] Master(R) Error\n");
      }

      return Err;
    }

  }
}
