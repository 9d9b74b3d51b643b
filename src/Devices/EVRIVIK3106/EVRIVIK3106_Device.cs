/*
 * Drives one device over Modbus RTU on a serial line. The constructor builds the serial connection
 * and an RTU master bound to it. Each read or write method addresses the unit in CommAddr and
 * transfers one register block; read methods then copy the decoded value into a section of Data.
 * Reads decode the reply only when the master returns false, so false means success. ProtMaster
 * and Data are cast in every method, so both must keep the types set in the constructor.
 */
using System;
using MiscLib.BinaryBuffer;
using MiscLib.Conversion;
using CommunicLib.Connections;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Protocols.Modbus;
using CommunicLib.Devices;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Mcu.McuVersion;
using CommunicLib.Devices.EVRIVIK;
using CommunicLib.Devices.EVRIVIK3106.Data;

namespace CommunicLib.Devices.EVRIVIK3106 {
    /// <summary>
    /// Talks Modbus RTU to one device over a serial line. Each read fills one section of Data, so
    /// Data must stay an EVRIVIK3106Data because every request method casts it.
    /// </summary>
    public class EVRIVIK3106_Device: EVRIVIK_Device, IModbusMaster, ISerialConn, IDisposable {

#region Properties

        /// <summary>
        /// Stored so ConnectionSetup can pass it on; setting this property alone does not
        /// reconfigure the port.
        /// </summary>
        public SerialPortSetup ConnSetup { get; set; }

        /// <summary>
        /// The Modbus unit address sent with every request; writing a new address with
        /// CommAddr_Write does not change it.
        /// </summary>
        public byte CommAddr { get; set; }

        public override DeviceData_Base Data {
            get;
            set;
        }

#endregion Properties

        /// <summary>
        /// LConn must still be the serial connection created in the constructor, because it is cast
        /// to SerialPortConn here.
        /// </summary>
        public void ConnectionSetup(SerialPortSetup NewSetup) {
            ConnSetup = NewSetup;
            ((SerialPortConn)LConn).ConnectionSetup(ConnSetup);
        }

        public EVRIVIK3106_Device(): base() {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, "[EVRIVIK3106] Constructor ...\n");

            LConn = CommunicLib.Connections.LineConnection.Create(LineConnection_Types.SerialPort);
            // The master shares LConn, so a later ConnectionSetup changes the port this master
            // uses.
            ProtMaster = new Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster() {
                LogLevel   = MiscLib.FileLogs.FileLog_Levels.Error,
                LConn      = LConn,
                CommTimeout = 800,
                RetryCount  = 1
            };

            Data = new EVRIVIK3106Data();
        }

#region Logic

#region Communication Address

