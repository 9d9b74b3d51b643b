/*
 * Talks to a StairLight controller over Modbus RTU on a serial line and maps its holding registers
 * onto the StairLightData model. The constructor builds one serial connection and gives it to both
 * the Modbus master and the Xmodem master, so they share the same port. Each read counts the
 * attempt, reads a register block, decodes it big-endian from byte 3 of the reply, marks the group
 * Readed or NotReaded, and then raises that group's event whatever the outcome. Every read and
 * write returns the Modbus master's result, where false means success and true means failure.
 */
using System;
using System.Diagnostics;
using System.Linq;

using MiscLib.BinaryBuffer;
using MiscLib.Calendars;
using MiscLib.Conversion;
using MiscLib.FileLogs;
using MiscLib.Utils;

using CommunicLib;
using CommunicLib.Connections;
using CommunicLib.Connections.SerialPortConnection;

using CommunicLib.Protocols.Modbus;
using CommunicLib.Protocols.Modbus.ModbusRtuMaster;

using CommunicLib.Protocols.Xmodem;
using CommunicLib.Protocols.Xmodem.XmodemMaster;

using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Mcu.McuCsr;
using CommunicLib.Devices.Mcu.McuWorkMode;
using CommunicLib.Devices.Mcu.McuVersion;
using CommunicLib.Devices.Mcu.McuStmApp;
using CommunicLib.Devices.Mcu.McuRtt;
using CommunicLib.Devices.Mcu.McuRttCal;
using CommunicLib.Devices.RTU1.Data;
using CommunicLib.Devices.StairLight.Data;

namespace CommunicLib.Devices.StairLight
{
    #region StairLight_Device

    /// <summary>
    /// All register work goes through ProtMaster cast to ModbusRtuMaster, addressed to the slave
    /// number in CommAddr.
    /// </summary>
    public class StairLight_Device : RTU1.RTU1_Device, IModbusMaster, ISerialConn
    {
        /// <summary>
        /// Every method below casts Data to StairLightData, so it must keep holding a
        /// StairLightData; any other type makes the cast null and the first field access throws.
        /// </summary>
        public override CommunicLib.Devices.BaseData.DeviceData_Base Data 
        { 
            get;
            set;
        }

        /// <summary>
        /// Messages without the [StairLight] tag, such as those from base classes, get an empty
        /// line written to the debug output first; every message then goes to the base logger
        /// unchanged.
        /// </summary>
        public override void OnLog(FileLog_Levels LL, string TT)
        {
            if (!TT.Contains("[StairLight]"))
                Debug.WriteLine("");

            base.OnLog(LL, TT);
        }

        #region Properties

        public SerialPortSetup ConnSetup { get;set;}
        public byte CommAddr { get; set; }

        public bool AutomaticTimeSync { get; set; }


        /// <summary>
        /// Stores the setup and applies it to the line connection, which must be the SerialPortConn
        /// created in the constructor; any other connection type makes the cast null and the call
        /// throws.
        /// </summary>
        public void ConnectionSetup(SerialPortSetup NewSetup)
        {
            ConnSetup = NewSetup;
            (LConn as SerialPortConn).ConnectionSetup(ConnSetup);
        }

        #endregion Properties


        #region Constructors

        /// <summary>
        /// LConn is created before both protocol masters because each is given the reference when
        /// built; created later, the masters would hold no connection.
        /// </summary>
        public StairLight_Device() : base()
        {
            OnLog(FileLog_Levels.Info, $"[StairLight] Constructor ...\n");

            // Create Line connection method and create Protocol
            LConn = LineConnection.Create(LineConnection_Types.SerialPort);

            // One retry and a timeout of 800 apply to every register call of this device, and the
            // master itself logs only errors.
            ProtMaster = new ModbusRtuMaster
            {
                LogLevel = FileLog_Levels.Error,
                LConn = LConn,
                CommTimeout = 800, 
                RetryCount = 1
            };
            
            // Default Modbus slave address 84; change CommAddr for a controller set to another
            // address.
            CommAddr = 84;

            // X-Modem Master
            XMmaster = new Protocols.Xmodem.XmodemMaster.XmodemMaster
            {
                LogLevel = FileLog_Levels.Error,
                LConn = LConn
            };


            // Replaces whatever data object the base constructors set, giving this device the
            // StairLightData with its Light group.
            Data = new StairLightData();
        }


        #endregion Constructors

        #region McuStmApp

