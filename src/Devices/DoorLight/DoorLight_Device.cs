/*
 * Drives a DoorLight unit over a serial line with Modbus RTU. The constructor creates the serial
 * connection, a Modbus RTU master and an XModem master on it, and a DoorLight_Data for all data
 * groups. Each read method requests holding registers at CommAddr, decodes big-endian fields after
 * the 3-byte response header, marks the groups Readed or NotReaded, then raises the matching event
 * or status message either way. Writes pack values into a big-endian buffer and send them with
 * WriteMultipleHoldingRegisters. Every method returns the protocol's error flag, true meaning
 * failure.
 */
using System;

using MiscLib;
using MiscLib.FileLogs;
using MiscLib.Calendars;
using MiscLib.Conversion;
using MiscLib.BinaryBuffer;

using CommunicLib.Connections;
using CommunicLib.Connections.SerialPortConnection;

using CommunicLib.Protocols.Modbus;
using CommunicLib.Protocols.Modbus.ModbusRtuMaster;

using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Mcu.McuVersion;
using CommunicLib.Devices.Mcu.McuRtt;
using CommunicLib.Devices.Mcu.McuAvrCsr;
using CommunicLib.Devices.RTU;

using CommunicLib.Devices.DoorLight.Data;


namespace CommunicLib.Devices.DoorLight
{
    //-------------------------------------------------------------------------
    // DoorLight - device
    //-------------------------------------------------------------------------
    public class DoorLight_Device : RTU_Device, IModbusMaster, ISerialConn
    {
        #region Connection Setup
        //----- Connection Setup -----
        public SerialPortSetup ConnSetup { get; set; }

        /// <summary>
        /// Modbus slave address passed to every register read and write here; a byte, so 0 to 255.
        /// </summary>
        public byte CommAddr { get; set; }

        /// <summary>
        /// Assigned a DoorLight_Data by the constructor; every device method casts it back to that
        /// type, so any other object here makes those casts throw InvalidCastException.
        /// </summary>
        public override DeviceData_Base Data { get; set; }

        public void ConnectionSetup(SerialPortSetup NewSetup)
        {
            // Kept in ConnSetup, then handed to the line connection; the cast throws
            // InvalidCastException unless LConn is a SerialPortConn.
            ConnSetup = NewSetup;
            ((SerialPortConn)LConn).ConnectionSetup(ConnSetup);
        }

        #endregion

        #region Constructor and Destructor
        //----- Constructor -----
        public DoorLight_Device()
        {
            OnLog(FileLog_Levels.Info, "[DoorLight] Constructor ...\n");

            // 1] Connection a protokol
            LConn = LineConnection.Create(LineConnection_Types.SerialPort);

            // The Modbus master and the XModem master below are given the same LConn, so both use
            // the one serial connection. Every read and write method casts ProtMaster to
            // ModbusRtuMaster, which matches the object created here.
            ProtMaster = new ModbusRtuMaster()
            {
                LogLevel = FileLog_Levels.Minimal,
                LConn = LConn,
                CommTimeout = 800,

                //Konfigurator nemel RetryCount=3, to je spatne    
                RetryCount = 1,
            };

            XMmaster = new CommunicLib.Protocols.Xmodem.XmodemMaster.XmodemMaster()
            {
                LogLevel = FileLog_Levels.Minimal,
                LConn = LConn,
            };

            // 2] Data device
            Data = new DoorLight_Data();
        }
        #endregion

        #region DeviceEvents

        //----- Events inside Specific dara -----
        public event Delegate_DLdata_Mode Event_Mode;
        void OnMode(DoorLightData_Mode Mode)
        {
            // With no subscribers the null-conditional Invoke does nothing; otherwise every
            // handler runs synchronously on the thread that called the read method, before that
            // method returns.
            Event_Mode?.Invoke(Mode);
        }

        public event Delegate_DLdata_Output Event_Output;
        void OnOutput(int Channel, DoorLightData_Output Output)
        {
            Event_Output?.Invoke(Channel, Output);
        }

