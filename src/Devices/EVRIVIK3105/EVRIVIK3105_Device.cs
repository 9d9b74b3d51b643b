/*
 * Talks Modbus RTU over a serial line to one slave at address CommAddr. It reads and writes single
 * holding registers for the bus address, the line speed and a reset, and reads the firmware
 * version with a separate function code. The constructor creates the serial connection, a
 * ModbusRtuMaster that shares it, and the EVRIVIK3105Data object that every action casts Data to.
 * Each read decodes the reply into that data object and then raises an event for listeners, while
 * each write only returns its result. Every action returns true on error and false on success,
 * following the master's RegisterRead and RegisterWrite.
 */
using System;
using System.Windows.Forms;
using MiscLib.Conversion;
using MiscLib.FileLogs;
using CommunicLib.Connections;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Protocols.Modbus;
using CommunicLib.Devices.EVRIVIK;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Mcu.McuVersion;
using CommunicLib.Devices.EVRIVIK3105.Data;
using CommunicLib.Protocols.Modbus.ModbusRtuMaster;
using MiscLib.BinaryBuffer;

namespace CommunicLib.Devices.EVRIVIK3105
{
    #region EVRIVIK3105_Device
    public class EVRIVIK3105_Device : EVRIVIK_Device, IModbusMaster, ISerialConn
    {
      #region ConnSetup
        /// <summary>
        /// Holds the settings last passed to ConnectionSetup; assigning this property directly does
        /// not reconfigure the port.
        /// </summary>
        public SerialPortSetup ConnSetup { get; set; }
      #endregion

      #region CommAddr
        /// <summary>
        /// The slave address sent in every request, read at call time. CommAddr_Write changes the
        /// device's address but does not update this value.
        /// </summary>
        public byte CommAddr { get; set; }
      #endregion

      #region Data
        /// <summary>
        /// Set to an EVRIVIK3105Data in the constructor. The Modbus actions cast it to that type, so
        /// another type makes them throw.
        /// </summary>
        public override DeviceData_Base Data { get; set; }
      #endregion

      #region Create
        public void ConnectionSetup(SerialPortSetup NewSetup)
        {
            // LConn must still be the SerialPortConn the constructor created; otherwise the
            // as-cast gives null and the call throws NullReferenceException.
            ConnSetup = NewSetup;

            (LConn as SerialPortConn).ConnectionSetup(ConnSetup);
        }
      #endregion

      #region Construction
        public EVRIVIK3105_Device() : base()
        {
            OnLog(FileLog_Levels.Init, "[EVRIVIK3105] Constructor ...\n");
            
            // The connection is created first because the master's initializer copies this LConn
            // reference, so both use one line.
            LConn = LineConnection.Create(LineConnection_Types.SerialPort);

            // CommTimeout 800 and RetryCount 1 limit how long one request can block the caller;
            // ModbusRtuMaster interprets both values.
            ProtMaster = new ModbusRtuMaster()
            {
                LogLevel = FileLog_Levels.Debug,
                LConn = this.LConn,
                CommTimeout = 800,
                RetryCount = 1
            };

          // Data
            Data = new CommunicLib.Devices.EVRIVIK3105.Data.EVRIVIK3105Data();
        }
      #endregion

      #region Event: PortCommAddr - Data Changed
        public event Data.Delegate_EVRIVIK3105Data_PortCommAddr Event_PortCommAddr;        
        /// <summary>
        /// Raised only by CommAddr_Read after a successful read, on the thread that called it, with
        /// the data object's PortCommAddr group.
        /// </summary>
        private void OnPortCommAddr(EVRIVIK3105Data_CommAddr PortCommAddr)
        {
            if (Event_PortCommAddr != null) Event_PortCommAddr(PortCommAddr);
        }
      #endregion