        /// <summary>
        /// Reads the ten-register status block starting at MCU_WorkMode in one request and fills
        /// the whole McuStmApp group, including its version and status-register subgroups.
        /// </summary>
        public override bool McuStmApp_Read()
        {
            ushort _RegAddr = (ushort)StairLight_Registers.MCU_WorkMode;
            ushort _Count = 10;
            DeviceData_McuStmAppInfo StmApp = (Data as StairLightData).McuStmApp;

            // Counts each attempt before sending, so failed reads are counted too.
            StmApp.Stat.SndCount++;

            // A false result means the read succeeded; the Modbus master returns true on failure.
            bool _Res = (ProtMaster as ModbusRtuMaster).RegisterRead(
                CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, _RegAddr, _Count);

            if (!_Res)
            {
                using (BinaryBuffer _Buf = (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Debug, $"[StairLight] McuStmApp(R) OK, Dump:{_Buf}\n");

                    // Register values begin at byte 3, after the address, function and byte-count
                    // bytes of the Modbus RTU reply.
                    int _Offset = 3;

                    // Ten registers give 20 data bytes: eight 16-bit fields at offsets 3, 5, ...,
                    // 17, then the 32-bit RunTime at bytes 19 to 22, taking the last two
                    // registers.
                    StmApp.WorkMode = (DeviceData_McuWorkModes)_Buf.GetUInt16(_Offset);  _Offset += 2;
                    StmApp.Version.RAW = DeviceData_McuVersion.McuVersionBuild(_Buf.GetUInt16(_Offset));  _Offset += 2;
                    StmApp.McuSR.RawSR = _Buf.GetUInt16(_Offset); _Offset += 2;
                    StmApp.Vdd = _Buf.GetInt16(_Offset); _Offset += 2;
                    StmApp.Temperature = _Buf.GetInt16(_Offset); _Offset += 2;
                    StmApp.FreeMemory = _Buf.GetUInt16(_Offset); _Offset += 2;
                    StmApp.Heap = _Buf.GetUInt16(_Offset); _Offset += 2;
                    StmApp.ResetCount = _Buf.GetUInt16(_Offset); _Offset += 2;
                    StmApp.RunTime = _Buf.GetUInt32(_Offset); 
                       
                    // All three groups are marked read together because they come from the same
                    // reply.
                    StmApp.GroupStateNow(DeviceDataGroupStates.Readed);
                    StmApp.Version.GroupStateNow(DeviceDataGroupStates.Readed);
                    StmApp.McuSR.GroupStateNow(DeviceDataGroupStates.Readed);

                    OnLog(FileLog_Levels.Info, $"[StairLight] McuStmApp(R) OK, {StmApp} Stat {StmApp.Stat}\n");

                }
            }
            else
            {
                // On failure the previous field values stay in place; only the state flags show
                // they are stale.
                StmApp.GroupStateNow(DeviceDataGroupStates.NotReaded);
                StmApp.Version.GroupStateNow(DeviceDataGroupStates.NotReaded);
                StmApp.McuSR.GroupStateNow(DeviceDataGroupStates.NotReaded);

                OnLog(FileLog_Levels.Error, $"[StairLight] McuStmApp(R) Error\n");

            }

            // Raised on success and failure alike, so subscribers must check the group state
            // before trusting the values.
            OnMcuStmApp(StmApp);

            return _Res;
        }

        #endregion McuStmApp


        #region WorkMode

        /// <summary>
        /// The work mode is the first register of the status block, so this read reuses the full
        /// McuStmApp read and refreshes every field of that group.
        /// </summary>
        public override bool WorkMode_Read()
        {
            return McuStmApp_Read();
        }

        #endregion WorkMode


        #region Version

        /// <summary>
        /// The version is the second register of the same block; the result goes out through
        /// OnMcuStmApp, with the version held in StmApp.Version.
        /// </summary>
        public override bool Version_Read()
        {
            return McuStmApp_Read();
        }

        #endregion Version


        #region McuWorkMode

        /// <summary>
        /// Writes one register at MCU_WorkMode, the address where the status-block read starts,
        /// using the enum's numeric value.
        /// </summary>
        public override bool McuWorkMode_Write(DeviceData_McuWorkModes NewWorkMode)
        {
            OnLog(FileLog_Levels.Info, $"[StairLight] WorkMode(W) {NewWorkMode}\n");

            ushort _RegAddr = (ushort)StairLight_Registers.MCU_WorkMode;
            ushort _Count = 1;

            bool _Res = true;
            // Two bytes per register, big-endian to match Modbus register byte order.
            using (BinaryBuffer _Values = new BinaryBuffer(2 * _Count, EndianBitConverter.Big))
            {
                _Values.SetUInt16(0, (ushort)NewWorkMode);

                _Res = (ProtMaster as ModbusRtuMaster).RegisterWrite(
                    CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, _RegAddr, _Count, _Values);
            }

            // As with reads, false from RegisterWrite is the success case.
            if (!_Res)
            {
                OnLog(FileLog_Levels.Info, $"[StairLight] WorkMode(W) OK\n");
            }
            else
            {
                OnLog(FileLog_Levels.Error, $"[StairLight] WorkMode(W) Error\n");
            }

            return _Res;
        }

