/*
 * Drives one EVRIVIK2770 unit over a serial Modbus RTU link. Each register group has a read method
 * that fills a cached object in DevData, sets its group state to Readed or NotReaded and raises an
 * event, and a write method that packs values big-endian into a buffer. These methods return true
 * on failure and false on success, which is why callers here test them with !. A background auto
 * thread calls the read methods whenever a group reports it needs reading, and a kit thread cycles
 * LEDs. A test thread runs a production check as a state machine that can drive an Agilent meter
 * or a Voltcraft supply, writes address, serial number and run mode, and compares input patterns
 * after setting outputs. All three threads share ProtMaster, CommAddr and DevData, which the
 * constructor must create before any of them runs.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using MiscLib.FileLogs;
using MiscLib.Conversion;
using MiscLib.BinaryBuffer;
using MiscLib.Calendars;
using CommunicLib.Connections;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Protocols.Xmodem;
using CommunicLib.Protocols.Xmodem.XmodemMaster;
using CommunicLib.Protocols.Modbus;
using CommunicLib.Protocols.Modbus.ModbusRtuMaster;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.EVRIVIK;
using CommunicLib.Devices.Mcu.McuWorkMode;
using CommunicLib.Devices.Mcu.McuAvrCsr;
using CommunicLib.Devices.Mcu.McuVersion;
using CommunicLib.Devices.Mcu.McuRtt;
using CommunicLib.Devices.Mcu.SerialNumber;
using CommunicLib.Devices.EVRIVIK2770.Data;
using CommunicLib.Devices.EVRIVIK2770.Tester;
using CommunicLib.Devices.Agilent;
using CommunicLib.Devices.Agilent.Data;
using CommunicLib.Devices.Voltcraft;
using CommunicLib.Devices.Voltcraft.Data;

namespace CommunicLib.Devices.EVRIVIK2770
{
    /// <summary>
    /// Combines the inherited EVRIVIK device base with a Modbus RTU master on a serial line. Every
    /// register access casts ProtMaster to ModbusRtuMaster and addresses slave CommAddr, so
    /// ProtMaster must stay a ModbusRtuMaster; the constructor sets it up that way.
    /// </summary>
    public class EVRIVIK2770_Device : EVRIVIK_Device, IModbusMaster, ISerialConn, IDisposable
    {

        #region Config FW.Upload

        /// <summary>
        /// Milliseconds between status lines written by the auto thread: 30 000 ms, so one line
        /// about every 30 s while its loop runs.
        /// </summary>
        private const int AutomaticThreadPrintTick = 30_000;

        // Auto
        private Thread AutomaticThread = null;

        // Thread Control
        private bool AutomaticThreadEnabled = false;

        #endregion // ConfigFW.Upload

        #region Auto

        /// <summary>
        /// Applies the read intervals first, then starts a new polling thread. It does not look at
        /// an existing AutomaticThread, so a second call starts a second polling loop on the same
        /// connection.
        /// </summary>
        public void AutoThreadStart()
        {
            // Runs before the thread exists, so the intervals are already in place when the first
            // polling pass checks the groups.
            AutoThreadConfig();
            AutomaticThread = new Thread(AutoThreadBody);
            AutomaticThread.Start();
        }

        /// <summary>
        /// Only clears the loop flag and returns at once without joining. The thread may still
        /// finish its current pass, which can include several Modbus requests and 200 ms pauses,
        /// after this returns.
        /// </summary>
        public void AutoThreadStop()
        {
            AutomaticThreadEnabled = false;
        }

        /// <summary>
        /// Polling loop. While AutomaticEnabled holds, it reads each data group whose GroupReadNeed
        /// reports true and pauses 200 ms after most requests to space out traffic on the shared
        /// serial line. It keeps looping until AutomaticThreadEnabled is cleared.
        /// </summary>
        private void AutoThreadBody()
        {
            // Thread Init
            Stopwatch Print = Stopwatch.StartNew();

            OnLog(FileLog_Levels.Info, "[EVRIVIK2770] AutoThread Starting ...\n");
            // The flag is set inside the thread itself, so the do-while condition holds from the
            // first pass.
            AutomaticThreadEnabled = true;

            // Thread Body
            do
            {
                // When AutomaticEnabled is false the loop only sleeps and logs status. Polling can
                // therefore pause without ending the thread.
                if (AutomaticEnabled)
                {
                    // Data Info
                    if (DevData.BinAll.GroupReadNeed())
                    {
                        // The version is read before the inputs whenever its group is not in the
                        // Readed state. A failed version read is therefore retried on every input
                        // poll until it succeeds.
                        if (DevData.McuVersion.GroupState != DeviceDataGroupStates.Readed)
                        {
                            Version_Read();
                        }

                        // BinAll
                        if (!BinAll_Read())
                        {
                            // BIN Counter Force Read
                            for (int i = 0; i < DevData.BinCount(); i++)
                            {
                                // BinAll_Read returns false on success and leaves in Change the
                                // XOR of the previous and new input words. Each set bit below
                                // BinCount() sends its channel's volume to the counter loop.
                                // Example: inputs going from 0x05 to 0x06 give Change 0x03, so
                                // counters 0 and 1 are flagged.
                                if ((DevData.BinAll.Change & (0x1 << i)) > 0)
                                {
                                    // The counter loop below checks Volume.GroupReadNeed in this
                                    // same pass, right after this call on the channel whose input
                                    // changed.
                                    DevData.Counter[i].Volume.GroupNowRead();
                                }
                            }
                        }

                        // Pause after the input read, before any counter request goes out on the
                        // same line.
                        Thread.Sleep(200);
                    }

                    // Counter
                    for (int i = 0; i < DevData.BinCount(); i++)
                    {
                        // CounterVolume
                        if (DevData.Counter[i].Volume.GroupReadNeed())
                        {
                            // Each channel can need up to four requests (volume, increment, top,
                            // filter), each followed by 200 ms. For example, with 8 channels all
                            // due, the sleeps alone add 8 × 4 × 200 = 6400 ms to one pass.
                            CounterVolume_Read(i);
                            Thread.Sleep(200);
                        }
                        // CounterIncrement
                        if (DevData.Counter[i].Increment.GroupReadNeed())
                        {
                            // Increment, Top and Filter follow the same pattern. A failed read
                            // sets the group to NotReaded and the read method still raises its
                            // event, so listeners also hear about failures.
                            CounterIncrement_Read(i);
                            Thread.Sleep(200);
                        }
                        // CounterTop
                        if (DevData.Counter[i].Top.GroupReadNeed())
                        {
                            CounterTop_Read(i);
                            Thread.Sleep(200);
                        }
                        // CounterFilter
                        if (DevData.Counter[i].Filter.GroupReadNeed())
                        {
                            CounterFilter_Read(i);
                            Thread.Sleep(200);
                        }
                    }

                    // BoutAll
                    if (DevData.BoutAll.GroupReadNeed())
                    {
                        // The output word is polled like the inputs, and AutoThreadConfig gives it
                        // the same 5 s interval.
                        BoutAll_Read();
                        Thread.Sleep(200);
                    }

                    // LedAll
                    if (DevData.LedAllMode[0].GroupReadNeed())
                    {
                        // One request reads every LED mode, but the need check looks only at LED
                        // 0's group. That is why AutoThreadConfig sets an interval only on
                        // LedAllMode[0].
                        LedAll_Read();
                        Thread.Sleep(200);
                    }

                    // RunMode
                    if (DevData.RunMode.GroupReadNeed())
                    {
                        // PowerMode_Read fills DevData.RunMode. The check and the read refer to
                        // the same register group under two names.
                        PowerMode_Read();
                        Thread.Sleep(200);
                    }

                    // NfcInfo
                    if (DevData.NfcInfo.GroupReadNeed())
                    {
                        // The NFC and version reads have no 200 ms pause of their own. The loop's
                        // closing sleep spaces them from the next pass.
                        NfcInfo_Read();
                    }

                    // McuVersion
                    if (DevData.McuVersion.GroupReadNeed())
                    {
                        // Periodic version refresh on its own one-minute interval, separate from
                        // the forced read above, which runs only while the version is not Readed.
                        Version_Read();
                    }
                }

                // Logs the loop flag and connection state about every 30 s, even while
                // AutomaticEnabled is false, so an idle thread still shows in the log.
                if (Print.ElapsedMilliseconds > AutomaticThreadPrintTick)
                {
                    Print.Restart();
                    OnLog(FileLog_Levels.Info, string.Format("[EVRIVIK2770] AutoThread ... Auto={0}, TConn.IsOpen={1}\n", AutomaticThreadEnabled, LConn.ConnectionIsOpen()));
                }

                // Loop pause. It also sets how quickly the thread notices AutoThreadStop when no
                // reads are due.
                Thread.Sleep(200);
            } while (AutomaticThreadEnabled);

            // Reached only after AutoThreadStop has cleared the flag and the current pass has
            // completed.
            OnLog(FileLog_Levels.Info, "[EVRIVIK2770] AutoThread End\n");
            // Bye Bye ...
        }

        // Auto Reading Config
        internal void AutoThreadConfig()
        {
            // BinAll
            DevData.BinAll.GroupReadInterval = new TimeSpan(0, 0, 5);
            // Counter
            for (int i = 0; i < DevData.Bin_Count; i++)
            {
                // Per-channel intervals: volume every 2 minutes; increment, top and filter every 5
                // minutes. A change on a channel's input can still force an earlier volume read
                // through the Change mask. The other groups get 5 s (inputs, outputs), 8 s (run
                // mode, LEDs, NFC) and 1 minute (version).
                DevData.Counter[i].Volume.GroupReadInterval = new TimeSpan(0, 2, 0);
                DevData.Counter[i].Increment.GroupReadInterval = new TimeSpan(0, 5, 0);
                DevData.Counter[i].Top.GroupReadInterval = new TimeSpan(0, 5, 0);
                DevData.Counter[i].Filter.GroupReadInterval = new TimeSpan(0, 5, 0);
            }
            // BoutAll
            DevData.BoutAll.GroupReadInterval = new TimeSpan(0, 0, 5);
            // Run
            DevData.RunMode.GroupReadInterval = new TimeSpan(0, 0, 8);
            // Led
            DevData.LedAllMode[0].GroupReadInterval = new TimeSpan(0, 0, 8);
            // Nfc
            DevData.NfcInfo.GroupReadInterval = new TimeSpan(0, 0, 8);
            // Version
            DevData.McuVersion.GroupReadInterval = new TimeSpan(0, 1, 0);
        }

        #endregion // Auto

        #region Kit

        /// <summary>
        /// Cycles LEDs 0 to 13. It switches one on, waits 500 ms, switches it off and moves to the
        /// next, wrapping to 0 after 13, until KitRunning is cleared. Write errors are logged by
        /// LedMode_Write but do not stop the cycle.
        /// </summary>
        private void KitThreadBody()
        {
            // Thread Init
            OnLog(FileLog_Levels.Info, string.Format("KitThreadBody Start\n"));
            // KitThreadStart spins until this flag turns true, so it is set before the first
            // Modbus write.
            KitRunning = true;
            // Each start begins the cycle at LED 0.
            KitLedID = 0;

            // Thread Body
            do
            {
                // The LED stays on for 500 ms. The off write follows immediately, so this loop
                // keeps at most one LED lit at a time.
                LedMode_Write(KitLedID, EVRIVIK2770Data_LedModes.On);
                Thread.Sleep(500);
                LedMode_Write(KitLedID, EVRIVIK2770Data_LedModes.Off);
                // Increment first, then compare: after ID 13 the value becomes 14 and is reset to
                // 0, so only IDs 0 to 13 are used.
                if (++KitLedID >= 14)
                    KitLedID = 0;
            } while (KitRunning);

            // Bye Bye ...
            OnLog(FileLog_Levels.Info, string.Format("KitThreadBody End\n"));
        }

        /// <summary>
        /// Loop flag shared by KitThreadBody and the start/stop methods. The thread sets it true
        /// itself, and KITThreadStop clears it.
        /// </summary>
        private bool KitRunning = false;
        private int KitLedID;

        /// <summary>
        /// Kept so a finished thread can be detected and replaced; a Thread object cannot be
        /// started twice.
        /// </summary>
        private Thread KitThread = null;

        /// <summary>
        /// Creates a thread when there is none or the previous one has Stopped, starts it only if
        /// it is Unstarted, then blocks until the body sets KitRunning. If a kit thread is already
        /// running, KitRunning is already true and the call returns without starting anything.
        /// </summary>
        internal void KitThreadStart()
        {
            OnLog(FileLog_Levels.Info, "KitThreadStarting ...\n");
            if (KitThread == null)
            {
                OnLog(FileLog_Levels.Info, "KitThreadStart, Thread is null\n");
                KitThread = new Thread(KitThreadBody);
            }
            else
            {
                OnLog(FileLog_Levels.Info, string.Format("KitThreadStart, ThreadState={0}\n", KitThread.ThreadState));

                // Thread Re-start
                if (KitThread.ThreadState == (System.Threading.ThreadState.Stopped))
                    KitThread = new Thread(KitThreadBody);
            }

            OnLog(FileLog_Levels.Info, string.Format("KitThreadStart, ThreadState={0}\n", KitThread.ThreadState));

            // Thread Start
            if (KitThread.ThreadState == (System.Threading.ThreadState.Unstarted))
            {
                // Start is only valid on an Unstarted thread. Calling it on a running or finished
                // thread throws, hence the state check.
                KitThread.Start();
            }

            // Thread Start Wait Event
            while (!KitRunning)
            {
                // Busy wait in 10 ms steps until KitThreadBody has logged its start and set
                // KitRunning.
                Thread.Sleep(10);
            }

        }

        /// <summary>
        /// Clears KitRunning and joins the thread, so it blocks for the rest of the current LED
        /// step: up to about 500 ms plus two Modbus writes. The time spent is logged in
        /// milliseconds.
        /// </summary>
        internal void KITThreadStop()
        {
            Stopwatch tick = new Stopwatch();
            tick.Start();

            // Thread Stop
            if (KitThread != null)
            {
                OnLog(FileLog_Levels.Info, string.Format("KitThreadStop, ThreadState={0}\n", KitThread.ThreadState));
            }
            KitRunning = false;
            if (KitThread != null)
            {
                // Join returns once KitThreadBody leaves its loop. The loop condition reads
                // KitRunning, which was cleared just above.
                KitThread.Join();
                // Thread Stop Wait Event
                while (KitRunning)
                {
                    Thread.Sleep(10);
                }
            }
            OnLog(FileLog_Levels.Info, string.Format("KITThreadStop, Tick={0}\n", tick.ElapsedMilliseconds));
        }

        #endregion // Kit

        #region Object propety

        internal Task CommTask { get; set; }

        #endregion // Object Property

        #region McuWorkMode

        /// <summary>
        /// Reads the work-mode register group and stores the mode in DevData.WorkMode. The returned
        /// value is RegisterRead's error flag: true on failure, false on success. This method
        /// raises no event in either case.
        /// </summary>
        public override bool WorkMode_Read()
        {
            // Request
            ushort RegAddr = (ushort)Work_Reg.WorkModeReg;
            ushort RegCount = (ushort)Work_Reg.WorkModeReg_Len;
            DeviceData_McuWorkMode WorkMode = DevData.WorkMode;
            // Send Command
            bool Error = (ProtMaster as ModbusRtuMaster).RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegCount);
            if (!Error)
            {    // OK
                // Offset 3 is the first data byte after the slave address, function code and byte
                // count of a Modbus RTU read reply. Each holding register then takes two
                // big-endian bytes, so register n starts at 3 + 2n.
                BinaryBuffer dump = (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big);
                OnLog(FileLog_Levels.Info, string.Format("[Xb] WorkMode(R) Dump:{0}\n", dump));
                int i = 3;
                // The first register's 16-bit value is cast straight to DeviceData_McuWorkModes
                // without a range check, as C# enum casts allow.
                WorkMode.Mode = (DeviceData_McuWorkModes)dump.GetUInt16(i, EndianBitConverter.Big); i += 2;
                WorkMode.GroupStateNow(DeviceDataGroupStates.Readed);
            }
            else
            {   // Chyba
                OnLog(FileLog_Levels.Error, "[Xb] WorkMode(R) Error\n");
                // On failure the cached mode keeps its old value and only the group state changes
                // to NotReaded.
                WorkMode.GroupStateNow(DeviceDataGroupStates.NotReaded);
            }
            return Error;
        }

        /// <summary>
        /// Writes the mode's numeric value into the first register of a buffer sized two bytes per
        /// register. The cached WorkMode is not updated here; WorkMode_Read refreshes it.
        /// </summary>
        public override bool McuWorkMode_Write(DeviceData_McuWorkModes NewWorkMode)
        {
            // Request
            ushort RegAddr = (ushort)Work_Reg.WorkModeReg;
            ushort RegCount = (ushort)Work_Reg.WorkModeReg_Len;
            bool Error = true;
            // Send Command
            OnLog(FileLog_Levels.Info, string.Format("[Xb] WorkMode(W) {0}\n", NewWorkMode));
            // The using block disposes the buffer after the write, whether or not the write
            // failed.
            using (BinaryBuffer RegData = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
            {
                RegData.SetUInt16(0, (ushort)NewWorkMode);
                Error = (ProtMaster as ModbusRtuMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegCount, RegData);
                if (Error)
                {
                        OnLog(FileLog_Levels.Error, "[Xb] WorkMode(W) Error\n");
                }
            }
            return Error;
        }

        #endregion // McuWorkMode

        #region McuAvrCsr

        /// <summary>
        /// Reads the status register into McuCsr.RawSR and raises OnMcuCsr after success or
        /// failure, so listeners also see the NotReaded state.
        /// </summary>
        public override bool McuCsr_Read()
        {
            // Request
            ushort RegAddr = (ushort)Work_Reg.AvrCsrReg;
            ushort RegCount = (ushort)Work_Reg.AvrCsrReg_Len;
            DeviceData_McuAvrCsr McuCsr = DevData.McuCsr;
            // Counted before the request is sent, so SndCount includes failed attempts. The other
            // read methods that touch Stat do the same.
            McuCsr.Stat.SndCount++;
            // Send Command
            bool Error = (ProtMaster as ModbusRtuMaster).RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegCount);
            if (!Error)
            {    // OK
                using (BinaryBuffer dump = (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Detail, string.Format("[Xb] McuCsr(R) Dump:{0}\n", dump));
                    int i = 3;
                    McuCsr.RawSR = dump.GetUInt16(i, EndianBitConverter.Big); i += 2;
                    McuCsr.GroupStateNow(DeviceDataGroupStates.Readed);
                    OnLog(FileLog_Levels.Info, string.Format("[Xb] McuCsr(R) {0} Stat {1}\n", McuCsr, McuCsr.Stat));
                }
            }
            else
            {   // Chyba
                McuCsr.GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnLog(FileLog_Levels.Error, "[Xb] McuCsr(R) Error\n");
            }
            OnMcuCsr(McuCsr);
            return Error;
        }

        /// <summary>
        /// Writes a CSR value without touching the cached McuCsr; McuCsr_Read shows the device's
        /// value afterwards.
        /// </summary>
        public override bool McuCsr_Write(int Csr)
        {
            // Request
            ushort RegAddr = (ushort)Work_Reg.AvrCsrReg;
            ushort RegCount = (ushort)Work_Reg.AvrCsrReg_Len;
            bool Error = true;
            // Send Command
            using (BinaryBuffer RegData = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
            {
                // The double cast keeps only the low 8 bits of Csr: 0x1A5 is sent as 0x00A5.
                RegData.SetUInt16(0, (ushort)(byte)Csr);
                Error = (ProtMaster as ModbusRtuMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegCount, RegData);
            }
            return Error;
        }

        #endregion // McuAvrCsr

        #region Version

        /// <summary>
        /// Reads Major, Minor and Build as three consecutive 16-bit registers at offsets 3, 5 and 7
        /// and raises OnMcuVersion either way. AutoThreadBody, the FwRead step and the LED count in
        /// LedAllOn all use this cached value.
        /// </summary>
        public override bool Version_Read()
        {
            // Request
            ushort RegAddr = (ushort)Work_Reg.VersionReg;
            ushort RegCount = (ushort)Work_Reg.VersionReg_Len;
            DeviceData_McuVersion3 Softver = DevData.McuVersion;
            Softver.Stat.SndCount++;

            // Send Command
            bool Error = (ProtMaster as ModbusRtuMaster).RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegCount);
            if (!Error)
            {   // OK
                BinaryBuffer dump = (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big);
                OnLog(FileLog_Levels.Detail, string.Format("[Xb] Version(R) Dump:{0}\n", dump));
                int i = 3;
                // Example: data bytes 00 03 00 01 00 0A decode to Major 3, Minor 1, Build 10.
                Softver.Major = dump.GetUInt16(i, EndianBitConverter.Big); i += 2;
                Softver.Minor = dump.GetUInt16(i, EndianBitConverter.Big); i += 2;
                Softver.Build = dump.GetUInt16(i, EndianBitConverter.Big); i += 2;
                Softver.GroupStateNow(DeviceDataGroupStates.Readed);
                OnLog(FileLog_Levels.Info, string.Format("[Xb] Version(R) {0} Stat {1}\n", Softver, Softver.Stat));
            }
            else
            {   // Chyba
                // After a failure Major, Minor and Build keep their previous values. Only the
                // state turns to NotReaded, which makes AutoThreadBody retry before the next input
                // read.
                Softver.GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnLog(FileLog_Levels.Error, "[Xb] Version(R) Error\n");
            }
            OnMcuVersion(Softver);
            return Error;
        }

        [Obsolete]
        public bool FWupdate()
        {
            // Performs only a work-mode read; the result of that read is dropped and false is
            // returned.
            WorkMode_Read();
            return false;
        }

        #endregion // Version

        #region McuRtt

        /// <summary>
        /// Raised by McuRtt_Read after every attempt, on the thread that performed the read.
        /// </summary>
        public event Delegate_DeviceData_McuRtt Event_Data_McuRtt;
        protected internal virtual void OnData_McuRtt(DeviceData_McuRtt McuRtt)
        {
            Event_Data_McuRtt?.Invoke(McuRtt);
        }

        /// <summary>
        /// Reads the clock register group and stores its first four data bytes as one big-endian
        /// 32-bit number in McuRtt.DTC. The raw value is kept as read; no DateTime conversion
        /// happens here.
        /// </summary>
        public bool McuRtt_Read()
        {
            // Request
            ushort RegAddr = (ushort)Work_Reg.RttReg;
            ushort RegCount = (ushort)Work_Reg.RttReg_Len;
            DeviceData_McuRtt McuRtt = DevData.McuRtt;
            McuRtt.Stat.SndCount++;
            // Send Command
            bool Error = (ProtMaster as ModbusRtuMaster).RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegCount);
            if (!Error)
            {    // OK
                BinaryBuffer dump = (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big);
                OnLog(FileLog_Levels.Detail, string.Format("Device McuRtt(R) Dump:{0}\n", dump));
                int i = 3;
                // GetUInt32 consumes the first two registers (4 bytes), starting right after the
                // reply header.
                McuRtt.DTC = dump.GetUInt32(i, EndianBitConverter.Big);
                McuRtt.GroupStateNow(DeviceDataGroupStates.Readed);
                OnLog(FileLog_Levels.Info, string.Format("Device McuRtt(R) {0} Stat {1}\n", McuRtt, McuRtt.Stat));
            }
            else
            {   // Chyba
                McuRtt.GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnLog(FileLog_Levels.Error, "Device McuRtt(R) Error\n");
            }
            OnData_McuRtt(McuRtt);
            return Error;
        }

        /// <summary>
        /// Converts NewDT with NSF2K.DateTime2NSF2K to a 32-bit value and writes it big-endian,
        /// high word first. The cached McuRtt stays unchanged until McuRtt_Read runs.
        /// </summary>
        public bool McuRtt_Write(DateTime NewDT)
        {
            // Request
            ushort RegAddr = (ushort)Work_Reg.RttReg;
            ushort RegCount = (ushort)Work_Reg.RttReg_Len;
            // Send Command
            bool Error = true;
            using (BinaryBuffer RegData = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
            {
                RegData.SetUInt32(0, NSF2K.DateTime2NSF2K(NewDT));
                Error = (ProtMaster as ModbusRtuMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegCount, RegData);
            }
            return Error;
        }

        #endregion // McuRtt

        #region BinAll

        /// <summary>
        /// Raised after every input read. Handlers run on the calling thread: the auto thread when
        /// polled, or the test thread during a test.
        /// </summary>
        public event Delegate_EVRIVIK2770Data_BinAll Event_BinAll;
        protected virtual void OnBinAll(EVRIVIK2770Data_BinAll BinAll)
        {
            Event_BinAll?.Invoke(BinAll);
        }

        /// <summary>
        /// Reads the input word, records which bits changed since the last successful read and
        /// raises OnBinAll. AutoThreadBody uses Change to trigger counter reads, and the tester
        /// compares Inputs with fixed bit patterns.
        /// </summary>
        internal bool BinAll_Read()
        {
            // Request
            ushort RegAddr = (ushort)Work_Reg.BinAll;
            ushort RegCount = (ushort)Work_Reg.BinAll_Len;
            // Send Command
            bool Error;
            EVRIVIK2770Data_BinAll BinAll = DevData.BinAll;
            BinAll.Stat.SndCount++;
            Error = (ProtMaster as ModbusRtuMaster).RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegCount);
            if (!Error)
            {   // OK
                using (BinaryBuffer dump = (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Detail, string.Format("[Xb] BinAll(R) Dump:{0}\n", dump));
                    // Previous value kept for the change mask. A failed read leaves Inputs alone,
                    // so the next success compares against the last good word.
                    int old = BinAll.Inputs;
                    int i = 3;
                    // Read as signed 16-bit and widened to int, so a word with bit 15 set is
                    // stored negative: 0x8001 becomes -32767.
                    int now = dump.GetInt16(i, EndianBitConverter.Big); i += 2;
                    // Example: old 0x0F and new 0x0B give Change 0x04, so only input 2 changed.
                    BinAll.Change = old ^ now;
                    BinAll.Inputs = now;
                    BinAll.GroupStateNow(DeviceDataGroupStates.Readed);
                    OnLog(FileLog_Levels.Info, string.Format("[Xb] BinAll(R) {0} Stat {1}\n", BinAll, BinAll.Stat));
                }
            }
            else
            {   // Chyba
                BinAll.GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnLog(FileLog_Levels.Error, "[Xb] BinAll(R) Error\n");
            }

            // Raised in both branches. On failure Inputs and Change still hold the values from the
            // last success.
            OnBinAll(BinAll);
            return Error;
        }

        #endregion // BinAll

        #region CounterVolume

        /// <summary>
        /// One event type serves volume, increment and top. The handler receives the channel index
        /// first and the cached value object second.
        /// </summary>
        public event Delegate_EVRIVIK2770Data_OneCounterValue Event_CounterVolume;
        protected virtual void OnOneCounterVolume(int Channel, EVRIVIK2770Data_CounterValue CounterVolume)
        {
            Event_CounterVolume?.Invoke(Channel, CounterVolume);
        }

        /// <summary>
        /// Channel selects a block of Bin_Reg.All registers above CounterBase + Volume; channel 2
        /// reads from CounterBase + Volume + 2 × Bin_Reg.All. Only the first 8 data bytes of the
        /// reply are decoded, as one big-endian UInt64.
        /// </summary>
        internal bool CounterVolume_Read(int Channel)
        {
            // Request
            ushort RegAddr = (ushort)((ushort)Work_Reg.CounterBase + (ushort)Counter_Reg.Volume + (ushort)Bin_Reg.All * Channel);
            ushort RegCount = (ushort)Bin_Reg.All;
            // Send Command
            bool Error;
            // Channel must be a valid index into DevData.Counter. It is used here, before any
            // request is sent.
            EVRIVIK2770Data_CounterValue CounterVolume = DevData.Counter[Channel].Volume;
            CounterVolume.Stat.SndCount++;
            Error = (ProtMaster as ModbusRtuMaster).RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegCount);
            if (!Error)
            {   // OK
                using (BinaryBuffer dump = (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Detail, string.Format("[Xb] CounterVolume(R) Ch={0} Dump:{1}\n", Channel, dump)); int i = 3;
                    // GetUInt64 spans the first four registers: data bytes 3 to 10 of the reply,
                    // most significant byte first.
                    CounterVolume.Value = dump.GetUInt64(i, EndianBitConverter.Big); 
                    CounterVolume.GroupStateNow(DeviceDataGroupStates.Readed);
                    OnLog(FileLog_Levels.Info, string.Format("[Xb] CounterVolume(R) Ch={0} {1} Stat {2}\n", Channel, CounterVolume, CounterVolume.Stat));
                }
            }
            else
            {   // Chyba
                CounterVolume.GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnLog(FileLog_Levels.Error, string.Format("[Xb] CounterVolume(R) Ch={0} Error\n", Channel));
            }

            // The event carries the channel index, so one handler can serve all counters.
            OnOneCounterVolume(Channel, CounterVolume);

            return Error;
        }

        /// <summary>
        /// Writes a 64-bit value into the channel's slot of the reset area. Slots are 4 registers
        /// (8 bytes) apart, so channel 3 writes at ResetCounterVolume + 12. The cache is not
        /// updated; a later CounterVolume_Read shows the result.
        /// </summary>
        internal bool CounterVolume_Write(int Channel, ulong Value)
        {
            // Request
            ushort RegAddr = (ushort)((ushort)EVRIVIK2770Data_RegAddrs.ResetCounterVolume + 4 * Channel);
            ushort RegCount = (ushort)EVRIVIK2770Data_RegCounts.ResetCounterVolume;
            bool Error = true;
            using (BinaryBuffer RegData = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
            {
                RegData.SetUInt64(0, Value);
                Error = (ProtMaster as ModbusRtuMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegCount, RegData);
                if (Error)
                {
                    OnLog(FileLog_Levels.Error, "[Xb] Counter(W) Error\n");
                }
            }
            return Error;
        }


        #endregion // CounterVolume

        #region CounterIncrement

        public event Delegate_EVRIVIK2770Data_OneCounterValue Event_CounterIncrement;
        protected virtual void OnOneCounterIncrement(int Channel, EVRIVIK2770Data_CounterValue CounterIncrement)
        {
            Event_CounterIncrement?.Invoke(Channel, CounterIncrement);
        }

        /// <summary>
        /// Same layout as CounterVolume_Read, but Counter_Reg.Increment sets the offset inside each
        /// channel block. Channel 1 reads from CounterBase + Increment + Bin_Reg.All.
        /// </summary>
        internal bool CounterIncrement_Read(int Channel)
        {
            // Request
            ushort RegAddr = (ushort)((ushort)Work_Reg.CounterBase + (ushort)Counter_Reg.Increment + (ushort)Bin_Reg.All * Channel);
            ushort RegCount = (ushort)Bin_Reg.All;
            // Send Command
            bool Error;
            EVRIVIK2770Data_CounterValue CounterIncrement = DevData.Counter[Channel].Increment;
            CounterIncrement.Stat.SndCount++;
            Error = (ProtMaster as ModbusRtuMaster).RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegCount);
            if (!Error)
            {   // OK
                using (BinaryBuffer dump = (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Detail, string.Format("[Xb] CounterIncrement(R) Dump:{0}\n", dump)); int i = 3;
                    CounterIncrement.Value = dump.GetUInt64(i, EndianBitConverter.Big);
                    CounterIncrement.GroupStateNow(DeviceDataGroupStates.Readed);
                    OnLog(FileLog_Levels.Info, string.Format("[Xb] CounterIncrement(R) Ch={0} {1} Stat {2}\n", Channel, CounterIncrement, CounterIncrement.Stat));
                }
            }
            else
            {   // Chyba
                CounterIncrement.GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnLog(FileLog_Levels.Error, "[Xb] CounterIncrement(R) Error\n");
            }

            OnOneCounterIncrement(Channel, CounterIncrement);

            return Error;
        }

        /// <summary>
        /// Same slot rule as CounterVolume_Write in the ResetCounterIncrement area: 4 registers per
        /// channel, so channel 2 lands at ResetCounterIncrement + 8.
        /// </summary>
        internal bool CounterIncrement_Write(int Channel, ulong Value)
        {
            // Request
            ushort RegAddr = (ushort)((ushort)EVRIVIK2770Data_RegAddrs.ResetCounterIncrement + 4 * Channel);
            ushort RegCount = (ushort)EVRIVIK2770Data_RegCounts.ResetCounterIncrement;
            bool Error = true;
            using (BinaryBuffer RegData = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
            {
                RegData.SetUInt64(0, Value);
                Error = (ProtMaster as ModbusRtuMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegCount, RegData);
                if (Error)
                {
                    OnLog(FileLog_Levels.Error, "[Xb] Increment(W) Error\n");
                }
            }
            return Error;
        }

        #endregion // CounterIncrement

        #region CounterTop

        public event Delegate_EVRIVIK2770Data_OneCounterValue Event_CounterTop;
        protected virtual void OnOneCounterTop(int Channel, EVRIVIK2770Data_CounterValue CounterTop)
        {
            Event_CounterTop?.Invoke(Channel, CounterTop);
        }

        /// <summary>
        /// Same block layout with Counter_Reg.Top as the offset. The decoded 64-bit value goes to
        /// DevData.Counter[Channel].Top.
        /// </summary>
        internal bool CounterTop_Read(int Channel)
        {
            // Request
            ushort RegAddr = (ushort)((ushort)Work_Reg.CounterBase + (ushort)Counter_Reg.Top + (ushort)Bin_Reg.All * Channel);
            ushort RegCount = (ushort)Bin_Reg.All;
            // Send Command
            bool Error;
            EVRIVIK2770Data_CounterValue CounterTop = DevData.Counter[Channel].Top;
            CounterTop.Stat.SndCount++;
            Error = (ProtMaster as ModbusRtuMaster).RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegCount);
            if (!Error)
            {   // OK
                using (BinaryBuffer dump = (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Detail, string.Format("[Xb] CounterTop(R) Dump:{0}\n", dump)); int i = 3;
                    CounterTop.Value = dump.GetUInt64(i, EndianBitConverter.Big);
                    CounterTop.GroupStateNow(DeviceDataGroupStates.Readed);
                    OnLog(FileLog_Levels.Info, string.Format("[Xb] CounterTop(R) {0} Stat {1}\n", CounterTop, CounterTop.Stat));
                }
            }
            else
            {   // Chyba
                CounterTop.GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnLog(FileLog_Levels.Error, "[Xb] CounterTop(R) Error\n");
            }
            OnOneCounterTop(Channel, CounterTop);
            return Error;
        }

        /// <summary>
        /// Writes the channel's top value in the ResetCounterTop area, again 4 registers apart. The
        /// cached Top is not changed here.
        /// </summary>
        internal bool CounterTop_Write(int Channel, ulong Value)
        {
            // Request
            ushort RegAddr = (ushort)((ushort)EVRIVIK2770Data_RegAddrs.ResetCounterTop + 4 * Channel);
            ushort RegCount = (ushort)EVRIVIK2770Data_RegCounts.ResetCounterTop;
            bool Error = true;
            using (BinaryBuffer RegData = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
            {
                RegData.SetUInt64(0, Value);
                Error = (ProtMaster as ModbusRtuMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegCount, RegData);
                if (Error)
                {
                    OnLog(FileLog_Levels.Error, "[Xb] Top(W) Error\n");
                }
            }
            return Error;
        }

        #endregion // CounterTop

        #region CounterFilter

        public event Delegate_EVRIVIK2770Data_OneCounterFilter Event_CounterFilter;
        protected virtual void OnOneCounterFilter(int Channel, EVRIVIK2770Data_CounterFilter CounterFilter)
        {
            Event_CounterFilter?.Invoke(Channel, CounterFilter);
        }

        /// <summary>
        /// Filter values are one register per channel, packed from
        /// EVRIVIK2770Data_RegAddrs.CounterFilter. Channel 5 reads the single register at
        /// CounterFilter + 5 and stores its 16-bit value.
        /// </summary>
        internal bool CounterFilter_Read(int Channel)
        {
            // Request
            ushort RegAddr = (ushort)((ushort)EVRIVIK2770Data_RegAddrs.CounterFilter + (ushort)Channel);
            ushort RegCount = (ushort)1;
            // Send Command
            bool Error;
            EVRIVIK2770Data_CounterFilter CounterFilter = DevData.Counter[Channel].Filter;
            CounterFilter.Stat.SndCount++;
            Error = (ProtMaster as ModbusRtuMaster).RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegCount);
            if (!Error)
            {   // OK
                using (BinaryBuffer dump = (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Detail, string.Format("[Xb] CounterFilter(R) Dump:{0}\n", dump)); int i = 3;
                    CounterFilter.Value = dump.GetUInt16(i, EndianBitConverter.Big);
                    CounterFilter.GroupStateNow(DeviceDataGroupStates.Readed);
                    OnLog(FileLog_Levels.Info, string.Format("[Xb] CounterFilter(R) Ch={0} {1} Stat {2}\n", Channel, CounterFilter, CounterFilter.Stat));
                }
            }
            else
            {   // Chyba
                CounterFilter.GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnLog(FileLog_Levels.Error, "[Xb] CounterFilter(R) Error\n");
            }
            OnOneCounterFilter(Channel, CounterFilter);
            return Error;
        }

        /// <summary>
        /// Writes one channel's filter word at the same address CounterFilter_Read uses. The
        /// register count comes from EVRIVIK2770Data_RegCounts.CounterFilter, which also sizes the
        /// buffer at two bytes per register.
        /// </summary>
        internal bool CounterFilter_Write(int Channel, ushort Value)
        {
            // Request
            ushort RegAddr = (ushort)((ushort)EVRIVIK2770Data_RegAddrs.CounterFilter + (ushort)Channel);
            ushort RegCount = (ushort)EVRIVIK2770Data_RegCounts.CounterFilter;
            bool Error = true;
            using (BinaryBuffer RegData = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
            {
                RegData.SetUInt16(0, Value);
                Error = (ProtMaster as ModbusRtuMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegCount, RegData);
                if (Error)
                {
                    OnLog(FileLog_Levels.Error, "[Xb] Filter(W) Error\n");
                }
            }
            return Error;
        }

        #endregion // CounterFilter

        #region BoutAll

        public event Delegate_EVRIVIK2770Data_BoutAll Event_BoutAll;
        protected virtual void OnBoutAll(EVRIVIK2770Data_BoutAll BoutAll)
        {
            Event_BoutAll?.Invoke(BoutAll);
        }
    
        /// <summary>
        /// Reads the output word as a signed 16-bit raw value into DevData.BoutAll.RAW. Both its
        /// log lines use Detail level, so a successful read is quiet at Info.
        /// </summary>
        internal bool BoutAll_Read()
        {
            // Request
            ushort RegAddr = (ushort)Work_Reg.BoutAll;
            ushort RegCount = (ushort)Work_Reg.BoutAll_Len;
            // Send Command
            bool Error;
            EVRIVIK2770Data_BoutAll Bout = DevData.BoutAll;
            Bout.Stat.SndCount++;
            Error = (ProtMaster as ModbusRtuMaster).RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegCount);
            if (!Error)
            {   // OK
                using(BinaryBuffer dump = (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Detail, string.Format("[Xb] BoutAll(R) Dump:{0}\n", dump));
                    Bout.RAW = dump.GetInt16(3, EndianBitConverter.Big);
                    Bout.GroupStateNow(DeviceDataGroupStates.Readed);
                    OnLog(FileLog_Levels.Detail, string.Format("[Xb] BoutAll(R) {0} Stat {1}\n", Bout, Bout.Stat));
                }
            }
            else
            {   // Chyba
                Bout.GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnLog(FileLog_Levels.Error, "[Xb] BoutAll(R) Error\n");
            }

            OnBoutAll(Bout);
            return Error;
        }

                /// <summary>
                /// Writes the whole output word at once. The tester uses values 0 to 4, whose bits
                /// 0, 1 and 2 its step captions pair with BOUT0, BOUT1 and BOUT2. The cache is not
                /// updated; only BoutAll_Read refreshes it.
                /// </summary>
                internal bool BoutAll_Write(short Value)
        {
            // Request
            ushort RegAddr = (ushort)Work_Reg.BoutAll;
            ushort RegCount = (ushort)Work_Reg.BoutAll_Len;
            bool Error = true;
            OnLog(FileLog_Levels.Error, string.Format("[Xb] BoutAll(W) BOUT={0}\n", Value));
            using (BinaryBuffer RegData = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
            {
                RegData.SetInt16(0, Value);
                Error = (ProtMaster as ModbusRtuMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegCount, RegData);
            }
            if (Error)
            {
                OnLog(FileLog_Levels.Error, "[Xb] BoutAll(W) Error\n");
            }
            return Error;
        }

        #endregion // BoutAll

        #region PortAddr

        public event Delegate_EVRIVIK2770Data_CommAddr Event_CommAddr;
        protected virtual void OnCommAddr(EVRIVIK2770Data_PortAddr CommAddr)
        {
            Event_CommAddr?.Invoke(CommAddr);
        }
        /// <summary>
        /// Reads the device's configured slave address into DevData.PortAddr and raises
        /// Event_CommAddr. This is the stored setting, not necessarily the CommAddr this class
        /// sends to.
        /// </summary>
        internal bool PortAddr_Read()
        {
            // Request
            ushort RegAddr = (ushort)Work_Reg.PortAddrConfig;
            ushort RegCount = (ushort)Work_Reg.PortAddrConfig_Len;
            // Send Command
            bool Error;
            EVRIVIK2770Data_PortAddr PortAddr = DevData.PortAddr;
            PortAddr.Stat.SndCount++;
            Error = (ProtMaster as ModbusRtuMaster).RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegCount);
            if (!Error)
            {   // OK
                using (BinaryBuffer dump = (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Detail, string.Format("[Xb] PortAddr(R) Dump:{0}\n", dump));
                    PortAddr.Value = dump.GetUInt16(3, EndianBitConverter.Big);
                    PortAddr.GroupStateNow(DeviceDataGroupStates.Readed);
                    OnLog(FileLog_Levels.Info, string.Format("[Xb] PortAddr(R) {0} Stat {1}\n", PortAddr, PortAddr.Stat));
                }
            }
            else
            {   // Chyba
                PortAddr.GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnLog(FileLog_Levels.Error, "[Xb] PortAddr(R) Error\n");
            }
            OnCommAddr(PortAddr);
            return Error;
        }

        /// <summary>
        /// Writes a new slave address to the device's config register and, only on success, mirrors
        /// it into DevData.PortAddr. CommAddr, the address every request here is sent to, is not
        /// changed by this call.
        /// </summary>
        internal bool PortAddr_Write(ushort NewAddress)
        {
            // Request
            ushort RegAddr = (ushort)Work_Reg.PortAddrConfig;
            ushort RegCount = (ushort)Work_Reg.PortAddrConfig_Len;
            bool Error = true;
            OnLog(FileLog_Levels.Info, string.Format("[Xb] Address(W) A={0}\n", NewAddress));
            using (BinaryBuffer RegData = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
            {
                RegData.SetUInt16(0, NewAddress);
                Error = (ProtMaster as ModbusRtuMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegCount, RegData);
            }
            if (Error)
            {
                OnLog(FileLog_Levels.Error, "[Xb] Address(W) Error\n");
            }
            else
            {
                // The cache is updated without a read-back, and no Event_CommAddr is raised for
                // this change.
                DevData.PortAddr.Value = NewAddress;
            }
            return Error;
        }
        #endregion // PortAddr

        #region PortSpeed

        public event Delegate_EVRIVIK2770Data_CommSpeed Event_CommSpeed;
        protected virtual void OnCommSpeed(EVRIVIK2770Data_PortSpeed CommSpeed)
        {
            Event_CommSpeed?.Invoke(CommSpeed);
        }

        /// <summary>
        /// The speed is stored as the raw register value, an ID rather than a baud rate;
        /// PortSpeed_Write takes the same kind of ID.
        /// </summary>
        internal bool PortSpeed_Read()
        {
            // Request
            ushort RegAddr = (ushort)Work_Reg.PortSpeedConfig;
            ushort RegCount = (ushort)Work_Reg.PortSpeedConfig_Len;
            // Send Command
            bool Error;
            EVRIVIK2770Data_PortSpeed PortSpeed = DevData.PortSpeed;
            PortSpeed.Stat.SndCount++;
            Error = (ProtMaster as ModbusRtuMaster).RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegCount);
            if (!Error)
            {   // OK
                using (BinaryBuffer dump = (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Detail, string.Format("[Xb] PorSpeed(R) Dump:{0}\n", dump));
                    PortSpeed.Value = dump.GetUInt16(3, EndianBitConverter.Big);
                    PortSpeed.GroupStateNow(DeviceDataGroupStates.Readed);
                    OnLog(FileLog_Levels.Info, string.Format("[Xb] PorSpeed(R) {0} Stat {1}\n", PortSpeed, PortSpeed.Stat));
                }
            }
            else
            {   // Chyba
                PortSpeed.GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnLog(FileLog_Levels.Error, "[Xb] PorSpeed(R) Error\n");
            }
            OnCommSpeed(PortSpeed);
            return Error;
        }

        /// <summary>
        /// Changes only the device's stored speed setting. ConnSetup and the open serial port keep
        /// their current parameters.
        /// </summary>
        internal bool PortSpeed_Write(short NewSpeedID)
        {
            // Request
            ushort RegAddr = (ushort)Work_Reg.PortSpeedConfig;
            ushort RegCount = (ushort)Work_Reg.PortSpeedConfig_Len;
            bool Error = true;
            using (BinaryBuffer RegData = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
            {
                RegData.SetInt16(0, NewSpeedID);
                Error = (ProtMaster as ModbusRtuMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegCount, RegData);
            }
            if (Error)
            {
                OnLog(FileLog_Levels.Error, "[Xb] PortSpeed(W) Error\n");
            }
            return Error;
        }

        #endregion // PortSpeed

        #region PortParity

        public event Delegate_EVRIVIK2770Data_CommParity Event_CommParity;
        protected virtual void OnCommParity(EVRIVIK2770Data_PortParity CommParity)
        {
            Event_CommParity?.Invoke(CommParity);
        }

        /// <summary>
        /// Reads the stored parity setting as a raw 16-bit value and raises Event_CommParity
        /// whether or not the read succeeded.
        /// </summary>
        internal bool PortParity_Read()
        {
            // Request
            ushort RegAddr = (ushort)Work_Reg.PortParityConfig;
            ushort RegCount = (ushort)Work_Reg.PortParityConfig_Len;
            // Send Command
            bool Error;
            EVRIVIK2770Data_PortParity PortParity = DevData.PortParity;
            PortParity.Stat.SndCount++;
            Error = (ProtMaster as ModbusRtuMaster).RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegCount);
            if (!Error)
            {   // OK
                using (BinaryBuffer dump = (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Detail, string.Format("[Xb] PortParity(R) Dump:{0}\n", dump));
                    PortParity.Value = dump.GetUInt16(3, EndianBitConverter.Big);
                    PortParity.GroupStateNow(DeviceDataGroupStates.Readed);
                    OnLog(FileLog_Levels.Info, string.Format("[Xb] PortParity(R) {0} Stat {1}\n", PortParity, PortParity.Stat));
                }
            }
            else
            {   // Chyba
                PortParity.GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnLog(FileLog_Levels.Error, "[Xb] PortParity(R) Error\n");
            }
            OnCommParity(PortParity);
            return Error;
        }

        /// <summary>
        /// Writes the parity setting as one signed register. As with the speed, the local serial
        /// port is not reconfigured here.
        /// </summary>
        internal bool PortParity_Write(short NewParity)
        {
            // Request
            ushort RegAddr = (ushort)Work_Reg.PortParityConfig;
            ushort RegCount = (ushort)Work_Reg.PortParityConfig_Len;
            bool Error = true;
            using (BinaryBuffer RegData = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
            {
                RegData.SetInt16(0, NewParity);
                Error = (ProtMaster as ModbusRtuMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegCount, RegData);
            }
            if (Error)
            {
                OnLog(FileLog_Levels.Error, "[Xb] PortParity(W) Error\n");
            }
            return Error;
        }

        #endregion // PortParity

        #region SerialNumber

        public event Delegate_DeviceData_SerialNumber Event_Data_SerialNumber;
        protected virtual void OnSerialNumber(DeviceData_SerialNumber SerialNumber)
        {
            Event_Data_SerialNumber?.Invoke(SerialNumber);
        }

        /// <summary>
        /// Uses the ReadUser41Register function instead of the standard holding-register read. It
        /// copies 16 raw bytes starting at offset 3 into SN.RAW without interpreting them.
        /// </summary>
        internal bool SN_Read()
        {
            // Request
            ushort RegAddr = (ushort)Work_Reg.SnConfig;
            ushort RegCount = (ushort)Work_Reg.SnConfig_Len;
            // Send Command
            bool Error;
            DeviceData_SerialNumber SN = DevData.SN;
            SN.Stat.SndCount++;
            Error = (ProtMaster as ModbusRtuMaster).RegisterRead(CommAddr, Modbus_Functions.ReadUser41Register, RegAddr, RegCount);
            if (!Error)
            {   // OK
                using(BinaryBuffer dump = (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Detail, string.Format("[Xb] SN(R) Dump:{0}\n", dump));
                    SN.RAW = dump.GetBlock(3, 16);
                    SN.GroupStateNow(DeviceDataGroupStates.Readed);
                    OnLog(FileLog_Levels.Info, string.Format("[Xb] SN(R) {0} Stat {1}\n", SN, SN.Stat));
                }
            }
            else
            {   // Chyba
                OnLog(FileLog_Levels.Error, "[Xb] SN(R) Error\n");
                SN.GroupStateNow(DeviceDataGroupStates.NotReaded);
            }
            OnSerialNumber(SN);
            return Error;
        }

        /// <summary>
        /// Copies SNraw into a buffer sized 2 × SnConfig_Len bytes and sends it with
        /// WriteUser42Register. The tester passes DevData.SN.RAW only while the SN group is in
        /// NeedWrite state.
        /// </summary>
        internal bool SN_Write(byte[] SNraw)
        {
            // Request
            ushort RegAddr = (ushort)Work_Reg.SnConfig;
            ushort RegCount = (ushort)Work_Reg.SnConfig_Len;
            bool Error = true;
            using (BinaryBuffer RegData = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
            {
                RegData.SetRAW(SNraw);
                Error = (ProtMaster as ModbusRtuMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteUser42Register, RegAddr, RegCount, RegData);
            }
            if (Error)
            {
                OnLog(FileLog_Levels.Error, "[Xb] SN(W) Error\n");
            }
            return Error;
        }

        #endregion // SerialNumber

        #region SensorType

        public event Delegate_EVRIVIK2770Data_SensorType Event_SensorType;
        protected virtual void OnSensorType(EVRIVIK2770Data_SensorsType SensorType)
        {
            Event_SensorType?.Invoke(SensorType);
        }

        /// <summary>
        /// Stores the first register of the reply as SensorType.Type and raises Event_SensorType in
        /// both outcomes.
        /// </summary>
        internal bool SensorType_Read()
        {
            // Request
            ushort RegAddr = (ushort)Work_Reg.SensorType;
            ushort RegCount = (ushort)Work_Reg.SensorType_Len;
            // Send Command
            bool Error;
            EVRIVIK2770Data_SensorsType SensorType = DevData.SensorType;
            SensorType.Stat.SndCount++;
            Error = (ProtMaster as ModbusRtuMaster).RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegCount);
            if (!Error)
            {   // OK
                using (BinaryBuffer dump = (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Detail, string.Format("[Xb] SensorType(R) Dump:{0}\n", dump));
                    SensorType.Type = dump.GetUInt16(3, EndianBitConverter.Big);
                    SensorType.GroupStateNow(DeviceDataGroupStates.Readed);
                    OnLog(FileLog_Levels.Info, string.Format("[Xb] SensorType(R) {0} Stat {1}\n", SensorType, SensorType.Stat));
                }
            }
            else
            {   // Chyba
                SensorType.GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnLog(FileLog_Levels.Error, "[Xb] SensorType(R) Error\n");
            }
            OnSensorType(SensorType);
            return Error;
        }

        /// <summary>
        /// Writes the sensor type as one signed 16-bit value. The cached SensorType keeps its old
        /// Type until the next read.
        /// </summary>
        internal bool SensorType_Write(short NewSensorType)
        {
            // Request
            ushort RegAddr = (ushort)Work_Reg.SensorType;
            ushort RegCount = (ushort)Work_Reg.SensorType_Len ;
            bool Error = true;
            using (BinaryBuffer RegData = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
            {
                RegData.SetInt16(0, NewSensorType);
                Error = (ProtMaster as ModbusRtuMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegCount, RegData);
            }
            if (Error)
            {
                OnLog(FileLog_Levels.Error, "[Xb] SensorType(W) Error\n");
            }
            return Error;
        }


        #endregion // SensorType

        #region SensorInvert

        public event Delegate_EVRIVIK2770Data_SensorInvert Event_SensorInvert;
        protected virtual void OnSensorInvert(EVRIVIK2770Data_SensorsInvert SensorInvert)
        {
            Event_SensorInvert?.Invoke(SensorInvert);
        }

        /// <summary>
        /// Invert is read as one unsigned 16-bit word. SensorInvert_Write sends the same word as a
        /// signed short, so -1 written is 0xFFFF read.
        /// </summary>
        internal bool SensorInvert_Read()
        {
            // Request
            ushort RegAddr = (ushort)Work_Reg.SensorInvert;
            ushort RegCount = (ushort)Work_Reg.SensorInvert_Len;
            // Send Command
            bool Error;
            EVRIVIK2770Data_SensorsInvert SensorInvert = DevData.SensorInvert;
            SensorInvert.Stat.SndCount++;
            Error = (ProtMaster as ModbusRtuMaster).RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegCount);
            if (!Error)
            {   // OK
                using (BinaryBuffer dump = (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Detail, string.Format("[Xb] SensorInvert(R) Dump:{0}\n", dump)); int i = 3;
                    SensorInvert.Invert = dump.GetUInt16(i, EndianBitConverter.Big);
                    SensorInvert.GroupStateNow(DeviceDataGroupStates.Readed);
                    OnLog(FileLog_Levels.Info, string.Format("[Xb] SensorInvert(R) {0} Stat {1}\n", SensorInvert, SensorInvert.Stat));
                }
            }
            else
            {   // Chyba
                SensorInvert.GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnLog(FileLog_Levels.Error, "[Xb] SensorInvert(R) Error\n");
            }
            OnSensorInvert(SensorInvert);

            return Error;
        }

        internal bool SensorInvert_Write(short NewSensorInvert)
        {
            // Request
            ushort RegAddr = (ushort)Work_Reg.SensorInvert;
            ushort RegCount = (ushort)Work_Reg.SensorInvert_Len;
            bool Error = true;
            using (BinaryBuffer RegData = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
            {                      
                RegData.SetInt16(0, NewSensorInvert);
                Error = (ProtMaster as ModbusRtuMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegCount, RegData);
            }
            if (Error)
            {
                OnLog(FileLog_Levels.Error, "[Xb] SensorInvert(W) Error\n");
            }
            return Error;
        }

        #endregion // SensorInvert

        #region PowerMode

        public event Delegate_EVRIVIK2770Data_RunMode Event_PowerMode;
        protected virtual void OnPowerMode(EVRIVIK2770Data_RunMode RunMode)
        {
            Event_PowerMode?.Invoke(RunMode);
        }

        /// <summary>
        /// Reads the run mode as a signed 16-bit value cast to EVRIVIK2770Data_RunModes. A number
        /// with no matching member is kept as is, since C# enum casts do not check range.
        /// </summary>
        internal bool PowerMode_Read()
        {
            // Request
            ushort RegAddr = (ushort)Work_Reg.RunMode;
            ushort RegCount = (ushort)Work_Reg.RunMode_Len;
            // Send Command
            bool Error;
            EVRIVIK2770Data_RunMode RunMode = DevData.RunMode;
            RunMode.Stat.SndCount++;
            Error = (ProtMaster as ModbusRtuMaster).RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegCount);
            if (!Error)
            {   // OK
                using (BinaryBuffer dump = (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Detail, string.Format("[Xb] PowerMode(R) Dump:{0}\n", dump));
                    RunMode.RunMode = (EVRIVIK2770Data_RunModes)dump.GetInt16(3, EndianBitConverter.Big);
                    RunMode.GroupStateNow(DeviceDataGroupStates.Readed);
                    OnLog(FileLog_Levels.Info, string.Format("[Xb] PowerMode(R) {0} Stat {1}\n", RunMode.RunMode, RunMode.Stat));
                }
            }
            else
            {   // Chyba
                RunMode.GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnLog(FileLog_Levels.Error, "[Xb] PowerMode(R) Error\n");
            }
            OnPowerMode(RunMode);
            return Error;
        }

        /// <summary>
        /// Writes the mode's numeric value as one signed 16-bit register. The three helpers below
        /// only fix the argument; the tester uses the External and Test variants.
        /// </summary>
        public bool PowerMode_Write(EVRIVIK2770Data_RunModes NewMode)
        {
            // Request
            ushort RegAddr = (ushort)Work_Reg.RunMode;
            ushort RegCount = (ushort)Work_Reg.RunMode_Len; 
            bool Error = true;
            OnLog(FileLog_Levels.Info, string.Format("[Xb] PowerMode(W) PowerMode={0}\n", NewMode));
            using (BinaryBuffer RegData = new BinaryBuffer(2*RegCount, EndianBitConverter.Big))
            {
                RegData.SetInt16(0, (short)NewMode);
                Error = (ProtMaster as ModbusRtuMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegCount, RegData);
                if (Error)
                {
                    OnLog(FileLog_Levels.Error, "[Xb] PowerMode(W) Error\n");
                }
            }
            return Error;
        }

        internal bool PowerModeEPS_Write()
        {
            return PowerMode_Write(EVRIVIK2770Data_RunModes.External);
        }

        internal bool PowerModeBAT_Write()
        {
            return PowerMode_Write(EVRIVIK2770Data_RunModes.Battery);
        }

        internal bool PowerModeTest_Write()
        {
            return PowerMode_Write(EVRIVIK2770Data_RunModes.Test);
        }
        #endregion // PowerMode
 
        #region LedModes

        public event Delegate_EVRIVIK2770Data_LedMode Event_LED_Mode;
        protected virtual void OnLedMode(int LedID, EVRIVIK2770Data_LedMode Mode)
        {
            Event_LED_Mode?.Invoke(LedID, Mode);
        }
        
        /// <summary>
        /// Reads all LED modes in one request of LedCount() registers starting at Work_Reg.LedsAll.
        /// LED i is decoded from byte 3 + 2i, so LED 0 is at offset 3 and LED 13 at offset 29.
        /// </summary>
        internal bool LedAll_Read()
        {
            // Request
            ushort RegAddr = (ushort)Work_Reg.LedsAll;
            ushort RegCount = (ushort)DevData.LedCount();
            EVRIVIK2770Data_LedMode[] Mode = DevData.LedAllMode;
            for (int i = 0; i < DevData.LedCount(); i++)
            {
                // The single shared request is counted as a send for every LED group.
                DevData.LedAllMode[i].Stat.SndCount++;
            }
            // Send Command
            bool Error = (ProtMaster as ModbusRtuMaster).RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegCount);
            if (!Error)
            {    // OK
                BinaryBuffer dump = (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big);
                OnLog(FileLog_Levels.Detail, string.Format("[Xb] LedAll(R) Dump:{0}\n", dump));
                for (int i = 0; i < DevData.LedCount(); i++)
                {
                    Mode[i].Mode = (EVRIVIK2770Data_LedModes)dump.GetUInt16(3 + 2 * i, EndianBitConverter.Big);
                }
                for (int i = 0; i < DevData.LedCount(); i++)
                {
                    // States are set only after all modes have been decoded from the reply.
                    Mode[i].GroupStateNow(DeviceDataGroupStates.Readed);
                }
                OnLog(FileLog_Levels.Info, "[Xb] LedAll(R) OK\n");
            }
            else
            {   // Chyba
                    for (int i = 0; i < DevData.LedCount(); i++)
                    {
                        Mode[i].GroupStateNow(DeviceDataGroupStates.NotReaded);
                    }
                    OnLog(FileLog_Levels.Error, "[Xb] LedAll(R) Error\n");
            }
        
            // One event per LED with its index, raised after success or failure.
            for (int i = 0; i < DevData.LedCount(); i++)
            {
                OnLedMode(i, Mode[i]);
            }

            return Error;
        }

        /// <summary>
        /// Writes one LED's mode to register Led0 + Channel, so LED 4 goes to Led0 + 4. On success
        /// it updates the cached mode and raises Event_LED_Mode at once, so listeners see the
        /// change before the next LedAll_Read.
        /// </summary>
        internal bool LedMode_Write(int Channel, EVRIVIK2770Data_LedModes NewMode)
        {
            // Request
            ushort RegAddr = (ushort)((ushort)Work_Reg.Led0 + Channel);
            ushort RegCount = 1;
            // Send Command
            bool Error = true;
            OnLog(FileLog_Levels.Info, string.Format("[Xb] LedMode(W) Led={0} Mode={1}\n", Channel, NewMode));
            using (BinaryBuffer RegData = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
            {
                RegData.SetUInt16(0, (ushort)NewMode);

                Error = (ProtMaster as ModbusRtuMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegCount, RegData);
                if (Error)
                {
                    OnLog(FileLog_Levels.Error, "[Xb] LedMode(W) Error\n");
                }
                else
                {
                    // Channel also indexes the LedAllMode array, so a value at or beyond its
                    // length throws here after the device has already accepted the write.
                    DevData.LedAllMode[Channel].Mode = NewMode;
                    OnLedMode(Channel, DevData.LedAllMode[Channel]);
                }
            }
            return Error;
        }
        #endregion // LedMode

        #region NfcInfo

        public event Delegate_EVRIVIK2770Data_NfcInfo Event_NfcInfo;
        protected virtual void OnNfcInfo(EVRIVIK2770Data_NfcInfo NfcInfo)
        {
            Event_NfcInfo?.Invoke(NfcInfo);
        }

        /// <summary>
        /// Decodes three fields from one reply, all big-endian: Power as signed 16-bit at offset 3,
        /// LastCmd as 16-bit at 5 and UID as 32-bit at 7. The group state is set after the fields,
        /// and OnNfcInfo is raised either way.
        /// </summary>
        internal bool NfcInfo_Read()
        {
            // Request
            ushort RegAddr = (ushort)Work_Reg.NfcInfoBase;
            ushort RegCount = (ushort)Work_Reg.NfcInfo_Len;
            // Send Command
            EVRIVIK2770Data_NfcInfo NfcInfo = DevData.NfcInfo;
            bool Error = (ProtMaster as ModbusRtuMaster).RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegCount);
            if (!Error)
            {    // OK
                BinaryBuffer dump = (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big);
                OnLog(FileLog_Levels.Info, string.Format("[Xb] NfcInfo(R) Dump:{0}\n", dump));
                int i = 3;
                NfcInfo.Power = dump.GetInt16(i, EndianBitConverter.Big); i += 2;
                NfcInfo.LastCmd = dump.GetUInt16(i, EndianBitConverter.Big); i += 2;
                NfcInfo.UID = dump.GetUInt32(i, EndianBitConverter.Big);
                OnLog(FileLog_Levels.Info, string.Format("[Xb] NfcInfo(R) {0}\n", NfcInfo));
                NfcInfo.GroupStateNow(DeviceDataGroupStates.Readed);
            }
            else
            {   // Chyba
                OnLog(FileLog_Levels.Error, "[Xb] NfcInfo(R) Error\n");
                NfcInfo.GroupStateNow(DeviceDataGroupStates.NotReaded);
            }
            OnNfcInfo(NfcInfo);
            return Error;
        }

        /// <summary>
        /// Casts NewPower to ushort, keeping the low 16 bits: -1 is sent as 0xFFFF and 70000 as
        /// 4464.
        /// </summary>
        internal bool NfcPower_Write(int NewPower)
        {
            // Request
            ushort RegAddr = (ushort)Work_Reg.NfcPower;
            ushort RegCount = (ushort)1;
            bool Error = true;
            using (BinaryBuffer RegData = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
            {
                RegData.SetUInt16(0, (ushort)NewPower);
                Error = (ProtMaster as ModbusRtuMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegCount, RegData);
                if (Error)
                {
                    OnLog(FileLog_Levels.Error, "[Xb] NfcPower(W) Error\n");
                }
            }
            return Error;
        }

        /// <summary>
        /// Sends the UID as two registers, high word first, the same order NfcInfo_Read uses to
        /// decode it.
        /// </summary>
        internal bool NfcUid_Write(UInt32 NewUid)
        {
            // Request
            ushort RegAddr = (ushort)Work_Reg.NfcUid;
            ushort RegCount = (ushort)2;
            bool Error = true;
            using (BinaryBuffer RegData = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
            {
                RegData.SetUInt32(0, NewUid);
                Error = (ProtMaster as ModbusRtuMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegCount, RegData);
                if (Error)
                {
                    OnLog(FileLog_Levels.Error, "[Xb] NfcUid(W) Error\n");
                }
            }
            return Error;
        }

        #endregion // NfcInfo
  
        #region Utils

        /// <summary>
        /// Path of the last config opened through Test_OpenConfig. Test_SaveConfig does not update
        /// it.
        /// </summary>
        internal string TesterConfigFileName { get; set; }
        public BXdevice_TesterConfig TestConfig { get; set; }

        /// <summary>
        /// Serializes objectToWrite with XmlSerializer. Any exception, such as a bad path or an
        /// unserializable type, is logged and swallowed, so callers cannot tell success from
        /// failure. The writer is closed in finally even after an error.
        /// </summary>
        internal void Test_WriteToXmlFile<T>(string filePath, T objectToWrite)
        {
            TextWriter writer = null;
            try
            {
                var serializer = new XmlSerializer(typeof(T));
                writer = new StreamWriter(filePath);
                serializer.Serialize(writer, objectToWrite);
            }
            catch (Exception ex)
            {
                OnLog(FileLog_Levels.Error, string.Format("[Tester] Write2XmlFile ExType={0}, Ex={1}\n",ex.GetType(),ex.Message));
            }
            finally
            {
                writer?.Close();
            }
        }
        /// <summary>
        /// Returns default(T) on any exception, which is null for a reference type such as
        /// BXdevice_TesterConfig. The reader is closed in finally after the return value has been
        /// produced.
        /// </summary>
        internal T Test_ReadFromXmlFile<T>(string filePath)
        {
            TextReader reader = null;
            try
            {
                var serializer = new XmlSerializer(typeof(T));
                reader = new StreamReader(filePath);
                return (T)serializer.Deserialize(reader);
            }
            catch (Exception ex)
            {
                OnLog(FileLog_Levels.Error, string.Format("[Tester] Read2XmlFile ExType={0}, Ex={1}\n", ex.GetType(), ex.Message));
                return default(T);
            }
            finally
            {
                reader?.Close();
            }
        }
        /// <summary>
        /// A failed load leaves TestConfig null and raises Event_Tester_Config with that null.
        /// TestThreadStart later replaces a null config with a new default BXdevice_TesterConfig.
        /// </summary>
        public void Test_OpenConfig(string FileName)
        {
            TesterConfigFileName = FileName;
            TestConfig = Test_ReadFromXmlFile<BXdevice_TesterConfig>(FileName);
            OnTesterConfig(FileName, TestConfig);
        }

        /// <summary>
        /// Saves the current TestConfig to FileName. Failures are only logged, by
        /// Test_WriteToXmlFile.
        /// </summary>
        internal void Test_SaveConfig(string FileName)
        {
            Test_WriteToXmlFile(FileName,TestConfig);
        }

        public event Delegate_Tester_Config Event_Tester_Config;
        private void OnTesterConfig(string FileName, BXdevice_TesterConfig Config)
        {
            Event_Tester_Config?.Invoke(FileName, Config);
        }

        /// <summary>
        /// Each test step reports through start, value and end events in that order. The TestID
        /// argument lets a listener group the three calls for one step.
        /// </summary>
        public event Delegate_Tester_StepStart Event_Tester_StepStart;
        private void OnTestStepStart(BXdeviceTestStates TestID, string TestCaption)
        {
            Event_Tester_StepStart?.Invoke(TestID, TestCaption);
        }

        public event Delegate_Tester_StepValue Event_Tester_StepValue;
        private void OnTestStepValue(BXdeviceTestStates TestID, string TestValue, bool Error)
        {
            Event_Tester_StepValue?.Invoke(TestID, TestValue, Error);
        }

        public event Delegate_Tester_StepEnd Event_Tester_StepEnd;
        private void OnTestStepEnd(BXdeviceTestStates TestID, string TestResult, bool Error)
        {
            Event_Tester_StepEnd?.Invoke(TestID, TestResult, Error);
        }

        public event Delegate_Tester_Start Event_Tester_Start;
        private void OnTest()
        {
            Event_Tester_Start();
        }

        /// <summary>
        /// Raised once when a run stops, by a failure past the retry limit or by the final default
        /// state.
        /// </summary>
        public event Delegate_Tester_Result Event_Tester_Result;
        private void OnTestResult(BXdeviceTestStates TestID, string TestResult, bool Error)
        {
            Event_Tester_Result?.Invoke(TestID, TestResult, Error);
        }

        /// <summary>
        /// Shared loop flag. TestThreadBody sets it at start and clears it itself when the sequence
        /// ends or fails; TestThreadStop also clears it.
        /// </summary>
        private bool TestRunning = false;
        private Thread TestThread = null;

        /// <summary>
        /// Production test as a state machine. Each pass handles the current TestState, reports
        /// progress through the step events, and then advances, retries or ends the run by clearing
        /// TestRunning. Most steps move on with TestState + 1, so the declaration order of
        /// BXdeviceTestStates defines the sequence.
        /// </summary>
        private void TestThreadBody()
        {
            // Thread Init
            OnLog(FileLog_Levels.Info, "TestThreadBody Start\n");
            TestRunning = true;

            // Test Init
            TestState = BXdeviceTestStates.Start;
            // Retry counter shared by all states. It is reset only when the Bout001 and Bout010
            // steps succeed, so failures in earlier steps count toward the limit of later ones. A
            // step gives up when Tries was already above 10 before its increment, which is the
            // twelfth counted failure since the last reset.
            int Tries = 0;

            bool Error = false;
            // Main loop
            do
            {
                // Logs each pass only while the link is open; the state machine itself runs
                // whatever the connection state.
                if (LConn.ConnectionIsOpen())
                {
                    OnLog(FileLog_Levels.Info, string.Format("TestThreadBody Connection={0}, TestState={1}\n", LConn.ConnectionIsOpen(), TestState));
                }

                switch (TestState)
                {
                    case BXdeviceTestStates.Start:
                        OnTestStepStart(TestState, "Test Start");
                        OnTestStepValue(TestState, string.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.Now), false);
                        OnTestStepEnd(TestState, "OK", false);
                        // MeasureType picks the supply check. Agilent and Voltcraft go to their
                        // setup states, and any other value skips straight to the firmware read.
                        if (TestConfig.MeasureType == MeasureTypes.Agilent)
                        {
                            TestState = BXdeviceTestStates.AgilentSetup;
                        }else
                        if (TestConfig.MeasureType == MeasureTypes.Voltcraft)
                        {
                            TestState = BXdeviceTestStates.VoltcraftSetup;
                        }else
                            TestState = BXdeviceTestStates.FwRead;
                        break;

                    // Opens the meter, resets it, clears status, switches to remote and selects DC
                    // voltage without checking any result, then moves to the next state in enum
                    // order.
                    case BXdeviceTestStates.AgilentSetup:
                        OnTestStepStart(TestState, "Agilent Init");
                        Agilent.ConnectionOpen();
                        Agilent.CommandRst();
                        Agilent.CommandCls();
                        Agilent.CommandRemote();
                        Agilent.VoltageSet();
                        OnTestStepValue(TestState, "DCV", false);
                        OnTestStepEnd(TestState, "OK", false);
                        TestState = (BXdeviceTestStates)(TestState + 1);
                        break;

                    // Needs at least 3 samples in ValueHist before judging, and compares the
                    // average, not the last value, with TestConfig.VoltageMin. With too few
                    // samples the step reports an error but counts no try, so it repeats about
                    // every 200 ms until enough samples exist.
                    case BXdeviceTestStates.AgilentRead:
                        OnTestStepStart(TestState, string.Format("Agilent Read Value (Min={0})",TestConfig.VoltageMin));
                        Agilent.ValueRead();
                        AgilentData ARd = (AgilentData)Agilent.Data;
                        OnTestStepValue(TestState, string.Format("{0}V (Delta={1})",ARd.ValueLast.Value, ARd.ValueDelta), false);
                        if (ARd.ValueHist.Count >= 3)
                        {
                            if (ARd.ValueAvg.Value >= TestConfig.VoltageMin)
                            {
                                OnTestStepEnd(TestState, string.Format("OK"), false);
                                TestState = BXdeviceTestStates.FwRead;
                            }
                            else
                            {
                                OnTestStepEnd(TestState, string.Format("[{0}/10] Hodnota mimo hraníc",Tries), true);
                                // Post-increment: the test ends only when Tries was 11 before this
                                // failure. Smaller values just increment and retry on the next
                                // pass.
                                if ((Tries++) > 10)
                                {
                                    OnTestResult(TestState, "Chyba", true);
                                    TestRunning = false;
                                    Error = true;
                                }
                            }
                        }
                        else
                        {
                            OnTestStepEnd(TestState, string.Format("Málo vzoriek"), true);
                        }
                        Thread.Sleep(100);
                        break;

                    // Resets the supply, sets 10.8 V with a 0.25 A current limit and turns the
                    // output on. These are the same figures the step value string reports.
                    case BXdeviceTestStates.VoltcraftSetup:
                        OnTestStepStart(TestState, "Voltcraft Init");
                        Voltcraft.ConnectionOpen();
                        Voltcraft.CommandRst();
                        Voltcraft.CommandVoltageWrite(10.8f);
                        Voltcraft.CommandCurrentWrite(0.250f);
                        Voltcraft.CommandOutput(true);
                        OnTestStepValue(TestState, "Out 10.8V, max 0.25A", false);
                        OnTestStepEnd(TestState, "OK", false);
                        TestState = (BXdeviceTestStates)(TestState + 1);
                        break;

                    // Same sampling rule as the Agilent read, applied to the supply's voltage
                    // history: at least 3 samples and an average of at least VoltageMin. Success
                    // jumps to VoltcraftCurrentRead by name, not by enum order.
                    case BXdeviceTestStates.VoltcraftVoltageRead:
                        OnTestStepStart(TestState, string.Format("Voltcraft Read Voltage (Min={0})", TestConfig.VoltageMin));
                        Voltcraft.CommandRead();
                        VoltcraftData VWrd = (VoltcraftData)Voltcraft.Data;
                        OnTestStepValue(TestState, string.Format("{0:0.000}V (Delta={1:0.000})", VWrd.VoltHistory.ValueAvg, VWrd.VoltHistory.ValueDelta), false);
                        if (VWrd.VoltHistory.HistCount >= 3)
                        {
                            if (VWrd.VoltHistory.ValueAvg >= TestConfig.VoltageMin)
                            {
                                OnTestStepEnd(TestState, string.Format("OK"), false);
                                TestState = BXdeviceTestStates.VoltcraftCurrentRead;
                            }
                            else
                            {
                                OnTestStepEnd(TestState, string.Format("[{0}/10] Hodnota mimo hraníc", Tries), true);
                                if ((Tries++) > 10)
                                {
                                    OnTestResult(TestState, "Chyba", true);
                                    TestRunning = false;
                                    Error = true;
                                }
                            }
                        }
                        else
                        {
                            OnTestStepEnd(TestState, string.Format("Málo vzoriek"), true);
                        }
                        Thread.Sleep(100);
                        break;

                    // Passes once at least 3 current samples exist and their average is not
                    // negative, then jumps to FwRead.
                    case BXdeviceTestStates.VoltcraftCurrentRead:
                        OnTestStepStart(TestState, string.Format("Voltcraft Read Current (Min={0})", TestConfig.VoltageMin));
                        Voltcraft.CommandRead();
                        VoltcraftData VCrd = (VoltcraftData)Voltcraft.Data;
                        OnTestStepValue(TestState, string.Format("{0:0.000}A (Delta={1:0.000})", VCrd.CurrHistory.ValueAvg, VCrd.CurrHistory.ValueDelta), false);
                        if (VCrd.CurrHistory.HistCount >= 3)
                        {
                            if (VCrd.CurrHistory.ValueAvg >= 0)
                            {
                                OnTestStepEnd(TestState, string.Format("OK"), false);
                                TestState = BXdeviceTestStates.FwRead;
                            }
                            else
                            {
                                OnTestStepEnd(TestState, string.Format("[{0}/10] Hodnota mimo hraníc", Tries), true);
                                if ((Tries++) > 10)
                                {
                                    OnTestResult(TestState, "Chyba", true);
                                    TestRunning = false;
                                    Error = true;
                                }
                            }
                        }
                        else
                        {
                            OnTestStepEnd(TestState, string.Format("Málo vzoriek"), true);
                        }
                        Thread.Sleep(100);
                        break;

                    // Reads the firmware version and advances whether or not NeedReplace reports
                    // it as needing replacement; that case is only shown as an error step. A
                    // failed read retries after 800 ms under the shared Tries limit.
                    case BXdeviceTestStates.FwRead:
                        OnTestStepStart(TestState, "Version FW (Min "+DevData.McuVersion.Minimum_ToString() +"+)");
                        if (!Version_Read())
                        {
                            OnTestStepValue(TestState, string.Format("{0}", DevData.McuVersion), false);
                            if (!DevData.McuVersion.NeedReplace())
                            {
                                OnTestStepEnd(TestState, "OK", false);
                                TestState = (BXdeviceTestStates)(TestState + 1);
                            }
                            else
                            {
                                OnTestStepEnd(TestState, "Vymeniť", true);
                                TestState = (BXdeviceTestStates)(TestState + 1);
                            }
                        }
                        else
                        {
                            OnTestStepEnd(TestState, string.Format("[{0}/10] Nekomunikuje ...", Tries), true);
                            if ((Tries++) > 10)
                            {
                                OnTestResult(TestState, "Chyba", true);
                                TestRunning = false;
                                Error = true;
                            }
                            Thread.Sleep(800);
                        }
                        break;
                    // Writes TestConfig.SlaveAddr into the device's address setting. Later steps
                    // still send their requests to CommAddr, which this step does not change.
                    case BXdeviceTestStates.AddressWrite:
                        OnTestStepStart(TestState, string.Format("SlaveAddress Write to {0} (Curr A={1})", TestConfig.SlaveAddr,"???"));
                        if (!PortAddr_Write(TestConfig.SlaveAddr))
                        {
                            OnTestStepValue(TestState, string.Format("{0}", DevData.PortAddr), false);
                            OnTestStepEnd(TestState, "OK", false);
                            TestState = (BXdeviceTestStates)(TestState + 1);
                        }
                        else
                        {
                            OnTestStepEnd(TestState, string.Format("[{0}/10] Nekomunikuje ...", Tries), true);
                            if ((Tries++) > 10)
                            {
                                OnTestResult(TestState, "Chyba", true);
                                TestRunning = false;
                                Error = true;
                            }
                            Thread.Sleep(800);
                        }
                        break;
                    // Writes the serial number only while the SN group is in NeedWrite state,
                    // otherwise reports Skip and advances. A failed write leaves TestState
                    // unchanged and counts no try, so the step runs again on the next pass.
                    case BXdeviceTestStates.SnWrite:
                        OnTestStepStart(TestState, "SN Write");
                        if (DevData.SN.GroupState == DeviceDataGroupStates.NeedWrite)
                        {
                            if (!SN_Write(DevData.SN.RAW))
                            {
                                OnTestStepValue(TestState, DevData.SN.ToString(), false);
                                OnTestStepEnd(TestState, "OK", false);
                                TestState = ((TestState + 1));
                            }
                        }
                        else
                        {
                            OnTestStepValue(TestState, "Skip", false);
                            OnTestStepEnd(TestState, "OK", false);
                            TestState = (BXdeviceTestStates)(TestState + 1);
                        }

                        break;
                    // Reads the serial number back after both a written and a skipped write, and
                    // reports its text form as the step value.
                    case BXdeviceTestStates.SnRead:
                        OnTestStepStart(TestState, "SN Read");
                        if (!SN_Read())
                        {
                            OnTestStepValue(TestState, DevData.SN.ToString(), false);
                            OnTestStepEnd(TestState, "OK", false);
                            TestState = (BXdeviceTestStates)(TestState + 1);
                        }
                        else
                        {
                            OnTestStepEnd(TestState, string.Format("[{0}/10] Nekomunikuje ...", Tries), true);
                            if ((Tries++) > 10)
                            {
                                OnTestResult(TestState, "Chyba", true);
                                TestRunning = false;
                                Error = true;
                            }
                            Thread.Sleep(800);
                        }
                        break;

                    // Switches the device to External run mode before the output and input pattern
                    // steps.
                    case BXdeviceTestStates.ModeEPS:
                        OnTestStepStart(TestState, "RunMode EPS");
                        if (!PowerModeEPS_Write())
                        {
                            OnTestStepValue(TestState, "EPS", false);
                            OnTestStepEnd(TestState, "OK", false);
                            TestState = (BXdeviceTestStates)(TestState + 1);
                        }
                        else
                        {
                            OnTestStepEnd(TestState, string.Format("[{0}/10] Nekomunikuje ...", Tries), true);
                            if ((Tries++) > 10)
                            {
                                OnTestResult(TestState, "Chyba", true);
                                TestRunning = false;
                                Error = true;
                            }
                            Thread.Sleep(800);
                        }
                        break;

                    // Clears all output bits, then pauses 1 s before advancing to the next state.
                    case BXdeviceTestStates.Bout000:
                        OnTestStepStart(TestState, "BOUT2 Off, BOUT1 Off, BOUT0 Off (0 = 000)");
                        if (!BoutAll_Write(0))
                        {
                            OnTestStepValue(TestState, "0", false);
                            OnTestStepEnd(TestState, "OK", false);
                            Thread.Sleep(1000);
                            TestState = (BXdeviceTestStates)(TestState + 1);
                        }
                        else
                        {
                            OnTestStepEnd(TestState, string.Format("[{0}/10] Nekomunikuje ...", Tries), true);
                            if ((Tries++) > 10)
                            {
                                OnTestResult(TestState, "Chyba", true);
                                TestRunning = false;
                                Error = true;
                            }
                            Thread.Sleep(800);
                        }
                        break;

                    // Expects an input word of exactly 0. A wrong value waits 500 ms and retries
                    // under Tries; a failed read waits 800 ms.
                    case BXdeviceTestStates.Bin00000000:
                        OnTestStepStart(TestState, "BIN Test value (0 = 0000 0000)");
                        if (!BinAll_Read())
                        {
                            OnTestStepValue(TestState, string.Format("{0} = {1}", DevData.BinAll.Inputs, DevData.BinAll), false);
                            if (DevData.BinAll.Inputs == 0)
                            {
                                OnTestStepEnd(TestState, "OK", false);
                                TestState = (BXdeviceTestStates)(TestState + 1);
                            }
                            else
                            {
                                OnTestStepEnd(TestState, string.Format("[{0}/10] Chybná hodnota",Tries), true);
                                if ((Tries++) > 10)
                                {
                                    OnTestResult(TestState, "Error", true);
                                    TestRunning = false;
                                    Error = true;
                                }
                                else
                                {
                                    Thread.Sleep(500);
                                }

                            }
                        }
                        else
                        {
                            OnTestStepEnd(TestState, string.Format("[{0}/10] Nekomunikuje ...", Tries), true);
                            if ((Tries++) > 10)
                            {
                                OnTestResult(TestState, "Chyba", true);
                                TestRunning = false;
                                Error = true;
                            }
                            Thread.Sleep(800);
                        }
                        break;

                    // Sets output word 1 and, on success, resets Tries, so the following steps
                    // start with a fresh retry budget.
                    case BXdeviceTestStates.Bout001:
                        OnTestStepStart(TestState, "BOUT2 Off, BOUT1 Off, BOUT0 On (1 = 001)");
                        if (!BoutAll_Write(1))
                        {
                            OnTestStepValue(TestState, "1", false);
                            OnTestStepEnd(TestState, "OK", false);
                            Thread.Sleep(1000);
                            Tries = 0;
                            TestState = (BXdeviceTestStates)(TestState + 1);
                        }
                        else
                        {
                            OnTestStepEnd(TestState, string.Format("[{0}/10] Nekomunikuje ...", Tries), true);
                            if ((Tries++) > 10)
                            {
                                OnTestResult(TestState, "Chyba", true);
                                TestRunning = false;
                                Error = true;
                            }
                            Thread.Sleep(800);
                        }
                        break;

                    // Expects 85 (0x55, bits 0, 2, 4 and 6 set) after output word 1.
                    case BXdeviceTestStates.Bin01010101:
                        OnTestStepStart(TestState, "BIN Test value (85 = 0101 0101)");
                        if (!BinAll_Read())
                        {
                            OnTestStepValue(TestState, string.Format("{0} = {1}", DevData.BinAll.Inputs, DevData.BinAll), false);

                            if (DevData.BinAll.Inputs == 85)
                            {
                                OnTestStepEnd(TestState, "OK", false);
                                TestState = (BXdeviceTestStates)(TestState + 1);
                            }
                            else
                            {
                                OnTestStepEnd(TestState, string.Format("[{0}/10] Chybná hodnota", Tries), true);
                                if ((Tries++) > 10)
                                {
                                    OnTestResult(TestState, "Error", true);
                                    TestRunning = false;
                                    Error = true;
                                }
                                else
                                {
                                    Thread.Sleep(500);
                                }

                            }
                        }
                        else
                        {
                            OnTestStepEnd(TestState, string.Format("[{0}/10] Nekomunikuje ...", Tries), true);
                            if ((Tries++) > 10)
                            {
                                OnTestResult(TestState, "Chyba", true);
                                TestRunning = false;
                                Error = true;
                            }
                            Thread.Sleep(800);
                        }
                        break;

                    // Sets output word 2 and again resets Tries on success.
                    case BXdeviceTestStates.Bout010:
                        OnTestStepStart(TestState, "BOUT2 Off, BOUT1 On, BOUT0 Off (2 = 010)");
                        if (!BoutAll_Write(2))
                        {
                            OnTestStepValue(TestState, "2", false);
                            OnTestStepEnd(TestState, "OK", false);
                            Thread.Sleep(1000);
                            Tries = 0;
                            TestState = (BXdeviceTestStates)(TestState + 1);
                        }
                        else
                        {
                            OnTestStepEnd(TestState, string.Format("[{0}/10] Nekomunikuje ...", Tries), true);
                            if ((Tries++) > 10)
                            {
                                OnTestResult(TestState, "Chyba", true);
                                TestRunning = false;
                                Error = true;
                            }
                            Thread.Sleep(800);
                        }
                        break;

                    // Expects 170 (0xAA, bits 1, 3, 5 and 7 set) after output word 2. 85 and 170
                    // are bitwise complements within 8 bits.
                    case BXdeviceTestStates.Bin10101010:
                        OnTestStepStart(TestState, "BIN Test value (170 = 1010 1010)");
                        if (!BinAll_Read())
                        {
                            OnTestStepValue(TestState, string.Format("{0} = {1}", DevData.BinAll.Inputs, DevData.BinAll), false); 
                            if (DevData.BinAll.Inputs == 170)
                            {
                                OnTestStepEnd(TestState, "OK", false);
                                TestState = (BXdeviceTestStates)(TestState + 1);
                            }
                            else
                            {
                                OnTestStepEnd(TestState, string.Format("[{0}/10] Chybná hodnota", Tries), true);
                                if ((Tries++) > 10)
                                {
                                    OnTestResult(TestState, "Error", true);
                                    TestRunning = false;
                                    Error = true;
                                }
                                else
                                {
                                    Thread.Sleep(500);
                                }

                            }
                        }
                        else
                        {
                            OnTestStepEnd(TestState, string.Format("[{0}/10] Nekomunikuje ...", Tries), true);
                            if ((Tries++) > 10)
                            {
                                OnTestResult(TestState, "Chyba", true);
                                TestRunning = false;
                                Error = true;
                            }
                            Thread.Sleep(800);
                        }
                        break;

                    // Sets both low output bits (word 3) and leaves Tries unchanged.
                    case BXdeviceTestStates.Bout011:
                        OnTestStepStart(TestState, "BOUT2 Off, BOUT1 On, BOUT0 On (3 = 011)");
                        if (!BoutAll_Write(3))
                        {
                            OnTestStepValue(TestState, "3", false);
                            OnTestStepEnd(TestState, "OK", false);
                            Thread.Sleep(1000);
                            TestState = (BXdeviceTestStates)(TestState + 1);
                        }
                        else
                        {
                            OnTestStepEnd(TestState, string.Format("[{0}/10] Nekomunikuje ...", Tries), true);
                            if ((Tries++) > 10)
                            {
                                OnTestResult(TestState, "Chyba", true);
                                TestRunning = false;
                                Error = true;
                            }
                            Thread.Sleep(800);
                        }
                        break;

                    // Expects 255, all eight low bits set. A wrong value has no extra 500 ms pause
                    // here; the pass repeats after the 100 ms loop sleep.
                    case BXdeviceTestStates.Bin11111111:
                        OnTestStepStart(TestState, "BIN Test value (255 = 1111 1111)");
                        if (!BinAll_Read())
                        {
                            OnTestStepValue(TestState, string.Format("{0} = {1}", DevData.BinAll.Inputs, DevData.BinAll), false);
                            if (DevData.BinAll.Inputs == 255)
                            {
                                OnTestStepEnd(TestState, "OK", false);
                                TestState = (BXdeviceTestStates)(TestState + 1);
                            }
                            else
                            {
                                OnTestStepEnd(TestState, string.Format("[{0}/10] Chybná hodnota", Tries), true);
                                if ((Tries++) > 10)
                                {
                                    OnTestResult(TestState, "Error", true);
                                    TestRunning = false;
                                    Error = true;
                                }
                            }
                        }
                        else
                        {
                            OnTestStepEnd(TestState, string.Format("[{0}/10] Nekomunikuje ...", Tries), true);
                            if ((Tries++) > 10)
                            {
                                OnTestResult(TestState, "Chyba", true);
                                TestRunning = false;
                                Error = true;
                            }
                            Thread.Sleep(800);
                        }
                        break;

                    // Sets only the third output bit (word 4). No input pattern for this word is
                    // checked in this switch.
                    case BXdeviceTestStates.Bout100:
                        OnTestStepStart(TestState, "BOUT2 On, BOUT1 Off, BOUT0 Off (4 = 100)");
                        if (!BoutAll_Write(4))
                        {
                            OnTestStepValue(TestState, "4", false);
                            OnTestStepEnd(TestState, "OK", false);
                            Thread.Sleep(1000);
                            TestState = (BXdeviceTestStates)(TestState + 1);
                        }
                        else
                        {
                            OnTestStepEnd(TestState, string.Format("[{0}/10] Nekomunikuje ...", Tries), true);
                            if ((Tries++) > 10)
                            {
                                OnTestResult(TestState, "Chyba", true);
                                TestRunning = false;
                                Error = true;
                            }
                            Thread.Sleep(800);
                        }
                        break;

                    // Switches the device to Test run mode before the LED step.
                    case BXdeviceTestStates.ModeTST:
                        OnTestStepStart(TestState, "RunMode TST");
                        if (!PowerModeTest_Write())
                        {
                            OnTestStepValue(TestState, "TST", false);
                            OnTestStepEnd(TestState, "OK", false);
                            TestState = (BXdeviceTestStates)(TestState + 1);
                        }
                        else
                        {
                            OnTestStepEnd(TestState, string.Format("[{0}/10] Nekomunikuje ...", Tries), true);
                            if ((Tries++) > 10)
                            {
                                OnTestResult(TestState, "Chyba", true);
                                TestRunning = false;
                                Error = true;
                            }
                            Thread.Sleep(800);
                        }
                        break;

                    // Turns LEDs on one register at a time: 12 LEDs (IDs 0 to 11) when the cached
                    // firmware Major is below 3, otherwise 14. The count relies on the version
                    // read in FwRead, and LedMode_Write errors neither stop nor fail this step.
                    case BXdeviceTestStates.LedAllOn:
                        OnTestStepStart(TestState, "LED All On");
                        ushort i = 12;
                        if (!(DevData.McuVersion.Major < 3))
                            i = 14;
                        for (ushort i2 = 0; i2 < i; i2++)
                        {
                            LedMode_Write(i2, EVRIVIK2770Data_LedModes.On);
                        }
                        OnTestStepValue(TestState, "ON", false);
                        OnTestStepEnd(TestState, "OK", false);
                        Thread.Sleep(1000);
                        TestState = (BXdeviceTestStates)(TestState + 1);
                        break;

                    // Any state without its own case ends the run as passed, so the first
                    // unhandled member after the last step in enum order acts as the finish.
                    default:
                        OnTestStepStart(TestState, "Test END");
                        OnTestStepValue(TestState, "All OK", false);
                        OnTestStepEnd(TestState, "OK", false);
                        OnTestResult(TestState, "Ďalší ...", false);
                        TestRunning = false;
                        Error = false;
                        break;
                }
                // Common 100 ms pause after every pass, added to any pause taken inside the case.
                Thread.Sleep(100);
            } while (TestRunning);

            OnLog(FileLog_Levels.Info, "TestThreadBody End\n");
        }


        // -------------------------------------------------------
        // Vyroba kitlu EVRIVIK2770
        // -------------------------------------------------------
        private BXdeviceTestStates TestState;
        /// <summary>
        /// Resets the state to Start. TestThreadBody does the same when it begins, so each run
        /// starts at Start regardless.
        /// </summary>
        internal void TestInit()
        {
            TestState = BXdeviceTestStates.Start;
        }

        /// <summary>
        /// Makes sure a config exists, reuses or recreates the thread, starts it and blocks until
        /// the body sets TestRunning. A thread whose run has ended but which has not exited yet is
        /// joined first, so it reaches Stopped and can be replaced.
        /// </summary>
        public void TestThreadStart()
        {
            OnLog(FileLog_Levels.Info, "TestThreadStarting ...\n");
            // A missing config, because none was loaded or Test_OpenConfig failed, is replaced by
            // a new default; TestThreadBody reads TestConfig in its first state.
            if (TestConfig == null)
            {
                TestConfig = new BXdevice_TesterConfig();
            }

            // Thread Start
            if (TestThread == null)
            {
                OnLog(FileLog_Levels.Info, "TestThreadStart, Thread is null\n");
                TestThread = new Thread(TestThreadBody);
            }
            else
            {
                OnLog(FileLog_Levels.Info, string.Format("TestThreadStart, ThreadState={0}\n", TestThread.ThreadState));

                // Thread Re-start
                if (!TestRunning && TestThread.IsAlive)
                    TestThread.Join();
                // A finished Thread cannot be restarted, so a Stopped one is replaced by a new
                // Thread.
                if (TestThread.ThreadState == (System.Threading.ThreadState.Stopped))
                    TestThread = new Thread(TestThreadBody);
            }
            OnLog(FileLog_Levels.Info, string.Format("TestThreadStart, ThreadState={0}\n", TestThread.ThreadState));
            if (TestThread.ThreadState == (System.Threading.ThreadState.Unstarted))
            {
                TestThread.Start();
            }

            // Thread Start Wait Event
            while (!TestRunning)
            {
                // Busy wait in 10 ms steps until TestThreadBody has set TestRunning.
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Clears TestRunning and joins the thread. The join can last as long as the current pass,
        /// for example an 800 ms retry sleep plus the 100 ms loop pause and any Modbus request in
        /// progress.
        /// </summary>
        public void TestThreadStop()
        {
            Stopwatch tick = new Stopwatch();
            tick.Start();

            // Thread Stop
            if (TestThread != null)
            {
                OnLog(FileLog_Levels.Info, string.Format("TestThreadStop, ThreadState={0}\n", TestThread.ThreadState));
            }
            TestRunning = false;
            if (TestThread != null)
            {
                TestThread.Join();
                // Thread Stop Wait Event
                while (TestRunning)
                {
                    Thread.Sleep(10);
                }
            }
            OnLog(FileLog_Levels.Info, string.Format("TestThreadStop, Tick={0}\n", tick.ElapsedMilliseconds));
        }

        #endregion // Utils

        #region Construct

        /// <summary>
        /// Last setup passed to ConnectionSetup. Setting this property alone does not reconfigure
        /// the port.
        /// </summary>
        public SerialPortSetup     ConnSetup { get; set; }
        /// <summary>
        /// Modbus slave address sent with every request in this class. PortAddr_Write does not
        /// change it.
        /// </summary>
        public byte                CommAddr { get; set; }
                              
        /// <summary>
        /// The constructor stores an EVRIVIK2770Data here, and DevData relies on that type.
        /// </summary>
        public override DeviceData_Base Data { get; set; }

        /// <summary>
        /// Data must hold an EVRIVIK2770Data, because every accessor casts through this property.
        /// </summary>
        private EVRIVIK2770Data DevData
        {
            get { return (EVRIVIK2770Data)Data; }
        }

        /// <summary>
        /// Instruments used only by the test thread when TestConfig.MeasureType selects them. They
        /// must be assigned before such a run, since the setup steps call them directly.
        /// </summary>
        public Agilent_Device Agilent { get; set; }
        public Voltcraft_Device Voltcraft { get; set; }

        /// <summary>
        /// Chooses the supply check at the start of a test run. None, or any value other than the
        /// two instruments, goes straight to the firmware read.
        /// </summary>
        public enum MeasureTypes
        {
            None,
            Agilent,
            Voltcraft,
        }

        /// <summary>
        /// Stores the setup and hands it to the serial connection. The cast relies on the
        /// constructor having created LConn as a serial port connection.
        /// </summary>
        public void ConnectionSetup(SerialPortSetup NewSetup)
        {
            ConnSetup = NewSetup;
            (LConn as SerialPortConn).ConnectionSetup(ConnSetup);
        }

        private void Handler_LConn_ConnState(LineConnection_Types ConnType, string ConnStr, System.Data.ConnectionState ConnState)
        {
            switch (ConnState)
            {
                case System.Data.ConnectionState.Open:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// Builds the connection stack: a serial line connection, a Modbus RTU master on it with
        /// CommTimeout 800 and RetryCount 1, an XMODEM master on the same line, and finally the
        /// data object that DevData casts to.
        /// </summary>
        public EVRIVIK2770_Device() : base()
        {
            OnLog(FileLog_Levels.Info, "[EVRIVIK2770] Constructor ...\n");
            // Connection
            LConn = LineConnection.Create(LineConnection_Types.SerialPort);
            LConn.Event_ConnState += new Delegate_LConn_ConnState(Handler_LConn_ConnState);
            // Protocol
            ProtMaster = new ModbusRtuMaster()
            {
                LogLevel = FileLog_Levels.Error,
                LConn = LConn,
                CommTimeout = 800,
                 RetryCount = 1,
            };
            // The XMODEM master uses the same LConn as the Modbus master, so both compete for one
            // serial line.
            XMmaster = new XmodemMaster()
            {
                LogLevel = FileLog_Levels.Error,
                LConn = LConn,
            };

            // Must be assigned before any read or write, since every DevData access casts Data to
            // EVRIVIK2770Data.
            Data = new EVRIVIK2770Data();
        }

        #endregion // Construct
    }
}
