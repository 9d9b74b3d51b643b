/*
 * Drives the EVRIVIK3007 device over a serial line, with TagMaster as the protocol layer and an
 * EVRIVIK3007Data object holding the values read back. Each read method sends one Tag function,
 * parses Read_Data at fixed offsets into one data group, marks that group Readed or NotReaded and
 * raises that group's event. The write methods pack a BinaryBuffer in the same layout the reads
 * use. Every read and write returns true on failure. A tester thread walks a fixed sequence of
 * steps built on these methods, and TestThreadStart and TestThreadStop coordinate with it through
 * the shared TestRunning flag.
 */
using CommunicLib.Connections;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Devices.EVRIVIK;
using CommunicLib.Devices.EVRIVIK3007.Data;
using CommunicLib.Protocols.Tag;
using TagMaster = CommunicLib.Protocols.Tag.TagMaster;
using MiscLib.BinaryBuffer;
using MiscLib.Calendars;
using MiscLib.FileLogs;
using System;
using System.Diagnostics;
using System.Text;
using System.Threading;

namespace CommunicLib.Devices.EVRIVIK3007
{
    /// <summary>
    /// Zariadenie EVRIVIK_3007 tykajuce sa prenosu a ocitavania dat s staniciach GPS
    /// </summary>
    public class EVRIVIK3007_Device : EVRIVIK_Device, ISerialConn
    {
        #region SETUP
        /// <summary>
        /// Nastavenie parametrov seriovej portu zariadenia
        /// (V pripade ze je to medzovrsva RS-485 je nutne resetovat pred kazdym vysielanim)
        /// </summary>
        public SerialPortSetup ConnSetup { get; set; }

        /// <summary>
        /// Natavnie parametrov seriovej linky
        /// </summary>
        public void ConnectionSetup(SerialPortSetup NewSetup)
        {
            //Parametre linky
            ConnSetup = NewSetup;
            ((SerialPortConn)LConn).ConnectionSetup(ConnSetup);
        }
        #endregion SETUP


        /// <summary>
        /// Konštruktor EVRIVIK3007
        /// </summary>
        public EVRIVIK3007_Device()
        {
            // The layers are built in this order because TagMaster takes the line connection. Its
            // 1000 ms timeout is only a default; every read and write method below sets it to 2000
            // ms before its own call.
            OnLog(FileLog_Levels.Debug, "[EVRIVIK3007] Constructor ...\n");

            //--- Linkova vrstva ---
            LConn = LineConnection.Create(LineConnection_Types.SerialPort);
            //Protokolova vrstva
            ProtMaster = new TagMaster.TagMaster() { LogLevel = FileLog_Levels.Error, LConn = LConn, CommTimeout = 1000 };
            //Aplikacna vrstva-Data
            Data = new EVRIVIK3007Data();
        }

        /// <summary>
        /// Accesor na data zariadenia
        /// </summary>
        public override BaseData.DeviceData_Base Data { get; set; }
        #region DataState

        /// <summary>
        /// Raised at the end of every StateRead, on success and on failure alike; handlers read the
        /// group state to tell which.
        /// </summary>
        public event Delegate_EVRIVIK3007Data_State Event_Data_State;
        private void OnDataState(EVRIVIK3007Data_State Data)
        {
            // Handlers run on the thread that called StateRead, which is the tester thread while a
            // test runs.
            if (Event_Data_State != null) Event_Data_State(Data);
        }

        /// <summary>
        /// Citanie Statusu .State
        /// </summary>
        internal bool StateRead()
        {
            ((TagMaster.TagMaster)ProtMaster).CommTimeout = 2000;
            // StateD's fields are assigned only when the read succeeds, so after a failure it
            // keeps whatever values it held before.
            EVRIVIK3007Data_State StateD = ((EVRIVIK3007Data)Data).State;
            // CommData returns true on error, which is why the result is named Err. The read
            // request carries no payload, so null is passed.
            bool Err = ((TagMaster.TagMaster)ProtMaster).CommData(CommunicLib.Protocols.Tag.Tag_Functions.ReadState, null);
            if (!Err)
            {
                OnLog(FileLog_Levels.Debug, string.Format("[TAG1] State(R) dump={0}\n", ((TagMaster.TagMaster)ProtMaster).Read_Data));

                // Fields start at offset 4 of Read_Data, and the first four bytes are not parsed.
                // Status is the byte at offset 4 and the timestamp is the UInt32 at offsets 5 to
                // 8.
                var OSA = 4;
                StateD.Status = ((TagMaster.TagMaster)ProtMaster).Read_Data.GetByte(OSA); OSA++;
                // The UInt32 is an NSF2K timestamp that NSF2K2DateTime converts to a DateTime. OSA
                // is not advanced afterwards because nothing else is read.
                StateD.DT = NSF2K.NSF2K2DateTime(((TagMaster.TagMaster)ProtMaster).Read_Data.GetUInt32(OSA));

                // Readed lets consumers tell freshly parsed values apart from stale ones.
                StateD.GroupStateNow(BaseData.DeviceDataGroupStates.Readed);
            }
            else
            {
                StateD.GroupStateNow(BaseData.DeviceDataGroupStates.NotReaded);
            }
            // The event fires in both branches, so a subscriber is notified of failed reads too.
            OnDataState(StateD);
            return Err;
        }
        #endregion DataState
        #region DataBase