        #endregion McuWorkMode


        #region McuCSR

        /// <summary>
        /// Writes the MCU_SR register. The int is cut to 16 bits, so 0xFFFF becomes short -1 but
        /// still sends bytes FF FF, and bits above 15 are dropped.
        /// </summary>
        public override bool McuCsr_Write(int RegValue)
        {
            OnLog(FileLog_Levels.Info, $"[StairLight] McuCsr(W)\n");

            ushort _RegAddr = (ushort)StairLight_Registers.MCU_SR;
            ushort _Count = 1;

            bool _Res = true;
            using (BinaryBuffer _Values = new BinaryBuffer(2, EndianBitConverter.Big))
            {
                _Values.SetInt16(0, (short)RegValue);

                _Res = (ProtMaster as ModbusRtuMaster).RegisterWrite(
                    CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, _RegAddr, _Count, _Values);
            }

            if (!_Res)
            {
                OnLog(FileLog_Levels.Info, $"[StairLight] McuCsr(W) OK\n");
            }
            else
            {
                OnLog(FileLog_Levels.Error, $"[StairLight] McuCsr(W) Error\n");
            }

            return _Res;
        }

        #endregion McuCSR


        #region McuRtt

        /// <summary>
        /// Reads two registers at DateTime and decodes them as one big-endian 32-bit value into
        /// Rtt.DTC, with the first register as the high word.
        /// </summary>
        public override bool McuRtt_Read()
        {
            ushort _RegAddr = (ushort)StairLight_Registers.DateTime;
            ushort _Count = 2;
            DeviceData_McuRtt Rtt = (Data as StairLightData).McuRtt;

            Rtt.Stat.SndCount++;

            bool _Res = (ProtMaster as ModbusRtuMaster).RegisterRead(
                CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, _RegAddr, _Count);

            if (!_Res)
            {
                using (BinaryBuffer _Buf = (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Debug, $"[StairLight] McuRtt(R) OK, Dump:{_Buf}\n");

                    int _Offset = 3;

                    Rtt.DTC = _Buf.GetUInt32(_Offset);

                    Rtt.GroupStateNow(DeviceDataGroupStates.Readed);

                    OnLog(FileLog_Levels.Info, $"[StairLight] McuRtt(R) {Rtt} Stat={Rtt.Stat}\n");
                }
            }
            else
            {
                Rtt.GroupStateNow(DeviceDataGroupStates.NotReaded);

                OnLog(FileLog_Levels.Error, $"[StairLight] McuRtt(R) Error\n");
            }


            // Notifies subscribers on both outcomes, like the other reads.
            OnData_McuRtt(Rtt);

            return _Res;
        }

        public override bool McuRtt_Write(DateTime DTS)                // Запись числа секунд 2000 года
        {
            OnLog(FileLog_Levels.Info, $"[StairLight] McuRtt(W) {DTS:yyyy-MM-dd HH:mm:ss}\n");

            // The converted value is written as 32 bits across the two DateTime registers, high
            // word first, the same layout McuRtt_Read decodes.
            ushort _RegAddr = (ushort)StairLight_Registers.DateTime;
            ushort _Count = 2;

            bool _Res = true;
            using (BinaryBuffer _Values = new BinaryBuffer(4, EndianBitConverter.Big))
            {
                _Values.SetUInt32(0, NSF2K.DateTime2NSF2K(DTS));

                _Res = (ProtMaster as ModbusRtuMaster).RegisterWrite(
                    CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, _RegAddr, _Count, _Values);
            }

            if (!_Res)
            {
                OnLog(FileLog_Levels.Info, $"[StairLight] McuRtt(W) OK\n");
            }
            else
            {
                OnLog(FileLog_Levels.Error, $"[StairLight] McuRtt(W) Error\n");
            }

            return _Res;
        }


        #endregion McuRtt


        #region McuRtcCalib

