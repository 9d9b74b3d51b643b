/*
 * Drives one device over a serial Modbus RTU link. The constructor builds a serial line connection
 * and a Modbus master bound to it. Each read method sends a holding-register request, decodes the
 * reply into a group inside Data, marks that group Readed or NotReaded and raises the matching
 * event. Requests address the slave at CommAddr. Each request method returns the master's result
 * unchanged, and this class treats a false result from RegisterRead as success.
 */
using System;
using CommunicLib.Connections;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Mcu.SerialNumber;
using CommunicLib.Devices.EVRIVIK;
using CommunicLib.Devices.EVRIVIK2201.Data;
using CommunicLib.Protocols.Modbus;
using CommunicLib.Protocols.Modbus.ModbusRtuMaster;
using MiscLib.BinaryBuffer;
using MiscLib.Conversion;
using MiscLib.FileLogs;

namespace CommunicLib.Devices.EVRIVIK2201
{
  public class EVRIVIK2201_Device : EVRIVIK_Device, IModbusMaster, ISerialConn, IDisposable
    {
        /// <summary>
        /// Holds the last setup passed to ConnectionSetup; assigning this property directly does
        /// not reconfigure the port.
        /// </summary>
        public SerialPortSetup ConnSetup
        {
            get;
            set;
        }

        /// <summary>
        /// Modbus slave address used in every request below; CommAddr_Write does not change it.
        /// </summary>
        public byte CommAddr
        {
            get;
            set;
        }




        public override DeviceData_Base Data
        {
            get;
            set;
        }



        #region ISerialPort Members

        /// <summary>
        /// Stores the setup and applies it to the line connection. The cast holds because the
        /// constructor creates a serial-port connection.
        /// </summary>
        public void ConnectionSetup(SerialPortSetup NewSetup)
        {

            ConnSetup = NewSetup;
            ((SerialPortConn)LConn).ConnectionSetup(ConnSetup);
        }

        #endregion


        public EVRIVIK2201_Device()
		{

            OnLog(FileLog_Levels.Debug, "[EVRIVIK2201] Constructor ...\n");

            LConn = LineConnection.Create(LineConnection_Types.SerialPort);

            // The master shares LConn with the device, so a setup applied through ConnectionSetup
            // affects its traffic. It uses one retry and a timeout of 800.
            ProtMaster = new ModbusRtuMaster()
            {
                LogLevel = FileLog_Levels.Error,
                LConn = LConn,
                CommTimeout = 800,
                RetryCount = 1
            };


            // Read methods cast Data to EVRIVIK2201Data, so it must keep that type.
            this.Data = new EVRIVIK2201Data();
		}



        public event Delegate_EVRIVIK2201Data_Monitor Event_Monitor;
        public event Delegate_EVRIVIK2201Data_CommAddr Event_CommAddr;

        private void OnMonitor(EVRIVIK2201Data_Monitor Data_Monitor)
        {
            if(Event_Monitor != null)
            {
                Event_Monitor(Data_Monitor);
            }
        }

        /// <summary>
        /// Raises the same Event_Monitor as OnMonitor, but subclasses can override it.
        /// </summary>
        protected virtual void OnCoilsMonitor(EVRIVIK2201Data_Monitor Monitor)
        {
            if (Event_Monitor != null)
            {
                Event_Monitor(Monitor);
            }
        }
        private void OnCommAddr(EVRIVIK2201Data_Addr Data_CommAddr)
        {
         if (Event_CommAddr != null)
         {
        Event_CommAddr(Data_CommAddr);
         }
      }

