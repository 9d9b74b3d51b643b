/*
 * Drives an eight-input device over Modbus RTU on a serial port and publishes each result through
 * an event. The constructor builds the serial connection, an RTU master bound to it, and the data
 * holder. The read and write methods then use CommAddr as the slave address. Monitor_Read fetches
 * all channel blocks in one request, CommAddr_Read and CommAddr_Write handle the address register,
 * and Calib_Read reads one channel's two coefficients in two requests. Each read updates a shared
 * group and its state before raising the matching event with that group.
 */
using System;
using CommunicLib.Connections;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.EVRIVIK;
using CommunicLib.Devices.EVRIVIK2210.Data;
using CommunicLib.Protocols.Modbus;
using CommunicLib.Protocols.Modbus.ModbusRtuMaster;
using MiscLib.BinaryBuffer;
using MiscLib.Conversion;
using MiscLib.FileLogs;

namespace CommunicLib.Devices.EVRIVIK2210
{
    /// <summary>
    /// 8 analog inputs over Modbus RTU on a serial line. Each channel has a block of four registers
    /// at Value0 + 4 * channel: the calibrated value (float, big-endian, 2 registers), the range and
    /// the raw converter reading (signed). The calibration K and Q of a channel are floats at
    /// Calib0K + 4 * channel and Calib0Q + 4 * channel.
    /// </summary>
    public class EVRIVIK2210_Device : EVRIVIK_Device, IModbusMaster, ISerialConn, IDisposable
    {
        /// <summary>
        /// Sets the length of every per-channel array in the data classes and the register count of
        /// the monitor read. The offsets used below assume four registers per channel.
        /// </summary>
        public const Int32 ChannelCount = 8;

        public SerialPortSetup ConnSetup { get; set; }

        public byte CommAddr { get; set; }

        public override DeviceData_Base Data { get; set; }

        public void ConnectionSetup(SerialPortSetup NewSetup)
        {
            // The cast holds because the constructor creates a serial-port connection.
            ConnSetup = NewSetup;
            ((SerialPortConn)LConn).ConnectionSetup(ConnSetup);
        }

        public EVRIVIK2210_Device()
        {
            OnLog(FileLog_Levels.Debug, "[EVRIVIK2210] Constructor ...\n");

            LConn = LineConnection.Create(LineConnection_Types.SerialPort);

            // One retry with an 800 timeout limits how long each request blocks its caller, which
            // for the calibration page is the UI thread.
            ProtMaster = new ModbusRtuMaster()
            {
                LogLevel = FileLog_Levels.Error,
                LConn = LConn,
                CommTimeout = 800,
                RetryCount = 1
            };

            Data = new EVRIVIK2210Data();
        }

        public event Delegate_EVRIVIK2210Data_AinMonitor Event_Monitor;
        public event Delegate_EVRIVIK2210Data_CommAddr Event_CommAddr;
        public event Delegate_EVRIVIK2210Data_CalibOne Event_CalibK;
        public event Delegate_EVRIVIK2210Data_CalibOne Event_CalibQ;

        /// <summary>
        /// The whole group is passed every time; Channel tells a subscriber which entry of the
        /// shared arrays to take.
        /// </summary>
        protected virtual void OnMonitor(Int32 Channel, EVRIVIK2210Data_AinMonitor Monitor)
        {
            Event_Monitor?.Invoke(Channel, Monitor);
        }

        protected virtual void OnCommAddr(EVRIVIK2210Data_Addr Addr)
        {
            Event_CommAddr?.Invoke(Addr);
        }

        protected virtual void OnCalibK(Int32 Channel, EVRIVIK2210Data_CalibOne CalibOne)
        {
            Event_CalibK?.Invoke(Channel, CalibOne);
        }

        protected virtual void OnCalibQ(Int32 Channel, EVRIVIK2210Data_CalibOne CalibOne)
        {
            Event_CalibQ?.Invoke(Channel, CalibOne);
        }