        /// <summary>
        /// The clock calibration is one signed register, MCU_RtcCal (0x0418), read and written
        /// separately from McuStmApp.
        /// </summary>
        public override bool McuRtcCalib_Read()
        {
            ushort _RegAddr = (ushort)StairLight_Registers.MCU_RtcCal;
            ushort _Count = 1;
            DeviceData_McuRtcCalib RtcCal = (Data as StairLightData).McuRtcCalib;

            RtcCal.Stat.SndCount++;

            bool _Res = (ProtMaster as ModbusRtuMaster).RegisterRead(
                CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, _RegAddr, _Count);

            if (!_Res)
            {
                using (BinaryBuffer _Buf = (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Debug, $"[StairLight] McuRtcCalib(R) OK, Dump:{_Buf}\n");

                    // Signed decode: a raw register of 0xFFFE becomes -2, so negative values
                    // round-trip with McuRtcCalib_Write.
                    RtcCal.RTC_Cal = _Buf.GetInt16(3);

                    RtcCal.GroupStateNow(DeviceDataGroupStates.Readed);

                    OnLog(FileLog_Levels.Info, $"[StairLight] McuRtcCalib(R) {RtcCal} Stat={RtcCal.Stat}\n");
                }
            }
            else
            {
                RtcCal.GroupStateNow(DeviceDataGroupStates.NotReaded);

                OnLog(FileLog_Levels.Error, $"[StairLight] McuRtcCalib(R) Error\n");
            }

            OnMcuRtcCalib(RtcCal);

            return _Res;
        }

        /// <summary>
        /// Writes NewCal as one signed big-endian register at MCU_RtcCal, the address
        /// McuRtcCalib_Read reads back.
        /// </summary>
        public override bool McuRtcCalib_Write(short NewCal)
        {
            OnLog(FileLog_Levels.Info, $"[StairLight] McuRtcCalib(W) {NewCal}\n");

            bool _Res = true;
            using (BinaryBuffer _Values = new BinaryBuffer(2, EndianBitConverter.Big))
            {
                _Values.SetInt16(0, NewCal);

                _Res = (ProtMaster as ModbusRtuMaster).RegisterWrite(
                    CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, (ushort)StairLight_Registers.MCU_RtcCal, 1, _Values);
            }

            if (!_Res)
            {
                OnLog(FileLog_Levels.Info, $"[StairLight] McuRtcCalib(W) OK\n");
            }
            else
            {
                OnLog(FileLog_Levels.Error, $"[StairLight] McuRtcCalib(W) Error\n");
            }

            return _Res;
        }

        #endregion McuRtcCalib


        #region Light

        /// <summary>
        /// Raised through OnLight after every Light_Read, successful or not.
        /// </summary>
        public event Data.Delegate_StairLightData_Light Event_Data_Light;
        private protected void OnLight(StairLightData_Light Light)
        {
            Event_Data_Light?.Invoke(Light);
        }

        /// <summary>
        /// Reads the six-register light block starting at MBS_REG_LGT_MODE into the Light group.
        /// Being internal, it can be called only from this assembly.
        /// </summary>
        internal bool Light_Read()
        {
            ushort _RegAddr = (ushort)StairLight_Registers.MBS_REG_LGT_MODE;
            ushort _Count = 6;
            StairLightData_Light LightData = (Data as StairLightData).Light;
            LightData.Stat.SndCount++;

            bool _Res = (ProtMaster as ModbusRtuMaster).RegisterRead(
                CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, _RegAddr, _Count);

            if (!_Res)
            {
                using (BinaryBuffer _Buf = (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Debug, $"[StairLight] Light(R) OK, Dump:{_Buf}\n");

                    int _Offset = 3;

                    // Twelve data bytes: Mode, LedCount and StepTick at offsets 3, 5 and 7, the
                    // 32-bit ColorRGB at 9 to 12 across two registers, and State at 13 to 14.
                    LightData.Mode = (StairLightData_Modes)_Buf.GetUInt16(_Offset); _Offset += 2;
                    LightData.LedCount = _Buf.GetUInt16(_Offset); _Offset += 2;
                    LightData.StepTick = _Buf.GetUInt16(_Offset); _Offset += 2;
                    LightData.ColorRGB = _Buf.GetUInt32(_Offset); _Offset += 4;
                    LightData.State = _Buf.GetUInt16(_Offset); _Offset += 2;

                    LightData.GroupStateNow(DeviceDataGroupStates.Readed);

                    OnLog(FileLog_Levels.Info, $"[StairLight] Light(R) OK, {LightData} Stat {LightData.Stat}\n");

                }
            }
            else
            {
                LightData.GroupStateNow(DeviceDataGroupStates.NotReaded);

                OnLog(FileLog_Levels.Error, $"[StairLight] Light(R) Error\n");
            }

            OnLight(LightData);

            return _Res;
        }