    /// <summary>
    /// Reads one register at InputExt. SndCount counts attempts, failed ones included. The event
    /// fires in both outcomes, so listeners also see the NotReaded state.
    /// </summary>
    internal bool Monitor_Read()
        {
            const UInt16 StartAddr = (UInt16)EVRIVIK2201_Registers.InputExt;
            const UInt16 RegsCount = 0x01;

            EVRIVIK2201Data_Monitor Monitor = ((EVRIVIK2201Data)Data).Monitor;

            Monitor.Stat.SndCount++;
            Boolean RdRes = ((ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, StartAddr, RegsCount);

            // A false result is taken as success; only then is the reply buffer decoded.
            if (!RdRes)
            {
                BinaryBuffer RdData = ((ModbusRtuMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big);
                OnLog(FileLog_Levels.Debug, string.Format("[EVRIVIK2201] Monitor(R) Dump:{0}\n", RdData));
                // Register data starts at byte 3, after the bytes that a Modbus RTU read response
                // uses for the slave address, function code and byte count.
                Int32 RxOffset = 3;

                // The two bytes are taken low byte first: bytes 0x12 0x34 give 0x3412.
                Monitor.InputExtValue = RdData.GetUInt16(RxOffset, EndianBitConverter.Little);
                

                Monitor.GroupStateNow(DeviceDataGroupStates.Readed);
            }
            else
            {
                Monitor.GroupStateNow(DeviceDataGroupStates.NotReaded);
            }
            OnMonitor(Monitor);

            return RdRes;
        }

        /// <summary>
        /// Reads the address register back from the slave currently at CommAddr into Data.Addr; the
        /// CommAddr property itself is not updated from the reply.
        /// </summary>
        internal bool CommAddr_Read()
        {
            const UInt16 StartAddr = (UInt16)EVRIVIK2201_Registers.CommAddr;
            const UInt16 RegsCount = 1;

            EVRIVIK2201Data_Addr CommAddr_Data = ((EVRIVIK2201Data)Data).Addr;

            CommAddr_Data.Stat.SndCount++;
            Boolean RdRes = ((ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, StartAddr, RegsCount);
            if (!RdRes)
            {
                BinaryBuffer RdData = ((ModbusRtuMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big);
                OnLog(FileLog_Levels.Debug, string.Format("[EVRIVIK2201] CommAddr(R) Dump:{0}\n", RdData));
                Int32 RxOffset = 3;

                // Big-endian here: bytes 0x00 0x05 give address 5.
                CommAddr_Data.CommAddr = RdData.GetUInt16(RxOffset, EndianBitConverter.Big);
                CommAddr_Data.GroupStateNow(DeviceDataGroupStates.Readed);
            }
            else
            {
                CommAddr_Data.GroupStateNow(DeviceDataGroupStates.NotReaded);
            }
            OnCommAddr(CommAddr_Data);

            return RdRes;
        }


        /// <summary>
        /// Writes NewCommAddr as one big-endian register, so 0x11 becomes bytes 0x00 0x11, to the
        /// slave still at the current CommAddr. The property is left unchanged, so later requests
        /// go to the old address until the caller updates it.
        /// </summary>
        internal bool CommAddr_Write(byte NewCommAddr)
        {
            const UInt16 StartAddr = (UInt16)EVRIVIK2201_Registers.CommAddr;
            const UInt16 RegsCount = 0x0001;

            Boolean res = true;
            using (BinaryBuffer MyCommAddr = new BinaryBuffer(RegsCount * 2, EndianBitConverter.Big))
            {
                MyCommAddr.SetUInt16(0, NewCommAddr);
                res = ((ModbusRtuMaster)ProtMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, StartAddr, RegsCount, MyCommAddr);
            }

            // Logged only when the write result is false, the outcome the read methods treat as
            // success.
            if (!res)
            {
                OnLog(FileLog_Levels.Debug, "[EVRIVIK2201] CommAddr(W)\n");
            }

            return res;
        }


        public event Delegate_DeviceData_SerialNumber Event_Data_SN;

        protected virtual void OnSerialNumber(DeviceData_SerialNumber Sn)
        {
            if (Event_Data_SN != null)
            {
                Event_Data_SN(Sn);
            }
        }

        /// <summary>
        /// Reads 8 registers (16 bytes) and stores them raw in Data.SN. Unlike the other reads, it
        /// does not increment a send counter.
        /// </summary>
        internal bool SN_Read()
        {
            const UInt16 StartAddr = (UInt16)EVRIVIK2201_Registers.SN;
            const UInt16 RegsCount = 8;

            var SN = ((EVRIVIK2201Data)Data).SN;

            Boolean RdRes = ((ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, StartAddr, RegsCount);

            if (!RdRes)
            {
                BinaryBuffer RdData = ((ModbusRtuMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big);
                OnLog(FileLog_Levels.Debug, string.Format("[EVRIVIK2201.RSAIN8] SN(R) Dump:{0}\n", RdData));
                Int32 RxOffset = 3;

                SN.RAW = RdData.GetBlock(RxOffset, 16);

                SN.GroupStateNow(DeviceDataGroupStates.Readed);
            }
            else
            {
                OnLog(FileLog_Levels.Error, "[EVRIVIK2201.RSAIN8] SN(R) Error\n");
                SN.GroupStateNow(DeviceDataGroupStates.NotReaded);
            }

            OnSerialNumber(SN);

            return RdRes;
        }

        /// <summary>
        /// Copies SNraw into a 16-byte buffer sized for 8 registers and writes them starting at the
        /// SN register.
        /// </summary>
        internal bool SN_Write(Byte[] SNraw)
        {
            const UInt16 StartAddr = (UInt16)EVRIVIK2201_Registers.SN;
            const UInt16 RegsCount = 0x08;

            Boolean res = true;

            using (BinaryBuffer MyTx = new BinaryBuffer(RegsCount * 2, EndianBitConverter.Big))
            {
                MyTx.SetRAW(SNraw);

                res = ((ModbusRtuMaster)ProtMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, StartAddr, RegsCount, MyTx);
            }

            // A true result is logged as an error, the same outcome the reads treat as failure.
            if (res)
            {
                OnLog(FileLog_Levels.Error, "[EVRIVIK2201.RSAIN8] SN(W) Error\n");
            }

            return res;
        }
    }
}
