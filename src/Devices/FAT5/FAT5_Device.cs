/*
 * Drives a device over a serial Modbus RTU link. Each read method requests a block of holding
 * registers, decodes the big-endian reply into the matching group of the shared FAT5Data object,
 * sets that group's read state and raises a notification. Each write method encodes one value into
 * a small buffer and sends it with a write-multiple-registers request. ThreadAutomaticBody polls
 * in a fixed priority order, reading whichever group reports that it needs a read and sleeping
 * between requests. The protocol master's return value is used with false as success: decoding and
 * the "OK" log happen on the false branch, and callers receive that same value. All methods share
 * Data, CommAddr and one line connection that both the Modbus and Xmodem masters use.
 */
using CommunicLib.Connections;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.FAT5.Data;
using CommunicLib.Devices.Mcu.McuRtt;
using CommunicLib.Devices.Mcu.McuRttCal;
using CommunicLib.Devices.Mcu.McuStmApp;
using CommunicLib.Devices.RTU.BusPower;
using CommunicLib.Devices.RTU1;
using CommunicLib.Protocols.Modbus;
using CommunicLib.Protocols.Modbus.ModbusRtuMaster;
using CommunicLib.Protocols.Xmodem.XmodemMaster;
using MiscLib.BinaryBuffer;
using MiscLib.Conversion;
using System;
using System.Diagnostics;
using System.Threading;
using CommunicLib.Devices.RTU.Bout;

namespace CommunicLib.Devices.FAT5
{
    /// <summary>
    /// Adds a register map on top of RTU1_Device. Data must hold a FAT5Data, because every read
    /// method and the polling loop cast it to that type, and the cast throws for any other object
    /// assigned through the public setter.
    /// </summary>
    public class FAT5_Device : RTU1_Device, IModbusMaster, ISerialConn, IMcuStmAppInfo
    {
        /// <summary>
        /// Interval for the polling thread's status log line: 30 * 1000 = 30000, compared against
        /// Stopwatch.ElapsedMilliseconds, so at most one line about every 30 seconds.
        /// </summary>
        private const int AutomaticThreadPrintTick = 30 * 1000;

        #region "ISerialConn"

        public SerialPortSetup ConnSetup { get; set; }
        /// <summary>
        /// Modbus slave address that every request in this class sends, except BusPower_Read, which
        /// passes 0.
        /// </summary>
        public byte CommAddr { get; set; }
        public override DeviceData_Base Data { get; set; }

        /// <summary>
        /// Stores the new settings and applies them to the line. The direct cast throws
        /// InvalidCastException if LConn has been replaced by a connection that is not a
        /// SerialPortConn.
        /// </summary>
        public void ConnectionSetup(SerialPortSetup NewSetup)
        {
            ConnSetup = NewSetup;
            SerialPortConn SerConn = (SerialPortConn)LConn;
            SerConn.ConnectionSetup(ConnSetup);
        }

        #endregion

        #region "Contoructor"

        /// <summary>
        /// Creates the line connection before either protocol master, because both masters are
        /// given that same object and therefore share one serial port.
        /// </summary>
        public FAT5_Device()
        {
            DeviceName = "FAT5";
            OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, "[" + DeviceName + "] Constructor ...\n");
            LConn = Connections.LineConnection.Create(LineConnection_Types.SerialPort);
            // CommTimeout 800 and RetryCount 1 apply to every register read and write that this
            // class issues.
            ProtMaster = new ModbusRtuMaster()
            {
                LogLevel = MiscLib.FileLogs.FileLog_Levels.Main,
                LConn = LConn,
                CommTimeout = 800, RetryCount = 1
            };
            XMmaster = new XmodemMaster()
            {
                LogLevel = MiscLib.FileLogs.FileLog_Levels.Main,
                LConn = LConn
            };

            Data = new FAT5Data();
        }

        #endregion

        #region "Device Functions"