      #region Event: PortCommSpeed - Data Changed
        public event Data.Delegate_EVRIVIK3105Data_PortCommSpeed Event_PortCommSpeed;
        protected virtual void OnPortCommSpeed(EVRIVIK3105Data_PortCommSpeed PortCommSpeed)
        {
            if (Event_PortCommSpeed != null) Event_PortCommSpeed(PortCommSpeed);
        }
      #endregion

      #region Modbus Actions
        /// <summary>
        /// Reads one holding register at EVRIVIK3105_Registers.CommAddr. On an error nothing is
        /// decoded, Addr keeps its old value and no event is raised.
        /// </summary>
        internal bool CommAddr_Read()
        {
          // A. Parameters
            ushort registerAddress = (ushort)EVRIVIK3105_Registers.CommAddr;
            ushort registerQuantity = 1;
            EVRIVIK3105Data_CommAddr commAddr = ((CommunicLib.Devices.EVRIVIK3105.Data.EVRIVIK3105Data)Data).PortCommAddr;

            bool isErr = (ProtMaster as ModbusRtuMaster).RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, registerAddress, registerQuantity);
            if (!isErr)
            {
                BinaryBuffer dataBuffer = (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big);
                OnLog(FileLog_Levels.Misc, string.Format("[EVRIVIK3105] CommAddr(R) Dump:{0}\n", dataBuffer));
                // Offset 3 is where the first register sits in a Modbus RTU read reply, after the
                // slave address, function code and byte count. For example, bytes 0x00 0x05 at
                // offsets 3 and 4 give Addr 5.
                int index = 3 + 0;
                commAddr.Addr = dataBuffer.GetUInt16(index, EndianBitConverter.Big);
                OnLog(FileLog_Levels.Init, string.Format("[EVRIVIK3105] CommAddr(R) Addr={0}\n", commAddr.Addr));
                OnPortCommAddr(commAddr);
            }

            return isErr;
        }
        /// <summary>
        /// Writes the address into holding register 1, the register CommAddr_Read reads.
        /// </summary>
        internal bool CommAddr_Write(ushort NewAddr)
        {
          // A. Parameters
            ushort registerAddress = (ushort)EVRIVIK3105_Registers.CommAddr;
            ushort registerQuantity = 1;
            bool isErr = true;

            // The buffer holds 2 bytes per register, big-endian, so NewAddr 5 is written as 0x00
            // 0x05. The using block disposes it once the write returns.
            using (BinaryBuffer dataBuffer = new BinaryBuffer(2 * registerQuantity, EndianBitConverter.Big))
            {
              // B. Setup the command data buffer
                dataBuffer.SetUInt16(0, NewAddr);

              // C. Write
                isErr = (ProtMaster as ModbusRtuMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, registerAddress, registerQuantity, dataBuffer);
            }

            // CommAddr is left unchanged, so later requests keep going to the old address until
            // the caller sets it.
            return isErr;
        }
        /// <summary>
        /// Follows the same steps as CommAddr_Read for the CommSpeedID register, and raises
        /// Event_PortCommSpeed only on success.
        /// </summary>
        internal bool CommSpeed_Read()
        {
          // A. Parameters
            ushort registerAddress = (ushort)EVRIVIK3105_Registers.CommSpeedID;
            ushort registerQuantity = 1;
            EVRIVIK3105Data_PortCommSpeed commSpeed = ((CommunicLib.Devices.EVRIVIK3105.Data.EVRIVIK3105Data)Data).PortCommSpeed;

            bool isErr = (ProtMaster as ModbusRtuMaster).RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, registerAddress, registerQuantity);
            if (!isErr)
            {
                BinaryBuffer dataBuffer = (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big);
                OnLog(FileLog_Levels.Misc, string.Format("[EVRIVIK3105] CommSpeed(R) Dump:{0}\n", dataBuffer));
                int index = 3 + 0;
                // The raw value is cast to SerialPortConn_Speeds without a range check, so a code
                // with no named member still becomes an enum value.
                commSpeed.SpeedID = (SerialPortConn_Speeds)dataBuffer.GetUInt16(index, EndianBitConverter.Big);
                OnLog(FileLog_Levels.Init, string.Format("[EVRIVIK3105] CommSpeed(R) Speed={0}\n", commSpeed));
                OnPortCommSpeed(commSpeed);
            }