        /// <summary>
        /// Reads the blocks of all channels at once; raises Event_Monitor once per channel, whether
        /// or not the read succeeded.
        /// </summary>
        internal bool Monitor_Read()
        {
            const UInt16 StartAddr = (UInt16)EVRIVIK2210_Registers.Value0;
            // 4 × 8 = 32 registers, that is 64 data bytes, fetched in one request.
            const UInt16 RegsCount = 4 * ChannelCount;

            EVRIVIK2210Data_AinMonitor Monitor = ((EVRIVIK2210Data)Data).Monitor;

            Monitor.Stat.SndCount++;
            Boolean RdRes = ((ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, StartAddr, RegsCount);

            // The parsing branch runs when RegisterRead returns false, and that same value is also
            // returned.
            if (!RdRes)
            {
                BinaryBuffer RdData = ((ModbusRtuMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big);
                OnLog(FileLog_Levels.Debug, string.Format("[EVRIVIK2210] Monitor(R) Dump:{0}\n", RdData));
                for (int ch = 0; ch < ChannelCount; ch++)
                {
                    // Each channel takes 8 bytes after the 3 response header bytes. For example,
                    // channel 2 starts at byte 19, its range at 23 and its raw reading at 25.
                    Int32 RxOffset = 3 + 8 * ch;
                    // The float is read from four bytes in big-endian order, with the first
                    // register as the high half.
                    Monitor.ValueCalib[ch] = RdData.GetSingle(RxOffset, EndianBitConverter.Big);
                    Monitor.Range[ch] = RdData.GetUInt16(RxOffset + 4, EndianBitConverter.Big);
                    Monitor.RawAD[ch] = RdData.GetInt16(RxOffset + 6, EndianBitConverter.Big);
                }
                Monitor.GroupStateNow(DeviceDataGroupStates.Readed);
            }
            else
            {
                OnLog(FileLog_Levels.Error, "[EVRIVIK2210] Monitor(R) Error\n");
                Monitor.GroupStateNow(DeviceDataGroupStates.NotReaded);
            }
            // Raised eight times with the same group, failures included, so each channel view can
            // show the state.
            for (int ch = 0; ch < ChannelCount; ch++)
            {
                OnMonitor(ch, Monitor);
            }

            return RdRes;
        }

        internal bool CommAddr_Read()
        {
            const UInt16 StartAddr = (UInt16)EVRIVIK2210_Registers.CommAddr;
            const UInt16 RegsCount = 1;

            EVRIVIK2210Data_Addr Addr = ((EVRIVIK2210Data)Data).Addr;

            Addr.Stat.SndCount++;
            Boolean RdRes = ((ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, StartAddr, RegsCount);
            if (!RdRes)
            {
                BinaryBuffer RdData = ((ModbusRtuMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big);
                // The single register sits right after the header. It is kept as 16 bits even
                // though the device's CommAddr property is a byte.
                Addr.CommAddr = RdData.GetUInt16(3, EndianBitConverter.Big);
                Addr.GroupStateNow(DeviceDataGroupStates.Readed);
            }
            else
            {
                Addr.GroupStateNow(DeviceDataGroupStates.NotReaded);
            }
            // Raised on failure as well; the config page checks GroupState before showing the
            // value.
            OnCommAddr(Addr);

            return RdRes;
        }

        /// <summary>
        /// Writes the address register at the current CommAddr, which is left unchanged.
        /// </summary>
        internal bool CommAddr_Write(byte NewCommAddr)
        {
            const UInt16 StartAddr = (UInt16)EVRIVIK2210_Registers.CommAddr;
            const UInt16 RegsCount = 1;

            Boolean res = true;
            // A two-byte buffer for one register. The byte is widened to a big-endian word, so 17
            // goes out as 00 11.
            using (BinaryBuffer MyCommAddr = new BinaryBuffer(RegsCount * 2, EndianBitConverter.Big))
            {
                MyCommAddr.SetUInt16(0, NewCommAddr);
                res = ((ModbusRtuMaster)ProtMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, StartAddr, RegsCount, MyCommAddr);
            }
            // Uses the same convention as the reads, with true logged as the error case. No event
            // is raised, so the address shown elsewhere changes only after a new read.
            if (res)
            {
                OnLog(FileLog_Levels.Error, "[EVRIVIK2210] CommAddr(W) Error\n");
            }
            return res;
        }

        /// <summary>
        /// Reads K and Q of one channel; raises Event_CalibK and Event_CalibQ.
        /// </summary>
        internal bool Calib_Read(Int32 Channel)
        {
            // Channel n's coefficients lie 4 registers apart per channel, so channel 3 reads
            // Calib0K + 12 and Calib0Q + 12. Channel is not range-checked: a value outside 0 to 7
            // throws on the array index.
            Boolean RdRes = CalibOne_Read((UInt16)((UInt16)EVRIVIK2210_Registers.Calib0K + 4 * Channel), ((EVRIVIK2210Data)Data).CalibK[Channel]);
            OnCalibK(Channel, ((EVRIVIK2210Data)Data).CalibK[Channel]);
            // The OR makes the result true when either read returned true. The Q read runs
            // whatever the K read returned.
            RdRes |= CalibOne_Read((UInt16)((UInt16)EVRIVIK2210_Registers.Calib0Q + 4 * Channel), ((EVRIVIK2210Data)Data).CalibQ[Channel]);
            OnCalibQ(Channel, ((EVRIVIK2210Data)Data).CalibQ[Channel]);
            return RdRes;
        }

        private bool CalibOne_Read(UInt16 StartAddr, EVRIVIK2210Data_CalibOne CalibOne)
        {
            CalibOne.Stat.SndCount++;
            // Two registers hold one float.
            Boolean RdRes = ((ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, StartAddr, 2);
            if (!RdRes)
            {
                BinaryBuffer RdData = ((ModbusRtuMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big);
                // The big-endian float starts right after the three header bytes.
                CalibOne.Value = RdData.GetSingle(3, EndianBitConverter.Big);
                CalibOne.GroupStateNow(DeviceDataGroupStates.Readed);
            }
            else
            {
                // The log shows the start register in decimal.
                OnLog(FileLog_Levels.Error, string.Format("[EVRIVIK2210] Calib(R) {0} Error\n", StartAddr));
                CalibOne.GroupStateNow(DeviceDataGroupStates.NotReaded);
            }
            return RdRes;
        }
    }
}