        /// <summary>
        /// Raised after every BaseRead, whatever its outcome.
        /// </summary>
        public event Delegate_EVRIVIK3007Data_Base Event_Data_Base;
        private void OnDataBase(EVRIVIK3007Data_Base Data)
        {
            if (Event_Data_Base != null) Event_Data_Base(Data);
        }

        /// <summary>
        /// Citanie Statusu .Base
        /// </summary>
        internal bool BaseRead()
        {
            ((TagMaster.TagMaster)ProtMaster).CommTimeout = 2000;
            EVRIVIK3007Data_Base BaseD = ((EVRIVIK3007Data)Data).Base;
            // Same pattern as StateRead, using the ReadBase function.
            bool Err = ((TagMaster.TagMaster)ProtMaster).CommData(CommunicLib.Protocols.Tag.Tag_Functions.ReadBase, null);
            if (!Err)
            {
                
                OnLog(FileLog_Levels.Debug, string.Format("[TAG1] Base(R) dump={0}\n", ((TagMaster.TagMaster)ProtMaster).Read_Data));

                // Layout from offset 4: Lat float at 4 to 7, Lon at 8 to 11, Height at 12 to 15,
                // then the SVF byte at 16 and the FIX byte at 17. Read_Data must therefore hold at
                // least 18 bytes.
                var OSA = 4;
                BaseD.Lat = ((TagMaster.TagMaster)ProtMaster).Read_Data.GetSingle(OSA); OSA += 4;
                BaseD.Lon = ((TagMaster.TagMaster)ProtMaster).Read_Data.GetSingle(OSA); OSA += 4;
                BaseD.Height = ((TagMaster.TagMaster)ProtMaster).Read_Data.GetSingle(OSA); OSA += 4;
                // The tester's satellite step compares SVF against 3.
                BaseD.SVF = ((TagMaster.TagMaster)ProtMaster).Read_Data.GetByte(OSA); OSA ++;
                BaseD.FIX = ((TagMaster.TagMaster)ProtMaster).Read_Data.GetByte(OSA); OSA ++;
                BaseD.GroupStateNow(BaseData.DeviceDataGroupStates.Readed);
            }
            else
            {
                BaseD.GroupStateNow(BaseData.DeviceDataGroupStates.NotReaded);
            }
            OnDataBase(BaseD);
            return Err;
        }
        #endregion DataBase
        #region DataConfig

        /// <summary>
        /// Raised after every ConfigRead, whatever its outcome.
        /// </summary>
        public event Delegate_EVRIVIK3007Data_Config Event_Data_Config;
        private void OnDataConfig(EVRIVIK3007Data_Config Data)
        {
            if (Event_Data_Config != null) Event_Data_Config(Data);
        }

