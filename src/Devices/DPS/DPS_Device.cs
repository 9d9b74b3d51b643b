/*
 * Drives a DPS power supply as a Modbus RTU master over a serial line. The constructor creates a
 * serial line connection, gives the same instance to a Modbus RTU master and sets up a DpsData
 * store. Master_Read reads one 13-register block, scales it into DpsData.Master and raises
 * Event_Monitor. The write methods each write a single register. Every request is addressed to
 * CommAddr, and ConnectionSetup applies new port settings to the same connection the protocol
 * master sends on.
 */
#region IMPORTS

    using System;

    using MiscLib.BinaryBuffer;
    using MiscLib.Conversion;
    using MiscLib.FileLogs;

    using CommunicLib.Connections;
    using CommunicLib.Connections.SerialPortConnection;
    using CommunicLib.Protocols.Modbus.ModbusRtuMaster;
    using CommunicLib.Protocols.Modbus;
    using CommunicLib.Devices.DPS.Data;

#endregion

namespace CommunicLib.Devices.DPS
{

   public class DPS_Device : Base_Device, IModbusMaster , ISerialConn
   {
    /*************************************    Properties    ***************************************/
   #region PROPERTIES

      public SerialPortSetup ConnSetup {get;set;}
      /// <summary>
      /// Modbus slave address used in every read and write request this class sends.
      /// </summary>
      public byte CommAddr { get; set; }
      /// <summary>
      /// The constructor creates this as a DpsData and Master_Read casts it back, so assigning any
      /// other DeviceData_Base type makes that cast throw.
      /// </summary>
      public override CommunicLib.Devices.BaseData.DeviceData_Base Data { get; set; }
      public bool BeepEnabled { get; set; }
      
      public void ConnectionSetup(SerialPortSetup NewSetup){
         // Stores the setup and applies it to LConn. This works only because the constructor
         // created LConn as a serial-port connection; any other connection type would make the
         // cast throw InvalidCastException.
         this.ConnSetup = NewSetup;
         ((SerialPortConn)this.LConn).ConnectionSetup(this.ConnSetup);
      }
      private void Handler_LConn_ConnState(Connections.LineConnection_Types ConnType, string ConnStr, System.Data.ConnectionState ConnState)
      {
          switch (ConnState)
          {
              case System.Data.ConnectionState.Open:
                  break;
          }
      }
   #endregion
      
   /****************************************    Creation    ********************************************/
   #region CREATE DISPOSE

      public DPS_Device() : 
         base()
      {
          this.OnLog(FileLog_Levels.FullDebug, "[DPS] Constructor ...\n");
         // LConn must exist before the protocol master on the next lines is built, because the
         // master is given this same instance to send on.
         LConn      = CommunicLib.Connections.LineConnection.Create(Connections.LineConnection_Types.SerialPort);
         LConn.Event_ConnState += new Connections.Delegate_LConn_ConnState(this.Handler_LConn_ConnState);
         ProtMaster = new ModbusRtuMaster() { LogLevel = FileLog_Levels.Normal_Debug, LConn = LConn, CommTimeout = 800, RetryCount = 1 };
         this.Data = new DpsData();
      }



      public event Data.Delegate_DPS_Data_Master Event_Monitor;

      /// <summary>
      /// Runs the subscribers synchronously on the caller's thread. With no subscribers it does
      /// nothing.
      /// </summary>
      private void OnDataMaster(Data.DPS_Data_Master Data_Monitor)
      {
          if (Event_Monitor != null)
              Event_Monitor.Invoke(Data_Monitor);
      }

   #endregion
      
   /*****************************************    METHODS    ********************************************/
   #region METHODS