        /// <summary>
        /// Writes the work mode as one 16-bit register. The buffer size is 2 * RegCount = 2 bytes,
        /// filled big-endian at offset 0.
        /// </summary>
        public override bool McuWorkMode_Write(Mcu.McuWorkMode.DeviceData_McuWorkModes NewWorkMode)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, string.Format("[FAT5] WorkMode(W) {0}\n", NewWorkMode));

            ushort RegAddr = (ushort)FAT5_Registers.MCU_WorkMode;
            ushort RegCount = 1;
            bool ret = true;
            using (BinaryBuffer TX = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
            {
                TX.SetUInt16(0, (UInt16)NewWorkMode);

                var protMaster = ProtMaster as ModbusRtuMaster;
                ret = protMaster.RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegCount, TX);
            }

            // A false result from RegisterWrite counts as success here, so the OK message is on
            // the false branch and the same value goes back to the caller.
            if (!ret) OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, "[FAT5] WorkMode(W) OK\n");
            else OnLog(MiscLib.FileLogs.FileLog_Levels.Main, "[FAT5] WorkMode(W) Error\n");

            return ret;
        }

        /// <summary>
        /// RegValue is narrowed to Int16. In the default unchecked context this keeps only the low
        /// 16 bits, so 0x12345 is sent as 0x2345.
        /// </summary>
        public override bool McuCsr_Write(int RegValue)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, "[FAT5] McuCsr(W)\n");

            ushort RegAddr = (ushort)FAT5_Registers.MCU_SR;
            ushort RegCount = 1;
            bool ret = true;
            using (BinaryBuffer TX = new BinaryBuffer(2, EndianBitConverter.Big))
            {
                TX.SetInt16(0, (Int16)RegValue);

                var protMaster = ProtMaster as ModbusRtuMaster;
                ret = protMaster.RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegCount, TX);
            }

            if (!ret) OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, "[FAT5] McuCsr(W) OK\n");
            else OnLog(MiscLib.FileLogs.FileLog_Levels.Main, "[FAT5] McuCsr(W) Error\n");

            return ret;
        }

        #region "McuStmApp"

        /// <summary>
        /// Reads ten consecutive registers starting at the work-mode register and decodes them in
        /// one pass. Eight 16-bit fields (8 × 2 bytes) plus the 4-byte RunTime give exactly the 20
        /// bytes that 10 registers carry. Keep the field order and widths in step with RegCount.
        /// </summary>
        public override bool McuStmApp_Read()
        {
            ushort RegAddr = (ushort)FAT5_Registers.MCU_WorkMode;
            ushort RegCount = 10;

            DeviceData_McuStmAppInfo Info = ((FAT5Data)Data).McuStmApp;
            // SndCount is raised before the request is sent, so it counts attempts, including ones
            // that fail.
            Info.Stat.SndCount += 1;
            var protMaster = ProtMaster as ModbusRtuMaster;
            bool ret = protMaster.RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegCount);
            if (!ret)
            {
                // RegisterReadData is called only after a successful read. The using block
                // disposes the buffer once decoding ends.
                using (BinaryBuffer RX = protMaster.RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Full, string.Format("[{0}] McuStmApp(R) OK, Dump:{1}\n",
                        DeviceName, RX));
                    // Register data in a Modbus RTU read reply begins at offset 3, after the slave
                    // address, function code and byte count. Each field then advances P by its own
                    // width.
                    int P = 3;

                    Info.WorkMode = (Mcu.McuWorkMode.DeviceData_McuWorkModes)RX.GetUInt16(P); P += 2;
                    // The raw 16-bit version word goes through McuVersionBuild before it is stored
                    // in RAW.
                    Info.Version.RAW = Mcu.McuVersion.DeviceData_McuVersion.McuVersionBuild(RX.GetUInt16(P)); P += 2;
                    Info.McuSR.RawSR = RX.GetUInt16(P); P += 2;
                    Info.Vdd = RX.GetInt16(P); P += 2;
                    Info.Temperature = RX.GetInt16(P); P += 2;
                    Info.FreeMemory = RX.GetUInt16(P); P += 2;
                    Info.Heap = RX.GetUInt16(P); P += 2;
                    Info.ResetCount = RX.GetUInt16(P); P += 2;
                    Info.RunTime = RX.GetUInt32(P); P += 4;

                    // The info group and its nested Version and McuSR groups are marked Readed, so the
                    // background loop stops re-requesting any of them.
                    Info.GroupStateNow(DeviceDataGroupStates.Readed);
                    Info.Version.GroupStateNow(DeviceDataGroupStates.Readed);
                    Info.McuSR.GroupStateNow(DeviceDataGroupStates.Readed);

                    OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, string.Format("[{0}] McuStmApp(R) OK, {1} Stat {2}\n",
                        DeviceName, Info, Info.Stat));
                }
            }
            else
            {
                // On failure all three groups are marked NotReaded, so none of them keeps a Readed
                // state from an earlier successful poll.
                Info.GroupStateNow(DeviceDataGroupStates.NotReaded);
                Info.Version.GroupStateNow(DeviceDataGroupStates.NotReaded);
                Info.McuSR.GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnLog(MiscLib.FileLogs.FileLog_Levels.Main, "[" + DeviceName + "] McuStmApp(R) Error\n");
            }

            // The notification fires after both success and failure. Subscribers tell the outcome
            // apart by the group state set just above.
            OnMcuStmApp(Info);
            return ret;
        }

        #endregion

        /// <summary>
        /// Reads the device clock as one 32-bit value spread over two registers and stores the raw
        /// count in DTC without converting it.
        /// </summary>
        public override bool McuRtt_Read()
        {
            ushort RegAddr = (ushort)FAT5_Registers.DateTime;
            ushort RegCount = 2;

            var MCURTT = ((FAT5Data)Data).McuRtt;
            MCURTT.Stat.SndCount += 1;
            var protMaster = ProtMaster as ModbusRtuMaster;
            bool ret = protMaster.RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegCount);
            if (!ret)
            {
                using (BinaryBuffer RX = protMaster.RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Full, string.Format("[FAT5Device] McuRtt(R) OK, Dump:{0}\n",
                        RX));
                    int P = 3;
                    MCURTT.DTC = RX.GetUInt32(P); P += 4;

                    MCURTT.GroupStateNow(DeviceDataGroupStates.Readed);
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, string.Format("[FAT5Device] McuRtt(R) {0} Stat={1}\n",
                        MCURTT, MCURTT.Stat));
                }
            }
            else
            {
                MCURTT.GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnLog(MiscLib.FileLogs.FileLog_Levels.Main, "[FAT5Device] McuRtt(R) Error\n");
            }

            OnData_McuRtt(MCURTT);
            return ret;
        }

        /// <summary>
        /// Converts DTS with NSF2K.DateTime2NSF2K and writes the resulting 32-bit value big-endian,
        /// so the high 16 bits go into the first of the two DateTime registers.
        /// </summary>
        public override bool McuRtt_Write(DateTime DTS)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, string.Format("[FAT5Device] McuRtt(W) {0:yyyy-MM-dd HH:mm:ss}\n", DTS));

            ushort RegAddr = (ushort)FAT5_Registers.DateTime;
            ushort RegCount = 2;
            bool ret = true;
            using (BinaryBuffer TX = new BinaryBuffer(4, EndianBitConverter.Big))
            {
                TX.SetUInt32(0, MiscLib.Calendars.NSF2K.DateTime2NSF2K(DTS));

                var protMaster = ProtMaster as ModbusRtuMaster;
                ret = protMaster.RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegCount, TX);
            }

            if (!ret) OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, "[FAT5Device] McuRtt(W) OK\n");
            else OnLog(MiscLib.FileLogs.FileLog_Levels.Main, "[FAT5Device] McuRtt(W) Error\n");

            return ret;
        }

        /// <summary>
        /// Reads the single RTC calibration register with GetInt16, so negative calibration values
        /// keep their sign in RTC_Cal.
        /// </summary>
        public override bool McuRtcCalib_Read()
        {
            ushort RegAddr = (ushort)FAT5_Registers.MCU_RtcCal;
            ushort RegCount = 1;

            DeviceData_McuRtcCalib MCURTT = ((FAT5Data)Data).McuRtcCalib;
            MCURTT.Stat.SndCount += 1;
            var protMaster = ProtMaster as ModbusRtuMaster;
            bool ret = protMaster.RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegCount);
            if (!ret)
            {
                using (BinaryBuffer RX = protMaster.RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Full, string.Format("[DoorBell] McuRtcCalib(R) OK, Dump:{0}\n",
                        RX));
                    int P = 3;
                    MCURTT.RTC_Cal = RX.GetInt16(P); P += 2;

                    MCURTT.GroupStateNow(DeviceDataGroupStates.Readed);
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, string.Format("[DoorBell] McuRtcCalib(R) OK, {0} Stat {1}\n",
                        MCURTT, MCURTT.Stat));
                }
            }
            else
            {
                MCURTT.GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnLog(MiscLib.FileLogs.FileLog_Levels.Main, "[DoorBell] McuRtcCalib(R) Error\n");
            }

            OnMcuRtcCalib(MCURTT);
            return ret;
        }

        /// <summary>
        /// Writes NewCal as one signed register, two bytes in big-endian order.
        /// </summary>
        public override bool McuRtcCalib_Write(short NewCal)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, "[DoorBell] McuRtcCalib(W)\n");

            ushort RegAddr = (ushort)FAT5_Registers.MCU_RtcCal;
            ushort RegCount = 1;
            bool ret = true;
            using (BinaryBuffer TX = new BinaryBuffer(2, EndianBitConverter.Big))
            {
                TX.SetInt16(0, NewCal);

                var protMaster = ProtMaster as ModbusRtuMaster;
                ret = protMaster.RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegCount, TX);
            }

            if (!ret) OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, "[DoorBell] McuRtcCalib(W) OK\n");
            else OnLog(MiscLib.FileLogs.FileLog_Levels.Main, "[DoorBell] McuRtcCalib(W) Error\n");

            return ret;
        }

        /// <summary>
        /// Reads bus voltage and current as two consecutive signed 16-bit registers and raises
        /// OnBusPower after every attempt.
        /// </summary>
        public override bool BusPower_Read()
        {
            ushort RegAddr = (ushort)FAT5_Registers.Bus_Vdd;
            ushort RegCount = 2;

            RtuData_BusPower Info = ((FAT5Data)Data).BusPower;
            Info.Stat.SndCount += 1;
            var protMaster = ProtMaster as ModbusRtuMaster;
            bool ret = protMaster.RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegCount);
            if (!ret)
            {
                using (BinaryBuffer RX = protMaster.RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Full, string.Format("[FAT5] BusPower(R) Dump:{0}\n",
                        RX));

                    int P = 3;
                    Info.Bus_Vdd = RX.GetInt16(P); P += 2;
                    Info.Bus_Idd = RX.GetInt16(P); P += 2;

                    Info.GroupStateNow(DeviceDataGroupStates.Readed);
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, string.Format("[FAT5] BusPower(R) OK, Stat {0}\n",
                        Info.Stat));
                }
            }
            else
            {
                Info.GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnLog(MiscLib.FileLogs.FileLog_Levels.Main, "[FAT5] BusPower(R) Error\n");
            }

            OnBusPower(Info);
            return ret;
        }


        #region "Bout"

        #region "Setup & Output"

        /// <summary>
        /// Reads 28 registers from BoutA_Setup in one request. The reply is grouped by field, not
        /// by channel: all 32-bit Setup values come first, then all 16-bit Output values, then all
        /// OnTotalTime values, then all OnTimes values. Each channel takes 4+2+4+4 = 14 bytes (7
        /// registers), so 28 registers cover four channels. RegCount must stay at 7 ×
        /// Bout_ChannelCount.
        /// </summary>
        public override bool BoutAll_Data_Read()
        {
            ushort RegAddr = (ushort)FAT5_Registers.BoutA_Setup;
            ushort RegCount = 28;

            var BOUTS = ((FAT5Data)Data).BoutAll;
            // One request serves every channel, so every channel's attempt counter is raised
            // together.
            for (int z = 0; z < ((FAT5Data)Data).Bout_ChannelCount; z++)
            {
                BOUTS[z].SetupOutput.Stat.SndCount += 1;
            }
            var protMaster = ProtMaster as ModbusRtuMaster;
            bool ret = protMaster.RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegCount);
            if (!ret)
            {
                using (BinaryBuffer RX = protMaster.RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Full, string.Format("[FAT5] BoutAll_Data(R) Dump:{0}\n",
                        RX));
                    int P = 3;
                    // These four loops must stay in this order because P walks the reply once from
                    // start to end. Swapping two loops would decode one field's bytes as another
                    // field.
                    for (int z = 0; z < ((FAT5Data)Data).Bout_ChannelCount; z++)
                    {
                        BOUTS[z].SetupOutput.Setup = (RtuData_BoutSetups)RX.GetUInt32(P); P += 4;
                    }
                    for (int z = 0; z < ((FAT5Data)Data).Bout_ChannelCount; z++)
                    {
                        BOUTS[z].SetupOutput.Output = RX.GetUInt16(P); P += 2;
                    }
                    for (int z = 0; z < ((FAT5Data)Data).Bout_ChannelCount; z++)
                    {
                        BOUTS[z].SetupOutput.OnTotalTime = RX.GetUInt32(P); P += 4;
                    }
                    for (int z = 0; z < ((FAT5Data)Data).Bout_ChannelCount; z++)
                    {
                        BOUTS[z].SetupOutput.OnTimes = RX.GetUInt32(P); P += 4;
                    }

                    for (int z = 0; z < ((FAT5Data)Data).Bout_ChannelCount; z++)
                    {
                        BOUTS[z].SetupOutput.GroupStateNow(DeviceDataGroupStates.Readed);
                        OnLog(MiscLib.FileLogs.FileLog_Levels.Full, string.Format("[FAT5] BoutAll_Data(R) Ch={0} Setup {1}\n", z, BOUTS[z].SetupOutput));
                    }
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, string.Format("[FAT5] BoutAll_Data(R) OK, Stat {0}\n",
            BOUTS[0].SetupOutput.Stat));
                }
            }
            else
            {
                // A failed block read marks every channel's SetupOutput group NotReaded, since
                // none of them got fresh data.
                for (int z = 0; z < ((FAT5Data)Data).Bout_ChannelCount; z++)
                {
                    BOUTS[z].SetupOutput.GroupStateNow(DeviceDataGroupStates.NotReaded);
                }
                OnLog(MiscLib.FileLogs.FileLog_Levels.Main, "[FAT5] BoutAll_Data(R) Error\n");
            }

            // Each channel gets its own notification, after both success and failure.
            for (int z = 0; z < ((FAT5Data)Data).Bout_ChannelCount; z++)
            {
                OnBoutOne_SetupOutput(z, BOUTS[z].SetupOutput);
            }
            return ret;
        }

        /// <summary>
        /// A setup value is 32 bits, so each channel sits two registers past the one before it. For
        /// example, BoutID 2 writes registers BoutA_Setup + 4 and BoutA_Setup + 5.
        /// </summary>
        public override bool BoutOne_Setup_Write(int BoutID, uint NewSetup)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, string.Format("[{0}] BoutOne_Setup(W) ID={1} NewSetup={2}\n", DeviceName, BoutID, NewSetup));

            ushort RegAddr = (ushort)((ushort)FAT5_Registers.BoutA_Setup + (2 * BoutID));
            ushort RegCount = 2;
            bool ret = true;
            using (BinaryBuffer TX = new BinaryBuffer(4, EndianBitConverter.Big))
            {
                TX.SetUInt32(0, NewSetup);

                var protMaster = ProtMaster as ModbusRtuMaster;
                ret = protMaster.RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegCount, TX);
            }

            if (!ret) OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, "[" + DeviceName + "] BoutOne_Setup(W) OK\n");
            else OnLog(MiscLib.FileLogs.FileLog_Levels.Main, "[" + DeviceName + "] BoutOne_Setup(W) Error\n");

            return ret;
        }

        /// <summary>
        /// An output is a single register, so the address is BoutA_Output + Channel; channel 3
        /// writes BoutA_Output + 3. Both outcomes are logged only at Debug level.
        /// </summary>
        public override bool BoutOne_Output_Write(int Channel, ushort Value)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, string.Format("[FAT5] BoutOneOutput(W) ID={0} Value={1}\n", Channel, Value));

            ushort RegAddr = (ushort)((ushort)FAT5_Registers.BoutA_Output + Channel);
            ushort RegCount = 1;
            bool ret = true;
            using (BinaryBuffer TX = new BinaryBuffer(2, EndianBitConverter.Big))
            {
                TX.SetUInt16(0, Value);

                var protMaster = ProtMaster as ModbusRtuMaster;
                ret = protMaster.RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegCount, TX);
            }

            if (!ret) OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, "[FAT5] BoutOneOutput(W) OK\n");
            else OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, "[FAT5] BoutOneOutput(W) Error\n");

            return ret;
        }

        /// <summary>
        /// OnTotalTime is 32 bits per channel, hence the 2 * Channel offset and the 4-byte
        /// big-endian buffer. Channel 1 writes BoutA_OnTotalTime + 2 and + 3.
        /// </summary>
        public override bool BoutOne_TotalTime_Write(int Channel, uint NewValue)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, string.Format("[FAT5] BoutOneTotalTime(W) ID={0} Value={1}\n", Channel, NewValue));

            ushort RegAddr = (ushort)((ushort)FAT5_Registers.BoutA_OnTotalTime + (2 * Channel));
            ushort RegCount = 2;
            bool ret = true;
            using (BinaryBuffer TX = new BinaryBuffer(4, EndianBitConverter.Big))
            {
                TX.SetUInt32(0, NewValue);

                var protMaster = ProtMaster as ModbusRtuMaster;
                ret = protMaster.RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegCount, TX);
            }

            if (!ret) OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, "[FAT5] BoutOneTotalTime(W) OK\n");
            else OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, "[FAT5] BoutOneTotalTime(W) Error\n");

            return ret;
        }

        #endregion


        #region "ExtSetup"

        /// <summary>
        /// Reads 20 registers from BoutA_Min, again grouped by field: all PwmMin, then all PwmMax,
        /// then all PwmSpeed (16 bits each), then all 32-bit PwmOutTick values. That is 2+2+2+4 =
        /// 10 bytes, or 5 registers, per channel, so 20 registers cover four channels.
        /// </summary>
        public override bool BoutAll_ExtSetup_Read()
        {
            ushort RegAddr = (ushort)FAT5_Registers.BoutA_Min;
            ushort RegCount = 20;

            var BOUTS = ((FAT5Data)Data).BoutAll;
            for (int z = 0; z < ((FAT5Data)Data).Bout_ChannelCount; z++)
            {
                BOUTS[z].ExtSetup.Stat.SndCount += 1;
            }
            var protMaster = ProtMaster as ModbusRtuMaster;
            bool ret = protMaster.RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegCount);
            if (!ret)
            {
                using (BinaryBuffer RX = protMaster.RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Full, string.Format("[FAT5] BoutAll_ExtSetup(R) Dump:{0}\n",
                        RX));
                    int P = 3;
                    for (int z = 0; z < ((FAT5Data)Data).Bout_ChannelCount; z++)
                    {
                        BOUTS[z].ExtSetup.PwmMin = RX.GetUInt16(P); P += 2;
                    }
                    for (int z = 0; z < ((FAT5Data)Data).Bout_ChannelCount; z++)
                    {
                        BOUTS[z].ExtSetup.PwmMax = RX.GetUInt16(P); P += 2;
                    }
                    for (int z = 0; z < ((FAT5Data)Data).Bout_ChannelCount; z++)
                    {
                        BOUTS[z].ExtSetup.PwmSpeed = RX.GetUInt16(P); P += 2;
                    }
                    for (int z = 0; z < ((FAT5Data)Data).Bout_ChannelCount; z++)
                    {
                        // PwmOutTick is the only 32-bit field in this block, so P advances by 4
                        // here instead of 2.
                        BOUTS[z].ExtSetup.PwmOutTick = RX.GetUInt32(P); P += 4;
                    }

                    for (int z = 0; z < ((FAT5Data)Data).Bout_ChannelCount; z++)
                    {
                        BOUTS[z].ExtSetup.GroupStateNow(DeviceDataGroupStates.Readed);
                        OnLog(MiscLib.FileLogs.FileLog_Levels.Full, string.Format("[FAT5] BoutAll_ExtSetup(R) Ch={0} ExtSetup {1}\n", z, BOUTS[z].ExtSetup));
                    }
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, string.Format("[FAT5] BoutAll_ExtSetup(R) OK, Stat {0}\n",
            BOUTS[0].ExtSetup.Stat));
                }
            }
            else
            {
                // A failed read leaves every channel's ExtSetup group NotReaded. Its error line
                // goes to Debug, not Main.
                for (int z = 0; z < ((FAT5Data)Data).Bout_ChannelCount; z++)
                {
                    BOUTS[z].ExtSetup.GroupStateNow(DeviceDataGroupStates.NotReaded);
                }
                OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, "[FAT5] BoutAll_ExtSetup(R) Error\n");
            }

            for (int z = 0; z < ((FAT5Data)Data).Bout_ChannelCount; z++)
            {
                OnBoutOne_ExtSetup(z, BOUTS[z].ExtSetup);
            }
            return ret;
        }

        /// <summary>
        /// PwmMin registers are 16 bits each and sit one per channel, so channel n is written at
        /// BoutA_Min + n. The PwmMax and PwmSpeed writers below use the same layout from their own
        /// base registers.
        /// </summary>
        public override bool BoutOne_PwmMin_Write(int Channel, ushort NewValue)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, string.Format("[{0}] BoutOne_PwmMin(W) ID={1} Value={2}\n", DeviceName, Channel, NewValue));

            ushort RegAddr = (ushort)((ushort)FAT5_Registers.BoutA_Min + Channel);
            ushort RegCount = 1;
            bool ret = true;
            using (BinaryBuffer TX = new BinaryBuffer(2, EndianBitConverter.Big))
            {
                TX.SetUInt16(0, NewValue);

                var protMaster = ProtMaster as ModbusRtuMaster;
                ret = protMaster.RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegCount, TX);
            }

            if (!ret) OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, "[" + DeviceName + "] BoutOne_PwmMin(W) OK\n");
            else OnLog(MiscLib.FileLogs.FileLog_Levels.Main, "[" + DeviceName + "] BoutOne_PwmMin(W) Error\n");

            return ret;
        }

        public override bool BoutOne_PwmMax_Write(int Channel, ushort NewValue)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, string.Format("[{0}] BoutOne_PwmMax(W) ID={1} Value={2}\n", DeviceName, Channel, NewValue));

            ushort RegAddr = (ushort)((ushort)FAT5_Registers.BoutA_Max + Channel);
            ushort RegCount = 1;
            bool ret = true;
            using (BinaryBuffer TX = new BinaryBuffer(2, EndianBitConverter.Big))
            {
                TX.SetUInt16(0, NewValue);

                var protMaster = ProtMaster as ModbusRtuMaster;
                ret = protMaster.RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegCount, TX);
            }

            if (!ret) OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, "[" + DeviceName + "] BoutOne_PwmMax(W) OK\n");
            else OnLog(MiscLib.FileLogs.FileLog_Levels.Main, "[" + DeviceName + "] BoutOne_PwmMax(W) Error\n");

            return ret;
        }

        public override bool BoutOne_PwmSpeed_Write(int Channel, ushort NewValue)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, string.Format("[{0}] BoutOne_PwmSpeed(W) ID={1} Value={2}\n", DeviceName, Channel, NewValue));

            ushort RegAddr = (ushort)((ushort)FAT5_Registers.BoutA_Speed + Channel);
            ushort RegCount = 1;
            bool ret = true;
            using (BinaryBuffer TX = new BinaryBuffer(2, EndianBitConverter.Big))
            {
                TX.SetUInt16(0, NewValue);

                var protMaster = ProtMaster as ModbusRtuMaster;
                ret = protMaster.RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegCount, TX);
            }

            if (!ret) OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, "[" + DeviceName + "] BoutOne_PwmSpeed(W) OK\n");
            else OnLog(MiscLib.FileLogs.FileLog_Levels.Main, "[" + DeviceName + "] BoutOne_PwmSpeed(W) Error\n");

            return ret;
        }

        #endregion


        #region "AutoSetup"

        /// <summary>
        /// Reads one 16-bit AutoMode register per channel starting at BoutA_AutoMode. RegCount 4
        /// matches four channels at one register each.
        /// </summary>
        public override bool BoutAll_AutoSetup_Read()
        {
            ushort RegAddr = (ushort)FAT5_Registers.BoutA_AutoMode;
            ushort RegCount = 4;

            var BOUTS = ((FAT5Data)Data).BoutAll;
            for (int z = 0; z < ((FAT5Data)Data).Bout_ChannelCount; z++)
            {
                BOUTS[z].AutoSetup.Stat.SndCount += 1;
            }
            var protMaster = ProtMaster as ModbusRtuMaster;
            bool ret = protMaster.RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegCount);
            if (!ret)
            {
                using (BinaryBuffer RX = protMaster.RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Full, string.Format("[FAT5] BoutAll_AutoSetup(R) Dump:{0}\n",
                        RX));
                    int P = 3;
                    for (int z = 0; z < ((FAT5Data)Data).Bout_ChannelCount; z++)
                    {
                        // The raw register value is cast to RtuData_BoutAutoModes without a range
                        // check, so a number outside the defined values is kept as it is.
                        BOUTS[z].AutoSetup.AutoMode = (RtuData_BoutAutoModes)RX.GetUInt16(P); P += 2;
                    }

                    for (int z = 0; z < ((FAT5Data)Data).Bout_ChannelCount; z++)
                    {
                        BOUTS[z].AutoSetup.GroupStateNow(DeviceDataGroupStates.Readed);
                        OnLog(MiscLib.FileLogs.FileLog_Levels.Full, string.Format("[FAT5] BoutAll_AutoSetup(R) ID={0}\n", z));
                    }
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, string.Format("[FAT5] BoutAll_AutoSetup(R) OK, Stat {0}\n",
            BOUTS[0].AutoSetup.Stat));
                }
            }
            else
            {
                for (int z = 0; z < ((FAT5Data)Data).Bout_ChannelCount; z++)
                {
                    BOUTS[z].AutoSetup.GroupStateNow(DeviceDataGroupStates.NotReaded);
                }
                OnLog(MiscLib.FileLogs.FileLog_Levels.Main, "[FAT5] BoutAll_AutoSetup(R) Error\n");
            }

            for (int z = 0; z < ((FAT5Data)Data).Bout_ChannelCount; z++)
            {
                OnBoutOne_AutoSetup(z, BOUTS[z].AutoSetup);
            }
            return ret;
        }

        #endregion

        #endregion

        #region "Ain"

        /// <summary>
        /// Raised by AinAll_Read with the AinAll group after every attempt, successful or not.
        /// </summary>
        public event Delegate_FAT5Data_AinAll Event_Data_AinAll;
        /// <summary>
        /// Inside this method the parameter named Data hides the class's Data property.
        /// </summary>
        protected virtual void OnDataAin(FAT5Data_AinAll Data)
        {
            if (Event_Data_AinAll != null)
            {
                Event_Data_AinAll(Data);
            }
        }

        /// <summary>
        /// Declared with new, so it hides any inherited member with the same name: a call through a
        /// base-class reference does not reach this version. Reads six analog inputs, one signed
        /// register each, into AinAll, and then raises OnDataAin.
        /// </summary>
        internal new bool AinAll_Read()
        {
            ushort RegAddr = (ushort)FAT5_Registers.Ain0;
            ushort RegCount = 6;

            var AinAll = ((FAT5Data)Data).AinAll;
            var protMaster = ProtMaster as ModbusRtuMaster;
            bool ret = protMaster.RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegCount);
            if (!ret)
            {
                BinaryBuffer RX = protMaster.RegisterReadData(EndianBitConverter.Big);
                OnLog(MiscLib.FileLogs.FileLog_Levels.Full, string.Format("[FAT5] AinAll(R) Dump:{0}\n",
                    RX));
                int P = 3;
                AinAll.Ain0 = RX.GetInt16(P); P += 2;
                AinAll.Ain1 = RX.GetInt16(P); P += 2;
                AinAll.Ain2 = RX.GetInt16(P); P += 2;
                AinAll.Ain3 = RX.GetInt16(P); P += 2;
                AinAll.Ain4 = RX.GetInt16(P); P += 2;
                AinAll.Ain5 = RX.GetInt16(P); P += 2;

                AinAll.GroupStateNow(DeviceDataGroupStates.Readed);
                OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, string.Format("[FAT5] AinAll(R) OK, Stat {0}\n",
                    AinAll.Stat));
            }
            else
            {
                AinAll.GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnLog(MiscLib.FileLogs.FileLog_Levels.Main, "[FAT5] AinAll(R) Error\n");
            }

            // The event fires on both outcomes, carrying whichever state was just set on AinAll.
            OnDataAin(AinAll);
            return ret;
        }

        #endregion

        #region "Master"

        public event Delegate_FAT5Data_Master Event_Data_Master;
        protected virtual void OnDataMaster(FAT5Data_Master Master)
        {
            if (Event_Data_Master != null)
            {
                Event_Data_Master(Master);
            }
        }

        /// <summary>
        /// Also declared with new. Reads six registers from the DateTime register in one request
        /// that feeds two groups. The first 4 bytes become McuRtt.DTC, McuRtt and Master receive
        /// the same state, and both notifications fire.
        /// </summary>
        internal new bool Master_Read()
        {
            ushort RegAddr = (ushort)FAT5_Registers.DateTime;
            ushort RegCount = 6;

            var MCURTT = ((FAT5Data)Data).McuRtt;
            var Master = ((FAT5Data)Data).Master;
            // One request serves both groups, so both attempt counters are raised.
            MCURTT.Stat.SndCount += 1;
            Master.Stat.SndCount += 1;
            var protMaster = ProtMaster as ModbusRtuMaster;
            bool ret = protMaster.RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegCount);
            if (!ret)
            {
                BinaryBuffer RX = protMaster.RegisterReadData(EndianBitConverter.Big);
                OnLog(MiscLib.FileLogs.FileLog_Levels.Full, string.Format("[FAT5] Master(R) Dump:{0}\n",
                    RX));
                int P = 3;
                MCURTT.DTC = RX.GetUInt32(P); P += 4;

                MCURTT.GroupStateNow(DeviceDataGroupStates.Readed);
                Master.GroupStateNow(DeviceDataGroupStates.Readed);
                OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, string.Format("[FAT5] Master(R) OK, {0} Stat {1}\n",
                    MCURTT, MCURTT.Stat));
                OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, string.Format("[FAT5] Master(R) OK, {0} Stat {1}\n",
                    Master, Master.Stat));
            }
            else
            {
                MCURTT.GroupStateNow(DeviceDataGroupStates.NotReaded);
                Master.GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnLog(MiscLib.FileLogs.FileLog_Levels.Main, "[FAT5] Master(R) Error\n");
            }

            OnData_McuRtt(MCURTT);
            OnDataMaster(Master);
            return ret;
        }

        #endregion

        #region "Setup"

        /// <summary>
        /// The register range comes from the Setup object itself, so one method serves every entry
        /// in ListSetup. Both switch branches decode the first data word as a signed 16-bit value;
        /// a word of 0xFFFB becomes RAW = -5.
        /// </summary>
        public override bool Setup_Read(Mcu.McuSetup.DeviceData_Setup Setup)
        {
            ushort RegAddr = Setup.RegStart;
            ushort RegCount = Setup.RegCount;

            Setup.Stat.SndCount += 1;
            var protMaster = ProtMaster as ModbusRtuMaster;
            bool ret = protMaster.RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegCount);
            if (!ret)
            {
                using (BinaryBuffer RX = protMaster.RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Full, string.Format("[FAT5] Setup(R) OK, Dump:{0}\n",
                        RX));
                    int P = 3;

                    switch (Setup.RegType)
                    {
                        case Mcu.McuSetup.DeviceData_SetupTypes.Int16:
                            Setup.RAW = RX.GetInt16(P, EndianBitConverter.Big);
                            break;
                        default:
                            Setup.RAW = RX.GetInt16(P, EndianBitConverter.Big);
                            break;
                    }

                    Setup.GroupStateNow(DeviceDataGroupStates.Readed);
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, string.Format("[FAT5] Setup(R) OK, {0} Stat {1}\n",
                        Setup, Setup.Stat));
                }
            }
            else
            {
                Setup.GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, "[FAT5] Setup(R) Error\n");
            }

            OnSetup(Setup);
            return ret;
        }

        /// <summary>
        /// The buffer is 2 bytes whatever RegCount says, and RAW is narrowed to short before it is
        /// stored.
        /// </summary>
        public override bool Setup_Write(Mcu.McuSetup.DeviceData_Setup Setup)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, string.Format("[FAT5] Setup(W) S={0}\n", Setup));

            ushort RegAddr = Setup.RegStart;
            ushort RegCount = Setup.RegCount;
            bool ret = true;
            using (BinaryBuffer TX = new BinaryBuffer(2, EndianBitConverter.Big))
            {
                switch (Setup.RegType)
                {
                    case Mcu.McuSetup.DeviceData_SetupTypes.Int16:
                        TX.SetInt16(0, (short)Setup.RAW);
                        break;
                    default:
                        TX.SetInt16(0, (short)Setup.RAW);
                        break;
                }

                var protMaster = ProtMaster as ModbusRtuMaster;
                ret = protMaster.RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegCount, TX);
            }

            // After a successful write the entry is set to NeedRead. The polling loop then reads
            // it back, so RAW reflects what the device actually accepted.
            if (!ret)
            {
                OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, "[FAT5] Setup(W) OK\n");
                Setup.GroupStateNow(DeviceDataGroupStates.NeedRead);
            }
            else
            {
                OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, "[FAT5] Setup(W) Error\n");
            }

            return ret;
        }

        #endregion

        #region "Thread Process"

        /// <summary>
        /// Logs first, then leaves the actual thread start to the base class.
        /// </summary>
        public override void ThreadAutomaticStart()
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, "[FAT5] ThreadAutomaticStart Starting ...\n");
            base.ThreadAutomaticStart();
        }

        /// <summary>
        /// Stops through the base class first and logs afterwards, so the message appears only once
        /// the stop call has returned.
        /// </summary>
        public override void ThreadAutomaticStop()
        {
            base.ThreadAutomaticStop();
            OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, "[FAT5] ThreadAutomaticStop ...\n");
        }

        /// <summary>
        /// Polling loop. One stopwatch drives the periodic status log, and on most passes at most
        /// one high-priority group is read before the loop starts over.
        /// </summary>
        internal override void ThreadAutomaticBody()
        {
            Stopwatch AutoThreadTime = new Stopwatch();
            AutoThreadTime.Start();

            OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, "[FAT5] ThreadAutomaticBody Started ...\n");
            // Cleared on entry so that a true value left over from an earlier stop does not end
            // this run at once. The loop repeats until the flag becomes true.
            ThreadAutomaticExit = false;

            do
            {
                // With automatic mode off, a pass does only the status log check and the trailing
                // sleep.
                if (AutomaticEnabled)
                {
                    FAT5Data DEVICE = (FAT5Data)Data;

                    // Groups are checked in a fixed priority: McuStmApp, McuRtt, McuRtcCalib, then
                    // BusPower. Each read is followed by continue, which in a do-while jumps to
                    // the exit test and skips the status log and the trailing sleep, so the 200 ms
                    // sleep in the branch is the only pause.
                    if (DEVICE.McuStmApp.GroupReadNeed())
                    {
                        McuStmApp_Read();
                        Thread.Sleep(200);
                        continue;
                    }
                    else if (DEVICE.McuRtt.GroupReadNeed())
                    {
                        McuRtt_Read();
                        Thread.Sleep(200);
                        continue;
                    }
                    else if (DEVICE.McuRtcCalib.GroupReadNeed())
                    {
                        McuRtcCalib_Read();
                        Thread.Sleep(200);
                        continue;
                    }
                    else if (DEVICE.BusPower.GroupReadNeed())
                    {
                        BusPower_Read();
                        Thread.Sleep(200);
                        continue;
                    }
                    else
                    {
                        // This Bout section has no continue, so control falls through to the
                        // analog and master checks in the same pass. Each read covers all
                        // channels, and a successful read marks every channel's group Readed
                        // before the next channel is tested.
                        foreach (var B in DEVICE.BoutAll)
                        {
                            if (B.SetupOutput.GroupReadNeed())
                            {
                                BoutAll_Data_Read();
                                Thread.Sleep(200);
                            }
                            else if (B.ExtSetup.GroupReadNeed())
                            {
                                BoutAll_ExtSetup_Read();
                                Thread.Sleep(200);
                            }
                            else if (B.AutoSetup.GroupReadNeed())
                            {
                                BoutAll_AutoSetup_Read();
                                Thread.Sleep(200);
                            }
                        }
                    }

                    // Reached when none of the four top-priority groups needed a read. Both
                    // branches end with continue, so the setup list below is reached only when
                    // neither group needs reading.
                    if (DEVICE.AinAll.GroupReadNeed())
                    {
                        AinAll_Read();
                        Thread.Sleep(200);
                        continue;
                    }
                    else if (DEVICE.Master.GroupReadNeed())
                    {
                        Master_Read();
                        Thread.Sleep(200);
                        continue;
                    }
                    else
                    {
                        // Entries are matched on GroupState == NeedRead exactly, not on
                        // GroupReadNeed, so only entries flagged that way, such as by Setup_Write,
                        // are read. No sleep separates these reads from one another.
                        foreach (Mcu.McuSetup.DeviceData_Setup Setup in DEVICE.ListSetup)
                        {
                            if (Setup.GroupState == DeviceDataGroupStates.NeedRead)
                            {
                                Setup_Read(Setup);
                            }
                        }
                    }
                }

                // Only reached on passes that did not continue. The check uses strictly greater
                // than 30000 ms, and Restart begins the next 30-second window.
                if (AutoThreadTime.ElapsedMilliseconds > AutomaticThreadPrintTick)
                {
                    AutoThreadTime.Restart();
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, string.Format("[FAT5] AutoThread ... Auto={0}, TConn.IsOpen={1}\n",
                        AutomaticEnabled, LConn.ConnectionIsOpen()));
                }

                // Paces the passes that end without continue, so the loop does not spin when
                // nothing needs reading or automatic mode is off.
                Thread.Sleep(200);

            } while (ThreadAutomaticExit == false);
            OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, "[FAT5] AutoThread End\n");

        }

        #endregion

        #endregion
    }
}