        /// <summary>
        /// Citanie Statusu .Config
        /// </summary>
        internal bool ConfigRead()
        {
            ((TagMaster.TagMaster)ProtMaster).CommTimeout = 2000;
            EVRIVIK3007Data_Config ConfigD = ((EVRIVIK3007Data)Data).Config;
            bool Err = ((TagMaster.TagMaster)ProtMaster).CommData(CommunicLib.Protocols.Tag.Tag_Functions.ReadConfig, null);
            if (!Err)
            {
                // The raw dump is logged at Info level, unlike the other reads, which log at
                // Debug.
                OnLog(FileLog_Levels.Info, string.Format("[TAG1] Config(R) dump={0}\n", ((TagMaster.TagMaster)ProtMaster).Read_Data));

                // Layout from offset 4: StartStatus at 4, TimeZoneS at 5, StaDT at 6 to 9, StoDT
                // at 10 to 13, Toff at 14 to 17 and Ton at 18 to 21. That is the same field order
                // ConfigWrite packs, shifted by 4.
                int OSA = 4;
                ConfigD.StartStatus = ((TagMaster.TagMaster)ProtMaster).Read_Data.GetByte(OSA); OSA ++;
                // Read as a signed byte so the time zone can be negative.
                ConfigD.TimeZoneS = ((TagMaster.TagMaster)ProtMaster).Read_Data.GetSByte(OSA); OSA ++;
                ConfigD.StaDT = NSF2K.NSF2K2DateTime(((TagMaster.TagMaster)ProtMaster).Read_Data.GetUInt32(OSA)); OSA += 4;
                ConfigD.StoDT = NSF2K.NSF2K2DateTime(((TagMaster.TagMaster)ProtMaster).Read_Data.GetUInt32(OSA)); OSA += 4;
                ConfigD.Toff = ((TagMaster.TagMaster)ProtMaster).Read_Data.GetSingle(OSA); OSA += 4;
                ConfigD.Ton = ((TagMaster.TagMaster)ProtMaster).Read_Data.GetSingle(OSA); OSA += 4;

                OnLog(FileLog_Levels.Debug, string.Format("[TAG1] Config(R) Sta={0:s} Sto={1:s}\n", ConfigD.StaDT, ConfigD.StoDT));
                ConfigD.GroupStateNow(BaseData.DeviceDataGroupStates.Readed);
            }
            else
            {
                // Of the read methods, only ConfigRead logs its failure at Error level.
                OnLog(FileLog_Levels.Error, "[TAG1] Config(R) Error\n");
                ConfigD.GroupStateNow(BaseData.DeviceDataGroupStates.NotReaded);
            }
            OnDataConfig(ConfigD);
            return Err;
        }


        /// <summary>
        /// Zapis nove konfiguracie do zariadenia .Config
        /// </summary>
        internal bool ConfigWrite(EVRIVIK3007Data_Config NewConfig)
        {
            bool Err = true;
            OnLog(FileLog_Levels.Debug, string.Format("[TAG1] Config(W) SS={0} TZ={1}\n", NewConfig.StartStatus, NewConfig.TimeZoneS));

            // 18 bytes = 1 (StartStatus) + 1 (TimeZoneS) + 4 + 4 (two NSF2K times) + 4 + 4 (two
            // floats). This matches the 18 bytes ConfigRead parses from offset 4, here starting at
            // offset 0.
            using (BinaryBuffer BfD = new BinaryBuffer(18))
            {
                int OSA = 0;
                //UInt8 StartStatus; //Priznak spustenia Logovania
                BfD.SetByte(OSA, NewConfig.StartStatus); OSA ++;
                //SInt8 TimeZoneS; //Casova zona
                BfD.SetSByte(OSA, NewConfig.TimeZoneS); OSA ++;
                //NSF2K StaDT; //Datum a cas pociatku logovania
                BfD.SetUInt32(OSA, (UInt32)NSF2K.DateTime2NSF2K(NewConfig.StaDT)); OSA += 4;
                //NSF2K StoDT; //Defaulnt Datum a cas ukoncenia logovania
                BfD.SetUInt32(OSA, (UInt32)NSF2K.DateTime2NSF2K(NewConfig.StoDT)); OSA += 4;
                //float Toff;
                BfD.SetSingle(OSA, NewConfig.Toff); OSA += 4;
                //float Ton;
                BfD.SetSingle(OSA, NewConfig.Ton); OSA += 4;

                ((TagMaster.TagMaster)ProtMaster).CommTimeout = 2000;
                // The using block disposes the buffer only after CommData has returned, so the
                // buffer lives exactly as long as the exchange needs it.
                Err = ((TagMaster.TagMaster)ProtMaster).CommData(CommunicLib.Protocols.Tag.Tag_Functions.WriteConfig, BfD);
            }

            // On success the device's reply is logged.
            if (!Err)
            {
                OnLog(FileLog_Levels.Error, string.Format("[TAG1] Config(W) dump={0}\n", ((TagMaster.TagMaster)ProtMaster).Read_Data));
            }
            return Err;
        }
        #endregion DataConfig
        #region DataVersionSN
                
