/*
 * Talks to an INCO device as a Modbus RTU master over a serial line. The constructor creates the
 * serial connection, a protocol master sharing it, and an IncoData store. Monitor_Read reads three
 * registers, decodes the ID into IncoData.Monitor and raises Event_Monitor after every attempt.
 * RelayOn, Led_Write and IDClear each write registers with the WriteMultipleRegisters function.
 * All requests go to the slave at CommAddr.
 */
#region IMPORTS

    using System;

    using MiscLib.Conversion;
    using MiscLib.BinaryBuffer;
    using MiscLib.FileLogs;

    using CommunicLib;
    using CommunicLib.Connections;
    using CommunicLib.Connections.SerialPortConnection;
    using CommunicLib.Protocols.Modbus.ModbusRtuMaster;
    using CommunicLib.Protocols.Modbus;
    using CommunicLib.Devices.INCO.Data;

#endregion

namespace CommunicLib.Devices.INCO
{
    public class INCO_Device : Base_Device, IModbusMaster, ISerialConn
    {
        /*************************************    Properties    ***************************************/
        #region PROPERTIES

        public SerialPortSetup ConnSetup { get; set; }
        /// <summary>
        /// Modbus slave address used in every request this class sends.
        /// </summary>
        public byte CommAddr { get; set; }
        /// <summary>
        /// Monitor_Read casts this to IncoData, so it must keep the type the constructor gives it.
        /// </summary>
        public override CommunicLib.Devices.BaseData.DeviceData_Base Data { get; set; }

        #endregion

        public void ConnectionSetup(SerialPortSetup NewSetup)
        {
            this.ConnSetup = NewSetup;
            ((SerialPortConn)this.LConn).ConnectionSetup(this.ConnSetup);
        }
      /****************************************    Creation    ********************************************/
        #region CREATE DISPOSE

            public INCO_Device()
                : base()
            {
                   this.OnLog(FileLog_Levels.FullDebug, "[INCO] Constructor ...\n");
                   LConn = CommunicLib.Connections.LineConnection.Create(CommunicLib.Connections.LineConnection_Types.SerialPort);
                   // The master receives the LConn created on the previous line, so the two must
                   // be created in this order.
                   ProtMaster = new ModbusRtuMaster() { LogLevel = FileLog_Levels.Normal_Debug, LConn = LConn, CommTimeout = 800, RetryCount = 1 };
                   this.Data = new IncoData();
            }

            /// <summary>
            /// Raised after every Monitor_Read, whether it succeeded or not.
            /// </summary>
            public event Data.Delegate_IncoData_Monitor Event_Monitor;
            private void OnMonitor(IncoData_Monitor Data_Monitor)
            {
                if(Event_Monitor != null)
                    Event_Monitor.Invoke(Data_Monitor);
            }

        #endregion
      /*****************************************    METHODS    ********************************************/
        #region METHODS


            internal bool Monitor_Read()
            {
                // Reads registers 0x6, 0x7 and 0x8.
                ushort regaddr = 0x6;
                ushort count = 0x3;

                IncoData_Monitor Regs = ((IncoData)this.Data).Monitor;

                // The reply is decoded only when RegisterRead returns false, and that raw value is
                // what the caller gets back.
                bool Result = ((ModbusRtuMaster)this.ProtMaster).RegisterRead(this.CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, regaddr, count);
                // Counted after the request has been sent, so every attempt is counted, successful
                // or not.
                Regs.Stat.SndCount++;
                if (!Result)
                {   
                      BinaryBuffer Reply = ((ModbusRtuMaster)this.ProtMaster).RegisterReadData(EndianBitConverter.Big);
                      this.OnLog(FileLog_Levels.Data, string.Format("[INCO] Monitor(R) Dump:{0}\n", Reply));

                      // Offset 5 is the three reply-header bytes plus the two bytes of register
                      // 0x6. The UInt32 therefore covers registers 0x7 and 0x8, the same pair
                      // IDClear writes.
                      int s = 5;
                      Regs.ID           = Reply.GetUInt32(s, EndianBitConverter.Big);
                                                 
                      Regs.GroupStateNow(BaseData.DeviceDataGroupStates.Readed);
                      this.OnLog(FileLog_Levels.FullDebug, string.Format("[INCO] Monitor(R) Stat {0}\n", Regs.Stat));
                }
                else
                {
                    // On failure the ID keeps its previous value. Only the group state marks it as
                    // stale.
                    Regs.GroupStateNow(BaseData.DeviceDataGroupStates.NotReaded);
                    this.OnLog(FileLog_Levels.FullDebug, "[INCO] Monitor(R) Error\n");
                }
                // Subscribers receive the live group object, not a copy made by this method.
                OnMonitor(Regs);
                return Result;
            }


            internal bool RelayOn()
            {
                
                ushort regaddr = 0x5;
                ushort regcount = 0x1;
                bool Result = true;
                using (BinaryBuffer RegBytes = new BinaryBuffer(2*regcount, EndianBitConverter.Big)){
                    // In big-endian register order byte 0 is the high byte, so 32 goes into the
                    // upper half of register 0x5.
                    RegBytes.SetByte(0, 32);
                    Result = ((ModbusRtuMaster)this.ProtMaster).RegisterWrite(this.CommAddr, Modbus_Functions.WriteMultipleRegisters, regaddr, regcount, RegBytes);
                }

                return Result;
            }

            internal bool Led_Write(UInt16 RegValue)
            {
                
                ushort regaddr = (ushort)INCO_Registers.Led;
                ushort regcount = 0x1;
                bool Result = true;
                using (BinaryBuffer RegBytes = new BinaryBuffer(2*regcount, EndianBitConverter.Big)){
                    // The caller's value goes out unchanged as one big-endian register.
                    RegBytes.SetUInt16(0, RegValue);
                    Result = ((ModbusRtuMaster)this.ProtMaster).RegisterWrite(this.CommAddr, Modbus_Functions.WriteMultipleRegisters, regaddr, regcount, RegBytes);
                }

                return Result;
            }

            internal bool IDClear()
            {
                
                // Register pair 0x7 to 0x8, which Monitor_Read decodes as the 32-bit ID.
                ushort regaddr = 0x7;
                ushort regcount = 0x2;
                bool Result = true;

                using (BinaryBuffer RegBytes = new BinaryBuffer(regcount*8, EndianBitConverter.Big)){
                    // A single 32-bit zero fills both registers, so after a successful write the
                    // next Monitor_Read shows ID 0.
                    RegBytes.SetUInt32(0, 0);
                    Result = ((ModbusRtuMaster)this.ProtMaster).RegisterWrite(this.CommAddr, Modbus_Functions.WriteMultipleRegisters, regaddr, regcount, RegBytes);
                }

                return Result;
            }
        #endregion
    }
}
