/*
 * Talks to the device over a serial line with Modbus RTU. The constructor creates the serial
 * connection and an RTU master bound to it. Each method then reads or writes holding registers
 * through that master, and read methods decode the reply into the typed groups in Data.
 * ConnectionSetup passes serial settings to the connection made in the constructor.
 */
using CommunicLib.Connections;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Devices.EVRIVIK;
using CommunicLib.Devices.EVRIVIK2712.Data;
using CommunicLib.Protocols.Modbus;
using CommunicLib.Protocols.Modbus.ModbusRtuMaster;
using MiscLib.BinaryBuffer;
using MiscLib.Conversion;
using MiscLib.FileLogs;
using System;

namespace CommunicLib.Devices.EVRIVIK2712
{
    /// <summary>
    /// Device with typed readings in Data (a EVRIVIK2712Data). Every method here treats a false
    /// result from the Modbus master as success.
    /// </summary>
    public class EVRIVIK2712_Device : EVRIVIK.EVRIVIK_Device, IModbusMaster, ISerialConn
    {
        /// <summary>
        /// Kept so the settings last applied through ConnectionSetup can be read back.
        /// </summary>
        public SerialPortSetup ConnSetup { get; set; }
        /// <summary>
        /// Slave address used by every register method except SN_Read, which sends to address 0.
        /// </summary>
        public byte CommAddr { get; set; }

        public override BaseData.DeviceData_Base Data { get; set; }

        /// <summary>
        /// The cast to SerialPortConn relies on the constructor having created a serial-port
        /// connection in LConn.
        /// </summary>
        public void ConnectionSetup(SerialPortSetup NewSetup)
        {
            ConnSetup = NewSetup;
            (LConn as SerialPortConn).ConnectionSetup(ConnSetup);
        }

        public EVRIVIK2712_Device() : base()
        {
            OnLog(FileLog_Levels.Verbonse, "[EVRIVIK2712] Constructor ...\n");
            LConn = LineConnection.Create(LineConnection_Types.SerialPort);
            // Timeout 800 and a retry count of 1 are applied to every exchange this master
            // performs.
            ProtMaster = new ModbusRtuMaster
            {
                LogLevel = FileLog_Levels.Normal,
                LConn = LConn,
                CommTimeout = 800,
                RetryCount = 1,
            };
            // Methods and panels cast Data to EVRIVIK2712Data, so it must be set here before any
            // read.
            Data = new EVRIVIK2712Data();

        }

        #region Method
        /// <summary>
        /// Two 16-bit registers give four bytes, exactly one float.
        /// </summary>
        internal bool Monitor_Read()
        {
            const ushort Addr = (ushort)EVRIVIK2712_Registers.Measure_Primary;
            const ushort NrOfRegisters = 0x02;

            var measure = ((EVRIVIK2712Data)Data).MeasureValue;
            var result = (ProtMaster as ModbusRtuMaster).RegisterRead
                (
                CommAddr,
                Modbus_Functions.ReadMultipleHoldingRegisters,
                Addr,
                NrOfRegisters
                );

            if (!result)
            {
                // Offset 3 skips three leading bytes; in a Modbus RTU read reply these are the
                // slave address, function code and byte count. If the read fails, MeasureValue
                // keeps its previous value.
                var buf = (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big);
                int Offset = 3;
                measure.MeasureValue = buf.GetSingle(Offset, EndianBitConverter.Big);
            }

            return result;
        }

        /// <summary>
        /// Reads one register and decodes it as a big-endian signed 16-bit value from the same
        /// offset 3 as Monitor_Read.
        /// </summary>
        internal bool Addrees_Read()
        {
            const ushort Addr = (ushort)EVRIVIK2712_Registers.Address;
            const ushort NrOfRegisters = 0x01;

            var PortAddr = ((EVRIVIK2712Data)Data).PortAddr;
            var result = (ProtMaster as ModbusRtuMaster).RegisterRead
                (
                CommAddr,
                Modbus_Functions.ReadMultipleHoldingRegisters,
                Addr,
                NrOfRegisters
                );

            if (!result)
            {
                var buf = (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big);
                PortAddr.Addr = buf.GetInt16(3, EndianBitConverter.Big);
            }
            return result;

        }