        /// <summary>
        /// Raised after every SnRead, whatever its outcome.
        /// </summary>
        public event Delegate_EVRIVIK3007Data_VersionSN Event_Data_VersionSn;
        private void OnVersionSn(EVRIVIK3007Data_VersionSN Data)
        {
            if (Event_Data_VersionSn != null) Event_Data_VersionSn(Data);
        }

        /// <summary>
        /// Citanie Statusu .VersionSN
        /// </summary>
        internal bool SnRead()
        {
            ((TagMaster.TagMaster)ProtMaster).CommTimeout = 2000;
            // Both the serial number and the MCU version come from this single ReadSN exchange.
            // The tester calls SnRead for each of its first two steps.
            EVRIVIK3007Data_VersionSN VersionSnD = ((EVRIVIK3007Data)Data).VersionSN;
            bool Err = ((TagMaster.TagMaster)ProtMaster).CommData(CommunicLib.Protocols.Tag.Tag_Functions.ReadSN, null);
            if (!Err)
            {
                OnLog(FileLog_Levels.Debug, string.Format("[TAG1] SN(R) dump={0}\n", ((TagMaster.TagMaster)ProtMaster).Read_Data));

                int OSA = 4;
                // Layout from offset 4: 16 raw serial-number bytes at 4 to 19, then the version
                // bytes Major at 20, Minor at 21 and Build at 22.
                VersionSnD.SN.RAW = ((TagMaster.TagMaster)ProtMaster).Read_Data.GetBlock(OSA, 16); OSA += 16;

                VersionSnD.McuVersion.Major = ((TagMaster.TagMaster)ProtMaster).Read_Data.GetByte(OSA); OSA ++;
                VersionSnD.McuVersion.Minor = ((TagMaster.TagMaster)ProtMaster).Read_Data.GetByte(OSA); OSA ++;
                VersionSnD.McuVersion.Build = ((TagMaster.TagMaster)ProtMaster).Read_Data.GetByte(OSA); OSA ++;
                // McuVersion carries its own group state, marked separately from the enclosing
                // VersionSN group.
                VersionSnD.McuVersion.GroupStateNow(BaseData.DeviceDataGroupStates.Readed);


                VersionSnD.GroupStateNow(BaseData.DeviceDataGroupStates.Readed);
            }
            else
            {
                VersionSnD.GroupStateNow(BaseData.DeviceDataGroupStates.NotReaded);
            }
            OnVersionSn(VersionSnD);
            return Err;
        }
        
        /// <summary>
        /// Zapis SN s PC
        /// </summary>
        internal bool SnWrite(string Sn)
        {
            bool Err = true;

            // The serial number always goes out as a 16-byte payload.
            using (BinaryBuffer BufSn = new BinaryBuffer(16))
            {
                // Encoding.ASCII replaces non-ASCII characters with '?', and a null Sn makes
                // GetBytes throw ArgumentNullException.
                BufSn.SetBlock(0, Encoding.ASCII.GetBytes(Sn));
                ((TagMaster.TagMaster)ProtMaster).CommTimeout = 2000;
                Err = ((TagMaster.TagMaster)ProtMaster).CommData(CommunicLib.Protocols.Tag.Tag_Functions.WriteSN, BufSn);
            }

            if (!Err)
            {
                OnLog(FileLog_Levels.Debug, string.Format("[TAG1] SN(W) dump={0}\n", ((TagMaster.TagMaster)ProtMaster).Read_Data));
            }
            return Err;
        }
        #endregion DataVersionSN

        #region TESTER

        /// <summary>
        /// Per attempt, Start announces the step, Value reports the measured reading and End
        /// reports the verdict. IsLast on End marks the final report of the run.
        /// </summary>
        public event Delegate_EVRIVIK3007_Tester_Start Event_Tester_Start;
        public event Delegate_EVRIVIK3007_Tester_Value Event_Tester_Value;
        public event Delegate_EVRIVIK3007_Tester_End Event_Tester_End;

        private void OnTestStart(int TestID, string TestCaption)
        {
            if (Event_Tester_Start != null) Event_Tester_Start(TestID, TestCaption);
        }
        private void OnTestValue(int TestID, string TestValue, bool Error)
        {
            if (Event_Tester_Value != null) Event_Tester_Value(TestID, TestValue, Error);
        }
        private void OnTestEnd(int TestID, string TestResult, bool Error, bool IsLast)
        {
            if (Event_Tester_End != null) Event_Tester_End(TestID, TestResult, Error, IsLast);
        }

