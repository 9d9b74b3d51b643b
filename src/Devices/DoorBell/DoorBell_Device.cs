using System;
using System.Linq;

namespace CommunicLib.Devices.DoorBell
{
    using CommunicLib.Connections.SerialPortConnection;
    using CommunicLib.Devices.DoorBell.Data;
    using CommunicLib.Protocols.Modbus.ModbusRtuMaster;
    using CommunicLib.Protocols.Xmodem.XmodemMaster;
    using MiscLib.Calendars;
    using MiscLib.Conversion;
    using System.Diagnostics;

    // ****************************************************************************

    /// <summary>
    /// Třída pro práci se zařízením
    /// </summary>
    public class DoorBell_Device : RTU1.RTU1_Device, CommunicLib.Devices.Mcu.McuStmApp.IMcuStmAppInfo, CommunicLib.Protocols.Modbus.IModbusMaster, ISerialConn
    {
        private bool AutomaticThreadEnabled;

        #region ... IMcuStmAppInfo...

        // ****************************************************************************
        /// <summary>
        /// Načtení dat Mcu, verze app, uptime, reset count, chyby ...
        /// </summary>
        /// <returns>True je chyba</returns>
        public override bool McuStmApp_Read()
        {
            // Přečtení informací o Mcu
            ushort _ADR = (ushort)DoorBell_Registers.MCU_WorkMode;
            ushort _LEN = 10;

            CommunicLib.Devices.Mcu.McuStmApp.DeviceData_McuStmAppInfo _Data = ((DoorBellData)Data).McuStmApp;

            // SndCount is bumped before sending, so it counts attempts, failures included.
            _Data.Stat.SndCount += 1;

            bool _Error = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterRead(CommAddr,
                          Protocols.Modbus.Modbus_Functions.ReadMultipleHoldingRegisters, _ADR, _LEN);

            if (_Error == false)
            {
                using (MiscLib.BinaryBuffer.BinaryBuffer _binarybuffer =
                    ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterReadData(
                    MiscLib.Conversion.EndianBitConverter.Big))
                {
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, $"[DoorBell] McuStmApp(R) OK, Dump:{_binarybuffer}\n");

                    // The parse starts at byte 3 because the raw response still holds the slave
                    // address, function code and byte count before the register data.
                    int o = 3;

                    // WorkMode
                    _Data.WorkMode = (CommunicLib.Devices.Mcu.McuWorkMode.DeviceData_McuWorkModes)_binarybuffer.GetUInt16(o);
                    o += 2;

                    // Versions
                    _Data.Version.RAW = CommunicLib.Devices.Mcu.McuVersion.DeviceData_McuVersion.McuVersionBuild(_binarybuffer.GetUInt16(o));
                    o += 2;

                    // McuSR
                    _Data.McuSR.RawSR = _binarybuffer.GetUInt16(o);
                    o += 2;

                    // Vdd
                    _Data.Vdd = _binarybuffer.GetInt16(o);
                    o += 2;

                    _Data.Temperature = _binarybuffer.GetInt16(o);
                    o += 2;

                    _Data.FreeMemory = _binarybuffer.GetUInt16(o);
                    o += 2;

                    _Data.Heap = _binarybuffer.GetUInt16(o);
                    o += 2;

                    _Data.ResetCount = _binarybuffer.GetUInt16(o);
                    o += 2;

                    // RunTime is a 32-bit value spanning the last two of the ten requested
                    // registers, at bytes 19–22 of the response.
                    _Data.RunTime = _binarybuffer.GetUInt32(o);

                    _Data.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.Readed);
                    _Data.Version.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.Readed);
                    _Data.McuSR.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.Readed);
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] McuStmApp(R) OK, {_Data} Stat {_Data.Stat}\n");
                } // End using (MiscLib.BinaryBuffer.BinaryBuffer _binarybuffer = 
            } // End if (_Error == false) 
            else
            {
                _Data.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.NotReaded);
                _Data.Version.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.NotReaded);
                _Data.McuSR.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.NotReaded);
                OnLog(MiscLib.FileLogs.FileLog_Levels.Error, $"[DoorBell] McuStmApp(R) Error\n");
            } // End else if (_Error == false)

            // Událost, obnova dat uvnitř kontrolovaného zařízení
            OnMcuStmApp(_Data);
            // The event fires on success and on failure alike, so handlers must check the group
            // state rather than assume fresh data.
            return _Error;
        }


        /// <summary>
        /// Zápis pracovního režimu Mcu do jednoho 16bitového registru
        /// </summary>
        /// <param name="NewWorkMode">Nový pracovní režim</param>
        /// <returns>True chyba</returns>
        public override bool McuWorkMode_Write(CommunicLib.Devices.Mcu.McuWorkMode.DeviceData_McuWorkModes NewWorkMode)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] WorkMode(W) {NewWorkMode}\n");

            // Zápis do jednoho registru
            ushort _ADR = (ushort)DoorBell_Registers.MCU_WorkMode;
            ushort _LEN = 1;

            bool _Error = true;

            // Připravím si 16 bitovou buffer o dvou bajtech
            using (MiscLib.BinaryBuffer.BinaryBuffer _BB =
                   new MiscLib.BinaryBuffer.BinaryBuffer(2 * _LEN, MiscLib.Conversion.EndianBitConverter.Big))
            {
                _BB.SetUInt16(0, (ushort)NewWorkMode);

                // Zápis WorkMode
                _Error = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterWrite(CommAddr,
                         Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, _ADR, _LEN, _BB);
            }

            if (_Error == false)
            {
                OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] WorkMode(W) OK\n");
            } // End if (_Error == false)
            else
            {
                OnLog(MiscLib.FileLogs.FileLog_Levels.Error, $"[DoorBell] WorkMode(W) Error\n");
            } // End else if (_Error == false)

            return _Error;
        }

        /// <summary>
        /// Zápis do jednoho 16bitového registru RCC.CSR
        /// </summary>
        /// <returns>True chyba</returns>
        public override bool McuCsr_Write(int RegValue)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] McuCsr(W)\n");

            // Zápis do jednoho registru
            ushort _ADR = (ushort)DoorBell_Registers.MCU_SR;
            ushort _LEN = 1;

            bool _Error = true;

            // Připravím si 16 bitovou buffer o 2 bajtech
            using (MiscLib.BinaryBuffer.BinaryBuffer _BB =
                   new MiscLib.BinaryBuffer.BinaryBuffer(2, MiscLib.Conversion.EndianBitConverter.Big))
            {
                // The int is truncated to a 16-bit register, so only its low 16 bits reach the
                // device.
                _BB.SetInt16(0, (short)RegValue);

                // Zápis hodnoty
                _Error = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterWrite(CommAddr,
                         Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, _ADR, _LEN, _BB);
            }

            if (_Error == false)
            {
                OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] McuCsr(W) OK\n");
            } // End if (_Error == false)
            else
            {
                OnLog(MiscLib.FileLogs.FileLog_Levels.Error, $"[DoorBell] McuCsr(W) Error\n");
            } // End else if (_Error == false)

            return _Error;
        }


        /// <summary>
        /// Načtení dat MCU, Real Time Tick
        /// </summary>
        /// <returns>True chyba</returns>
        public override bool McuRtt_Read()
        {
            // Přečtení Real Time Tick
            ushort _ADR = (ushort)DoorBell_Registers.DateTime;
            ushort _LEN = 2;

            CommunicLib.Devices.Mcu.McuRtt.DeviceData_McuRtt _Data = ((DoorBellData)(this.Data)).McuRtt;

            _Data.Stat.SndCount += 1;

            bool _Error = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterRead(CommAddr,
                          Protocols.Modbus.Modbus_Functions.ReadMultipleHoldingRegisters, _ADR, _LEN);

            if (_Error == false)
            {
                using (MiscLib.BinaryBuffer.BinaryBuffer _binarybuffer =
                    ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterReadData(
                    MiscLib.Conversion.EndianBitConverter.Big))
                {
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, $"[DoorBell] McuRtt(R) OK, Dump:{_binarybuffer}\n");

                    int o = 3;

                    // Real Time Tick
                    _Data.DTC = _binarybuffer.GetUInt32(o);

                    _Data.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.Readed);
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] McuRtt(R) {_Data} Stat={_Data.Stat}\n");
                } // End using (MiscLib.BinaryBuffer.BinaryBuffer _binarybuffer = 
            } // End if (_Error == false) 
            else
            {
                _Data.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.NotReaded);
                OnLog(MiscLib.FileLogs.FileLog_Levels.Error, $"[DoorBell] McuRtt(R) Error\n");
            } // End else if (_Error == false)

            // Událost, obnova dat z přístroje
            OnData_McuRtt(_Data);
            return _Error;
        }


        /// <summary>
        /// Zápis Real Time na RTU plošinu, zapisuje se aktuální čas
        /// </summary>
        /// <param name="DTS">Požadovaný čas, pouze do logu</param>
        /// <returns>True chyba</returns>
        public override bool McuRtt_Write(DateTime DTS)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] McuRtt(W) {DTS:yyyy-MM-dd HH:mm:ss}\n");

            // Start write, adresa a délka
            ushort _ADR = (ushort)DoorBell_Registers.DateTime;
            ushort _LEN = 2;

            bool _Error = true;

            // Připravím si 32 bitovou buffer o 4 bajtech
            using (MiscLib.BinaryBuffer.BinaryBuffer _BB =
                   new MiscLib.BinaryBuffer.BinaryBuffer(4, MiscLib.Conversion.EndianBitConverter.Big))
            {
                // The clock is always written from DateTime.Now; DTS only reaches the log line
                // above.
                _BB.SetUInt32(0, NSF2K.DateTime2NSF2K(DateTime.Now));

                // Zápis Real-time 
                _Error = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterWrite(CommAddr,
                         Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, _ADR, _LEN, _BB);
            }

            if (_Error == false)
            {
                OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] McuRtt(W) OK\n");
            } // End if (_Error == false)
            else
            {
                OnLog(MiscLib.FileLogs.FileLog_Levels.Error, $"[DoorBell] McuRtt(W) Error\n");
            } // End else if (_Error == false)

            return _Error;
        }


        /// <summary>
        /// Načtení dat MCU, Hodnota kalibrace Real Time
        /// </summary>
        /// <returns>True chyba</returns>
        public override bool McuRtcCalib_Read()
        {
            // Přečtení kalibrace
            ushort _ADR = (ushort)DoorBell_Registers.MCU_RtcCal;
            ushort _LEN = 1;

            CommunicLib.Devices.Mcu.McuRttCal.DeviceData_McuRtcCalib _Data = ((DoorBellData)(this.Data)).McuRtcCalib;

            _Data.Stat.SndCount += 1;

            bool _Error = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterRead(CommAddr,
                          Protocols.Modbus.Modbus_Functions.ReadMultipleHoldingRegisters, _ADR, _LEN);

            if (_Error == false)
            {
                using (MiscLib.BinaryBuffer.BinaryBuffer _binarybuffer =
                    ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterReadData(
                    MiscLib.Conversion.EndianBitConverter.Big))
                {
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, $"[DoorBell] McuRtcCalib(R) OK, Dump:{_binarybuffer}\n");
                    int o = 3;

                    // Kalibrace Real Time
                    _Data.RTC_Cal = _binarybuffer.GetInt16(o);

                    _Data.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.Readed);
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] McuRtcCalib(R) OK, {_Data} Stat {_Data.Stat}\n");
                } // End using (MiscLib.BinaryBuffer.BinaryBuffer _binarybuffer = 
            } // End if (_Error == false) 
            else
            {
                _Data.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.NotReaded);
                OnLog(MiscLib.FileLogs.FileLog_Levels.Error, $"[DoorBell] McuRtcCalib(R) Error\n");
            } // End else if (_Error == false)

            // Událost, obnova dat z přístroje
            OnMcuRtcCalib(_Data);
            return _Error;
        }

        /// <summary>
        /// Zápis Real Time Calibr
        /// </summary>
        /// <param name="NewCal">Nová hodnota kalibrace</param>
        /// <returns>True chyba</returns>
        public override bool McuRtcCalib_Write(short NewCal)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] McuRtcCalib(W)\n");

            // Zápis do jednoho obyčejného holding registru
            ushort _ADR = (ushort)DoorBell_Registers.MCU_RtcCal;
            ushort _LEN = 1;

            bool _Error = true;

            // Připravím si 16 bitovou buffer o dvou bajtech
            using (MiscLib.BinaryBuffer.BinaryBuffer _BB =
                   new MiscLib.BinaryBuffer.BinaryBuffer(2, MiscLib.Conversion.EndianBitConverter.Big))
            {
                _BB.SetInt16(0, NewCal);

                // Zápis kalibrace
                _Error = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterWrite(CommAddr,
                         Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, _ADR, _LEN, _BB);
            }

            if (_Error == false)
            {
                OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] McuRtcCalib(W) OK\n");
            } // End if (_Error == false)
            else
            {
                OnLog(MiscLib.FileLogs.FileLog_Levels.Error, $"[DoorBell] McuRtcCalib(W) Error\n");
            } // End else if (_Error == false)

            return _Error;
        }

        #endregion ... IMcuStmAppInfo...

        #region ... Boutput BoutOne ...

        /// <summary>
        /// Načtení Data všech Bout kanálů najednou
        /// </summary>
        /// <returns>True je chyba</returns>
        public override bool BoutAll_Data_Read()
        {
            // Dotaz na Setup (32b), Output (16b), OnTotalTime (32b), OnTimes (32b), 28 registrů

            // /// Start read, adresa a délka
            ushort _ADR = (ushort)DoorBell_Registers.BoutA_Setup;
            // 28 registers = 4 × Setup (2 regs) + 4 × Output (1 reg) + 4 × OnTotalTime (2 regs) +
            // 4 × OnTimes (2 regs), i.e. 8 + 4 + 8 + 8, which assumes four channels.
            ushort _LEN = 28;


            // The decode loops below walk Bout_ChannelCount entries, so that count must not exceed
            // the array length nor the channels covered by _LEN.
            CommunicLib.Devices.RTU.Bout.RtuData_BoutOne[] _DataArr = ((DoorBellData)(this.Data)).BoutAll;


            for (int i = 0; i < ((DoorBellData)(this.Data)).Bout_ChannelCount; i++)
            {
                _DataArr[i].SetupOutput.Stat.SndCount += 1;
            }
            bool _Error = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterRead(CommAddr,
                          Protocols.Modbus.Modbus_Functions.ReadMultipleHoldingRegisters, _ADR, _LEN);

            if (_Error == false)
            {
                using (MiscLib.BinaryBuffer.BinaryBuffer _binarybuffer =
                    ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterReadData(
                    MiscLib.Conversion.EndianBitConverter.Big))
                {
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, $"[DoorBell] BoutAll(R) Dump:{_binarybuffer}\n");

                    int i;
                    // Out setup je tady první
                    int o = 3;

                    // The block is laid out field by field, not channel by channel: all Setups
                    // first, then all Outputs, then all OnTotalTimes, then all OnTimes, so the
                    // loop order must match the register map.
                    for (i = 0; i < ((DoorBellData)(this.Data)).Bout_ChannelCount; i++)
                    {
                        _DataArr[i].SetupOutput.Setup = (CommunicLib.Devices.RTU.Bout.RtuData_BoutSetups)_binarybuffer.GetUInt32(o);
                        o += 4;
                    }

                    for (i = 0; i < ((DoorBellData)(this.Data)).Bout_ChannelCount; i++)
                    {
                        _DataArr[i].SetupOutput.Output = _binarybuffer.GetUInt16(o);
                        o += 2;
                    }

                    for (i = 0; i < ((DoorBellData)(this.Data)).Bout_ChannelCount; i++)
                    {
                        _DataArr[i].SetupOutput.OnTotalTime = _binarybuffer.GetUInt32(o);
                        o += 4;
                    }
                    for (i = 0; i < ((DoorBellData)(this.Data)).Bout_ChannelCount; i++)
                    {
                        _DataArr[i].SetupOutput.OnTimes = _binarybuffer.GetUInt32(o);
                        o += 4;
                    }

                    for (i = 0; i < ((DoorBellData)(this.Data)).Bout_ChannelCount; i++)
                    {
                        _DataArr[i].SetupOutput.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.Readed);
                        OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, $"[DoorBell] BoutAll(R) Ch={i} Setup={_DataArr[i].SetupOutput.Setup}\n");
                    }
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] BoutAll(R) OK, Stat={_DataArr[0].SetupOutput.Stat}\n");

                } // End using (MiscLib.BinaryBuffer.BinaryBuffer _binarybuffer = 
            } // End if (_Error == false) 
            else
            {
                // Oznámí, že se nepodařilo načíst stav
                for (int i = 0; i < ((DoorBellData)(this.Data)).Bout_ChannelCount; i++)
                {
                    _DataArr[i].SetupOutput.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.NotReaded);
                }
                OnLog(MiscLib.FileLogs.FileLog_Levels.Error, $"[DoorBell] BoutAll(R) Error\n");
            } // End else if (_Error == false)

            // Událost obnovy dat uvnitř kontrolovaného zařízení, pro všechny kanály
            // Tady předávám ukazatel na jeden Properties, z tohoto je kontrolováno příznakem Handled
            // u potomků ModulDevice

            for (int i = 0; i < ((DoorBellData)(this.Data)).Bout_ChannelCount; i++)
            {
                OnBoutOne_SetupOutput(i, _DataArr[i].SetupOutput);
            }

            return _Error;
        }

        /// <summary>
        /// Zapsání jednoho BoutSetup
        /// </summary>
        /// <param name="BoutID">Číslo Bout, 0 až 3</param>
        /// <param name="NewSetup">Nastavení jednoho BOUT</param>
        /// <returns>True chyba</returns>
        public override bool BoutOne_Setup_Write(int BoutID, uint NewSetup)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell].BoutSetup(W) ID={BoutID} NewSetup={NewSetup}\n");

            // Start write, adresa a délka
            ushort _ADR = (ushort)((ushort)DoorBell_Registers.BoutA_Setup + 0x02 * BoutID);
            ushort _LEN = 2;

            bool _Error = true;

            // Připravím si 32 bitovou buffer o čtyřech bajtech
            using (MiscLib.BinaryBuffer.BinaryBuffer _BB =
                   new MiscLib.BinaryBuffer.BinaryBuffer(4, MiscLib.Conversion.EndianBitConverter.Big))
            {
                _BB.SetUInt32(0, NewSetup);

                // Zápis Setup
                _Error = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterWrite(CommAddr,
                         Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, _ADR, _LEN, _BB);
            }

            if (_Error == false)
            {
                OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell].BoutSetup(W) OK\n");
            } // End if (_Error == false)
            else
            {
                OnLog(MiscLib.FileLogs.FileLog_Levels.Error, $"[DoorBell].BoutSetup(W) Error\n");
            } // End else if (_Error == false)

            return _Error;
        }

        /// <summary>
        /// Zápis pouze jednoho výstupu
        /// </summary>
        /// <param name="Channel">Kanál Bout 0-> první</param>
        /// <param name="Value">Požadovaná hodnota</param>
        /// <returns>True chyba</returns>
        public override bool BoutOne_Output_Write(int Channel, ushort Value)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] BoutOne_Output(W) ID={Channel} Value={Value}\n");

            // Start write, adresa a délka
            ushort _ADR = (ushort)((ushort)DoorBell_Registers.BoutA_Output + Channel);
            ushort _LEN = 1;

            bool _Error = true;

            // Připravím si 16 bitovou buffer o dvou bajtech
            using (MiscLib.BinaryBuffer.BinaryBuffer _BB =
                   new MiscLib.BinaryBuffer.BinaryBuffer(2, MiscLib.Conversion.EndianBitConverter.Big))
            {
                _BB.SetUInt16(0, Value);

                // Zápis výstupu
                _Error = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterWrite(CommAddr,
                         Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, _ADR, _LEN, _BB);
            }

            if (_Error == false)
            {
                OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] BoutOneOutput(W) OK\n");
            } // End if (_Error == false)
            else
            {
                OnLog(MiscLib.FileLogs.FileLog_Levels.Error, $"[DoorBell] BoutOneOutput(W) Error\n");
            } // End else if (_Error == false)

            return _Error;
        }

        /// <summary>
        /// Zápis celkového času sepnutí jednoho relé
        /// </summary>
        /// <param name="Channel">Kanál Bout 0-> první</param>
        /// <param name="NewValue">Požadovaná hodnota</param>
        /// <returns>True chyba</returns>
        public override bool BoutOne_TotalTime_Write(int Channel, uint NewValue)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] BoutOne_TotalTime(W) ID={Channel} Value={NewValue}\n");

            // Start write, adresa a délka
            ushort _ADR = (ushort)((ushort)DoorBell_Registers.BoutA_OnTotalTime + (2 * Channel));
            ushort _LEN = 2;

            bool _Error = true;

            // Připravím si 32 bitovou buffer o čtyřech bajtech
            using (MiscLib.BinaryBuffer.BinaryBuffer _BB =
                   new MiscLib.BinaryBuffer.BinaryBuffer(4, MiscLib.Conversion.EndianBitConverter.Big))
            {
                _BB.SetUInt32(0, NewValue);

                // Zápis celkového času
                _Error = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterWrite(CommAddr,
                         Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, _ADR, _LEN, _BB);
            }

            if (_Error == false)
            {
                OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] BoutOneTotalTime(W) OK\n");
            } // End if (_Error == false)
            else
            {
                OnLog(MiscLib.FileLogs.FileLog_Levels.Error, $"[DoorBell] BoutOneTotalTime(W) Error\n");
            } // End else if (_Error == false)

            return _Error;
        }

        /// <summary>
        /// Zápis počtu sepnutí jednoho relé
        /// </summary>
        /// <param name="BoutID">Kanál Bout 0-> první</param>
        /// <param name="NewValue">Požadovaná hodnota</param>
        /// <returns>True chyba</returns>
        public override bool BoutOne_Times_Write(int BoutID, uint NewValue)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] BoutOne_Times(W) ID={BoutID} Value={NewValue}\n");

            // Start write, adresa a délka
            ushort _ADR = (ushort)((ushort)DoorBell_Registers.BoutA_OnTimes + (2 * BoutID));
            ushort _LEN = 2;

            bool _Error = true;

            // Připravím si 32 bitovou buffer o čtyřech bajtech
            using (MiscLib.BinaryBuffer.BinaryBuffer _BB =
                   new MiscLib.BinaryBuffer.BinaryBuffer(4, MiscLib.Conversion.EndianBitConverter.Big))
            {
                _BB.SetUInt32(0, NewValue);

                // Zápis počtu sepnutí
                _Error = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterWrite(CommAddr,
                         Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, _ADR, _LEN, _BB);
            }

            if (_Error == false)
            {
                OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] BoutOne_Times(W) OK\n");
            } // End if (_Error == false)
            else
            {
                OnLog(MiscLib.FileLogs.FileLog_Levels.Error, $"[DoorBell] BoutOne_Times(W) Error\n");
            } // End else if (_Error == false)

            return _Error;
        }


        /// <summary>
        /// Načtení rozšířeného nastavení všech Bout kanálů najednou
        /// </summary>
        /// <returns>True je chyba</returns>
        public override bool BoutAll_ExtSetup_Read()
        {
            // Dotaz na PwmMin, PwmMax, PwmSpeed (16b) a PwmOutTick (32b), 20 registrů

            // /// Start read, adresa a délka
            ushort _ADR = (ushort)DoorBell_Registers.BoutA_Min;
            // 20 registers = 4 × PwmMin + 4 × PwmMax + 4 × PwmSpeed (one reg each) + 4 ×
            // PwmOutTick (two regs each); 284 is right after the 28-register block at 256.
            ushort _LEN = 20;

            CommunicLib.Devices.RTU.Bout.RtuData_BoutOne[] _DataArr = ((DoorBellData)(this.Data)).BoutAll;


            for (int i = 0; i < ((DoorBellData)(this.Data)).Bout_ChannelCount; i++)
            {
                _DataArr[i].ExtSetup.Stat.SndCount += 1;
            }
            bool _Error = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterRead(CommAddr,
                          Protocols.Modbus.Modbus_Functions.ReadMultipleHoldingRegisters, _ADR, _LEN);

            if (_Error == false)
            {
                using (MiscLib.BinaryBuffer.BinaryBuffer _binarybuffer =
                    ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterReadData(
                    MiscLib.Conversion.EndianBitConverter.Big))
                {
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, $"[DoorBell] BoutAll_ExtSetup(R) Dump:{_binarybuffer}\n");

                    int i;
                    // PwmMin je tady první
                    int o = 3;

                    // Same field-major layout as the data block: every channel's PwmMin, then
                    // PwmMax, then PwmSpeed, then PwmOutTick.
                    for (i = 0; i < ((DoorBellData)(this.Data)).Bout_ChannelCount; i++)
                    {
                        _DataArr[i].ExtSetup.PwmMin = _binarybuffer.GetUInt16(o);
                        o += 2;
                    }

                    for (i = 0; i < ((DoorBellData)(this.Data)).Bout_ChannelCount; i++)
                    {
                        _DataArr[i].ExtSetup.PwmMax = _binarybuffer.GetUInt16(o);
                        o += 2;
                    }

                    for (i = 0; i < ((DoorBellData)(this.Data)).Bout_ChannelCount; i++)
                    {
                        _DataArr[i].ExtSetup.PwmSpeed = _binarybuffer.GetUInt16(o);
                        o += 2;
                    }

                    for (i = 0; i < ((DoorBellData)(this.Data)).Bout_ChannelCount; i++)
                    {
                        _DataArr[i].ExtSetup.PwmOutTick = _binarybuffer.GetUInt32(o);
                        o += 4;
                    }

                    for (i = 0; i < ((DoorBellData)(this.Data)).Bout_ChannelCount; i++)
                    {
                        _DataArr[i].ExtSetup.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.Readed);
                        OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, $"[DoorBell] BoutAll_ExtSetup(R) ID={i}\n");
                    }
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] BoutAll_ExtSetup(R) OK, Stat {_DataArr[0].ExtSetup.Stat}\n");

                } // End using (MiscLib.BinaryBuffer.BinaryBuffer _binarybuffer = 
            } // End if (_Error == false) 
            else
            {
                // Oznámí, že se nepodařilo načíst stav
                for (int i = 0; i < ((DoorBellData)(this.Data)).Bout_ChannelCount; i++)
                {
                    _DataArr[i].ExtSetup.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.NotReaded);
                }
                OnLog(MiscLib.FileLogs.FileLog_Levels.Error, $"[DoorBell] BoutAll_ExtSetup(R) Error\n");
            } // End else if (_Error == false)

            // Událost obnovy dat uvnitř kontrolovaného zařízení, pro všechny kanály
            // Tady předávám ukazatel na jeden Properties, z tohoto je kontrolováno příznakem Handled
            // u potomků ModulDevice

            for (int i = 0; i < ((DoorBellData)(this.Data)).Bout_ChannelCount; i++)
            {
                OnBoutOne_ExtSetup(i, _DataArr[i].ExtSetup);
            }

            return _Error;
        }


        /// <summary>
        /// Načtení AutoMode všech Bout kanálů najednou
        /// </summary>
        /// <returns>True je chyba</returns>
        public override bool BoutAll_AutoSetup_Read()
        {
            // Dotaz na AutoMode (16b), 4 registry

            // /// Start read, adresa a délka
            ushort _ADR = (ushort)DoorBell_Registers.BoutA_AutoMode;
            // One AutoMode register per channel at 304, right after the extended setup block that
            // ends at 303.
            ushort _LEN = 4;

            CommunicLib.Devices.RTU.Bout.RtuData_BoutOne[] _DataArr = ((DoorBellData)(this.Data)).BoutAll;


            for (int i = 0; i < ((DoorBellData)(this.Data)).Bout_ChannelCount; i++)
            {
                _DataArr[i].AutoSetup.Stat.SndCount += 1;
            }
            bool _Error = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterRead(CommAddr,
                          Protocols.Modbus.Modbus_Functions.ReadMultipleHoldingRegisters, _ADR, _LEN);

            if (_Error == false)
            {
                using (MiscLib.BinaryBuffer.BinaryBuffer _binarybuffer =
                    ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterReadData(
                    MiscLib.Conversion.EndianBitConverter.Big))
                {
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, $"[DoorBell] BoutAll_AutoSetup(R) Dump:{_binarybuffer}\n");

                    int i;
                    int o = 3;

                    for (i = 0; i < ((DoorBellData)(this.Data)).Bout_ChannelCount; i++)
                    {
                        _DataArr[i].AutoSetup.AutoMode = (CommunicLib.Devices.RTU.Bout.RtuData_BoutAutoModes)_binarybuffer.GetUInt16(o);
                        o += 2;
                    }

                    for (i = 0; i < ((DoorBellData)(this.Data)).Bout_ChannelCount; i++)
                    {
                        _DataArr[i].AutoSetup.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.Readed);
                        OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, $"[DoorBell] BoutAll_AutoSetup(R) ID={i}\n");
                    }
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] BoutAll_AutoSetup(R) OK, Stat {_DataArr[0].AutoSetup.Stat}\n");

                } // End using (MiscLib.BinaryBuffer.BinaryBuffer _binarybuffer = 
            } // End if (_Error == false) 
            else
            {
                // Oznámí, že se nepodařilo načíst stav
                for (int i = 0; i < ((DoorBellData)(this.Data)).Bout_ChannelCount; i++)
                {
                    _DataArr[i].AutoSetup.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.NotReaded);
                }
                OnLog(MiscLib.FileLogs.FileLog_Levels.Error, $"[DoorBell] BoutAll_AutoSetup(R) Error\n");
            } // End else if (_Error == false)

            // Událost obnovy dat uvnitř kontrolovaného zařízení, pro všechny kanály
            // Tady předávám ukazatel na jeden Properties, z tohoto je kontrolováno příznakem Handled
            // u potomků ModulDevice

            for (int i = 0; i < ((DoorBellData)(this.Data)).Bout_ChannelCount; i++)
            {
                OnBoutOne_AutoSetup(i, _DataArr[i].AutoSetup);
            }

            return _Error;
        }


        /// <summary>
        /// Zápis AutoMode do jednoho kanálu
        /// </summary>
        /// <param name="Channel">Kanál Bout 0-> první</param>
        /// <param name="NewMode">Požadovaný režim</param>
        /// <returns>True chyba</returns>
        public override bool BoutOne_AutoMode_Write(int Channel, ushort NewMode)
        {
            // Aktivita, debug

            OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, $"[DoorBell] BoutOne_AutoMode(W) CH={Channel} Value={NewMode}\n");

            // Start write, adresa a délka
            ushort _ADR = (ushort)((ushort)DoorBell_Registers.BoutA_AutoMode + Channel);
            ushort _LEN = 1;

            bool _Error = true;

            // Připravím si 16 bitovou buffer o dvou bajtech
            using (MiscLib.BinaryBuffer.BinaryBuffer _BB =
                   new MiscLib.BinaryBuffer.BinaryBuffer(2 * _LEN, MiscLib.Conversion.EndianBitConverter.Big))
            {
                _BB.SetUInt16(0, NewMode);

                // Zápis AutoMode
                _Error = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterWrite(CommAddr,
                         Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, _ADR, _LEN, _BB);
            }

            if (_Error == false)
            {
                OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] BoutOne_AutoMode(W) OK\n");
            } // End if (_Error == false)
            else
            {
                OnLog(MiscLib.FileLogs.FileLog_Levels.Error, $"[DoorBell] BoutOne_AutoMode(W) Error\n");
            } // End else if (_Error == false)

            return _Error;
        }
        #endregion ... BoutOne ...

        #region ... Bin Input ...

        /// <summary>
        /// Načtení hodnoty vstupu a čítače všech Bin kanálů
        /// </summary>
        /// <returns>True je chyba</returns>
        public override bool BinAll_InputVolume_Read()
        {
            // Dotaz na Input Value (16b) a Cnt (64b) všech kanálů, 30 registrů

            // /// Start read, adresa a délka
            ushort _ADR = (ushort)DoorBell_Registers.Bin0IV;
            // 30 registers = 4 inputs at one register each (4) + 4 counters at four registers each
            // (16) would give 20, so the length here also covers registers beyond the fields
            // decoded below; only Bin_ChannelCount inputs and counters are parsed.
            ushort _LEN = 30;

            CommunicLib.Devices.RTU.Bin.RtuData_BinOne[] _DataArr = ((DoorBellData)(this.Data)).BinAll;


            for (int i = 0; i < ((DoorBellData)(this.Data)).Bin_ChannelCount; i++)
            {
                _DataArr[i].Volume.Stat.SndCount += 1;
            }
            bool _Error = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterRead(CommAddr,
                          Protocols.Modbus.Modbus_Functions.ReadMultipleHoldingRegisters, _ADR, _LEN);

            if (_Error == false)
            {
                using (MiscLib.BinaryBuffer.BinaryBuffer _binarybuffer =
                    ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterReadData(
                    MiscLib.Conversion.EndianBitConverter.Big))
                {
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, $"[DoorBell] BinAll_InputVolume(R) Dump:{_binarybuffer}\n");

                    int i;
                    int o = 3;

                    // Vstupy a jejich hodnoty

                    for (i = 0; i < ((DoorBellData)(this.Data)).Bin_ChannelCount; i++)
                    {
                        // Channel is set during decoding so each Volume object can report which
                        // input it belongs to.
                        _DataArr[i].Volume.Channel = i;
                        _DataArr[i].Volume.RAW2 = _binarybuffer.GetUInt16(o);
                        o += 2;
                    }

                    for (i = 0; i < ((DoorBellData)(this.Data)).Bin_ChannelCount; i++)
                    {
                        _DataArr[i].Volume.Cnt = _binarybuffer.GetUInt64(o);
                        o += 8;
                    }

                    for (i = 0; i < ((DoorBellData)(this.Data)).Bin_ChannelCount; i++)
                    {
                        _DataArr[i].Volume.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.Readed);
                        OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] BinAll_InputVolume(R) {_DataArr[i].Volume}\n");
                    }
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] BinAll_InputVolume(R) OK, Stat={_DataArr[0].Volume.Stat}\n");

                } // End using (MiscLib.BinaryBuffer.BinaryBuffer _binarybuffer = 
            } // End if (_Error == false) 
            else
            {
                // Oznámí, že se nepodařilo načíst stav
                for (int i = 0; i < ((DoorBellData)(this.Data)).Bin_ChannelCount; i++)
                {
                    _DataArr[i].Volume.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.NotReaded);
                }
                OnLog(MiscLib.FileLogs.FileLog_Levels.Error, $"[DoorBell] BinAll_InputVolume(R) Error\n");
            } // End else if (_Error == false)

            // Událost obnovy dat uvnitř kontrolovaného zařízení, pro všechny kanály
            // Tady předávám ukazatel na jeden Properties, z tohoto je kontrolováno příznakem Handled
            // u potomků ModulDevice

            for (int i = 0; i < ((DoorBellData)(this.Data)).Bin_ChannelCount; i++)
            {
                OnBinInputVolume(i, _DataArr[i].Volume);
            }

            return _Error;
        }


        /// <summary>
        /// Načtení Filter, Inc a Top všech Bin kanálů
        /// </summary>
        /// <returns>True je chyba</returns>
        public override bool BinAll_Setup_Read()
        {
            // Dotaz na Filter (16b), Inc (64b) a Top (64b) všech kanálů, 54 registrů

            // /// Start read, adresa a délka
            ushort _ADR = (ushort)DoorBell_Registers.Bin0Flt;
            // 54 registers are requested from 350; the decode reads Filter (one reg), Inc (four
            // regs) and Top (four regs) for each of Bin_ChannelCount channels, in field-major
            // order.
            ushort _LEN = 54;

            CommunicLib.Devices.RTU.Bin.RtuData_BinOne[] _DataArr = ((DoorBellData)(this.Data)).BinAll;


            for (int i = 0; i < ((DoorBellData)(this.Data)).Bin_ChannelCount; i++)
            {
                _DataArr[i].Setup.Stat.SndCount += 1;
            }
            bool _Error = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterRead(CommAddr,
                          Protocols.Modbus.Modbus_Functions.ReadMultipleHoldingRegisters, _ADR, _LEN);

            if (_Error == false)
            {
                using (MiscLib.BinaryBuffer.BinaryBuffer _binarybuffer =
                    ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterReadData(
                    MiscLib.Conversion.EndianBitConverter.Big))
                {
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, $"[DoorBell] BinAll_Setup(R) Dump:{_binarybuffer}\n");

                    int i;
                    int o = 3;

                    // Vstupy a jejich hodnoty

                    for (i = 0; i < ((DoorBellData)(this.Data)).Bin_ChannelCount; i++)
                    {
                        _DataArr[i].Setup.Filter = _binarybuffer.GetUInt16(o);
                        o += 2;
                    }

                    for (i = 0; i < ((DoorBellData)(this.Data)).Bin_ChannelCount; i++)
                    {
                        _DataArr[i].Setup.Inc = _binarybuffer.GetUInt64(o);
                        o += 8;
                    }

                    for (i = 0; i < ((DoorBellData)(this.Data)).Bin_ChannelCount; i++)
                    {
                        _DataArr[i].Setup.Top = _binarybuffer.GetUInt64(o);
                        o += 8;
                    }

                    for (i = 0; i < ((DoorBellData)(this.Data)).Bin_ChannelCount; i++)
                    {
                        _DataArr[i].Setup.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.Readed);
                        OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] BinAll_Setup(R) {_DataArr[i].Setup}\n");
                    }
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] BinAll_Setup(R) OK, Stat={_DataArr[0].Setup.Stat}\n");

                } // End using (MiscLib.BinaryBuffer.BinaryBuffer _binarybuffer = 
            } // End if (_Error == false) 
            else
            {
                // Oznámí, že se nepodařilo načíst stav
                for (int i = 0; i < ((DoorBellData)(this.Data)).Bin_ChannelCount; i++)
                {
                    _DataArr[i].Setup.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.NotReaded);
                }
                OnLog(MiscLib.FileLogs.FileLog_Levels.Error, $"[DoorBell] BinAll_Setup(R) Error\n");
            } // End else if (_Error == false)

            // Událost obnovy dat uvnitř kontrolovaného zařízení, pro všechny kanály
            // Tady předávám ukazatel na jeden Properties, z tohoto je kontrolováno příznakem Handled
            // u potomků ModulDevice

            for (int i = 0; i < ((DoorBellData)(this.Data)).Bin_ChannelCount; i++)
            {
                OnBinSetup(i, _DataArr[i].Setup);
            }

            return _Error;
        }



        /// <summary>
        /// Zápis InputCount
        /// </summary>
        /// <param name="BinID">Číslo kanálu BIN</param>
        /// <param name="NewCnt">Požadovaný stav</param>
        /// <returns>True chyba</returns>
        public override bool BinOne_Volume_Write(int BinID, ulong NewCnt)
        {
            // Aktivita, debug
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] OneBinCnt(W) ID={BinID} Value={NewCnt}\n");

            // Start write, adresa a délka
            ushort _ADR = (ushort)((ushort)DoorBell_Registers.Bin0Cnt + 0x04 * BinID);
            ushort _LEN = 4;

            bool _Error = true;

            // Připravím si 64 bitovou buffer o osmi bajtech
            using (MiscLib.BinaryBuffer.BinaryBuffer _BB =
                   new MiscLib.BinaryBuffer.BinaryBuffer(8, MiscLib.Conversion.EndianBitConverter.Big))
            {
                _BB.SetUInt64(0, NewCnt);

                // Zápis hodnoty
                _Error = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterWrite(CommAddr,
                         Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, _ADR, _LEN, _BB);
            }

            if (_Error == false)
            {
                OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] OneBinCnt(W) OK\n");
            } // End if (_Error == false)
            else
            {
                OnLog(MiscLib.FileLogs.FileLog_Levels.Error, $"[DoorBell] OneBinCnt(W) Error\n");
            } // End else if (_Error == false)

            return _Error;
        }


        /// <summary>
        /// Zápis Filtru InputBin
        /// </summary>
        /// <param name="BinID">Číslo kanálu BIN</param>
        /// <param name="NewFilter">Požadovaný filtr</param>
        /// <returns>True chyba</returns>
        public override bool BinOne_Filter_Write(int BinID, ushort NewFilter)
        {
            // Aktivita, debug
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] OneBinFilter(W) ID={BinID} Value={NewFilter}\n");

            // Start write, adresa a délka
            ushort _ADR = (ushort)((ushort)DoorBell_Registers.Bin0Flt + BinID);
            ushort _LEN = 1;

            bool _Error = true;

            // Připravím si 16 bitovou buffer o dvou bajtech
            using (MiscLib.BinaryBuffer.BinaryBuffer _BB =
                   new MiscLib.BinaryBuffer.BinaryBuffer(2, MiscLib.Conversion.EndianBitConverter.Big))
            {
                _BB.SetUInt16(0, NewFilter);

                // Zápis hodnoty
                _Error = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterWrite(CommAddr,
                         Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, _ADR, _LEN, _BB);
            }

            if (_Error == false)
            {
                OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] OneBinFilter(W) OK\n");
            } // End if (_Error == false)
            else
            {
                OnLog(MiscLib.FileLogs.FileLog_Levels.Error, $"[DoorBell] OneBinFilter(W) Error\n");
            } // End else if (_Error == false)

            return _Error;
        }



        /// <summary>
        /// Zápis Increment InputBin
        /// </summary>
        /// <param name="BinID">Číslo kanálu BIN</param>
        /// <param name="NewInc">Požadovaný přírůstek</param>
        /// <returns>True chyba</returns>
        public override bool BinOne_Inc_Write(int BinID, ulong NewInc)
        {
            // Aktivita, debug
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] OneBinInc(W) ID={BinID} Value={NewInc}\n");

            // Start write, adresa a délka
            ushort _ADR = (ushort)((ushort)DoorBell_Registers.Bin0Inc + (0x04 * BinID));
            ushort _LEN = 4;

            bool _Error = true;

            // Připravím si 64 bitovou buffer o osmi bajtech
            using (MiscLib.BinaryBuffer.BinaryBuffer _BB =
                   new MiscLib.BinaryBuffer.BinaryBuffer(8, MiscLib.Conversion.EndianBitConverter.Big))
            {
                _BB.SetUInt64(0, NewInc);

                // Zápis hodnoty
                _Error = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterWrite(CommAddr,
                         Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, _ADR, _LEN, _BB);
            }

            if (_Error == false)
            {
                OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] OneBinInc(W) OK\n");
            } // End if (_Error == false)
            else
            {
                OnLog(MiscLib.FileLogs.FileLog_Levels.Error, $"[DoorBell] OneBinInc(W) Error\n");
            } // End else if (_Error == false)

            return _Error;
        }



        /// <summary>
        /// Zápis Top InputBin
        /// </summary>
        /// <param name="BinID">Číslo kanálu BIN</param>
        /// <param name="NewTop">Požadovaná horní mez</param>
        /// <returns>True chyba</returns>
        public override bool BinOne_Top_Write(int BinID, ulong NewTop)
        {
            // Aktivita, debug
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] OneBinTop(W) ID={BinID} Value={NewTop}\n");

            // Start write, adresa a délka
            ushort _ADR = (ushort)((ushort)DoorBell_Registers.Bin0Top + (0x04 * BinID));
            ushort _LEN = 4;

            bool _Error = true;

            // Připravím si 64 bitovou buffer o osmi bajtech
            using (MiscLib.BinaryBuffer.BinaryBuffer _BB =
                   new MiscLib.BinaryBuffer.BinaryBuffer(8, MiscLib.Conversion.EndianBitConverter.Big))
            {
                _BB.SetUInt64(0, NewTop);

                // Zápis hodnoty
                _Error = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterWrite(CommAddr,
                         Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, _ADR, _LEN, _BB);
            }

            if (_Error == false)
            {
                OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] OneBinTop(W) OK\n");
            } // End if (_Error == false)
            else
            {
                OnLog(MiscLib.FileLogs.FileLog_Levels.Error, $"[DoorBell] OneBinTop(W) Error\n");
            } // End else if (_Error == false)

            return _Error;
        }

        #endregion ... Bin Input ...



        #region ... DoorBell_Data_Master ...

        // Events Handlery
        /// <summary>
        /// Delegate pro data Master, uvnitř PollingThreadu
        /// </summary>
        public event Delegate_DoorBell_Data_Master Event_Data_Master;


        /// <summary>
        /// Událost načtení dat Master
        /// </summary>
        /// <param name="Master">Data Platformy DoorBell</param>
        protected virtual void OnMaster(DoorBell_Data_Master Master)
        {
            Event_Data_Master?.Invoke(Master);
        }


        /// <summary>
        /// Čtení Real Time a stavového slova Master
        /// </summary>
        /// <returns>True chyba</returns>
        public bool Master_Read()
        {
            // Přečtení Real Time a Master
            ushort _ADR = (ushort)DoorBell_Registers.DateTime;
            // Three registers: the 32-bit tick at 0–1 and MasterState at 2, so this one request
            // refreshes both McuRtt and Master.
            ushort _LEN = 3;

            DoorBell_Data_Master _Master = ((DoorBellData)(this.Data)).Master;

            CommunicLib.Devices.Mcu.McuRtt.DeviceData_McuRtt _MetInfo = ((DoorBellData)(this.Data)).McuRtt;

            _Master.Stat.SndCount += 1;
            // Both groups receive a send count because one frame serves both.
            _MetInfo.Stat.SndCount += 1;

            bool _Error = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterRead(CommAddr,
                          Protocols.Modbus.Modbus_Functions.ReadMultipleHoldingRegisters, _ADR, _LEN);

            if (_Error == false)
            {
                using (MiscLib.BinaryBuffer.BinaryBuffer _binarybuffer =
                    ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterReadData(
                    MiscLib.Conversion.EndianBitConverter.Big))
                {
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, $"[DoorBell] Master(R) OK, Dump:{_binarybuffer}\n");

                    int o = 3;

                    // Real Time Tick
                    _MetInfo.DTC = _binarybuffer.GetUInt32(o);
                    o += 4;

                    // MasterState
                    _Master.MasterState = _binarybuffer.GetUInt16(o);

                    _Master.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.Readed);
                    _MetInfo.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.Readed);


                    OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] Master(R) {_Master} {_MetInfo} Stat={_MetInfo.Stat}\n");
                } // End using (MiscLib.BinaryBuffer.BinaryBuffer _binarybuffer = 
            } // End if (_Error == false) 
            else
            {
                _Master.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.NotReaded);
                _MetInfo.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.NotReaded);
                OnLog(MiscLib.FileLogs.FileLog_Levels.Error, $"[DoorBell] Master(R) Error\n");
            } // End else if (_Error == false)

            // Both events are raised even on error, after the groups are marked NotReaded.
            OnData_McuRtt(_MetInfo);
            OnMaster(_Master);

            return _Error;
        }
        #endregion ... DoorBell_Data_Master ...

        #region ... DoorBell_Data_BellSetup ...

        // Events Handlery

        /// <summary>
        /// Delegate, načtená informace
        /// </summary>
        public event Delegate_DoorBell_Data_BellSetup Event_Data_BellSetup;

        /// <summary>
        /// Událost informující, že bylo načteno BellSetup
        /// </summary>
        /// <param name="BellSetup">Data</param>
        protected virtual void OnBellSetup(DoorBell_Data_BellSetup BellSetup)
        {
            Event_Data_BellSetup?.Invoke(BellSetup);
        }

        /// <summary>
        /// Čtení BellSetup: CMD pack a hlasitost
        /// </summary>
        /// <returns>True chyba</returns>
        internal bool BellSetup_Read()
        {
            const ushort _ADR = (ushort)DoorBell_Registers.MBS_REG_MP3_CMDPACK;
            // Four registers at 3200: the 32-bit command pack in the first two and the volume in
            // the third.
            const ushort _LEN = 4;

            DoorBell_Data_BellSetup _Data = ((DoorBellData)(this.Data)).BellSetup;

            _Data.Stat.SndCount += 1;

            bool _Error = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterRead(CommAddr,
                          Protocols.Modbus.Modbus_Functions.ReadMultipleHoldingRegisters, _ADR, _LEN);

            if (_Error == false)
            {
                using (MiscLib.BinaryBuffer.BinaryBuffer _binarybuffer =
                    ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterReadData(
                    MiscLib.Conversion.EndianBitConverter.Big))
                {
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, $"[DoorBell] BellSetup(R) OK, Dump:{_binarybuffer}\n");

                    int o = 3;

                    // Povel pro zvonek
                    _Data.CommandPack.Pack = _binarybuffer.GetUInt32(o, MiscLib.Conversion.EndianBitConverter.Big);
                    o += 4;

                    // Úroveň hlasitosti MP3
                    _Data.Volume = _binarybuffer.GetUInt16(o, MiscLib.Conversion.EndianBitConverter.Big);

                    _Data.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.Readed);
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] BellSetup(R) OK, BellSetup {_Data} Stat {_Data.Stat}\n");

                } // End using (MiscLib.BinaryBuffer.BinaryBuffer _binarybuffer = 
            } // End if (_Error == false) 
            else
            {
                _Data.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.NotReaded);
                OnLog(MiscLib.FileLogs.FileLog_Levels.Error, $"[DoorBell] BellSetup(R) Error\n");
            } // End else if (_Error == false)

            // Událost, obnova dat uvnitř kontrolovaného zařízení
            OnBellSetup(_Data);

            return _Error;
        }

        #endregion ... DoorBell_Data_BellSetup ...

        #region ... DoorBell_Data_BellChannelSetup ...

        // Events Handlery
        /// <summary>
        /// Delegate, načtená informace
        /// </summary>
        public event Delegate_DoorBell_Data_BellChannelSetup Event_Data_BellChannelSetup;

        /// <summary>
        /// Událost informující, že bylo načteno
        /// </summary>
        /// <param name="Channel">číslo kanálu</param>
        /// <param name="BellChannelSetup">Data</param>
        protected virtual void OnBellChannelSetup(int Channel, DoorBell_Data_BellChannelSetup BellChannelSetup)
        {
            Event_Data_BellChannelSetup?.Invoke(Channel, BellChannelSetup);
        }

        /// <summary>
        /// Čtení nastavení jednoho kanálu zvonku: Track, opakování, Bout
        /// </summary>
        /// <param name="Channel">Kanál zvonku</param>
        /// <returns>True chyba</returns>
        internal bool BellChannelSetup_Read(int Channel)
        {
            // Each bell channel owns a 32-register block starting at 2080, so channel 2 starts at
            // 2080 + 64 = 2144; the read covers only its first 7 registers: TrackID, RepeatCnt,
            // BoutID, BoutBaseMode, BoutChangeMode (one register each) and BoutTick (two).
            ushort _ADR = (ushort)((ushort)DoorBell_Registers.MBS_REG_BELLA_TRACKID + Channel * 32);
            ushort _LEN = 7;

            // Channel indexes BellChannels directly, so it must be a valid index into that array;
            // the Modbus address is derived from the same number.
            DoorBell_Data_BellChannelSetup _Data = ((DoorBellData)(this.Data)).BellChannels[Channel];

            _Data.Stat.SndCount += 1;

            bool _Error = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterRead(CommAddr,
                          Protocols.Modbus.Modbus_Functions.ReadMultipleHoldingRegisters, _ADR, _LEN);

            if (_Error == false)
            {
                using (MiscLib.BinaryBuffer.BinaryBuffer _binarybuffer =
                    ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterReadData(
                    MiscLib.Conversion.EndianBitConverter.Big))
                {
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, $"[DoorBell] BellChannelSetup(R) OK, Dump:{_binarybuffer}\n");

                    int o = 3;

                    // Device Track ID
                    _Data.TrackID = _binarybuffer.GetUInt16(o, MiscLib.Conversion.EndianBitConverter.Big);
                    o += 2;

                    // Device Track Repeat
                    _Data.RepeatCnt = _binarybuffer.GetUInt16(o, MiscLib.Conversion.EndianBitConverter.Big);
                    o += 2;

                    // Device Bout channel
                    _Data.BoutID = _binarybuffer.GetUInt16(o, MiscLib.Conversion.EndianBitConverter.Big);
                    o += 2;

                    // Device Bout base mode
                    _Data.BoutBaseMode = _binarybuffer.GetUInt16(o, MiscLib.Conversion.EndianBitConverter.Big);
                    o += 2;

                    // Device Bout change mode
                    _Data.BoutChangeMode = _binarybuffer.GetUInt16(o, MiscLib.Conversion.EndianBitConverter.Big);
                    o += 2;

                    // Device Bout tick
                    _Data.BoutTick = _binarybuffer.GetUInt32(o, MiscLib.Conversion.EndianBitConverter.Big);

                    _Data.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.Readed);
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] BellChannelSetup(R) OK, {_Data} Stat {_Data.Stat}\n");
                } // End using (MiscLib.BinaryBuffer.BinaryBuffer _binarybuffer = 
            } // End if (_Error == false) 
            else
            {
                _Data.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.NotReaded);
                OnLog(MiscLib.FileLogs.FileLog_Levels.Error, $"[DoorBell] BellChannelSetup(R) Error\n");
            } // End else if (_Error == false)

            // Událost, obnova dat uvnitř kontrolovaného zařízení
            OnBellChannelSetup(Channel, _Data);

            return _Error;
        }


        /// <summary>
        /// Zápis příkazu pro MP3, CMD pack, DFPLayer
        /// </summary>
        /// <param name="CmdPack">Příkaz</param>
        /// <returns>True chyba</returns>
        public bool Mp3CmdPack_Write(DoorBell_Data_CommandPack CmdPack)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] Mp3CmdPack(W) CmdPack={CmdPack:X}\n");

            // Zápis do dvou registrů
            ushort _ADR = (ushort)DoorBell_Registers.MBS_REG_MP3_CMDPACK;
            ushort _LEN = 2;

            bool _Error = true;

            // Připravím si 32 bitovou buffer o 4 bajtech
            using (MiscLib.BinaryBuffer.BinaryBuffer _BB =
                   new MiscLib.BinaryBuffer.BinaryBuffer(4, MiscLib.Conversion.EndianBitConverter.Big))
            {
                _BB.SetUInt32(0, CmdPack.Pack);

                // Zápis hodnoty, dva registry
                _Error = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterWrite(CommAddr,
                         Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, _ADR, _LEN, _BB);
            } // End using (MiscLib.BinaryBuffer.BinaryBuffer _BB =

            if (_Error == false)
            {
                OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] Mp3CmdPack(W) OK\n");
            } // End if (_Error == false)
            else
            {
                OnLog(MiscLib.FileLogs.FileLog_Levels.Error, $"[DoorBell] Mp3CmdPack(W) Error\n");
            } // End else if (_Error == false)

            return _Error;
        }


        /// <summary>
        /// Zápis příkazu pro MP3 voděné hodnotami
        /// </summary>
        /// <param name="Cmd">Funkce</param>
        /// <param name="Feedback">Feedback ANO, NE</param>
        /// <param name="Param">Hodnota</param>
        /// <returns>True chyba</returns>
        public bool Mp3CmdPack_Write(DoorBell_Data_BellCommands Cmd, byte Feedback, ushort Param)
        {
            // Packs the three values into a DoorBell_Data_CommandPack and reuses the pack writer,
            // so both overloads share one register write.
            return Mp3CmdPack_Write(new DoorBell_Data_CommandPack(Cmd, Feedback, Param));
        }


        /// <summary>
        /// Nastaví TrackID pro výběr zvuku
        /// </summary>
        /// <param name="Channel">Kanál zvonku</param>
        /// <param name="TrackID">Device Číslo Tracku - zvuk</param>
        /// <returns>True chyba</returns>
        internal bool BellTrack_Write(int Channel, ushort TrackID)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] TrackID(W) TrackID={TrackID:X}\n");

            // Offset 0 inside the 32-register channel block holds TrackID, the same register
            // BellChannelSetup_Read decodes first.
            ushort _ADR = (ushort)((ushort)DoorBell_Registers.MBS_REG_BELLA_TRACKID + 32 * Channel);
            ushort _LEN = 1;

            bool _Error = true;

            // Připravím si 16 bitovou buffer o 2 bajtech
            using (MiscLib.BinaryBuffer.BinaryBuffer _BB =
                   new MiscLib.BinaryBuffer.BinaryBuffer(2, MiscLib.Conversion.EndianBitConverter.Big))
            {
                _BB.SetUInt16(0, TrackID);

                // Zápis hodnoty, jeden registr
                _Error = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterWrite(CommAddr,
                         Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, _ADR, _LEN, _BB);
            } // End using (MiscLib.BinaryBuffer.BinaryBuffer _BB =

            string _OK = (_Error == true) ? "Error" : "OK";
            MiscLib.FileLogs.FileLog_Levels _ErrorLevel = (_Error == true) ? MiscLib.FileLogs.FileLog_Levels.Error : MiscLib.FileLogs.FileLog_Levels.Info;

            OnLog(_ErrorLevel, "[DoorBell] TrackID(W) " + _OK + "\n");
            return _Error;
        }



        /// <summary>
        /// Nastaví počet opakování TrackID
        /// </summary>
        /// <param name="Channel">Kanál zvonku</param>
        /// <param name="RepeatCnt">Device Počet opakování TrackID</param>
        /// <returns>True chyba</returns>
        internal bool BellRepeat_Write(int Channel, ushort RepeatCnt)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] RepeatCnt(W) RepeatCnt={RepeatCnt}\n");

            // Offset 1 in the channel block is RepeatCnt, matching the second field decoded by
            // BellChannelSetup_Read.
            ushort _ADR = (ushort)((ushort)DoorBell_Registers.MBS_REG_BELLA_REPEATCNT + (32 * Channel));
            ushort _LEN = 1;

            bool _Error = true;

            // Připravím si 16 bitovou buffer o 2 bajtech
            using (MiscLib.BinaryBuffer.BinaryBuffer _BB =
                   new MiscLib.BinaryBuffer.BinaryBuffer(2, MiscLib.Conversion.EndianBitConverter.Big))
            {
                _BB.SetUInt16(0, RepeatCnt);

                // Zápis hodnoty, jeden registr
                _Error = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterWrite(CommAddr,
                         Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, _ADR, _LEN, _BB);
            } // End using (MiscLib.BinaryBuffer.BinaryBuffer _BB =

            string _OK = (_Error == true) ? "Error" : "OK";
            MiscLib.FileLogs.FileLog_Levels _ErrorLevel = (_Error == true) ? MiscLib.FileLogs.FileLog_Levels.Error : MiscLib.FileLogs.FileLog_Levels.Info;

            OnLog(_ErrorLevel, "[DoorBell] RepeatCnt(W) " + _OK + "\n");
            return _Error;
        }


        /// <summary>
        /// Zápis BoutID do Device
        /// </summary>
        /// <param name="Channel">Kanál zvonku</param>
        /// <param name="BoutID">Číslo kanálu připojeného Bout</param>
        /// <returns>True chyba</returns>
        internal bool BellBoutID_Write(int Channel, ushort BoutID)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] BoutID(W) BoutID={BoutID}\n");

            // Offset 2 in the channel block is BoutID, matching the third field decoded by
            // BellChannelSetup_Read.
            ushort _ADR = (ushort)((ushort)DoorBell_Registers.MBS_REG_BELLA_BOUTID + (32 * Channel));
            ushort _LEN = 1;

            bool _Error = true;

            // Připravím si 16 bitovou buffer o 2 bajtech
            using (MiscLib.BinaryBuffer.BinaryBuffer _BB =
                   new MiscLib.BinaryBuffer.BinaryBuffer(2, MiscLib.Conversion.EndianBitConverter.Big))
            {
                _BB.SetUInt16(0, BoutID);

                // Zápis hodnoty, jeden registr
                _Error = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterWrite(CommAddr,
                         Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, _ADR, _LEN, _BB);
            } // End using (MiscLib.BinaryBuffer.BinaryBuffer _BB =

            string _OK = (_Error == true) ? "Error" : "OK";
            MiscLib.FileLogs.FileLog_Levels _ErrorLevel = (_Error == true) ? MiscLib.FileLogs.FileLog_Levels.Error : MiscLib.FileLogs.FileLog_Levels.Info;

            OnLog(_ErrorLevel, "[DoorBell] BoutID(W) " + _OK + "\n");
            return _Error;
        }

        /// <summary>
        /// Zápis Device BoutBaseMode
        /// </summary>
        /// <param name="Channel">Kanál zvonku</param>
        /// <param name="BoutBaseMode">Bázový stav Bout</param>
        /// <returns>True chyba</returns>
        internal bool BellBoutBaseMode_Write(int Channel, ushort BoutBaseMode)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] BoutBaseMode(W) BoutBaseMode={BoutBaseMode}\n");

            // Offset 3 in the channel block is BoutBaseMode.
            ushort _ADR = (ushort)((ushort)DoorBell_Registers.MBS_REG_BELLA_BOUTBASEMODE + (32 * Channel));
            ushort _LEN = 1;

            bool _Error = true;

            // Připravím si 16 bitovou buffer o 2 bajtech
            using (MiscLib.BinaryBuffer.BinaryBuffer _BB =
                   new MiscLib.BinaryBuffer.BinaryBuffer(2, MiscLib.Conversion.EndianBitConverter.Big))
            {
                _BB.SetUInt16(0, BoutBaseMode);

                // Zápis hodnoty, jeden registr
                _Error = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterWrite(CommAddr,
                         Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, _ADR, _LEN, _BB);
            } // End using (MiscLib.BinaryBuffer.BinaryBuffer _BB =

            string _OK = (_Error == true) ? "Error" : "OK";
            MiscLib.FileLogs.FileLog_Levels _ErrorLevel = (_Error == true) ? MiscLib.FileLogs.FileLog_Levels.Error : MiscLib.FileLogs.FileLog_Levels.Info;

            OnLog(_ErrorLevel, "[DoorBell] BoutBaseMode(W) " + _OK + "\n");
            return _Error;
        }



        /// <summary>
        /// Zápis Device BoutChangeMode
        /// </summary>
        /// <param name="Channel">Kanál zvonku</param>
        /// <param name="BoutChangeMode">Device Pulz/Trvalý stav Bout</param>
        /// <returns>True chyba</returns>
        internal bool BellBoutChangeMode_Write(int Channel, ushort BoutChangeMode)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] BoutChangeMode(W) BoutChangeMode={BoutChangeMode}\n");

            // Offset 4 in the channel block is BoutChangeMode.
            ushort _ADR = (ushort)((ushort)DoorBell_Registers.MBS_REG_BELLA_BOUTCHANGEMODE + (32 * Channel));
            ushort _LEN = 1;

            bool _Error = true;

            // Připravím si 16 bitovou buffer o 2 bajtech
            using (MiscLib.BinaryBuffer.BinaryBuffer _BB =
                   new MiscLib.BinaryBuffer.BinaryBuffer(2, MiscLib.Conversion.EndianBitConverter.Big))
            {
                _BB.SetUInt16(0, BoutChangeMode);

                // Zápis hodnoty, jeden registr
                _Error = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterWrite(CommAddr,
                         Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, _ADR, _LEN, _BB);
            } // End using (MiscLib.BinaryBuffer.BinaryBuffer _BB =

            string _OK = (_Error == true) ? "Error" : "OK";
            MiscLib.FileLogs.FileLog_Levels _ErrorLevel = (_Error == true) ? MiscLib.FileLogs.FileLog_Levels.Error : MiscLib.FileLogs.FileLog_Levels.Info;

            OnLog(_ErrorLevel, "[DoorBell] BoutChangeMode(W) " + _OK + "\n");
            return _Error;
        }



        /// <summary>
        /// Zápis Device BoutTick pouze pro ChangeMode
        /// </summary>
        /// <param name="Channel">Kanál zvonku</param>
        /// <param name="BoutTick">Délka změny Bout</param>
        /// <returns>True chyba</returns>
        internal bool BellBoutTick_Write(int Channel, uint BoutTick)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] BoutTick(W) BoutTick={BoutTick}\n");

            // Offsets 5 and 6 in the channel block hold the 32-bit BoutTick, so this write spans
            // two registers; channel 1 lands at 2080 + 5 + 32 = 2117.
            ushort _ADR = (ushort)((ushort)DoorBell_Registers.MBS_REG_BELLA_BOUTTICK + (32 * Channel));
            ushort _LEN = 2;

            bool _Error = true;

            // Připravím si 32 bitovou buffer o 4 bajtech
            using (MiscLib.BinaryBuffer.BinaryBuffer _BB =
                   new MiscLib.BinaryBuffer.BinaryBuffer(4, MiscLib.Conversion.EndianBitConverter.Big))
            {
                _BB.SetUInt32(0, BoutTick);

                // Zápis hodnoty, dva registry
                _Error = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterWrite(CommAddr,
                         Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, _ADR, _LEN, _BB);
            } // End using (MiscLib.BinaryBuffer.BinaryBuffer _BB =

            string _OK = (_Error == true) ? "Error" : "OK";
            MiscLib.FileLogs.FileLog_Levels _ErrorLevel = (_Error == true) ? MiscLib.FileLogs.FileLog_Levels.Error : MiscLib.FileLogs.FileLog_Levels.Info;

            OnLog(_ErrorLevel, "[DoorBell] BoutTick(W) " + _OK + "\n");
            return _Error;
        }

        #endregion ... DoorBell_Data_BellChannelSetup ...

        #region .............. DoorBell Base ....................

        // ***************************************************************************
        /// <summary>
        /// Komunikační rozhraní - sériová linka. Nastavuje se před komunikací
        /// </summary>
        public CommunicLib.Connections.SerialPortConnection.SerialPortSetup ConnSetup { get; set; }

        // ***************************************************************************
        /// <summary>
        /// Komunikační adresa MODBUS zařízení
        /// </summary>
        public byte CommAddr { get; set; }


        // ***************************************************************************
        /// <summary>
        /// Zalogovaní všech událostí v této komunikační třídě
        /// </summary>
        public override void OnLog(MiscLib.FileLogs.FileLog_Levels LL, string TT)
        {
            // Entries from the device layer itself are not preceded by a blank debug line; all
            // other entries are, to separate them in the debug window.
            if (!(TT).Contains("[DoorBell.Device]"))
                Debug.WriteLine("");
            base.OnLog(LL, TT);
        }



        // ***************************************************************************



        #region ... ISerialConn ...



        // ***************************************************************************

        public void ConnectionSetup(SerialPortSetup NewSetup)
        {
            // The setup is stored before being passed on, so the polling thread sees a non-null
            // ConnSetup and starts opening the port.
            ConnSetup = NewSetup;
            // Tady se porty nastavují
            ((CommunicLib.Connections.SerialPortConnection.SerialPortConn)(this.LConn)).ConnectionSetup(ConnSetup);
        }

        /// <summary>
        /// Event state - SerialPort
        /// </summary>
        /// <param name="ConnType"></param>
        /// <param name="ConnStr"></param>
        /// <param name="ConnState"></param>
        private void Handler_LConn_ConnState(CommunicLib.Connections.LineConnection_Types ConnType, string ConnStr, System.Data.ConnectionState ConnState)
        {
            // Event Base
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell] ConnState {ConnState}\n");


            if (ConnState == System.Data.ConnectionState.Open)
            {
            } // End if (ConnState == System.Data.ConnectionState.Open)
        }


        #endregion ... ISerialConn ...


        // ***************************************************************************
        /// <summary>
        /// Konstruktor - vše se konfiguruje tady
        /// </summary>
        public DoorBell_Device() : base()
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, "[DoorBell.Device] Constructor ...\n");

            this.LConn = CommunicLib.Connections.LineConnection.Create(CommunicLib.Connections.LineConnection_Types.SerialPort);
            this.LConn.Event_ConnState += new CommunicLib.Connections.Delegate_LConn_ConnState(Handler_LConn_ConnState);

            this.ProtMaster = new CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster()
            {
                LogLevel = MiscLib.FileLogs.FileLog_Levels.Error
              ,
                LConn = this.LConn
              ,
                CommTimeout = 800
              ,
                RetryCount = 1
              ,
            };

            // Adresa Modbus zařízení
            CommAddr = 0xDB;

            // Nastavení Xmodem Master
            XMmaster = new CommunicLib.Protocols.Xmodem.XmodemMaster.XmodemMaster()
            {
                LogLevel = MiscLib.FileLogs.FileLog_Levels.Error
              ,
                LConn = this.LConn
            };

            // Data zařízení
            this.Data = new DoorBellData();

        } // End public DoorBell_Device() : base()
        #endregion .............. DoorBell Base ....................
        #region ... Threads ...

        internal override void ThreadAutomaticBody()
        {
            // Thread typu Automatic - kontrola připojení, komunikace, data

            // Běží pomocí background polling cyklu

            // Měření času - Diagnostic
            System.Diagnostics.Stopwatch _SwWriter = new System.Diagnostics.Stopwatch();  //Writing to debug window
            _SwWriter.Start();

            System.Diagnostics.Stopwatch _SW100msec = new System.Diagnostics.Stopwatch(); // Vypršení
            _SW100msec.Start();

            // Aktivita Debug
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, "[DoorBell.Device] AutoThread Start ...\n");

            // Povolení Thread
            ThreadAutomaticExit = false;

            // One pass either tries to open the line or runs the reads whose groups report a need,
            // then always waits 200 ms.
            do
            {
                if (AutomaticEnabled == true)
                {
                    // ***************************************************

                    // První fáze, komunikace je uzavřena

                    if (this.LConn.ConnectionIsOpen() == false)
                    {
                        // Pokud nejsou zadána data k otevření komunikace, nedělej nic
                        if ((ConnSetup) != null)
                        {
                            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, "[DoorBell] AutoThread Connection Opening ...\n");
                            ConnectionOpen();
                            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, "[DoorBell] AutoThread Connection Opening End\n");

                            if (this.LConn.ConnectionIsOpen() == false)
                            {
                                // After a failed open, the 2 s wait keeps the loop from retrying
                                // the port continuously.
                                System.Threading.Thread.Sleep(2000);
                            } // End if (this.LConn.ConnectionIsOpen() == false)
                        } // End if ((ConnSetup) != null)
                    } // End if (this.LConn.ConnectionIsOpen() == false)
                    else
                    {
                        DoorBellData _Data = ((DoorBellData)(this.Data));

                        if (_Data.Master.GroupReadNeed() == true)
                        {
                            // Načtení Real Time a Master
                            Master_Read();
                            // The 250 ms pauses between requests spread the frames out on the
                            // serial line.
                            System.Threading.Thread.Sleep(250);
                        } // End if (_Data.Master.GroupReadNeed() == true) 


                        // Time synchro
                        if (_Data.TimeSynchroEnabled == true)
                        {
                            // Synchronisation depends on McuRtt holding a tick read earlier, which
                            // Master_Read supplies in this same pass.
                            if (_Data.McuRtt.NeedSync() == true)
                            {
                                DateTime _DTM = _Data.McuRtt.DTS;
                                // potřebuje synchronizaci
                                bool _Error = this.McuRtt_Write(DateTime.Now);
                            } // End if (_Data.McuRtt.NeedSync() == true) 
                        } // End if (_Data.TimeSynchroEnabled == true) 


                        // Read all output channels in one command

                        if (_Data.BoutAll[0].SetupOutput.GroupReadNeed() == true)
                        {
                            BoutAll_Data_Read();
                            System.Threading.Thread.Sleep(250);
                        }
                        if (_Data.BoutAll[0].ExtSetup.GroupReadNeed() == true)
                        {
                            BoutAll_ExtSetup_Read();
                            System.Threading.Thread.Sleep(250);
                        }
                        if (_Data.BoutAll[0].AutoSetup.GroupReadNeed() == true)
                        {
                            BoutAll_AutoSetup_Read();
                            System.Threading.Thread.Sleep(250);
                        }

                        // Vstup Bin, setup číst jednou
                        if (_Data.BinAll[0].Volume.GroupReadNeed() == true)
                        {
                            BinAll_InputVolume_Read();
                            System.Threading.Thread.Sleep(250);
                            // Bin setup is only fetched while its group is not yet Readed, so
                            // after one successful read it is refreshed only if something resets
                            // that state.
                            if (_Data.BinAll[0].Setup.GroupState != CommunicLib.Devices.BaseData.DeviceDataGroupStates.Readed)
                            {
                                BinAll_Setup_Read();
                            } // End if (_Data.BinAll[0].Setup.GroupState != CommunicLib.Devices.BaseData.DeviceDataGroupStates.Readed) 
                            System.Threading.Thread.Sleep(250);
                        }



                        if (_Data.BellSetup.GroupReadNeed() == true)
                        {
                            BellSetup_Read();
                            System.Threading.Thread.Sleep(250);
                        }


                        foreach (DoorBell_Data_BellChannelSetup _BCS in _Data.BellChannels)
                        {
                            if (_BCS.GroupReadNeed() == true)
                            {
                                BellChannelSetup_Read(_BCS.Channel);
                                System.Threading.Thread.Sleep(250);
                                // At most one bell channel is read per pass; the break keeps the
                                // others for later passes.
                                break;
                            } // End if (_BCS.GroupReadNeed() == true)
                        } // End foreach (DoorBell_Data_BellChannelSetup _BCS in _Data.BellChannels)


                        if (_Data.McuStmApp.GroupReadNeed() == true)
                        {
                            McuStmApp_Read();
                            System.Threading.Thread.Sleep(250);
                        } // End if (_Data.McuStmApp.GroupReadNeed() == true) 


                    } // End if else (this.LConn.ConnectionIsOpen() == false)

                    // ***************************************************
                } // End if (AutomaticEnabled == true)

                // Every 16 s a status line records whether polling is enabled and the line is
                // open.
                if (_SwWriter.ElapsedMilliseconds > 16000)
                {
                    _SwWriter.Restart();
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[DoorBell.Device] AutoThread ... Automatic={AutomaticEnabled}, LConn.IsOpen={LConn.ConnectionIsOpen()}\n");
                }
                // Toto je spoždění celé komunikační smyčky
                System.Threading.Thread.Sleep(200);
            }
            // Zacyklím se sám, na předem smluvenou proměnou
            while (ThreadAutomaticExit == false);

            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, "[DoorBell.Device] AutoThread end ...\n");

        } // End internal override void ThreadAutomaticBody()
        #endregion ... Threads ...
    } // End public class DoorBell_Device

    // **************************************************************************
} // End namespace CommunicLib.Devices.DoorBell