        /// <summary>
        /// Writes the new address as two big-endian bytes to the device at the current CommAddr.
        /// This method does not update CommAddr, so later calls keep using the old address until
        /// the caller changes it.
        /// </summary>
        internal bool Address_Write(short NewAddress)
        {
            const ushort Addr = (ushort)EVRIVIK2712_Registers.Address;
            const ushort NrOfRegisters = 0x01;

            var result = true;

            using (var buf = new BinaryBuffer(2 * NrOfRegisters, EndianBitConverter.Big))
            {
                buf.SetInt16(0, NewAddress);

                result = (ProtMaster as ModbusRtuMaster).RegisterWrite
                    (CommAddr,
                    Modbus_Functions.WriteMultipleHoldingRegisters,
                    Addr,
                    NrOfRegisters,
                    buf);
            }
            return result;
        }
        internal bool SN_Read()
        {

            // Reads register 0x01 from slave address 0, not CommAddr. Only the status is returned;
            // the reply is not decoded into Data.
            const ushort Addr = 0x01;
            const ushort NrOfRegisters = 0x01;
            var result = (ProtMaster as ModbusRtuMaster).RegisterRead
                (
                0,
                Modbus_Functions.ReadMultipleHoldingRegisters,
                Addr,
                NrOfRegisters
                );
               

            return result;
        }

        /// <summary>
        /// Writes the mode as one 16-bit register, using a little-endian converter, unlike the
        /// big-endian buffer in Address_Write.
        /// </summary>
        internal bool WorkModeWrite(EVRIVIK2712Data_WorkModes NewWorkMode)
        {
            const ushort Addr = (ushort)EVRIVIK2712_Registers.MOB_REG_MCU_WORKMODE;
            const ushort NrOfRegisters = 0x0001;

            var result = true;

            using (var buf = new BinaryBuffer
            {
                Size = NrOfRegisters * 2,
                Converter = EndianBitConverter.Little

            })
            {
                buf.SetUInt16(0, (ushort)NewWorkMode);

                result = (ProtMaster as ModbusRtuMaster).RegisterWrite
                    (CommAddr,
                    Modbus_Functions.WriteMultipleHoldingRegisters,
                    Addr,
                    NrOfRegisters,
                    buf);

                // The outcome is logged before the buffer is disposed, using the same inverted
                // convention: false is logged as OK.
                if (!result)
                    OnLog(FileLog_Levels.Verbonse, "[EVRIVIK2712] WorkMode(W) OK\n");
                else
                    OnLog(FileLog_Levels.Verbonse, "[EVRIVIK2712] WorkMode(W) Failed\n");
            }

            return result;

        }

        /// <summary>
        /// Three registers give a six-byte buffer. The two 32-bit writes overlap at bytes 2 and 3.
        /// The first sets bytes 0 to 3 to FF FF 00 00 with the little-endian converter, and the
        /// second sets bytes 2 to 5 to FF, so all six bytes end up FF.
        /// </summary>
        internal bool TestDisplay_Write()
        {
            const ushort Addr = (ushort)EVRIVIK2712_Registers.Disp_Test;
            const ushort NrOfRegisters = 0x0003;

            var result = true;

            using(var buf = new BinaryBuffer {
                 Size = NrOfRegisters  * 2,
            Converter = EndianBitConverter.Little

            })
            {
                buf.SetUInt32(0, 0x0000FFFF);
                buf.SetUInt32(2, 0xFFFFFFFF);

                result = (ProtMaster as ModbusRtuMaster).RegisterWrite
                    (CommAddr,
                    Modbus_Functions.WriteMultipleHoldingRegisters,
                    Addr,
                    NrOfRegisters,
                    buf);
            }

            // Logging happens after the buffer is disposed; only the result flag is needed here.
            if (!result)
                OnLog(FileLog_Levels.Verbonse, "[EVRIVIK2712] TestDisplay(W) OK\n");
            else
                OnLog(FileLog_Levels.Verbonse, "[EVRIVIK2712] TestDisplay(W) Failed\n");


            return result;

        }



        #endregion

    }
}