        //Beh testu
        private bool TestRunning = false;
        /// <summary>
        /// TestThread and TestRunning are shared between the calling thread and the tester thread.
        /// TestThreadStart and TestThreadStop use them to create, start and wait on the body.
        /// </summary>
        private Thread TestThread = null;
        /// <summary>
        /// The index of the tester step currently being run. It is read and advanced only inside
        /// TestThreadBody.
        /// </summary>
        private int TestState;
        /// <summary>
        /// Runs a step machine in which each loop pass runs the step numbered TestState. The step
        /// advances only when it passes; otherwise the same step repeats after the 100 ms pause.
        /// When a read returns true (communication failure), only Start is raised for that attempt,
        /// and it is retried.
        /// </summary>
        private void TestThreadBody()
        {
            OnLog(FileLog_Levels.Debug, "TestThreadBody Start\n");
            // TestThreadStart spins until it sees this flag set, so it must be set before the
            // first step.
            TestRunning = true;
            // The body always starts from step 0, whatever TestInit set earlier.
            TestState = 0;

            bool TestError = false;
            do
            {
                // This check only controls logging; the steps run whether or not the connection is
                // open.
                if (LConn.ConnectionIsOpen())
                {
                    OnLog(FileLog_Levels.Debug, string.Format("TestThreadBody Connection={0}, TestState={1}\n", LConn.ConnectionIsOpen(), TestState));
                }

                switch (TestState)
                {
                    case 0:
                        //FW
                        if (Event_Tester_Start != null) Event_Tester_Start(TestState, "Version FW");
                        if (!SnRead())
                        {
                            OnTestValue(TestState, ((EVRIVIK3007Data)Data).VersionSN.McuVersion.ToString(), false);
                            // When NeedReplace is true, End is raised with error and TestState
                            // stays 0, so the firmware step repeats until the test is stopped.
                            if (!((EVRIVIK3007Data)Data).VersionSN.McuVersion.NeedReplace())
                            {
                                OnTestEnd(TestState, "OK", false, false);
                                TestState++;
                            }
                            else
                                OnTestEnd(TestState, "Vymeniť", true, false);
                        }

                        break;
                    case 1:
                        //SN
                        if (Event_Tester_Start != null) Event_Tester_Start(TestState, "SN");
                        // This reads the device again instead of reusing the result from step 0.
                        if (!SnRead())
                        {
                            OnTestValue(TestState, ((EVRIVIK3007Data)Data).VersionSN.SN.ToString(), false);
                            OnTestEnd(TestState, "OK", false, false);
                            TestState++;
                        }
                        break;
                    case 2:
                        //SVF
                        if (Event_Tester_Start != null) Event_Tester_Start(TestState, "Satelite in FIX");
                        if (!BaseRead())
                        {
                            OnTestValue(TestState, ((EVRIVIK3007Data)Data).Base.SVF.ToString(), false);
                            // The step passes with 3 or more satellites. For example, SVF = 2
                            // reports an error and the step is retried 100 ms later.
                            if (((EVRIVIK3007Data)Data).Base.SVF >= 3)
                            {
                                OnTestEnd(TestState, "OK", false, false);
                                TestState++;
                            }
                            else
                                OnTestEnd(TestState, "Wait for minimum 3", true, false);

                        }
                        break;
                    case 3:
                        //PulsesActive
                        if (Event_Tester_Start != null) Event_Tester_Start(TestState, "Pulse from Receiver");
                        if (!StateRead())
                        {
                            OnTestValue(TestState, ((EVRIVIK3007Data)Data).State.PulsesActive.ToString(), false);
                            // The step passes once PulsesActive is true, and is polled again
                            // otherwise.
                            if (((EVRIVIK3007Data)Data).State.PulsesActive)
                            {
                                OnTestEnd(TestState, "OK", false, false);
                                TestState++;
                            }
                            else
                                OnTestEnd(TestState, "Wait for PulsesActive", true, false);

                        }
                        break;
                    case 4:
                        //Clocking
                        if (Event_Tester_Start != null) Event_Tester_Start(TestState, "Write Clocking");
                        {
                            //Prenastavenie nastavenia
                            EVRIVIK3007Data_Config ConfigToSet = new EVRIVIK3007Data_Config() { StartStatus = 0x01, TimeZoneS = 0x02, StaDT = DateTime.Now.AddMinutes(1), StoDT = DateTime.Now.AddMinutes(5), Toff = 1, Ton = 4 };
                            // The config sets start one minute and stop five minutes after the
                            // local time now, with StartStatus 1, time zone 2, Toff 1 and Ton 4.
                            // If the write fails, the next pass builds the config again with fresh
                            // times.
                            if (!ConfigWrite(ConfigToSet))
                            {
                                OnTestValue(TestState, string.Format("Clocking Fr={0:s}", ConfigToSet.StaDT), false);
                                OnTestEnd(TestState, "OK", false, false);
                                TestState++;
                            }
                        }
                        break;
                    case 5:
                        if (Event_Tester_Start != null) Event_Tester_Start(TestState, "Clocking");
                        if (!StateRead())
                        {
                            OnTestValue(TestState, ((EVRIVIK3007Data)Data).State.Clocking.ToString(), false);
                            // The step waits for Clocking to become true. While it is false, the
                            // 2000 ms sleep plus the loop's 100 ms gives roughly one poll every
                            // 2.1 s.
                            if (((EVRIVIK3007Data)Data).State.Clocking)
                            {
                                OnTestEnd(TestState, "OK", false, false);
                                TestState++;
                            }
                            else
                            {
                                OnTestEnd(TestState, "Wait for Clocking", true, false);
                                Thread.Sleep(2000);
                            }
                        }
                        break;
                    // Any TestState past 5 reports the end with IsLast true and clears
                    // TestRunning, so the loop exits after this pass.
                    default:
                        //Koniec testu
                        if (Event_Tester_Start != null) Event_Tester_Start(TestState, "Test END");
                        OnTestValue(TestState, "All OK", false);
                        OnTestEnd(TestState, "Ďalší ...", false, true);
                        TestRunning = false;
                        TestError = false;

                        break;

                }

                // Paces consecutive steps and retries.
                Thread.Sleep(100);

            } while (TestRunning);

            if (TestError) OnTestEnd(TestState, "Interrupted ...", true, false);

            OnLog(FileLog_Levels.Debug, "TestThreadBody End\n");
        }