        public event Delegate_DLdata_Input Event_Input;
        void OnInput(int Channel, DoorLightData_Input Input)
        {
            Event_Input?.Invoke(Channel, Input);
        }

        public event Delegate_DLdata_Counter Event_Counter;
        void OnCounter(int Channel, DoorLightData_Counter Counter)
        {
            Event_Counter?.Invoke(Channel, Counter);
        }

        public event Delegate_DLdata_StatusMessage Event_StatusMessage;
        void OnStatusMessage(string Name, string Message)
        {
            // Carries results as a name plus text instead of a typed event, e.g. "MCU_VCC" with
            // "Vcc=..." from McuVcc_Read.
            Event_StatusMessage?.Invoke(Name, Message);
        }
        #endregion

        #region Device Methods
        //----- Monitoring Read DLoutputs -----
        internal bool Monitor_Read()
        {
            // Block read of 13 registers (26 bytes) from DateTime. After the 3-byte header, bytes
            // 3-6 hold the 32-bit time code, 7-8 the mode, 9-16 the four outputs and 17-28 the six
            // inputs, so the last input ends exactly at byte 28.
            ushort RegAddr = (ushort)DoorLight_Registers.DateTime;
            ushort RegCount = 13;

            // Pracovní Payload pro pole s daty
            DeviceData_McuRtt McuRtt = ((DoorLight_Data)Data).McuRtt;
            // These locals reference the objects inside Data, so filling them updates Data in
            // place.
            DoorLightData_Mode Mode = ((DoorLight_Data)Data).Mode;
            DoorLightData_Output[] Outputs = ((DoorLight_Data)Data).Outputs;
            DoorLightData_Input[] Inputs = ((DoorLight_Data)Data).Inputs;

            // Returns true on failure; the decode below runs only when it is false.
            bool DataError = ((ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr,
                                                      Modbus_Functions.ReadMultipleHoldingRegisters,
                                                                    RegAddr, RegCount);
            if (!DataError)
            {
                using (BinaryBuffer BB = ((ModbusRtuMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Debug, $"Monitor Read Count={BB.Size} Dump:{BB}\n");
                    // Offset 3 skips the response header that precedes the register data.
                    int Ptr = 3;
                    //Payload Pole  McuRTT
                    McuRtt.DTC = BB.GetUInt32(Ptr, EndianBitConverter.Big); // dt. kód
                    McuRtt.GroupStateNow(DeviceDataGroupStates.Readed);
                    Ptr += 4;

                    //Payload Pole  Mode
                    Mode.RAW = BB.GetUInt16(Ptr, EndianBitConverter.Big); // Mode Register
                    Mode.GroupStateNow(DeviceDataGroupStates.Readed);
                    Ptr += 2;

                    // Outputs
                    for (int i = 0; i < ((DoorLight_Data)Data).Bout_ChannelCount; i++)
                    {
                        Outputs[i].RAW = BB.GetUInt16(Ptr, EndianBitConverter.Big);
                        Outputs[i].GroupStateNow(DeviceDataGroupStates.Readed);
                        Ptr += 2;
                    }

                    // Inputs
                    Ptr = 3 + 14;
                    // Ptr was reset to 3 + 14 (4 time-code bytes, 2 mode bytes, 8 output bytes)
                    // rather than carried over, so the first input is read at 17 whatever
                    // Bout_ChannelCount is.
                    for (int i = 0; i < ((DoorLight_Data)Data).Bin_ChannelCount; i++)
                    {
                        Inputs[i].RAW = BB.GetUInt16(Ptr, EndianBitConverter.Big);
                        Inputs[i].GroupStateNow(DeviceDataGroupStates.Readed);
                        Ptr += 2;
                        OnLog(FileLog_Levels.Info, $"MonitorRead Input{i} Value={Inputs[i].RAW}\n");
                    }
                }// using BB

            }
            else
            {
                // On failure the fields keep their previous values and only the state becomes
                // NotReaded, which e.g. DoorLightData_Mode.ToString checks before showing a value.
                McuRtt.GroupStateNow(DeviceDataGroupStates.NotReaded);
                Mode.GroupStateNow(DeviceDataGroupStates.NotReaded);
                for (int i = 0; i < ((DoorLight_Data)Data).Bout_ChannelCount; i++)
                {
                    Outputs[i].GroupStateNow(DeviceDataGroupStates.NotReaded);
                }
                for (int i = 0; i < ((DoorLight_Data)Data).Bin_ChannelCount; i++)
                {
                    Inputs[i].GroupStateNow(DeviceDataGroupStates.NotReaded);
                }

            }

            //----- OnEvents -----
            OnData_McuRtt(McuRtt);
            // Events go out after both branches, so subscribers receive the groups even after a
            // failed read and can tell by GroupState; counters are refreshed by Counters_Read, not
            // here.
            OnMode(Mode);
            // Outputs
            for (int i = 0; i < ((DoorLight_Data)Data).Bout_ChannelCount; i++)
            {
                OnOutput(i, Outputs[i]);
            }
            for (int i = 0; i < ((DoorLight_Data)Data).Bin_ChannelCount; i++)
            {
                OnInput(i, Inputs[i]);
            }

            return DataError;
        }

        //----- Device DateTime Read -----
        internal bool DateTime_Read()
        {
            ushort RegAddr = (ushort)DoorLight_Registers.DateTime;
            // Two registers make up the 32-bit time code.
            ushort RegCount = 2;

            DeviceData_McuRtt McuRtt = ((DoorLight_Data)Data).McuRtt;

            bool DataError = ((ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr,
                                                      Modbus_Functions.ReadMultipleHoldingRegisters,
                                                                    RegAddr, RegCount);

            if (!DataError)
            {
                // The 32-bit code follows the 3-byte RTU header of the returned buffer.
                BinaryBuffer BB = ((ModbusRtuMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big);
                OnLog(FileLog_Levels.Debug, $"DateTime Read Count={BB.Size} Dump:{BB}\n");

                //Payload Pole  McuRTT
                McuRtt.DTC = BB.GetUInt32(3, EndianBitConverter.Big); // dt. kód
                McuRtt.GroupStateNow(DeviceDataGroupStates.Readed);
            }
            else
            {
                McuRtt.GroupStateNow(DeviceDataGroupStates.NotReaded);
            }
            // Raised on success and on failure, as in Monitor_Read.
            OnData_McuRtt(McuRtt);

            return DataError;
        }

        //----- Device DateTime Write -----
        internal bool DateTime_Write(DateTime DT)
        {
            ushort RegAddr = (ushort)DoorLight_Registers.DateTime;
            ushort RegCount = 2;
            bool DataError = true;

            using (BinaryBuffer BB = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
            {
                // NSF2K.DateTime2NSF2K turns DT into the device's 32-bit time code; the 4-byte
                // buffer holds only register data, so the code is stored big-endian from offset 0.
                BB.SetUInt32(0, NSF2K.DateTime2NSF2K(DT));
                DataError = ((ModbusRtuMaster)ProtMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters,
                                                                        RegAddr, RegCount, BB);
            }
            return DataError;
        }


        //----- Devcie Mode_Read -----
        internal bool Mode_Read()
        {
            ushort RegAddr = (ushort)DoorLight_Registers.Mode;
            // Two registers are requested, but only the first, at offset 3, is decoded into
            // Mode.RAW.
            ushort RegCount = 2;

            DoorLightData_Mode Mode = ((DoorLight_Data)Data).Mode;

            bool DataError = ((ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr,
                                                      Modbus_Functions.ReadMultipleHoldingRegisters,
                                                                    RegAddr, RegCount);
            if (!DataError)
            {
                BinaryBuffer BB = ((ModbusRtuMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big);
                OnLog(FileLog_Levels.Debug, $"ModeRead Count={BB.Size} Dump:{BB}\n");

                Mode.RAW = BB.GetUInt16(3, EndianBitConverter.Big); // Mode Register
                Mode.GroupStateNow(DeviceDataGroupStates.Readed);
            }
            else
            {
                Mode.GroupStateNow(DeviceDataGroupStates.NotReaded);
            }
            OnMode(Mode);

            return DataError;
        }

        //----- Mode Write     -----
        internal bool Mode_Write(DL_Register_Mode NewMode)
        {
            ushort RegAddr = (ushort)DoorLight_Registers.Mode;
            ushort RegCount = 1;
            bool DataError = true;

            using (BinaryBuffer BB = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
            {
                // The enum is sent as its underlying number in one 16-bit register.
                BB.SetUInt16(0, (ushort)NewMode);
                DataError = ((ModbusRtuMaster)ProtMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters,
                                                                 RegAddr, RegCount, BB);
            }
            return DataError;
        }

        //----- Output Write     -----
        internal bool Output_Write(int Channel, ushort NewValue)
        {
            // Channel is an offset from Output0, e.g. channel 2 writes the register two above
            // Output0.
            ushort RegAddr = (ushort)((ushort)DoorLight_Registers.Output0 + (ushort)Channel);
            ushort RegCount = 1;
            bool DataError = true;

            using (BinaryBuffer BB = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
            {
                BB.SetUInt16(0, NewValue);
                DataError = ((ModbusRtuMaster)ProtMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters,
                                                                 RegAddr, RegCount, BB);
            }
            return DataError;
        }

        //----- Devcie Counters_Read -----
        internal bool Counters_Read()
        {
            ushort RegAddr = (ushort)DoorLight_Registers.Counter0;
            // 12 registers = 24 bytes = six 32-bit counters, one per input channel, matching
            // Bin_ChannelCount of 6.
            ushort RegCount = 12;

            DoorLightData_Counter[] Counters = ((DoorLight_Data)Data).Counters;

            bool DataError = ((ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr,
                                                      Modbus_Functions.ReadMultipleHoldingRegisters,
                                                                    RegAddr, RegCount);
            if (!DataError)
            {
                BinaryBuffer BB = ((ModbusRtuMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big);
                OnLog(FileLog_Levels.Debug, $"Counters Read Count={BB.Size} Dump:{BB}\n");

                int Ptr = 3;
                for (int i = 0; i < ((DoorLight_Data)Data).Bin_ChannelCount; i++)
                {
                    // Counter i is read big-endian from byte 3 + 4*i, e.g. channel 5 from bytes
                    // 23-26.
                    Counters[i].RAW = BB.GetUInt32(Ptr, EndianBitConverter.Big);
                    Counters[i].GroupStateNow(DeviceDataGroupStates.Readed);

                    Ptr += 4;
                }
            }
            else
            {
                for (int i = 0; i < ((DoorLight_Data)Data).Bin_ChannelCount; i++)
                {
                    Counters[i].GroupStateNow(DeviceDataGroupStates.NotReaded);
                }
            }

            //----- OnEvents -----
            // Counters
            for (int i = 0; i < ((DoorLight_Data)Data).Bin_ChannelCount; i++)
            {
                // Every counter is reported with its index whether read or not; the input control
                // keeps only its own channel.
                OnCounter(i, Counters[i]);
            }

            return DataError;
        }


        //----- Device Version_Read   -----
        public override bool Version_Read()
        {
            ushort RegAddr = (ushort)DoorLight_Registers.Version;
            ushort RegCount = 1;

            // Pracovní Payload pro pole s daty
            DeviceData_McuVersion2 McuVersion = ((DoorLight_Data)Data).McuVersion;

            bool DataError = ((ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr,
                                                      Modbus_Functions.ReadMultipleHoldingRegisters,
                                                                    RegAddr, RegCount);

            if (!DataError)
            {
                BinaryBuffer BB = ((ModbusRtuMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big);
                OnLog(FileLog_Levels.Debug, $"Version Read Count={BB.Size} Dump:{BB}\n");

                // The single 16-bit register goes through DeviceData_McuVersion.McuVersionBuild
                // before it is stored in McuVersion.RAW.
                McuVersion.RAW = DeviceData_McuVersion.McuVersionBuild(BB.GetUInt16(3, EndianBitConverter.Big));
                McuVersion.GroupStateNow(DeviceDataGroupStates.Readed);
            }
            else
            {
                McuVersion.GroupStateNow(DeviceDataGroupStates.NotReaded);
            }
            // Reported through the inherited OnMcuVersion rather than a DoorLight event.
            OnMcuVersion(McuVersion);

            return DataError;
        }

        //----- Device McuCsr_Read    -----
        public override bool McuCsr_Read()
        {
            ushort RegAddr = (ushort)DoorLight_Registers.MCUSR;
            ushort RegCount = 1;

            // Pracovní Payload pro pole s daty
            DeviceData_McuAvrCsr McuCsr = ((DoorLight_Data)Data).McuAvrCsr;

            bool DataError = ((ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr,
                                                      Modbus_Functions.ReadMultipleHoldingRegisters,
                                                                    RegAddr, RegCount);

            if (!DataError)
            {
                BinaryBuffer BB = ((ModbusRtuMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big);
                McuCsr.RawSR = BB.GetUInt16(3, EndianBitConverter.Big);
                McuCsr.GroupStateNow(DeviceDataGroupStates.Readed);

                OnLog(FileLog_Levels.Info, $"MCUSR Read {McuCsr}, Count={BB.Size} Dump:{BB}\n");
            }
            else
            {
                McuCsr.GroupStateNow(DeviceDataGroupStates.NotReaded);
            }
            // The status register is reported only as text under "MCU_SR", built by the group's
            // ToString, also after a failed read.
            OnStatusMessage("MCU_SR", McuCsr.ToString());

            return DataError;
        }

        //----- McuCsr Write	    -----
        public override bool McuCsr_Write(int RegValue)
        {
            ushort RegAddr = (ushort)DoorLight_Registers.MCUSR;
            ushort RegCount = 1;
            bool DataError = true;

            using (BinaryBuffer BB = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
            {
                // Only the low 16 bits of RegValue survive the short cast in the default unchecked
                // context, e.g. 0x10005 is sent as 5.
                BB.SetInt16(0, (short)RegValue);
                DataError = ((ModbusRtuMaster)ProtMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters,
                                                              RegAddr, RegCount, BB);
            }
            return DataError;
        }

        //----- Device McuVcc_Read    -----
        internal bool McuVcc_Read()
        {
            ushort RegAddr = (ushort)DoorLight_Registers.Vcc;
            ushort RegCount = 1;

            // Pracovní Payload pro pole s daty
            DoorLightData_Vcc McuVcc = ((DoorLight_Data)Data).McuVcc;
            // SndCount is raised before the request, so it counts failed attempts too.
            McuVcc.Stat.SndCount++;

            bool DataError = ((ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr,
                                                      Modbus_Functions.ReadMultipleHoldingRegisters,
                                                                    RegAddr, RegCount);

            if (!DataError)
            {
                BinaryBuffer BB = ((ModbusRtuMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big);
                // This first log runs before Vcc is updated, so it shows the previous value; the
                // log after the assignment shows the new value with the statistics.
                OnLog(FileLog_Levels.Info, $"[DoorLight] McuVcc(R) {McuVcc} Dump:{BB}\n");

                McuVcc.Vcc = BB.GetUInt16(3, EndianBitConverter.Big);
                McuVcc.GroupStateNow(DeviceDataGroupStates.Readed);
                OnLog(FileLog_Levels.Info, $"[DoorLight] McuVcc(R) {McuVcc} Stat {McuVcc.Stat}\n");
            }
            else
            {
                McuVcc.GroupStateNow(DeviceDataGroupStates.NotReaded);
            }
            // The Vcc text goes out after either branch; after a failure it still shows the last
            // value read, or 0 if none was.
            OnStatusMessage("MCU_VCC", $"Vcc={McuVcc.Vcc}");

            return DataError;
        }
        #endregion
    }
}