        /// <summary>
        /// Read Communication address
        /// </summary>
        internal bool CommAddr_Read() {
            ushort   Addr = (ushort)EVRIVIK3106_Registers.CommAddr;
            ushort   Quantity = 1;
            EVRIVIK3106Data_SetupComm LCommAddr = ((EVRIVIK3106Data)Data).SetupComm;

            // Reads one holding register at the CommAddr register; only a false result leads to
            // fetching and decoding the reply buffer.
            bool Res = ((Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, Addr, Quantity);
            if(Res == false) {
                BinaryBuffer LBuf = ((Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big);
                OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, string.Format("EVRIVIK3106 CommAddr(R) Dump:{0}\n", LBuf));
                const int offset = 3;   // this offset in the buffer is discovered during debugging of EVRIVIK3106
                // Takes bytes 3 and 4, high byte first; for example, 0x00 0x11 there gives address
                // 17.
                LCommAddr.Addr = LBuf.GetUInt16(offset, EndianBitConverter.Big);

                OnLog(MiscLib.FileLogs.FileLog_Levels.Info, string.Format("EVRIVIK3106 CommAddr(R) {0}\n", LCommAddr));
            }
            else {
                OnLog(MiscLib.FileLogs.FileLog_Levels.Error, "EVRIVIK3106 CommAddr(R) Error\n");
            }

            return Res;
        }

        /// <summary>
        /// Write Communication address
        /// </summary>
        internal bool CommAddr_Write(ushort NewAddr) {
            ushort Addr = (ushort)EVRIVIK3106_Registers.CommAddr;
            ushort Quantity = 1;
            bool Res = true;

            // One register is two bytes, and the value goes at offset 0 with the high byte first;
            // for example, 300 becomes 0x01 0x2C.
            using (BinaryBuffer LBuf = new BinaryBuffer(2 * Quantity, EndianBitConverter.Big)) {
                LBuf.SetUInt16(0, NewAddr);
                Res = ((Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)ProtMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, Addr, Quantity, LBuf);
            }

            return Res;
        }

#endregion Communication Address

#region Communication Speed
        /// <summary>
        /// Read Communication speed
        /// </summary>
        internal bool CommSpeed_Read() {
            ushort   Addr = (ushort)EVRIVIK3106_Registers.CommSpeedID;
            ushort   Quantity = 1;
            EVRIVIK3106Data_SetupCommParam LCommSpeed = ((EVRIVIK3106Data)Data).SetupCommParam;

            bool Res = ((Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, Addr, Quantity);
            // A failed read is not logged here, unlike in CommAddr_Read.
            if(Res == false) {
                BinaryBuffer LBuf = ((Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big);
                OnLog(MiscLib.FileLogs.FileLog_Levels.Info, string.Format("EVRIVIK3106 CommSpeed(R) Dump:{0}\n", LBuf));
                const int offset = 3;   // this offset in the buffer is discovered during debugging of EVRIVIK3106
                // The raw register value is cast to the speed enum without a range check, so a
                // number outside the listed speeds is kept unchanged.
                LCommSpeed.Speed = (SerialPortConn_Speeds)LBuf.GetUInt16(offset, EndianBitConverter.Big);
                OnLog(MiscLib.FileLogs.FileLog_Levels.Info, string.Format("EVRIVIK3106 CommSpeed(R) {0}\n", LCommSpeed));
            }

            return Res;
        }

        /// <summary>
        /// Communication Speed
        /// </summary>
        internal bool CommSpeed_Write(SerialPortConn_Speeds SpeedID) {
            ushort Addr = (ushort)EVRIVIK3106_Registers.CommSpeedID;
            ushort Quantity = 1;
            bool Res = true;

            using (BinaryBuffer LBuf = new BinaryBuffer(2 * Quantity, EndianBitConverter.Big)) {
                // The enum's numeric value is written, so CommSpeed_Read maps the register back
                // through the same numbering.
                LBuf.SetUInt16(0, (ushort)SpeedID);
                Res = ((Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)ProtMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, Addr, Quantity, LBuf);
            }

            return Res;
        }
#endregion Communication Speed

#region Mcu Version

        internal bool McuVersion_Read() {
            ushort   Addr = (ushort)EVRIVIK3106_Registers.VersionFW;
            ushort   Quantity = 1;
            DeviceData_McuVersion3 LVersion = ((EVRIVIK3106Data)Data).McuVersion;
            bool Res = ((Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr, Modbus_Functions.ReadUser41Register, Addr, Quantity);
            if(Res == false) {
                BinaryBuffer LBuf = ((Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big);
                OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, string.Format("[EVRIVIK3106] McuVersion(R) Dump:{0}\n", LBuf));
                const int offset = 3;   // this offset in the buffer is discovered during debugging of EVRIVIK3106
				    // Four bytes from offset 3, high byte first, form RAW; for example, 0x01 0x02
				    // 0x03 0x04 gives 0x01020304.
				    LVersion.RAW =  LBuf.GetUInt32(offset, EndianBitConverter.Big); // Bytes 0 - 3
                LVersion.GroupStateNow(DeviceDataGroupStates.Readed);
                OnLog(MiscLib.FileLogs.FileLog_Levels.Info, string.Format("[EVRIVIK3106] McuVersion(R) V{0}\n", LVersion));
            }
            else {
            }

            // Raised after both outcomes, so subscribers such as the monitor control also update
            // after a failed read and show whatever the section held before.
            OnMcuVersion(LVersion); // let know you read Version from device
	   return Res;
        }
#endregion Mcu Version

#region Reset
        internal bool MCU_Reset() {
            ushort Addr = (ushort)EVRIVIK3106_Registers.Reset;
            ushort Quantity = 1;
            bool Res = true;
            using (BinaryBuffer LBuf = new BinaryBuffer(2 * Quantity, EndianBitConverter.Big)) {
                // Writes the single word 0xFFFF to the Reset register; the result is only returned
                // to the caller.
                LBuf.SetUInt16(0, 0xFFFF);
                Res = ((Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)ProtMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, Addr, Quantity, LBuf);
            }            
            return Res;
	    }
#endregion Reset
#endregion Logic

    }
}