        /// <summary>
        /// Inicializacia testu
        /// </summary>
        internal void TestInit()
        {
            // Puts the sequence back to its first step. TestThreadBody also sets TestState to 0
            // when it starts.
            TestState = 0;
        }

        /// <summary>
        /// Zapnutie vlakna s testerom
        /// </summary>
        internal void TestThreadStart()
        {
            OnLog(FileLog_Levels.Debug, "TestThreadStarting ...\n");
            // A new thread is created when none exists yet. A thread that has already run cannot
            // be started again, so once it has finished it is joined and replaced.
            if (TestThread == null)
            {
                OnLog(FileLog_Levels.Debug, "TestThreadStart, Thread is null\n");
                //nova inicializacia vlakna
                TestThread = new Thread(TestThreadBody);
            }
            else
            {
                OnLog(FileLog_Levels.Debug, string.Format("TestThreadStart, ThreadState={0}\n", TestThread.ThreadState));
                //Thread bol zapnuty a bol zastaveny
                if (!TestRunning && TestThread.ThreadState != System.Threading.ThreadState.Unstarted) { TestThread.Join(); TestThread = new Thread(TestThreadBody); }
            }
            OnLog(FileLog_Levels.Debug, string.Format("TestThreadStart, ThreadState={0}\n", TestThread.ThreadState));
            // The thread is started only while Unstarted, so a call during a running test does not
            // start a second body. The call then blocks until the body sets TestRunning.
            if (TestThread.ThreadState == System.Threading.ThreadState.Unstarted)
            {
                TestThread.Start();
            }
            while (TestRunning == false) Thread.Sleep(10);
            
        }

        /// <summary>
        /// Zastavenie testu a Zrusenie vlakna s testerom
        /// </summary>
        internal void TestThreadStop()
        {
            // Measures how long stopping takes, for the log line at the end.
            Stopwatch SW = new Stopwatch();
            SW.Start();
            if (TestThread != null) OnLog(FileLog_Levels.Debug, string.Format("TestThreadStop, ThreadState={0}\n", TestThread.ThreadState));

            // Clearing the flag lets the loop end after its current pass. That pass can include a
            // 2000 ms communication timeout and the 2000 ms Clocking sleep.
            TestRunning = false;
            if (TestThread != null)
            {
                // Blocks until TestThreadBody has returned.
                TestThread.Join();
                while (TestRunning == true) Thread.Sleep(10);
            }

            OnLog(FileLog_Levels.Debug, string.Format("TestThreadStop, Tick={0}\n", SW.ElapsedMilliseconds));
        }

        #endregion TESTER
    }
}
