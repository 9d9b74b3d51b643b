/*
 * Drives a TIz device over a serial Modbus RTU line. The constructor creates the serial
 * connection, a Modbus master bound to it and the data object, and every request then goes through
 * that master. Config_Read and Monitor_Read fill groups inside the shared data object, mark each
 * group as read or not read, and raise the matching event whether or not the request worked. Each
 * request sets the master's timeout to 2000 ms, and that value stays in force over the
 * constructor's 800 ms. The request methods return true when the request failed.
 */
using CommunicLib.Connections;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Devices;
using CommunicLib.Devices.MM.TIz.Data;
using CommunicLib.Devices.BaseData;
using CommunicLib.Protocols.Modbus;
using CommunicLib.Protocols.Modbus.ModbusRtuMaster;

using MiscLib;
using MiscLib.FileLogs;
using MiscLib.Conversion;
using MiscLib.BinaryBuffer;


namespace CommunicLib.Devices.MM.TIz
{
  public class MM_TIz_Device : Base_Device , IModbusMaster, ISerialConn
  {

    public SerialPortSetup ConnSetup { get; set; }

    /// <summary>
    /// Modbus slave address used by every request in this class.
    /// </summary>
    public byte CommAddr { get; set; }


    public override DeviceData_Base Data { get; set; }


    public event Delegate_AddrChanged  Event_AddrChanged;
    internal void  OnAddrChanged(byte Addr)
    {
      if(Event_AddrChanged != null)
        {Event_AddrChanged(Addr);}
    }



    /// <summary>
    /// Stores the new settings and applies them to the line connection; the cast holds because the
    /// constructor creates a serial-port connection.
    /// </summary>
    public void ConnectionSetup(SerialPortSetup NewSetup)
    {
      ConnSetup = NewSetup;
      ((SerialPortConn)LConn).ConnectionSetup(ConnSetup);
    }


    public MM_TIz_Device()
    {

      OnLog(FileLog_Levels.Main , "[MM.TIz] Constructor ...\n");

      LConn = LineConnection.Create(LineConnection_Types.SerialPort);

      // The 800 ms timeout set here holds only until the first request method sets it to 2000 ms.
      ProtMaster = new ModbusRtuMaster()
                      {
                        LogLevel = FileLog_Levels.Error,
                        LConn = LConn,
                        CommTimeout = 800,
                        RetryCount = 1,
                      };


      // The read methods cast Data to MM_TIzData, so assigning another type through the public
      // setter breaks them.
      Data = new Data.MM_TIzData();

    }

    public event Data.Delegate_MM_TIzData_Config    Event_Config;
    private protected void     OnConfig     (Data.MM_TIzData_Config Cfg)  {
      if (Event_Config    != null) {Event_Config(Cfg);}}