   internal bool Master_Read()
   {
      // Regs is the live group inside Data, so the fields written below are what any holder of
      // DpsData sees.
      DPS_Data_Master Regs = ((DpsData)this.Data).Master;
      
      ushort regaddr = (ushort)DPSdeviceRegisters.U_SET;
      // Thirteen consecutive registers starting at U_SET, covering the offsets 0x00 to 0x0C marked
      // on the decode lines.
      ushort count   = 13;
      
      // The counter goes up before the request is sent, so failed attempts are counted too.
      Regs.Stat.SndCount++;
      bool Result = ((ModbusRtuMaster)this.ProtMaster).RegisterRead(this.CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, regaddr, count);
      // The reply is decoded only when RegisterRead returns false; true leads to the NotReaded
      // branch. The caller receives that same raw value.
      if (!Result)
      {
          // Reply is disposed at the end of this block, so nothing decoded from it may keep a
          // reference to the buffer.
          using (BinaryBuffer Reply = ((ModbusRtuMaster)this.ProtMaster).RegisterReadData(EndianBitConverter.Big))
          {
              this.OnLog(FileLog_Levels.Data, string.Format("[DPS] Master(R) Dump:{0}\n", Reply));
              // Offset 3 skips the Modbus RTU reply header (slave address, function code, byte
              // count). Each register then takes 2 big-endian bytes, so register n starts at 3 +
              // 2n.
              int s = 3;
              // A raw value of 1234 becomes 12.34. Iset and Iout use 0.001 instead, so a raw 1500
              // becomes 1.5.
              Regs.Uset = 0.01 * Reply.GetUInt16(s, EndianBitConverter.Big);           //0x00
              s += 2;
              Regs.Iset = 0.001 * Reply.GetUInt16(s, EndianBitConverter.Big);           //0x01
              s += 2;
              Regs.Uout = 0.01 * Reply.GetUInt16(s, EndianBitConverter.Big);           //0x02
              s += 2;
              Regs.Iout = 0.001 * Reply.GetUInt16(s, EndianBitConverter.Big);           //0x03
              s += 2;
              Regs.Pout = 0.01 * Reply.GetUInt16(s, EndianBitConverter.Big);           //0x04
              s += 2;
              Regs.Uin  = 0.01 * Reply.GetUInt16(s, EndianBitConverter.Big);           //0x05
              s += 2;
              Regs.Lock = Reply.GetUInt16(s, EndianBitConverter.Big);                  //0x06
              s += 2;
              Regs.Protect = Reply.GetUInt16(s, EndianBitConverter.Big);               //0x07
              s += 2;
              ushort CvCc = Reply.GetUInt16(s, EndianBitConverter.Big);              //0x08
              s += 2;
              // This must run before the next line overwrites CVCC. With the two lines swapped,
              // CVCCchange would always be false.
              Regs.CVCCchange = (CvCc != Regs.CVCC);
              Regs.CVCC = CvCc;
              Regs.OnOff   = Reply.GetUInt16(s, EndianBitConverter.Big);               //0x09
              s += 2;
              Regs.Bled    = Reply.GetUInt16(s, EndianBitConverter.Big);               //0x0A
              s += 2;
              Regs.Model   = Reply.GetUInt16(s, EndianBitConverter.Big);               //0x0B
              s += 2;
              Regs.Version = Reply.GetUInt16(s, EndianBitConverter.Big);               //0x0C

              Regs.GroupStateNow(BaseData.DeviceDataGroupStates.Readed);
              
          }
      }
      else
      {
          Regs.GroupStateNow(BaseData.DeviceDataGroupStates.NotReaded);
      }
      // The event is raised after both success and failure, so subscribers must check the group
      // state rather than assume the values are fresh.
      OnDataMaster(Regs);
      return Result;
   }

   internal bool Uset_Write(int MiliVoltage)
   {
      ushort regaddr  = (ushort)DPSdeviceRegisters.U_SET;
      ushort regcount = 1;

      bool Result = true;
      using(BinaryBuffer RegBytes = new BinaryBuffer(2*regcount, EndianBitConverter.Big)){
          // Divides by 10 to match the 0.01 scale Master_Read uses. For example, 12345 mV becomes
          // 1234 and the last digit is truncated. Only results up to 32767 fit in a short, which
          // means up to 327679 mV.
          RegBytes.SetInt16(0, (short)(MiliVoltage/10));
          Result = ((ModbusRtuMaster)this.ProtMaster).RegisterWrite(this.CommAddr, Modbus_Functions.WriteMultipleRegisters, regaddr, regcount, RegBytes);
      }
      return Result;
   }

   internal bool Iset_Write(int Current)
   {
      ushort regaddr  = (ushort)DPSdeviceRegisters.I_SET;
      ushort regcount = 1;

      bool Result = true;
      using(BinaryBuffer RegBytes = new BinaryBuffer(2*regaddr, EndianBitConverter.Big)){
         // The value is written unscaled, so the caller passes the register's raw units, which
         // Master_Read multiplies by 0.001.
         RegBytes.SetInt16(0, (short)Current);
         Result = ((ModbusRtuMaster)this.ProtMaster).RegisterWrite(this.CommAddr, Modbus_Functions.WriteMultipleRegisters, regaddr, regcount, RegBytes);
      }
      return Result;
   }

   internal bool OutOnOff_Write(int OnOff)
   {
      ushort regaddr  = (ushort)DPSdeviceRegisters.ONOFF;
      ushort regcount = 1;


      bool Result = true;
      using(BinaryBuffer RegBytes = new BinaryBuffer(2*regcount, EndianBitConverter.Big)){
         // Written as one big-endian register with no range check.
         RegBytes.SetInt16(0, (short)OnOff, EndianBitConverter.Big);
         Result = ((ModbusRtuMaster)this.ProtMaster).RegisterWrite(this.CommAddr, Modbus_Functions.WriteMultipleRegisters, regaddr, regcount, RegBytes);
      }
      return Result;
   }
   #endregion
   }

}