        /// <summary>
        /// Writes only the mode register, the first of the light block, and leaves the other light
        /// settings alone. Mode is sent as a raw number and is not checked against
        /// StairLightData_Modes.
        /// </summary>
        internal bool LightMode_Write(ushort Mode)
        {
            OnLog(FileLog_Levels.Info, $"[StairLight] LightMode(W) {Mode}\n");

            ushort _RegAddr = (ushort)StairLight_Registers.MBS_REG_LGT_MODE;
            ushort _Count = 1;

            bool _Res = true;
            using (BinaryBuffer _Values = new BinaryBuffer(2 * _Count, EndianBitConverter.Big))
            {
                _Values.SetUInt16(0, Mode);

                _Res = (ProtMaster as ModbusRtuMaster).RegisterWrite(
                    CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, _RegAddr, _Count, _Values);
            }

            if (!_Res)
            {
                OnLog(FileLog_Levels.Info, $"[StairLight] LightMode(W) OK\n");
            }
            else
            {
                OnLog(FileLog_Levels.Error, $"[StairLight] LightMode(W) Error\n");
            }

            return _Res;
        }

        /// <summary>
        /// Like the other light writes, it does not update the cached Light group, so a Light_Read
        /// is needed before the data model shows the new value.
        /// </summary>
        internal bool StepTick_Write(ushort StepTick)
        {
            OnLog(FileLog_Levels.Info, $"[StairLight] StepTick(W) {StepTick}\n");

            ushort _RegAddr = (ushort)StairLight_Registers.MBS_REG_LGT_STEPTICK;
            ushort _Count = 1;

            bool _Res = true;
            using (BinaryBuffer _Values = new BinaryBuffer(2 * _Count, EndianBitConverter.Big))
            {
                _Values.SetUInt16(0, StepTick);

                _Res = (ProtMaster as ModbusRtuMaster).RegisterWrite(
                    CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, _RegAddr, _Count, _Values);
            }

            if (!_Res)
            {
                OnLog(FileLog_Levels.Info, $"[StairLight] StepTick(W) OK\n");
            }
            else
            {
                OnLog(FileLog_Levels.Error, $"[StairLight] StepTick(W) Error\n");
            }

            return _Res;
        }

        /// <summary>
        /// Writes RGB as a 32-bit big-endian value into two registers starting at MBS_REG_LGT_RGB:
        /// for 0x00FF8000 the first register gets 0x00FF and the second 0x8000.
        /// </summary>
        internal bool LightRGB_Write(int RGB)
        {
            OnLog(FileLog_Levels.Info, $"[StairLight] LightRGB(W) {RGB:X4}\n");

            ushort _RegAddr = (ushort)StairLight_Registers.MBS_REG_LGT_RGB;
            ushort _Count = 2;

            bool _Res = true;
            using (BinaryBuffer _Values = new BinaryBuffer(2 * _Count, EndianBitConverter.Big))
            {
                _Values.SetInt32(0, RGB);

                _Res = (ProtMaster as ModbusRtuMaster).RegisterWrite(
                    CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, _RegAddr, _Count, _Values);
            }

            if (!_Res)
            {
                OnLog(FileLog_Levels.Info, $"[StairLight] LightRGB(W) OK\n");
            }
            else
            {
                OnLog(FileLog_Levels.Error, $"[StairLight] LightRGB(W) Error\n");
            }

            return _Res;
        }

        /// <summary>
        /// Writes the LED-count register; the log shows the value in hex, so 300 appears as 12C.
        /// </summary>
        internal bool LightCount_Write(ushort NewCount)
        {
            OnLog(FileLog_Levels.Info, $"[StairLight] LightCount(W) {NewCount:X}\n");

            ushort _RegAddr = (ushort)StairLight_Registers.MBS_REG_LGT_LEDCOUNT;
            ushort _Count = 1;

            bool _Res = true;
            using (BinaryBuffer _Values = new BinaryBuffer(2 * _Count, EndianBitConverter.Big))
            {
                _Values.SetUInt16(0, NewCount);

                _Res = (ProtMaster as ModbusRtuMaster).RegisterWrite(
                    CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, _RegAddr, _Count, _Values);
            }

            if (!_Res)
            {
                OnLog(FileLog_Levels.Info, $"[StairLight] LightCount(W) OK\n");
            }
            else
            {
                OnLog(FileLog_Levels.Error, $"[StairLight] LightCount(W) Error\n");
            }

            return _Res;
        }
        #endregion Light


    }

    #endregion StairLight_Device
}