    internal bool     Config_Read()
    {
      const ushort  RegiterAddr = (ushort)MM_TIz_Registers.Addr;
      // Fifteen registers make 30 bytes, which the parse below uses up exactly:
      // 2+4+2+2+2+2+4+4+4+2+2.
      const ushort  RegiterCount = 0x0f;


      Data.MM_TIzData_Config  Cfg = ((Data.MM_TIzData)Data).Config;


      ((ModbusRtuMaster)ProtMaster).CommTimeout = 2000;

      bool  Error = ((ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr,
                                                               Modbus_Functions.ReadMultipleHoldingRegisters,
                                                               RegiterAddr,
                                                               RegiterCount);

      if(!Error)
        {

          using(BinaryBuffer DataBuffer = ((ModbusRtuMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big))
            {
              // Offset 3 skips what comes before the register data in a Modbus RTU read reply: the
              // address, the function code and the byte count.
              int       By        = 3;


              Cfg.Addr = (byte)DataBuffer.GetUInt16(By); By += 2;
              Cfg.BaudRate = DataBuffer.GetUInt32(By); By += 4;

              By += 2; //RS
              Cfg.PressDecPoint = DataBuffer.GetUInt16(By); By += 2;
              Cfg.TempDecPoint = DataBuffer.GetUInt16(By); By += 2;

              By += 2; //ADT21

              Cfg.TempMark = DataBuffer.GetSingle(By); By += 4;
              Cfg.PressBaseValue = DataBuffer.GetSingle(By); By += 4;

              By += 4; //FilterCutoffFrequency

              Cfg.PressUnitID = (MM_TIz_PressUnits)DataBuffer.GetUInt16(By); By += 2;
              Cfg.TempUnitID = (MM_TIz_TempUnits)DataBuffer.GetUInt16(By); By += 2;

              Cfg.GroupStateNow(DeviceDataGroupStates.Readed);

              OnLog(FileLog_Levels.Main , string.Format("[MM.TIz] Config(R) {0}\n" , Cfg));
            }

        }
      else
        {Cfg.GroupStateNow(DeviceDataGroupStates.NotReaded);}



      // Raised on success and on failure alike; listeners can tell the two apart by the group
      // state set above.
      OnConfig(Cfg);

      return(Error);
    }




    /// <summary>
    /// Writes NewAddr into the address register while still talking to the current CommAddr;
    /// neither CommAddr nor Config.Addr is changed here, and no AddrChanged event is raised.
    /// </summary>
    internal bool     Config_Addr_Write(byte  NewAddr )
    {
      const ushort  RegiterAddr = (ushort)MM_TIz_Registers.Addr;
      const ushort  RegiterCount = 0x01;



      bool  Error = true;


      // One register is two bytes, sent big-endian as Modbus requires.
      using(BinaryBuffer  Data = new BinaryBuffer(2 * RegiterCount , EndianBitConverter.Big))
        {

          Data.SetUInt16(0 ,(ushort)NewAddr);


          ((ModbusRtuMaster)ProtMaster).CommTimeout = 2000;
          Error = ((ModbusRtuMaster)ProtMaster).RegisterWrite(CommAddr,
                                                              Modbus_Functions.PresetMultipleRegisters,
                                                              RegiterAddr,
                                                              RegiterCount,
                                                              Data);

        }



      if(!Error)
        {
          OnLog(FileLog_Levels.Main , string.Format("[MM.TIz] Config_Addr(W) {0}\n" , NewAddr));
        }
      else
        {
          OnLog(FileLog_Levels.Error , "[MM.TIz] Config_Addr(W) Error\n" );
        }






      return(Error);
    }






    public event Data.Delegate_MM_TIzData_Monitor   Event_Monitor;

    private protected void     OnMonitor    (Data.MM_TIzData_Monitor Monitor)  {
      if (Event_Monitor != null)  {Event_Monitor(Monitor);}}





    const ushort  Mon_TemperatureRegiterAddr = (ushort)MM_TIz_Registers.MeasureValue;
    /// <summary>
    /// Two registers hold one 4-byte big-endian float, which is the measured value.
    /// </summary>
    const ushort  Mon_TemperatureRegiterCount = 0x02;
    internal bool     Monitor_Read()
    {
      const ushort  RegiterAddr = Mon_TemperatureRegiterAddr;
      const ushort  RegiterCount = Mon_TemperatureRegiterCount;




      Data.MM_TIzData_Monitor  Monitor = ((Data.MM_TIzData)Data).Monitor;

      // Counted before the request, so failed attempts are included.
      Monitor.Stat.SndCount++;

      ((ModbusRtuMaster)ProtMaster).CommTimeout = 2000;
      bool  Error = ((ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr,
                                                               Modbus_Functions.ReadMultipleHoldingRegisters,
                                                               RegiterAddr,
                                                               RegiterCount);

      if(!Error)
        {

          using(BinaryBuffer DataBuffer = ((ModbusRtuMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big))
            {
              int       By        = 3;



              Monitor.Value = DataBuffer.GetSingle(By); By += 4;
            }

          Monitor.GroupStateNow(DeviceDataGroupStates.Readed);

          OnLog(FileLog_Levels.Main ,
                string.Format("[MM.TSz] Monitor(R) {0} Stat={1}\n" ,
                              Monitor,
                              Monitor.Stat));
        }
      else
        {

          Monitor.GroupStateNow(DeviceDataGroupStates.NotReaded);
        }




      // Raised after every attempt, as OnConfig is in Config_Read.
      OnMonitor(Monitor);


      return(Error);
    }



  }
}