            return isErr;
        }
        /// <summary>
        /// Sends the enum's numeric value as the register content, the same coding CommSpeed_Read
        /// casts back.
        /// </summary>
        internal bool CommSpeed_Write(SerialPortConn_Speeds SpeedID)
        {
          // A. Parameters
            ushort registerAddress = (ushort)EVRIVIK3105_Registers.CommSpeedID;
            ushort registerQuantity = 1;
            bool isErr = true;

            using (BinaryBuffer dataBuffer = new BinaryBuffer(2 * registerQuantity, EndianBitConverter.Big))
            {
              // B. Setup the command data buffer
                dataBuffer.SetUInt16(0, (UInt16)SpeedID);

              // C. Write
                isErr = (ProtMaster as ModbusRtuMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, registerAddress, registerQuantity, dataBuffer);
            }

            return isErr;
        }
        /// <summary>
        /// Uses the ReadUser41Register function instead of the standard holding-register read. On
        /// success it stores four bytes into RAW and marks the group as read.
        /// </summary>
        internal bool McuVersion_Read()
        {
          // A. Parameters
            ushort registerAddress = (ushort)EVRIVIK3105_Registers.VersionFW;
            ushort registerQuantity = 1;
            DeviceData_McuVersion3 versionFW = ((CommunicLib.Devices.EVRIVIK3105.Data.EVRIVIK3105Data)Data).McuVersion;

            bool isErr = (ProtMaster as ModbusRtuMaster).RegisterRead(CommAddr, Modbus_Functions.ReadUser41Register, registerAddress, registerQuantity);
            if (!isErr)
            {
                BinaryBuffer dataBuffer = (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big);
                OnLog(FileLog_Levels.Misc, string.Format("[EVRIVIK3105] VersionFW(R) Dump:{0}\n", dataBuffer));
                int index = 3 + 0;
                // GetUInt32 takes bytes 3 to 6 big-endian; for example, 0x00 0x03 0x01 0x02 gives
                // RAW 0x00030102.
                versionFW.RAW = dataBuffer.GetUInt32(index, EndianBitConverter.Big);
                // The state changes only on success; after a failure RAW and the group state keep
                // their previous values.
                versionFW.GroupStateNow(DeviceDataGroupStates.Readed);
                OnLog(FileLog_Levels.Init, string.Format("[EVRIVIK3105] VersionFW(R) V{0}\n", versionFW));
            }

            // This sits outside the success branch, so OnMcuVersion runs after a failed read too,
            // passing the unchanged version object.
            OnMcuVersion(versionFW);

            return isErr;
        }
        /// <summary>
        /// Writes one register at EVRIVIK3105_Registers.Reset and returns true on error.
        /// </summary>
        internal bool MCU_Reset()
        {
          // A. Parameters
            ushort registerAddress = (ushort)EVRIVIK3105_Registers.Reset;
            ushort registerQuantity = 1;
            bool isErr = true;

            // The single register is filled with 0xFFFF as the reset value.
            using (BinaryBuffer dataBuffer = new BinaryBuffer(2 * registerQuantity, EndianBitConverter.Big))
            {
              // B. Setup the command data buffer
                dataBuffer.SetUInt16(0, (ushort)0xFFFF);

              // C. Write
                isErr = (ProtMaster as ModbusRtuMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, registerAddress, registerQuantity, dataBuffer );
            }

            return isErr;
        }
      #endregion

    } // EVRIVIK3105_Device
    #endregion

} // CommunicLib.Devices.EVRIVIK3105
