/*
 * Drives one controller over Modbus ASCII on a TCP client line. Most methods map a block of
 * holding registers onto fields of the shared Data object. Reads decode big-endian values starting
 * at byte 3 of the reply, and writes pack values into a buffer of two bytes per register. Each
 * read bumps its group's send counter, marks the group Readed or NotReaded, then raises the
 * matching On... notification whether or not it succeeded; the read and write methods return false
 * on success and true on failure. A background thread from ThreadAutomaticStart polls groups in a
 * fixed order while AutomaticEnabled is set and the line is open, using intervals assigned by
 * AutoSetup. RemoteRequest and BallastValueSet issue the same calls on demand, after
 * ConnectionOpen has opened the line and started the protocol master.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

using MiscLib;
using MiscLib.BinaryBuffer;
using MiscLib.Conversion;
using MiscLib.Calendars;
using MiscLib.Encoding;
using MiscLib.FileLogs;

using CommunicLib.Connections;
using CommunicLib.Connections.TcpClientConnection;
using CommunicLib.Devices.Data;
using CommunicLib.Devices.Modbus;
using CommunicLib.Devices.Mcu;
using CommunicLib.Devices.Mcu.McuSetup;
using CommunicLib.Devices.Mcu.McuStmApp;
using CommunicLib.Devices.Mcu.McuVersion;
using CommunicLib.Devices.Mcu.McuRtt;
using CommunicLib.Devices.Mcu.McuPID;
using CommunicLib.Devices.Mcu.McuRttCal;
using CommunicLib.Devices.Mcu.McuWorkMode;
using CommunicLib.Devices.RTU1;
using CommunicLib.Devices.RTU1.BusPower;
using CommunicLib.Devices.RTU1.Bout;
using CommunicLib.Devices.RTU1.Bin;
using CommunicLib.Devices.RTU1.Dallas;
using CommunicLib.Devices.RTU1.Hart;
using CommunicLib.Devices.RTU1.Modem;
using CommunicLib.Devices.RTU1.Display;
using CommunicLib.Devices.Dalretra.Data;
using CommunicLib.Devices.Dalretra.Monitor;
using CommunicLib.Protocols.Modbus.ModbusAsciiMaster;
using CommunicLib.Protocols.Modbus;

namespace CommunicLib.Devices.Dalretra
{
    /// <summary>
    /// Устройство основного блока контрлера системы водоснабжения
    /// </summary>
    public class Dalretra_Device : Rtu1_Device, IModbusMaster, ITcpClientConn
    {
        /// <summary>
        /// Compared with the stopwatch in ThreadAutomaticBody, so the value 30000 produces one
        /// status line roughly every 30 seconds while the worker runs, whether or not polling is
        /// enabled.
        /// </summary>
        private const int ThreadPrintTick = 30000; // Milliseconds - таймаут вывода информации о состоянии выполнения в Thread
        /// <summary>
        /// Worker thread running ThreadAutomaticBody. It is null while stopped, which is what lets
        /// ThreadAutomaticStart create a new one.
        /// </summary>
        private Thread ThreadAutomatic;
        /// <summary>
        /// Stop request checked at the end of every polling pass. The worker clears it when it
        /// starts, and ThreadAutomaticStart watches for that clearing as its sign that the new
        /// thread is running.
        /// </summary>
        private bool ThreadAutomaticExit;

        /// <summary>
        /// Gates all device traffic in the polling loop. While it is false the thread still runs,
        /// sleeps and logs its status, but sends nothing. ThreadAutomaticStop clears it.
        /// </summary>
        public bool AutomaticEnabled { get; set; }
        /// <summary>
        /// When set, the polling loop rewrites the device clock whenever the last successful clock
        /// read shows a difference beyond one minute in either direction.
        /// </summary>
        public bool TimeSynchroEnabled { get; set; }

        /// <summary>
        /// Creates and starts the polling thread only when none exists; a call while
        /// ThreadAutomatic is non-null does nothing and logs nothing.
        /// </summary>
        public void ThreadAutomaticStart()
        {
            if (ThreadAutomatic == null)
            {
                ThreadAutomatic = new Thread(ThreadAutomaticBody);
                ThreadAutomatic.Name = "AutomaticThreadBody";
                // Copies the caller's culture and UI culture so text the worker formats into the
                // log follows the same conventions as the starting thread.
                ThreadAutomatic.CurrentCulture = Thread.CurrentThread.CurrentCulture;
                ThreadAutomatic.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
                // After Start the caller spins in 20 ms steps while ThreadAutomaticExit is still
                // true, as it is after an earlier stop, until the worker clears it. On the very
                // first start the flag is already false, so no wait happens.
                ThreadAutomatic.Start();
                while (ThreadAutomaticExit) Thread.Sleep(20);
                OnLog(FileLog_Levels.Test, ColorOK, "[Dalretra.Device] AutoThread started\n");
            }
        }

        /// <summary>
        /// Stops polling and waits for the worker. It clears AutomaticEnabled, raises the exit
        /// flag, then joins in one-second slices and calls Abort once 15 seconds have passed. With
        /// no thread it only sets the flags and logs.
        /// </summary>
        public void ThreadAutomaticStop()
        {
            // Measures the whole stop for the closing log line and for the 15 second limit checked
            // inside the join loop.
            Stopwatch sw = new Stopwatch();
            sw.Start();
            OnLog(FileLog_Levels.Test, ColorOK, "[Dalretra.Device] AutoThread closing\n");
            AutomaticEnabled = false;
            // The worker tests AutomaticEnabled only at the top of a pass and the exit flag only
            // at its end, so a pass already under way finishes its requests before the thread
            // leaves.
            ThreadAutomaticExit = true;
            if (ThreadAutomatic != null)
            {
                // A single pass can run for several seconds because each request may wait for the
                // protocol timeout. The loop therefore keeps joining until the thread is gone.
                while (ThreadAutomatic.IsAlive)
                {
                    ThreadAutomatic.Join(1000); // OK for simple resources for connection
                    Thread.Sleep(50);
                    // Example: a worker stuck in a long pass sees about fourteen rounds of a 1 s
                    // join plus 50 ms sleep. After that Abort is called on every further round
                    // until IsAlive turns false.
                    if(sw.Elapsed.TotalSeconds > 15) ThreadAutomatic.Abort();
                }
                // Reset so that a later ThreadAutomaticStart builds a fresh thread instead of
                // returning at once.
                ThreadAutomatic = null;
            }
            sw.Stop();
            OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] AutoThread Stop Tick={0}\n", sw.ElapsedMilliseconds));
        }

        /* Процедура автоматического считывания данных по циклам */
        private void ThreadAutomaticBody()
        {
            // Used only for the periodic status log; it is restarted each time a line is printed.
            Stopwatch sw = Stopwatch.StartNew();
            // Clearing the flag here is the handshake ThreadAutomaticStart is waiting for.
            ThreadAutomaticExit = false;
            do
            {
                // Each pass walks the groups in a fixed order. A group is read only when its
                // GroupReadNeed reports it due, and every read is followed by a 250 ms pause
                // before the next request.
                if(AutomaticEnabled)
                {
                    // No request is attempted while the line is closed. The pass then goes
                    // straight to the status log and the 200 ms sleep, so polling resumes by
                    // itself once the line reopens.
                    if (LConn.ConnectionIsOpen())
                    {
                        // PRI (2) McuStmApp - min 1:00, Curr MinusSecs;
                        if (Data.McuStmApp.GroupReadNeed())
                        {
                            McuStmApp_Read();
                            Thread.Sleep(250);
                        }
                        
                        // PRI (1) McuRtt - min 0:15, Curr MinusSecs;
                        if (Data.McuRtt.GroupReadNeed())
                        {
                            // The clock is read before the synchronisation step below, which
                            // depends on this read's Readed state and Diff value.
                            McuRtt_Read();
                            Thread.Sleep(250);
                        }
                        
                        // TimeSynchronization
                        if(TimeSynchroEnabled)
                        {
                            // Only a successful last clock read is acted on. After a failed read
                            // the group is NotReaded and no clock write is made.
                            if (Data.McuRtt.GroupState == DeviceDataGroupStates.Readed)
                            {
                                // Diff is compared with plus or minus one minute. Example: a Diff
                                // of 0:01:30 or of −0:02:00 triggers a write, while 0:00:45 or
                                // −0:00:59 does not.
                                if ((Data.McuRtt.Diff > new TimeSpan(0,1,0)) || 
                                    (Data.McuRtt.Diff < new TimeSpan(0,-1,0)))
                                {
                                    DateTime DT = Data.McuRtt.DTS;
                                    // Writes the host's current local time, then calls
                                    // GroupNowRead on the clock group. Both steps happen whatever
                                    // the write returned.
                                    bool Err = McuRtt_Write(DateTime.Now);
                                    Data.McuRtt.GroupNowRead();
                                }
                            }
                        }
                        
                        // PRI (9) McuRtcCalib - min 5:00, Curr MinusSecs;
                        if (Data.McuRtcCalib.GroupReadNeed())
                        {
                            McuRtcCalib_Read();
                            Thread.Sleep(250);
                        }
                        
                        // PRI (3) FanPID - min 0:30, Curr MinusSecs;
                        if (Data.FanPID.GroupReadNeed())
                        {
                            // FanPID_Read returns false on success. In that case the next interval
                            // follows the device's own Ts, taken as milliseconds by this TimeSpan
                            // constructor. Example: Ts = 2000 gives a 2 s interval, and Ts = 0
                            // gives a zero interval.
                            if(FanPID_Read() == false)
                            {
                                Data.FanPID.GroupReadInterval = new TimeSpan(0,0,0,0, (int)Data.FanPID.Ts);
                            }
                            else
                            {
                                // A failed read falls back to the 30 second interval that
                                // AutoSetup also assigns.
                                Data.FanPID.GroupReadInterval = new TimeSpan(0,0,30);
                            }
                            Thread.Sleep(250);
                        }
                        
                        // PRI (4) Ballast AI - min 0:30, Curr MinusSecs;
                        if (Data.Ballast.GroupReadNeed())
                        {
                            Ballast_Read(); 
                            Thread.Sleep(250);
                        }
                        
                        // PRI (5) BallastPID - min 0:30, Curr MinusSecs;
                        if (Data.BallastPID.GroupReadNeed())
                        {
                            BallastPID_Read();
                            Thread.Sleep(250);
                        }
                        
                        // PRI (1) BoutAll_Data - min 0:04, Curr MinusSecs;
                        if (Data.BoutAll[0].SetupOutput.GroupReadNeed())
                        {
                            // Only channel 0's SetupOutput decides when to read, because one
                            // BoutAll_Data_Read refreshes every channel at once.
                            BoutAll_Data_Read();
                            Thread.Sleep(250);
                        }
                        
                        // PRI (10) BoutOneExtSetup - min 0:15, Curr MinusSecs;
                        if (Data.BoutAll[0].ExtSetup.GroupReadNeed())
                        {
                            // As with the output data, a single request fills the extended setup
                            // of all channels, so channel 0's schedule stands for all of them.
                            BoutAll_ExtSetup_Read();
                            Thread.Sleep(250);
                        }
                        
                        // PRI (1) BinAll_InputVolume - min 0:04, Curr MinusSecs;
                        // PRI (11) BinAll_Setup - min 10:00, Curr MinusSecs;
                        if (Data.BinAll[0].Volume.GroupReadNeed())
                        {
                            // The input counters and the bin setup share this block. The setup is
                            // fetched as well whenever it has not been read successfully yet, so
                            // it arrives with the first counters. The separate check below covers
                            // its regular 10 minute refresh.
                            BinAll_InputVolume_Read();
                            if (Data.BinAll[0].Setup.GroupState != DeviceDataGroupStates.Readed) BinAll_Setup_Read();
                            Thread.Sleep(250);
                        }
                        
                        // PRI (11) BinAll_Setup - min 10:00, Curr MinusSecs;
                        if (Data.BinAll[0].Setup.GroupReadNeed())
                        {
                            BinAll_Setup_Read();
                            Thread.Sleep(250);
                        }

                        // PRI (12) DallasSetup - min 2:00, Curr MinusSecs;
                        if (Data.DallasSetup.GroupReadNeed())
                        {
                            DallasSetup_Read();
                            Thread.Sleep(250);
                        }
                        
                        // PRI (1) DallasMonitor - min 0:15, Curr MinusSecs;
                        if (Data.DallasAllValue[0].GroupReadNeed())
                        {
                            // DallasMonitor_Read fills every sensor value in one request, so only
                            // entry 0's schedule is consulted.
                            DallasMonitor_Read();
                            Thread.Sleep(250);
                        }
                        
                        // PRI (13) HartSetup- min 0:30, Curr MinusSecs;
                        if (Data.HartSetup.GroupReadNeed())
                        {
                            // The shared Hart setup is refreshed here; the per-channel scan below
                            // waits until it reads successfully.
                            HartSetup_Read();
                            Thread.Sleep(250);
                        }

                        // PRI (1) HartMonitor - min 0:30, Curr MinusSecs;
                        if (Data.HartMonitor.GroupReadNeed())
                        {
                            HartMonitor_Read();
                            Thread.Sleep(250);
                        }
                        // Per-channel Hart work begins only once the shared Hart setup is Readed.
                        if (Data.HartSetup.GroupState == DeviceDataGroupStates.Readed)
                        {
                            // At most one per-channel Hart request goes out per pass, because a
                            // break follows each setup or monitor read. Lower channels are served
                            // first and later ones wait for following passes. A channel's monitor
                            // is polled only after its own setup is Readed and reports Enabled.
                            foreach (Rtu1Data_HartOne Hart in Data.HartAll)
                            {
                                // PRI (14) HartOneSetup - min 10:00, Curr MinusSecs;
                                if (Hart.Setup.GroupReadNeed())
                                {
                                    // Hart.Setup.Channel, not the loop position, selects the
                                    // register block that is read.
                                    HartOneSetup_Read(Hart.Setup.Channel);
                                    Thread.Sleep(250);
                                    // Ending the scan here means a channel whose setup is due
                                    // keeps the channels after it waiting until a later pass.
                                    break;
                                }
                                else if (Hart.Setup.GroupState == DeviceDataGroupStates.Readed)
                                {
                                    if (Hart.Setup.Enabled)
                                    {
                                        // PRI (2) Monitor - min 0:05, Curr MinusSecs;
                                        if (Hart.Monitor.GroupReadNeed())
                                        {
                                            HartOneMonitor_Read(Hart.Setup.Channel);
                                            Thread.Sleep(250);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        
                        // PRI (6)  BusPower - min 1:00, Curr MinusSecs;
                        if (Data.BusPower.GroupReadNeed())
                        {
                            // Bus power is independent of the groups above and is read on its own
                            // one minute schedule.
                            BusPower_Read();
                            Thread.Sleep(250);
                        }
                        
                        // PRI (15) ModemSetup - min 5:00, Curr MinusSecs;
                        if (Data.ModemSetup.GroupReadNeed())
                        {
                            ModemSetup_Read();
                            Thread.Sleep(250);
                        }
                        
                        // PRI (8) Display
                        if ((Data.Display.GroupState == DeviceDataGroupStates.NotReaded) ||
                            ((Data.Display.GroupState == DeviceDataGroupStates.Readed) &&
                             (Data.Display.Options != 65535)))
                            if (Data.Display.GroupReadNeed())
                            {
                                // The display is polled while its group is NotReaded, or while it
                                // is Readed with Options other than 65535. Once a read returns
                                // 65535, polling stops until a display write resets the state to
                                // NotReaded. Any other state also skips it.
                                Display_Read();
                                Thread.Sleep(250);
                            }
                        
                        // PRI (20) Setup - min 10:00, Curr MinusSecs;
                        foreach (DeviceData_Setup Setup in Data.ListSetup)
                        {
                            // Like the Hart scan, at most one setup entry is read per pass,
                            // followed by a longer 500 ms pause. Example: with ten entries due at
                            // once, ten passes are needed to refresh them all.
                            if (Setup.GroupReadNeed())
                            {
                                Setup_Read(Setup.RegStart);
                                Thread.Sleep(500);
                                break;
                            }
                        }
                    }
                }

                // Period printing thread state
                if (sw.ElapsedMilliseconds >= ThreadPrintTick)
                {
                    // Restarting before logging makes the next status line come a full
                    // ThreadPrintTick later.
                    sw.Restart();
                    OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] AutoThread ... Automatic={0}, LConn.IsOpen={1}\n",
                                                                              AutomaticEnabled, 
                                                                              LConn.ConnectionIsOpen()));
                }
                // This sleep runs on every pass, so an idle loop wakes about five times a second
                // and sees the exit flag within about 200 ms when no requests are made.
                Thread.Sleep(200);
            }
            while(!ThreadAutomaticExit);
            OnLog(FileLog_Levels.Test, ColorOK, "[Dalretra.Device] AutoThread end ...\n");
        }

        /// <summary>
        /// Assigns the read interval of each polled group to the periods noted in the polling loop.
        /// FanPID's interval is later replaced by the loop after every read. Call this before
        /// enabling automatic polling if these periods are to apply.
        /// </summary>
        public void AutoSetup()
        {
            Data.McuStmApp.GroupReadInterval = new TimeSpan(0, 1, 0);
            Data.McuRtt.GroupReadInterval = new TimeSpan(0, 0, 15);
            Data.McuRtcCalib.GroupReadInterval = new TimeSpan(0, 5, 0);
            Data.BusPower.GroupReadInterval = new TimeSpan(0, 1, 0);
            Data.FanPID.GroupReadInterval = new TimeSpan(0, 0, 30);
            Data.Ballast.GroupReadInterval = new TimeSpan(0, 0, 30);
            Data.BallastPID.GroupReadInterval = new TimeSpan(0, 0, 30);

            // Every output channel gets the same periods, although the loop consults only channel
            // 0's.
            foreach (Rtu1Data_BoutOne o in Data.BoutAll)
            {
                o.SetupOutput.GroupReadInterval = new TimeSpan(0, 0, 4);
                o.ExtSetup.GroupReadInterval = new TimeSpan(0, 0, 15);
            }

            // Inputs are treated the same way: each gets a 4 second counter period and a 10 minute
            // setup period, while the loop checks bin 0 only.
            foreach (Rtu1Data_BinOne i in Data.BinAll)
            {
                i.Volume.GroupReadInterval = new TimeSpan(0, 0, 4);
                i.Setup.GroupReadInterval = new TimeSpan(0, 10, 0);
            }

            Data.DallasSetup.GroupReadInterval = new TimeSpan(0, 2, 0);
            // The loop is bounded by Dallas_ChannelCount, so DallasAllValue must hold at least
            // that many entries.
            for (int i = 0; i < Data.Dallas_ChannelCount; i++)
                Data.DallasAllValue[i].GroupReadInterval = new TimeSpan(0, 0, 15);
            
            Data.HartSetup.GroupReadInterval = new TimeSpan(0, 0, 30);
            Data.HartMonitor.GroupReadInterval = new TimeSpan(0, 0, 30);
            // Each Hart channel's setup is refreshed every 10 minutes and its monitor every 5
            // seconds, subject to the one-channel-per-pass limit in the loop.
            foreach (Rtu1Data_HartOne hart in Data.HartAll)
            {
                hart.Setup.GroupReadInterval = new TimeSpan(0, 10, 0);
                hart.Monitor.GroupReadInterval = new TimeSpan(0, 0, 5);
            }

            Data.ModemSetup.GroupReadInterval = new TimeSpan(0, 5, 0);

            // Every configuration entry gets the same 10 minute period.
            foreach (DeviceData_Setup Setup in Data.ListSetup)
                Setup.GroupReadInterval = new TimeSpan(0, 10, 0);
        }
        //-------------------------------------------------------------------------------------------------------------------
        public TcpSetup ConnSetup { get; set; }
        
        /// <summary>
        /// Unit address placed in write requests. The read methods in this class address unit 0
        /// instead.
        /// </summary>
        public byte CommAddr { get; set; }
        
        /// <summary>
        /// Shared cache of every register group. The polling thread, the on-demand methods and the
        /// notifications all use the same group objects.
        /// </summary>
        public DalretraData Data { get; set; }
        

        //-------------------------------------------------------------------------------------------------------------------
        public void ConnectionSetup(TcpSetup NewSetup)
        {
            // Stores the setup and passes it on to the line. LConn must be a TcpClientConn,
            // otherwise the cast through object throws InvalidCastException.
            ConnSetup = NewSetup;
            ((TcpClientConn)(object)LConn).ConnectionSetup(ConnSetup);
        }

        //-------------------------------------------------------------------------------------------------------------------
        public void ConnectionOpenAsync()
        {
            OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] ConnectionOpenAsync to {0}\n", ConnSetup));
            
            // Unlike ConnectionOpen, this does not wait while the line is Connecting; the protocol
            // is started as soon as ConnectionOpen reports no error.
            bool Err = LConn.ConnectionOpen();
            
            if (!Err)
            {
                ProtMaster.ProtStart();
            }
        }

        //-------------------------------------------------------------------------------------------------------------------
        // Пытаемся открыть соединение и запускаем протокол. Возвращает false если все ok
        public override bool ConnectionOpen()
        {
            OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] ConnectionOpen to {0}\n", ConnSetup));
            Stopwatch sw = Stopwatch.StartNew();
            // Blocks in 100 ms steps for as long as the line reports Connecting, with no time
            // limit, so the logged state reflects the finished attempt.
            bool Err = LConn.ConnectionOpen();
            while (LConn.LineState == System.Data.ConnectionState.Connecting) Thread.Sleep(100);
            OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] ConnectionOpen State={0} Tick={1}\n", LConn.LineState, sw.ElapsedMilliseconds));
            if (!Err)
            {
                // The protocol master is started only after a successful open, and the same error
                // flag is returned to the caller.
                ProtMaster.ProtStart();
            }
            return Err;
        }

        //-------------------------------------------------------------------------------------------------------------------
        internal void RemoteRequest(Dalretra_Device_Request DevR)
        {
            // Пока просто переделайем в соответствующий вызов
            switch (DevR.RequestType)
            {
                // Each request type is handled synchronously on the caller's thread by the
                // matching read or write, and that call's result is discarded. Channel and
                // RequestValue supply the arguments.
                case Dalretra_Device_RequestTypes.McuStmApp_Read:    McuStmApp_Read(); break;
                case Dalretra_Device_RequestTypes.McuRtt_Read:       McuRtt_Read(); break;
                // McuRtt_Write is given RequestValue as its time argument.
                case Dalretra_Device_RequestTypes.McuRtt_Write:      McuRtt_Write(DevR.RequestValue); break;
                
                case Dalretra_Device_RequestTypes.McuRtcCalib_Read:  McuRtcCalib_Read(); break;
                
                case Dalretra_Device_RequestTypes.Ballast_Read:      Ballast_Read(); break;
                case Dalretra_Device_RequestTypes.BallastPID_Read:  BallastPID_Read(); break;
                case Dalretra_Device_RequestTypes.Ballast_Value_Write:  Ballast_Value_Write(DevR.RequestValue); break;

                case Dalretra_Device_RequestTypes.BoutAll_Read:            BoutAll_Data_Read(); break;
                // RequestValue is cast explicitly to UInt32 only for the setup write; the other
                // cases pass it as it stands.
                case Dalretra_Device_RequestTypes.BoutOne_Setup_Write:     BoutOne_Setup_Write(DevR.Channel, (UInt32)(DevR.RequestValue)); break;
                case Dalretra_Device_RequestTypes.BoutOne_Output_Write:    BoutOne_Output_Write(DevR.Channel, DevR.RequestValue); break;
                case Dalretra_Device_RequestTypes.BoutOne_TotalTime_Write: BoutOne_TotalTime_Write(DevR.Channel, DevR.RequestValue); break;
                case Dalretra_Device_RequestTypes.BoutOne_Times_Write:     BoutOne_Times_Write(DevR.Channel, DevR.RequestValue); break;

                case Dalretra_Device_RequestTypes.BoutAll_ExtSetup_Read:            BoutAll_ExtSetup_Read(); break;
                case Dalretra_Device_RequestTypes.BoutOne_ExtSetup_PwmMin_Write:    BoutOne_PwmMin_Write(DevR.Channel, DevR.RequestValue); break;
                case Dalretra_Device_RequestTypes.BoutOne_ExtSetup_PwmMax_Write:    BoutOne_PwmMax_Write(DevR.Channel, DevR.RequestValue); break;
                case Dalretra_Device_RequestTypes.BoutOne_ExtSetup_PwmSpeed_Write:  BoutOne_PwmSpeed_Write(DevR.Channel, DevR.RequestValue); break;

                case Dalretra_Device_RequestTypes.BinAll_InputVolume_Read: BinAll_InputVolume_Read(); break;
                case Dalretra_Device_RequestTypes.BinAll_Setup_Read:       BinAll_Setup_Read(); break;

                case Dalretra_Device_RequestTypes.DallasSetup_Read:          DallasSetup_Read(); break;
                case Dalretra_Device_RequestTypes.DallasMode_Write:          DallasMode_Write(DevR.RequestValue); break;
                case Dalretra_Device_RequestTypes.DallasInterval_Write:      DallasInterval_Write(DevR.RequestValue); break;
                case Dalretra_Device_RequestTypes.DallasFindSN_Read:         DallasFindSN_Read(); break;
                case Dalretra_Device_RequestTypes.DallasConfSN_Read:         DallasConfSN_Read();  break;
                case Dalretra_Device_RequestTypes.DallasConfSN_Write:        DallasConfSN_Write(DevR.Channel, DevR.RequestValue);  break;

                case Dalretra_Device_RequestTypes.HartSetup_Read:                HartSetup_Read(); break;
                case Dalretra_Device_RequestTypes.HartTerminal_Write:            HartTerminal_Write(DevR.RequestValue); break;
                case Dalretra_Device_RequestTypes.HartMode_Write:                HartMode_Write(DevR.RequestValue); break;
                case Dalretra_Device_RequestTypes.HartInterval_Write:            HartInterval_Write(DevR.RequestValue); break;
                
                case Dalretra_Device_RequestTypes.HartOneSetup_Read:             HartOneSetup_Read(DevR.Channel);  break;
                
                case Dalretra_Device_RequestTypes.HartOneMonitor_Read:           HartOneMonitor_Read(DevR.Channel); break;
                
                case Dalretra_Device_RequestTypes.Modem_Read:                    ModemSetup_Read(); break;
                
                case Dalretra_Device_RequestTypes.Display_Read:                  Display_Read(); break;
                case Dalretra_Device_RequestTypes.Display_Options_Write:         Display_Options_Write(DevR.RequestValue); break;
                case Dalretra_Device_RequestTypes.Display_ViewState_Write:       Display_ViewState_Write(DevR.RequestValue); break;
                case Dalretra_Device_RequestTypes.Display_Step_Write:            Display_Step_Write(DevR.RequestValue); break;

                case Dalretra_Device_RequestTypes.SetupAll_Read:                 SetupAll_Read(); break;
                // SetupOne_Read reads the single configuration entry whose start register equals
                // RequestValue.
                case Dalretra_Device_RequestTypes.SetupOne_Read:                 Setup_Read(DevR.RequestValue); break;

                // The three log-level requests only change logging thresholds on the device, the
                // protocol master or the line, and make no exchange.
                case Dalretra_Device_RequestTypes.DeviceLogLevel:                LogLevel = DevR.RequestValue; break;
                case Dalretra_Device_RequestTypes.ProtocolLogLevel:              ProtMaster.LogLevel = DevR.RequestValue; break;
                case Dalretra_Device_RequestTypes.ConnectionLogLevel:            LConn.LogLevel = DevR.RequestValue; break;

                // Unknown request types are logged as errors and otherwise ignored.
                default:
                    OnLog(FileLog_Levels.Error, ColorERR, String.Format("[Dalretra.Device] RemoteRequest unknown {0}\n", DevR));
                    break;

            }
        }

        /// <summary>
        /// Keeps the ballast setpoint and its output switch in step with NewBallast. A changed
        /// value is written at once, any value is rewritten after 45 s without a successful write,
        /// and output channel 2 is switched according to whether the setpoint is positive.
        /// </summary>
        public void BallastValueSet(Int16 NewBallast)
        {
            // Изменение задания на балласт
            if (NewBallast != Data.Ballast.BallastValue)
            {
                // The comparison uses the value last read from the device, so until a read after
                // the write returns the new value, each call writes again. Example: NewBallast 40
                // against a cached 0 writes 40; once Ballast_Read caches 40, only the 45 s rule
                // writes.
                OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Home] BallastValueSet, NewBallast={0}\n", NewBallast));
                bool Err = Ballast_Value_Write(NewBallast);
                if (!Err) 
                {
                    // The timestamp moves only on success. A failed write therefore leaves the 45
                    // s check below free to retry in the same call when the last success is
                    // already that old.
                    Data.BallastWriteDT = DateTime.Now;
                    Data.Ballast.GroupNowRead();
                }
            }
            // Запись повторно через заданный интервал
            if (DateTime.Now - Data.BallastWriteDT >= new TimeSpan(0, 0, 45))
            {
                // Straight after a successful write above, BallastWriteDT equals now and this
                // block is skipped. For an unchanged setpoint it fires once every 45 s of calls.
                OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Home] BallastValueSet, BallastWriteDT={0:s}\n", Data.BallastWriteDT));
                bool Err = Ballast_Value_Write(NewBallast);
                
                if (!Err) 
                {
                    Data.BallastWriteDT = DateTime.Now;
                    Data.Ballast.GroupNowRead();
                }
            }
            // Изменение управления выходом балласта
            int B = 2;
            // Any positive setpoint turns the output on, and zero or a negative one turns it off.
            // Example: 15 gives 1, while 0 or −3 gives 0.
            UInt16 NewOut = (NewBallast > 0) ? (UInt16)1 : (UInt16)0;
            // The desired state is compared with channel 2's NeedOutput, and the output write is
            // sent only when they differ.
            if (NewOut != Data.BoutAll[B].SetupOutput.NeedOutput)
            {
                OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Home] BallastValueSet, BallastBout={0}\n", NewOut));
                BoutOne_Output_Write(B, NewOut);
            }
        }

        //-------------------------------------------------------------------------------------------------------------------
        public Dalretra_Device()
        {
            OnLog(FileLog_Levels.Test, ColorOK, "[Dalretra.Device] Constructor ...\n");
            
            // The line is always created as a TCP client, and the protocol master created next
            // shares this same line object.
            LConn = LineConnection.Create(LineConnection_Types.TcpClient);

            ProtMaster = new ModbusAsciiMaster();
            // The protocol master starts with error-level logging; ProtocolLogLevel requests in
            // RemoteRequest can change this later.
            ProtMaster.LogLevel = FileLog_Levels.Error;
            ProtMaster.LConn = LConn;
            // 2500 and 1 become the master's timeout and retry settings. Together they bound how
            // long one blocking request can hold up the polling loop or a caller.
            ProtMaster.CommTimeout = 2500;
            ProtMaster.RetryCount = 1;

            // Data is created here, so every group that the polling loop and the read methods
            // touch exists as soon as the object is constructed.
            Data = new DalretraData();
            Data.McuRtt.MaxDiff = 15;
        }


        //-------------------------------------------------------------------------------------------------------------------
        /* общий метод записи */
        public override bool WorkMode_Write(DeviceData_McuWorkModes NewWorkMode)
        {
            OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] WorkMode(W) {0}\n", NewWorkMode));
            
            // Register 1024 is also the first register of the McuStmApp block, where
            // McuStmApp_Read decodes it as WorkMode.
            UInt16 reg = 1024;
            UInt16 Qr = 1;
            bool Err = true;
            
            // Write buffers hold two big-endian bytes per register. Here that is one register, so
            // two bytes, with the mode at offset 0.
            using (BinaryBuffer BBuf = new BinaryBuffer(2 * Qr, EndianBitConverter.Big))
            {
                BBuf.SetUInt16(0, (UInt16)NewWorkMode);
                // RegisterWrite returns false on success, and that value is returned to the caller
                // unchanged.
                Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, reg, Qr, BBuf);
            }
            
            if (Err == false)
            {
                OnLog(FileLog_Levels.Test, ColorOK, "[Dalretra.Device] WorkMode(W) OK\n");
            }
            else
            {
                OnLog(FileLog_Levels.Error, ColorERR, "[Dalretra.Device] WorkMode(W) Error\n");
            }

            return Err;
        }

        //-------------------------------------------------------------------------------------------------------------------
        /* общий метод записи */
        public override bool McuCsr_Write(int RegValue)
        {
            OnLog(FileLog_Levels.Test, ColorOK, "[Dalretra.Device] McuCsr(W)\n");
            
            // Register 1026 is the third register of the McuStmApp block, which McuStmApp_Read
            // decodes as SR.
            UInt16 reg = 1026;
            UInt16 Qr = 1;
            Boolean Err = true;
            using (BinaryBuffer BBuf = new BinaryBuffer(2 * Qr, EndianBitConverter.Big))
            {
                // The Int16 cast keeps only the low 16 bits of RegValue. Example: 70000 becomes
                // 4464.
                BBuf.SetInt16(0, (Int16)RegValue);
                Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterWrite(this.CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, reg, Qr, BBuf);
            }
            
            if (Err == false)
            {
                OnLog(FileLog_Levels.Test, ColorOK, "[Dalretra.Device] McuCsr(W) OK\n");
            }
            else
            {
                OnLog(FileLog_Levels.Error, ColorERR, "[Dalretra.Device] McuCsr(W) Error\n");
            }

            return Err;
        }

        //---------------------------------------------------------------------------------------------------------------
        public override bool McuStmApp_Read()
        {
            // Ten registers give 20 bytes: eight 16-bit fields followed by the 32-bit RunTime at
            // byte offsets 17 to 20 of the reply.
            UInt16 reg = 1024;
            UInt16 Qr = 10;
            
            DeviceData_McuStmAppInfo ValueX = Data.McuStmApp;

            // The send counter is bumped before the exchange, so failed requests are counted too.
            // Every read method does the same.
            ValueX.Stat.SndCount++;
            // Reads are addressed to unit 0 rather than CommAddr.
            bool Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters, reg, Qr);
            
            if (Err == false)
            {
                using (BinaryBuffer BBuf = ((ModbusAsciiMaster)(ProtMaster)).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Data, ColorDataRcv, String.Format("[Dalretra.Device] McuStmApp(R) Dump:{0}\n", BBuf));

                    // Register values begin at byte 3 of the reply buffer. Every decoder in this
                    // class starts there and advances by the width of each field it takes.
                    int ioff = 3;
                    ValueX.WorkMode = (DeviceData_McuWorkModes)BBuf.GetUInt16(ioff); ioff += 2;
                    // McuVersionBuild turns the raw 16-bit version register into the Version.RAW
                    // value.
                    ValueX.Version.RAW = DeviceData_McuVersion.McuVersionBuild(BBuf.GetUInt16(ioff));
                    ioff += 2;
                    ValueX.SR = BBuf.GetInt16(ioff); ioff += 2;
                    ValueX.Vdd = BBuf.GetInt16(ioff); ioff += 2;
                    ValueX.Temperature = BBuf.GetInt16(ioff); ioff += 2;
                    ValueX.FreeMemory = BBuf.GetUInt16(ioff); ioff += 2;
                    ValueX.Heap = BBuf.GetUInt16(ioff); ioff += 2;
                    ValueX.ResetCount = BBuf.GetUInt16(ioff); ioff += 2;
                    ValueX.RunTime = BBuf.GetUInt32(ioff);

                    // The nested Version group shares the outcome, so both states change together
                    // on success and on failure.
                    ValueX.GroupStateNow(DeviceDataGroupStates.Readed);
                    ValueX.Version.GroupStateNow(DeviceDataGroupStates.Readed);
                

                    OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] McuStmApp(R) OK, {0} Stat={1}\n", ValueX, ValueX.Stat));
                }
            }
            else
            {
                ValueX.GroupStateNow(DeviceDataGroupStates.NotReaded);
                ValueX.Version.GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnLog(FileLog_Levels.Error, ColorERR, "[Dalretra.Device] McuStmApp(R) Error\n");
            }
            // The notification is raised on failure as well, with the group marked NotReaded, so
            // listeners see failures too.
            OnMcuStmApp(ValueX);
            return Err;
        }

        //-------------------------------------------------------------------------------------------------------------------
        public override bool McuRtt_Read()
        {
            // Registers 0 and 1 hold the device clock as one 32-bit value, the same pair
            // McuRtt_Write writes.
            UInt16 reg = 0;
            UInt16 Qr = 2;
             
            DeviceData_McuRtt ValueX = Data.McuRtt;

            ValueX.Stat.SndCount++;
            bool Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters, reg, Qr);
            
            if (Err == false)
            {
                using (BinaryBuffer BBuf = ((ModbusAsciiMaster)(ProtMaster)).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Data, ColorDataRcv, String.Format("[Dalretra.Device] McuRtt(R) OK, Dump:{0}\n", BBuf));
                    
                    int ioff = 3;
                    
                    // DTC receives the raw 32-bit time. DeviceNow, logged below, and the Diff used
                    // by the polling loop are derived inside the group object.
                    ValueX.DTC = BBuf.GetUInt32(ioff);

                    ValueX.GroupStateNow(DeviceDataGroupStates.Readed);
     
                    OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] McuRtt(R) DT={0:s} Stat {1}\n", ValueX.DeviceNow, ValueX.Stat));
                }
            }
            else
            {
                ValueX.GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnLog(FileLog_Levels.Error, ColorERR, "[Dalretra.Device] McuRtt(R) Error\n");
            }
            // Raised after success or failure; the polling loop's clock check uses the state left
            // by this method.
            OnData_McuRtt(ValueX);
            return Err;
        }

        public override bool McuRtt_Write(DateTime DTS)
        {
            OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] McuRtt(W) {0:s}\n", DTS));
            
            // The clock write covers both time registers, so Qr is 2 and the buffer is 4 bytes.
            UInt16 reg = 0;
            UInt16 Qr = 2;
            bool Err = true;
            
            using (BinaryBuffer BBuf = new BinaryBuffer(2 * Qr, EndianBitConverter.Big))
            {
                // NSF2K.DateTime2NSF2K converts the host's current local time into the 32-bit form
                // held in registers 0–1.
                BBuf.SetUInt32(0, NSF2K.DateTime2NSF2K(DateTime.Now));
                Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, reg, Qr, BBuf);
            }
            
            if (Err == false)
            {
                OnLog(FileLog_Levels.Test, ColorOK, "[Dalretra.Device] McuRtt(W) OK\n");
            }
            else
            {
                OnLog(FileLog_Levels.Error, ColorERR, "[Dalretra.Device] McuRtt(W) Error\n");
            }

            return Err;
        }

        //---------------------------------------------------------------------------------------------------------------
        public override bool McuRtcCalib_Read()
        {
            // Register 1048 is a single signed 16-bit calibration value, read here and written by
            // McuRtcCalib_Write.
            UInt16 reg = 1048;
            UInt16 Qr = 1;
            
            DeviceData_McuRtcCalib ValueX = Data.McuRtcCalib;

            ValueX.Stat.SndCount++;
            bool Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters, reg, Qr);
            if (Err == false)
            {
                using (BinaryBuffer BBuf = ((ModbusAsciiMaster)(ProtMaster)).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Data, ColorDataRcv, String.Format("[Dalretra.Device] McuRtcCalib(R) OK, Dump:{0}\n", BBuf));

                    int ioff = 3;
                    
                    // The calibration is signed, so a register value of 0xFFFF decodes as −1.
                    ValueX.RTC_Cal = BBuf.GetInt16(ioff);
                    
                    ValueX.GroupStateNow(DeviceDataGroupStates.Readed);

                    OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] McuRtcCalib(R) OK, {0} Stat {1}\n", ValueX, ValueX.Stat));
                }
            }
            else
            {
                ValueX.GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnLog(FileLog_Levels.Error, ColorERR, "[Dalretra.Device] McuRtcCalib(R) Error\n");
            }

            OnMcuRtcCalib(ValueX);
            
            return Err;
        }

        //---------------------------------------------------------------------------------------------------------------
        public override bool McuRtcCalib_Write(Int16 NewCal)
        {
            OnLog(FileLog_Levels.Test, ColorOK, "[Dalretra.Device] McuRtcCalib(W)\n");
            
            UInt16 reg = 1048;
            UInt16 Qr = 1;
            bool Err = true;

            using (BinaryBuffer BBuf = new BinaryBuffer(2 * Qr, EndianBitConverter.Big))
            {
                // NewCal is stored signed and big-endian in the single register; −1 is sent as
                // 0xFFFF.
                BBuf.SetInt16(0, NewCal);
                Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, reg, Qr, BBuf);
            }

            if (Err == false)
            {
                OnLog(FileLog_Levels.Test, ColorOK, "[Dalretra.Device] McuRtcCalib(W) OK\n");
            }
            else
            {
                OnLog(FileLog_Levels.Error, ColorERR, "[Dalretra.Device] McuRtcCalib(W) Error\n");
            }

            return Err;
        }

        //-------------------------------------------------------------------------------------------------------------------
        public override bool BusPower_Read()
        {
            // Registers 1200–1203 hold four signed 16-bit values, decoded in order into Bus_Vdd,
            // Bus_Idd, AIN0 and AIN1.
            UInt16 reg = 1200;
            UInt16 Qr = 4;
             
            Rtu1Data_BusPower ValueX = Data.BusPower;

            ValueX.Stat.SndCount++;
            bool Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters, reg, Qr);
            
            if (Err == false)
            {
                using (BinaryBuffer BBuf = ((ModbusAsciiMaster)(ProtMaster)).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Data, ColorDataRcv, String.Format("[Dalretra.Device] BusPower(R) Dump:{0}\n", BBuf));
                    
                    int ioff = 3;
                    ValueX.Bus_Vdd = BBuf.GetInt16(ioff); ioff += 2;
                    ValueX.Bus_Idd = BBuf.GetInt16(ioff); ioff += 2;
                    ValueX.AIN0 = BBuf.GetInt16(ioff); ioff += 2;
                    ValueX.AIN1 = BBuf.GetInt16(ioff);

                    ValueX.GroupStateNow(DeviceDataGroupStates.Readed);
                    
                    OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] BusPower(R) OK, Stat {0}\n", ValueX.Stat));
                }
            }
            else
            {
                ValueX.GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnLog(FileLog_Levels.Error, ColorERR, "[Dalretra.Device] BusPower(R) Error\n");
            }
            OnBusPower(ValueX);
            return Err;
        }

        //-------------------------------------------------------------------------------------------------------------------
        public override bool BoutAll_Data_Read()
        {
            // Registers 256–283 hold four arrays one after another rather than per-channel
            // records: all Setup dwords, then all Output words, then all OnTotalTime dwords, then
            // all OnTimes dwords. For four channels that is 8 + 4 + 8 + 8 = 28 registers, the Qr
            // used here.
            UInt16 reg = 256;
            UInt16 Qr = 28;
            Rtu1Data_BoutOne[] Bouts = Data.BoutAll;
            
            // Bout_ChannelCount drives every loop, while Qr is fixed at 28, which covers four
            // channels of 14 bytes each.
            for (int I = 0; I < Data.Bout_ChannelCount; I++)
            {
                Bouts[I].SetupOutput.Stat.SndCount++;
            }
            
            // One request serves every channel, so one failure marks them all NotReaded.
            bool Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters, reg, Qr);
            if (Err == false)
            {
                using (BinaryBuffer BBuf = ((ModbusAsciiMaster)(ProtMaster)).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Data, ColorDataRcv, String.Format("[Dalretra.Device] BoutAll(R) Dump:{0}\n", BBuf));
                    int ioff = 3;
                    for (int I = 0; I < Data.Bout_ChannelCount; I++)
                    {
                        Rtu1Data_BoutOne BO = Bouts[I];
                        BO.SetupOutput.Channel = I;
                        // Setup is decoded from a full 32-bit value into the Rtu1Data_BoutSetups
                        // enum; bytes 3–18 of the reply cover the four setup dwords.
                        BO.SetupOutput.Setup = (Rtu1Data_BoutSetups)BBuf.GetUInt32(ioff); ioff += 4;
                    }
                    for (int I = 0; I < Data.Bout_ChannelCount; I++)
                    {
                        Rtu1Data_BoutOne BO = Bouts[I];
                        // Output words follow the setup dwords, starting at byte 19 for four
                        // channels.
                        BO.SetupOutput.Output = BBuf.GetUInt16(ioff); ioff += 2;
                    }
                    for (int I = 0; I < Data.Bout_ChannelCount; I++)
                    {
                        Rtu1Data_BoutOne BO = Bouts[I];
                        BO.SetupOutput.OnTotalTime = BBuf.GetUInt32(ioff); ioff += 4;
                    }
                    for (int I = 0; I < Data.Bout_ChannelCount; I++)
                    {
                        Rtu1Data_BoutOne BO = Bouts[I];
                        BO.SetupOutput.OnTimes = BBuf.GetUInt32(ioff); ioff += 4;
                    }
                    for (int I = 0; I < Data.Bout_ChannelCount; I++)
                    {
                        Rtu1Data_BoutOne BO = Bouts[I];
                        // States are set only after all four arrays have been decoded, so no
                        // channel is marked Readed from a partly decoded buffer.
                        BO.SetupOutput.GroupStateNow(DeviceDataGroupStates.Readed);
                        OnLog(FileLog_Levels.Data, ColorDataRcv, String.Format("[Dalretra.Device] BoutAll(R) ID={0} Setup={1} Stat {2}\n", I, BO.SetupOutput.Setup, BO.SetupOutput.Stat));
                    }
                    OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] BoutAll(R) OK Stat {0}\n", Bouts[0].SetupOutput.Stat));
                }
            }
            else
            {
                for (int I = 0; I < Data.Bout_ChannelCount; I++)
                {
                    Rtu1Data_BoutOne BO = Bouts[I];
                    BO.SetupOutput.GroupStateNow(DeviceDataGroupStates.NotReaded);
                }
                OnLog(FileLog_Levels.Error, ColorERR, "[Dalretra.Device] BoutAll(R) Error\n");
            }
            // One notification per channel follows, whether the read succeeded or not.
            for (int I = 0; I < Data.Bout_ChannelCount; I++)
            {
                OnBoutOne_SetupOutput(I, Bouts[I].SetupOutput);
            }
            return Err;
        }

        //-------------------------------------------------------------------------------------------------------------------
        public override bool BoutOne_Setup_Write(int Channel, uint NewSetup)  // Write
        {
            OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] BoutOne_Setup(W) ID={0} NewSetup={1}\n", Channel, NewSetup));
            
            // Setup dwords lie two registers apart from 256. Example: channel 3 writes registers
            // 262–263.
            UInt16 reg = (UInt16)(256 + 2 * Channel);
            UInt16 Qr = 2;
            bool Err = true;
            
            using (BinaryBuffer BBuf = new BinaryBuffer(2 * Qr, EndianBitConverter.Big))
            {
                // The 32-bit setup is written high word first into the two registers, matching how
                // BoutAll_Data_Read decodes it.
                BBuf.SetUInt32(0, NewSetup);
                Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, reg, Qr, BBuf);
            }
            
            if (Err == false)
            {
                OnLog(FileLog_Levels.Test, ColorOK, "[Dalretra.Device] BoutOne_Setup(W) OK\n");
            }
            else
            {
                OnLog(FileLog_Levels.Error, ColorERR, "[Dalretra.Device] BoutOne_Setup(W) Error\n");
            }
            return Err;
        }

        //-------------------------------------------------------------------------------------------------------------------
        public override bool BoutOne_Output_Write(int Channel, UInt16 Value)  // Write
        {
            OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] BoutOne_Output(W) ID={0} Value={1}\n", Channel, Value));
            
            // Output words follow the setup dwords at 264. Example: channel 2 writes register 266,
            // the register BallastValueSet switches.
            UInt16 reg = (UInt16)(264 + Channel);
            UInt16 Qr = 1;
            bool Err = true;
            
            using (BinaryBuffer BBuf = new BinaryBuffer(2 * Qr, EndianBitConverter.Big))
            {
                BBuf.SetUInt16(0, Value);
                Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, reg, Qr, BBuf);
            }
            
            if (Err == false)
            {
                OnLog(FileLog_Levels.Test, ColorOK, "[Dalretra.Device] BoutOne_Output(W) OK\n");
            }
            else
            {
                OnLog(FileLog_Levels.Error, ColorERR, "[Dalretra.Device] BoutOne_Output(W) Error\n");
            }
            return Err;
        }

        //-------------------------------------------------------------------------------------------------------------------
        public override bool BoutOne_TotalTime_Write(int Channel, uint NewValue)
        {
            OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] BoutOne_TotalTime(W) ID={0} Value={1}\n", Channel, NewValue));
            
            // Total-time dwords start at 268. Example: channel 1 writes registers 270–271.
            UInt16 reg = (UInt16)(268 + 2 * Channel);
            UInt16 Qr = 2;
            bool Err = true;
            
            using (BinaryBuffer BBuf = new BinaryBuffer(2 * Qr, EndianBitConverter.Big))
            {
                BBuf.SetUInt32(0, NewValue);
                Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, reg, Qr, BBuf);
            }
            
            if (Err == false)
            {
                OnLog(FileLog_Levels.Test, ColorOK, "[Dalretra.Device] BoutOne_TotalTime(W) OK\n");
            }
            else
            {
                OnLog(FileLog_Levels.Error, ColorERR, "[Dalretra.Device] BoutOne_TotalTime(W) Error\n");
            }
            return Err;
        }

        //-------------------------------------------------------------------------------------------------------------------
        public override bool BoutOne_Times_Write(int Channel, uint NewValue)
        {
            OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] BoutOne_Times(W) ID={0} Value={1}\n", Channel, NewValue));
            
            // On-count dwords start at 276. Example: channel 3 writes registers 282–283, the last
            // pair before the extended setup block.
            UInt16 reg = (UInt16)(276 + 2 * Channel);
            UInt16 Qr = 2;
            bool Err = true;
            
            using (BinaryBuffer BBuf = new BinaryBuffer(2 * Qr, EndianBitConverter.Big))
            {
                BBuf.SetUInt32(0, NewValue);
                Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, reg, Qr, BBuf);
            }
            
            if (Err == false)
            {
                OnLog(FileLog_Levels.Test, ColorOK, "[Dalretra.Device] BoutOne_Times(W) OK\n");
            }
            else
            {
                OnLog(FileLog_Levels.Error, ColorERR, "[Dalretra.Device] BoutOne_Times(W) Error\n");
            }
            return Err;
        }

        //-------------------------------------------------------------------------------------------------------------------
        public override bool BoutAll_ExtSetup_Read()
        {
            // Registers 284–303: PwmMin words at 284–287, PwmMax at 288–291, PwmSpeed at 292–295,
            // then PwmOutTick dwords at 296–303. That gives the 20 registers read here for four
            // channels.
            UInt16 reg = 284;
            UInt16 Qr = 20;
            Rtu1Data_BoutOne[] Bouts = Data.BoutAll;
            
            for (int I = 0; I < Data.Bout_ChannelCount; I++)
            {
                Bouts[I].ExtSetup.Stat.SndCount++;
            }
            
            bool Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters, reg, Qr);
            if (Err == false)
            {
                using (BinaryBuffer BBuf = ((ModbusAsciiMaster)(ProtMaster)).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Data, ColorDataRcv, String.Format("[Dalretra.Device] BoutAll_ExtSetup(R) Dump:{0}\n", BBuf));
                    int ioff = 3;
                    for (int I = 0; I < Data.Bout_ChannelCount; I++)
                    {
                        Rtu1Data_BoutOne BO = Bouts[I];
                        BO.ExtSetup.Channel = I;
                        BO.ExtSetup.PwmMin = BBuf.GetUInt16(ioff); ioff += 2;
                    }
                    for (int I = 0; I < Data.Bout_ChannelCount; I++)
                    {
                        Rtu1Data_BoutOne BO = Bouts[I];
                        BO.ExtSetup.PwmMax = BBuf.GetUInt16(ioff); ioff += 2;
                    }
                    for (int I = 0; I < Data.Bout_ChannelCount; I++)
                    {
                        Rtu1Data_BoutOne BO = Bouts[I];
                        BO.ExtSetup.PwmSpeed = BBuf.GetUInt16(ioff); ioff += 2;
                    }
                    for (int I = 0; I < Data.Bout_ChannelCount; I++)
                    {
                        Rtu1Data_BoutOne BO = Bouts[I];
                        // PwmOutTick is decoded and passed to listeners; no write method for it
                        // appears here.
                        BO.ExtSetup.PwmOutTick = BBuf.GetUInt32(ioff); ioff += 4;
                    }
                    for (int I = 0; I < Data.Bout_ChannelCount; I++)
                    {
                        Rtu1Data_BoutOne BO = Bouts[I];
                        // As with the output data, every channel is marked Readed only after the
                        // whole reply is decoded.
                        BO.ExtSetup.GroupStateNow(DeviceDataGroupStates.Readed);
                        OnLog(FileLog_Levels.Data, ColorDataRcv, String.Format("[Dalretra.Device] BoutAll_ExtSetup(R) ID={0} Stat {1}\n", I, BO.ExtSetup.Stat));
                    }
                    OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] BoutAll_ExtSetup(R) OK, Stat {0}\n", Bouts[0].ExtSetup.Stat));
                }
            }
            else
            {
                for (int I = 0; I < Data.Bout_ChannelCount; I++)
                {
                    Rtu1Data_BoutOne BO = Bouts[I];
                    BO.ExtSetup.GroupStateNow(DeviceDataGroupStates.NotReaded);
                }
                OnLog(FileLog_Levels.Test, ColorERR, "[Dalretra.Device] BoutAll_ExtSetup(R) Error\n");
            }
            for (int I = 0; I < Data.Bout_ChannelCount; I++)
            {
                OnBoutOne_ExtSetup(I, Bouts[I].ExtSetup);
            }
            return Err;
        }

        //-------------------------------------------------------------------------------------------------------------------
        public override bool BoutOne_PwmMax_Write(int Channel, ushort NewValue)
        {
            OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] BoutOne_PwmMax(W) ID={0} Value={1}\n", Channel, NewValue));
            
            // PwmMax words start at 288, matching the second array in the BoutAll_ExtSetup_Read
            // reply. Example: channel 1 writes 289.
            UInt16 reg = (UInt16)(288 + Channel);
            UInt16 Qr = 1;
            bool Err = true;
            
            using (BinaryBuffer BBuf = new BinaryBuffer(2 * Qr, EndianBitConverter.Big))
            {
                BBuf.SetUInt16(0, NewValue);
                Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, reg, Qr, BBuf);
            }
            
            if (Err == false)
            {
                OnLog(FileLog_Levels.Test, ColorOK, "[Dalretra.Device] BoutOne_PwmMax(W) OK\n");
            }
            else
            {
                OnLog(FileLog_Levels.Error, ColorERR, "[Dalretra.Device] BoutOne_PwmMax(W) Error\n");
            }
            return Err;
        }

        //-------------------------------------------------------------------------------------------------------------------
        public override bool BoutOne_PwmSpeed_Write(int Channel, ushort NewValue)
        {
            OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] BoutOne_PwmSpeed(W) ID={0} Value={1}\n", Channel, NewValue));
            
            // PwmSpeed words start at 292, matching the third array. Example: channel 3 writes
            // 295.
            UInt16 reg = (UInt16)(292 + Channel);
            UInt16 Qr = 1;
            bool Err = true;
            
            using (BinaryBuffer BBuf = new BinaryBuffer(2 * Qr, EndianBitConverter.Big))
            {
                BBuf.SetUInt16(0, NewValue);
                Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, reg, Qr, BBuf);
            }
            
            if (Err == false)
            {
                OnLog(FileLog_Levels.Test, ColorOK, "[Dalretra.Device] BoutOne_PwmSpeed(W) OK\n");
            }
            else
            {
                OnLog(FileLog_Levels.Error, ColorERR, "[Dalretra.Device] BoutOne_PwmSpeed(W) Error\n");
            }
            return Err;
        }

        //-------------------------------------------------------------------------------------------------------------------
        public override bool BinAll_InputVolume_Read()
        {
            // Registers 320–349 hold six RAW2 words at 320–325, then six 64-bit counters at
            // 326–349, four registers each. That gives 6 + 24 = 30 registers.
            UInt16 reg = 320;
            UInt16 Qr = 30;
            Rtu1Data_BinOne[] Bins = Data.BinAll;
            
            // Every bin's send counter is bumped because one request serves them all.
            for (int bin = 0; bin < Data.Bin_ChannelCount; bin++) Bins[bin].Volume.Stat.SndCount++;
            
            bool Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters, reg, Qr);
            if (Err == false)
            {
                using (BinaryBuffer BBuf = ((ModbusAsciiMaster)(ProtMaster)).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Data, ColorDataRcv, String.Format("[Dalretra.Device] BinAll_InputVolume(R) Dump:{0}\n", BBuf));
                    int ioff = 3;
                    
                    for (int bin = 0; bin < Data.Bin_ChannelCount; bin++)
                    {
                        Bins[bin].Volume.Channel = bin;
                        Bins[bin].Volume.RAW2 = BBuf.GetUInt16(ioff); ioff += 2;
                    }

                    for (int bin = 0; bin < Data.Bin_ChannelCount; bin++)
                    {
                        // Each counter takes 8 bytes. With six bins, the counters start at byte
                        // offset 15 for bin 0 and at 55 for bin 5, and the reply ends at byte 63.
                        Bins[bin].Volume.Cnt = BBuf.GetUInt64(ioff); ioff += 8;
                    }

                    for (int bin = 0; bin < Data.Bin_ChannelCount; bin++)
                    {
                        Bins[bin].Volume.GroupStateNow(DeviceDataGroupStates.Readed);
                    }
                    
                    OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] BinAll_InputVolume(R) OK, Stat {0}\n", Bins[0].Volume.Stat));
                }
            }
            else
            {
                for (int I = 0; I < Data.Bin_ChannelCount; I++)
                {
                    Rtu1Data_BinOne BI = Bins[I];
                    BI.Volume.GroupStateNow(DeviceDataGroupStates.NotReaded);
                }
                OnLog(FileLog_Levels.Error, ColorERR, "[Dalretra.Device] BinAll_InputVolume(R) Error\n");
            }
            // One notification per bin is raised after success or failure.
            for (int I = 0; I < Data.Bin_ChannelCount; I++)
            {
                OnBinInputVolume(I, Bins[I].Volume);
            }
            return Err;
        }

        //-------------------------------------------------------------------------------------------------------------------
        public override bool BinAll_Setup_Read()
        {
            // 27 × 2 = 54 registers starting at 350. Six Filter words sit at 350–355, six Inc
            // values at 356–379 and six Top values at 380–403, each 64-bit value taking four
            // registers.
            UInt16 reg = 350;
            UInt16 Qr = 27 * 2;
            Rtu1Data_BinOne[] Bins = Data.BinAll;
            for (int bin = 0; bin < Data.Bin_ChannelCount; bin++) Bins[bin].Setup.Stat.SndCount++;
            bool Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters, reg, Qr);
            if (Err == false)
            {
                using (BinaryBuffer BBuf = ((ModbusAsciiMaster)(ProtMaster)).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Data, ColorDataRcv, String.Format("[Dalretra.Device] BinAll_Setup(R) Dump:{0}\n", BBuf));
                    int ioff = 3;
                    
                    // Filter words come first, at bytes 3–14 of the reply for six bins.
                    for (int bin = 0; bin < Data.Bin_ChannelCount; bin++)
                    {
                        Bins[bin].Setup.Channel = bin;
                        Bins[bin].Setup.Filter = BBuf.GetUInt16(ioff); ioff += 2;
                    }
                    
                    for (int bin = 0; bin < Data.Bin_ChannelCount; bin++)
                    {
                        Bins[bin].Setup.Inc = BBuf.GetUInt64(ioff); ioff += 8;
                    }
                    
                    for (int bin = 0; bin < Data.Bin_ChannelCount; bin++)
                    {
                        Bins[bin].Setup.Top = BBuf.GetUInt64(ioff); ioff += 8;
                    }
                    
                    for (int bin = 0; bin < Data.Bin_ChannelCount; bin++)
                    {
                        Bins[bin].Setup.GroupStateNow(DeviceDataGroupStates.Readed);
                        OnLog(FileLog_Levels.Test, ColorOK, "[Dalretra.Device] BinAll_Setup(R) OK\n");
                    }
                    
                    OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] BinAll_Setup(R) OK, Stat {0}\n", Bins[0].Setup.Stat));
                }
            }
            else
            {
                for (int I = 0; I < Data.Bin_ChannelCount; I++)
                {
                    Rtu1Data_BinOne BI = Bins[I];
                    BI.Setup.GroupStateNow(DeviceDataGroupStates.NotReaded);
                }
                OnLog(FileLog_Levels.Error, ColorERR, "[Dalretra.Device] BinAll_Setup(R) Error\n");
            }
            // Listeners receive every bin's setup after each attempt, including a failed one.
            for (int I = 0; I < Data.Bin_ChannelCount; I++)
            {
                OnBinSetup(I, Bins[I].Setup);
            }
            return Err;
        }

        //-------------------------------------------------------------------------------------------------------------------
        public override bool BinOne_Cnt_Write(int Channel, UInt64 NewCnt)
        {
            OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] OneBinCnt(W) ID={0} Value={1}\n", Channel, NewCnt));
            
            // Counters are 64-bit values placed four registers apart from 326. Example: channel 2
            // writes registers 334–337.
            UInt16 reg = (UInt16)(326 + 4 * Channel);
            UInt16 Qr = 4;
            bool Err = true;
            
            using (BinaryBuffer BBuf = new BinaryBuffer(2 * Qr, EndianBitConverter.Big))
            {
                // SetUInt64 fills all eight buffer bytes big-endian, matching how
                // BinAll_InputVolume_Read decodes Cnt.
                BBuf.SetUInt64(0, NewCnt);
                Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, reg, Qr, BBuf);
            }
            
            if (Err == false)
            {
                OnLog(FileLog_Levels.Test, ColorOK, "[Dalretra.Device] OneBinCnt(W) OK\n");
            }
            else
            {
                OnLog(FileLog_Levels.Error, ColorERR, "[Dalretra.Device] OneBinCnt(W) Error\n");
            }
            return Err;
        }

        //-------------------------------------------------------------------------------------------------------------------
        public override bool BinOne_Filter_Write(int Channel, UInt16 NewFilter)
        {
            OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] OneBinFilter(W) ID={0} Value={1}\n", Channel, NewFilter));
            
            // Filter words start at 350, one register each. Example: channel 5 writes 355.
            UInt16 reg = (UInt16)(350 + Channel);
            UInt16 Qr = 1;
            bool Err = true;
            
            using (BinaryBuffer BBuf = new BinaryBuffer(2 * Qr, EndianBitConverter.Big))
            {
                BBuf.SetUInt16(0, NewFilter);
                Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, reg, Qr, BBuf);
            }
            
            if (Err == false)
            {
                OnLog(FileLog_Levels.Test, ColorOK, "[Dalretra.Device] OneBinFilter(W) OK\n");
            }
            else
            {
                OnLog(FileLog_Levels.Error, ColorERR, "[Dalretra.Device] OneBinFilter(W) Error\n");
            }
            return Err;
        }

        //-------------------------------------------------------------------------------------------------------------------
        public override bool BinOne_Inc_Write(int Channel, UInt64 NewInc)
        {
            OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] OneBinInc(W) ID={0} Value={1}\n", Channel, NewInc));
            // Inc values start at 356 and take four registers each. Example: channel 1 writes
            // registers 360–363.
            UInt16 reg = (UInt16)(356 + 4 * Channel);
            UInt16 Qr = 4;
            bool Err = true;
            
            using (BinaryBuffer BBuf = new BinaryBuffer(2 * Qr, EndianBitConverter.Big))
            {
                BBuf.SetUInt64(0, NewInc);
                Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, reg, Qr, BBuf);
            }
            
            if (Err == false)
            {
                OnLog(FileLog_Levels.Test, ColorOK, "[Dalretra.Device] OneBinInc(W) OK\n");
            }
            else
            {
                OnLog(FileLog_Levels.Error, ColorERR, "[Dalretra.Device] OneBinInc(W) Error\n");
            }
            return Err;
        }

        //-------------------------------------------------------------------------------------------------------------------
        public override bool BinOne_Top_Write(int Channel, UInt64 NewTop)
        {
            OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] OneBinTop(W) ID={0} Value={1}\n", Channel, NewTop));
            
            // Top values start at 380 and take four registers each. Example: channel 0 writes
            // 380–383 and channel 5 writes 400–403.
            UInt16 reg = (UInt16)(380 + 4 * Channel);
            UInt16 Qr = 4;
            bool Err = true;
            
            using (BinaryBuffer BBuf = new BinaryBuffer(2 * Qr, EndianBitConverter.Big))
            {
                BBuf.SetUInt64(0, NewTop);
                Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, reg, Qr, BBuf);
            }
            
            if (Err == false)
            {
                OnLog(FileLog_Levels.Test, ColorOK, "[Dalretra.Device] OneBinTop(W) OK\n");
            }
            else
            {
                OnLog(FileLog_Levels.Error, ColorERR, "[Dalretra.Device] OneBinTop(W) Error\n");
            }
            return Err;
        }

        //---------------------------------------------------------------------------------------------------------------
        public override bool DallasSetup_Read()
        {
            // Registers 64–67 hold Mode, Interval, FindCount and ConfigCount; DallasMode_Write and
            // DallasInterval_Write target the first two.
            UInt16 reg = 64;
            UInt16 Qr = 4;
            
            Rtu1Data_DallasSetup ValueX = Data.DallasSetup;

            ValueX.Stat.SndCount++;
            bool Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters, reg, Qr);
            
            if (Err == false)
            {
                using (BinaryBuffer BBuf = ((ModbusAsciiMaster)(ProtMaster)).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Data, ColorDataRcv, String.Format("[Dalretra.Device] DallasSetup(R) OK, Dump:{0}\n", BBuf));

                    int ioff = 3;
                    
                    ValueX.Mode = BBuf.GetUInt16(ioff); ioff += 2;
                    ValueX.Interval = BBuf.GetUInt16(ioff); ioff += 2;
                    ValueX.FindCount = BBuf.GetUInt16(ioff); ioff += 2;
                    ValueX.ConfigCount = BBuf.GetUInt16(ioff);

                    ValueX.GroupStateNow(DeviceDataGroupStates.Readed);
                    
                    OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] DallasSetup(R) OK, {0} Stat {1}\n", ValueX, ValueX.Stat));
                }
            }
            else
            {
                ValueX.GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnLog(FileLog_Levels.Error, ColorERR, "[Dalretra.Device] DallasSetup(R) Error\n");
            }
            OnDallasSetup(ValueX);
            return Err;
        }

        //---------------------------------------------------------------------------------------------------------------
        public override bool DallasMode_Write(UInt16 NewSensorMode)
        {
            OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] DallasMode(W) {0}\n", NewSensorMode));
            UInt16 reg = 64;
            UInt16 Qr = 1;
            bool Err = true;

            using (BinaryBuffer BBuf = new BinaryBuffer(2 * Qr, EndianBitConverter.Big))
            {
                BBuf.SetUInt16(0, NewSensorMode);
                Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, reg, Qr, BBuf);
            }

            if (Err == false)
            {
                OnLog(FileLog_Levels.Test, ColorOK, "[Dalretra.Device] DallasMode(W) OK\n");
            }
            else
            {
                OnLog(FileLog_Levels.Error, ColorERR, "[Dalretra.Device] DallasMode(W) Error\n");
            }

            return Err;
        }

        //---------------------------------------------------------------------------------------------------------------
        public override bool DallasInterval_Write(UInt16 NewInterval)
        {
            OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] DallasInterval(W) {0}\n", NewInterval));
            UInt16 reg = 65;
            UInt16 Qr = 1;
            bool Err = true;

            using (BinaryBuffer BBuf = new BinaryBuffer(2 * Qr, EndianBitConverter.Big))
            {
                BBuf.SetUInt16(0, NewInterval);
                Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, reg, Qr, BBuf);
            }

            if (Err == false)
            {
                OnLog(FileLog_Levels.Test, ColorOK, "[Dalretra.Device] DallasInterval(W) OK\n");
            }
            else
            {
                OnLog(FileLog_Levels.Error, ColorERR, "[Dalretra.Device] DallasInterval(W) Error\n");
            }

            return Err;
        }

        //-------------------------------------------------------------------------------------------------------------------
        public override bool DallasConfSN_Read()
        {
            UInt16 reg = 80;
            // Each configured serial number takes four registers from 80. Example: with
            // Dallas_ChannelCount 8 the block is 32 registers, 80–111.
            UInt16 Qr = (UInt16)(4 * Data.Dallas_ChannelCount);
            Rtu1Data_DallasSN ValueX = Data.DallasAllConfSN;

            ValueX.Stat.SndCount++;
            bool Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters, reg, Qr);
            
            if (Err == false)
            {
                using (BinaryBuffer BBuf = ((ModbusAsciiMaster)(ProtMaster)).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Data, ColorDataRcv, String.Format("[Dalretra.Device] SensorsConfSN(R) OK, Dump:{0}\n", BBuf));
                    
                    int ioff = 3;
                    for (int S = 0; S < Data.Dallas_ChannelCount; S++)
                    {
                        ValueX.SN[S].SN = BBuf.GetUInt64(ioff);
                        ioff += 8;
                        // The group state is set inside the loop, once per decoded serial number,
                        // and ends at Readed either way.
                        ValueX.GroupStateNow(DeviceDataGroupStates.Readed);
                        OnLog(FileLog_Levels.Data, ColorOK, String.Format("[Dalretra.Device] SensorsConfSN(R) OK, #{0}={1}\n", S, ValueX));
                    }
                    
                    OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] SensorsConfSN(R) OK, Stat {0}\n", ValueX.Stat));
                }
            }
            else
            {
                ValueX.GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnLog(FileLog_Levels.Test, ColorERR, "[Dalretra.Device] SensorsConfSN(R) Error\n");
            }
            
            OnDallasConfSN(ValueX);
            return Err;
        }

        //-------------------------------------------------------------------------------------------------------------------
        public override bool DallasConfSN_Write(int SensID, UInt64 NewSN)
        {
            // The log shows NewSN's bytes in the host's BitConverter order, while the register
            // write below uses big-endian order, so the two byte sequences can appear reversed.
            OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] DallasConfSN(W) #{0} SN={1}\n", SensID, HexEncoding.ToString(BitConverter.GetBytes(NewSN))));
            
            // Slot SensID spans four registers from 80. Example: SensID 3 writes registers 92–95.
            UInt16 reg = (UInt16)(80 + 4 * SensID);
            UInt16 Qr = 4;
            bool Err = true;

            using (BinaryBuffer BBuf = new BinaryBuffer(2 * Qr, EndianBitConverter.Big))
            {
                BBuf.SetUInt64(0, NewSN);
                Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, reg, Qr, BBuf);
            }
            
            if (Err == false)
            {
                OnLog(FileLog_Levels.Test, "[Dalretra.Device] DallasConfSN(W) OK\n");
            }
            else
            {
                OnLog(FileLog_Levels.Error, "[Dalretra.Device] DallasConfSN(W) Error\n");
            }

            return Err;
        }

        //---------------------------------------------------------------------------------------------------------------
        public override bool DallasFindSN_Read()
        {
            UInt16 reg = 192;
            // Same per-sensor layout as the configured list, but starting at register 192.
            UInt16 Qr = (UInt16)(4 * Data.Dallas_ChannelCount);
            Rtu1Data_DallasSN ValueX = Data.DallasAllFindSN;

            ValueX.Stat.SndCount++;
            bool Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters, reg, Qr);
            
            if (Err == false)
            {
                using (BinaryBuffer BBuf = ((ModbusAsciiMaster)(ProtMaster)).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Data, ColorDataRcv, String.Format("[Dalretra.Device] DallasFindSN(R) OK, Dump:{0}\n", BBuf));

                    int ioff = 3;
                    
                    // The decode walks a fixed eight entries, independent of Dallas_ChannelCount.
                    for (int S = 0; S < 8; S++)
                    {
                        ValueX.SN[S].SN = BBuf.GetUInt64(ioff);
                        ioff += 8;
                        ValueX.GroupStateNow(DeviceDataGroupStates.Readed);
                        OnLog(FileLog_Levels.Data, ColorDataRcv, String.Format("[Dalretra.Device] DallasFindSN(R) OK, #{0}={1}\n", S, ValueX.SN[S].SNString));
                    }
                    
                    OnLog(FileLog_Levels.Test, ColorDataRcv, String.Format("[Dalretra.Device] DallasFindSN(R) OK, Stat {0}\n", ValueX.Stat));
                }
            }
            else
            {
                ValueX.GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnLog(FileLog_Levels.Test, "[Dalretra.Device] DallasFindSN(R) Error\n");
            }
            
            OnDallasFindSN(ValueX);
            return Err;
        }
        
        //---------------------------------------------------------------------------------------------------------------
        public override bool DallasMonitor_Read()
        {
            // Registers 128–135 hold one signed 16-bit RAW value per sensor; Qr also serves as the
            // sensor count in the loops below.
            UInt16 reg = 128;
            UInt16 Qr = 8;
            Rtu1Data_DallasOneValue[] ValueX = Data.DallasAllValue;
                
            // Only entry 0 carries the send counter, matching the polling loop, which schedules on
            // entry 0.
            ValueX[0].Stat.SndCount++;
            bool Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters, reg, Qr);
            if (Err == false)
            {
                using (BinaryBuffer BBuf = ((ModbusAsciiMaster)(ProtMaster)).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Data, ColorDataRcv, String.Format("[Dalretra.Device] Dallas(R) OK, Dump:{0}\n", BBuf));
                    
                    int ioff = 3;
                    for (int S = 0; S < Qr; S++)
                    {
                        ValueX[S].RAW = BBuf.GetInt16(ioff); ioff += 2;
                        ValueX[S].GroupStateNow(DeviceDataGroupStates.Readed);
                    }
                    OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] Dallas(R) Stat {0}\n", ValueX[0].Stat));
                }
            }
            else
            {
                // On failure all eight values are marked NotReaded before their notifications go
                // out.
                for (int S = 0; S < Qr; S++) ValueX[S].GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnLog(FileLog_Levels.Error, ColorERR, "[Dalretra.Device] Dallas(R) Error\n");
            }
            // Each sensor gets its own notification with its index, after success or failure.
            for (int S = 0; S < Qr; S++)
            {
                OnDallasOneValue(S, ValueX[S]);
            }
            
            return Err;
        }
        
        //-------------------------------------------------------------------------------------------------------------------
        public override bool HartSetup_Read()
        {
            // Registers 2048–2050 hold Terminal, Mode and Interval; each is also written singly by
            // the three Hart write methods below.
            UInt16 reg = 2048;
            UInt16 Qr = 3;

            Rtu1Data_HartSetup ValueX = Data.HartSetup;

            ValueX.Stat.SndCount++;
            bool Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters, reg, Qr);
            
            if (Err == false)
            {
                using (BinaryBuffer BBuf = ((ModbusAsciiMaster)(ProtMaster)).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Data, ColorDataRcv, String.Format("[Dalretra.Device] HartSetup(R) OK, Dump:{0}\n", BBuf));

                    int ioff = 3;
                    
                    ValueX.Terminal = BBuf.GetUInt16(ioff); ioff += 2;
                    // Mode is decoded from the raw word straight into the Rtu1Data_HartSetup_Modes
                    // enum.
                    ValueX.Mode = (Rtu1Data_HartSetup_Modes)BBuf.GetUInt16(ioff); ioff += 2;
                    ValueX.Interval = BBuf.GetUInt16(ioff);

                    ValueX.GroupStateNow(DeviceDataGroupStates.Readed);
                    
                    OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] HartSetup(R) OK, Mode={0}, Interval={1} Stat {2}\n", ValueX.Mode, ValueX.Interval, ValueX.Stat));
                }
            }
            else
            {
                ValueX.GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnLog(FileLog_Levels.Error, ColorERR, "[Dalretra.Device] HartSetup(R) Error\n");
            }

            OnHartSetup(ValueX);
            
            return Err;
        }

        //-------------------------------------------------------------------------------------------------------------------
        public override bool HartTerminal_Write(UInt16 NewTerminal)
        {
            OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device].HartTerminal(W) {0}\n", NewTerminal));
            
            // Terminal is the first Hart setup register, 2048.
            UInt16 reg = 2048;
            UInt16 Qr = 1;
            bool Err = true;
            
            using (BinaryBuffer BBuf = new BinaryBuffer(2 * Qr, EndianBitConverter.Big))
            {
                BBuf.SetUInt16(0, NewTerminal);
                Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, reg, Qr, BBuf);
            }
            
            if (Err == false)
            {
                OnLog(FileLog_Levels.Test, ColorOK, "[Dalretra.Device].HartTerminal(W) OK\n");
            }
            else
            {
                OnLog(FileLog_Levels.Test, ColorERR, "[Dalretra.Device].HartTerminal(W) Error\n");
            }

            return Err;
        }

        //-------------------------------------------------------------------------------------------------------------------
        public override bool HartMode_Write(Rtu1Data_HartSetup_Modes NewMode)
        {
            OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device].HartMode(W) {0}\n", NewMode));
            
            UInt16 reg = 2049;
            UInt16 Qr = 1;
            bool Err = true;
            
            using (BinaryBuffer BBuf = new BinaryBuffer(2 * Qr, EndianBitConverter.Big))
            {
                // The enum is written as its underlying 16-bit value into register 2049.
                BBuf.SetUInt16(0, (UInt16)NewMode);
                Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, reg, Qr, BBuf);
            }
            
            if (Err == false)
            {
                OnLog(FileLog_Levels.Test, ColorOK, "[Dalretra.Device].HartMode(W) OK\n");
            }
            else
            {
                OnLog(FileLog_Levels.Test, ColorERR, "[Dalretra.Device].HartMode(W) Error\n");
            }

            return Err;
        }

        //-------------------------------------------------------------------------------------------------------------------
        public override bool HartInterval_Write(UInt16 NewInterval)
        {
            OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] HartInterval(W) {0}\n", NewInterval));
            // Interval is the third Hart setup register, 2050.
            UInt16 reg = 2050;
            UInt16 Qr = 1;
            bool Err = true;
            
            using (BinaryBuffer BBuf = new BinaryBuffer(2 * Qr, EndianBitConverter.Big))
            {
                BBuf.SetUInt16(0, NewInterval);
                Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, reg, Qr, BBuf);
            }
            
            if (Err == false)
            {
                OnLog(FileLog_Levels.Test, ColorOK, "[Dalretra.Device] HartInterval(W) OK\n");
            }
            else
            {
                OnLog(FileLog_Levels.Test, ColorERR, "[Dalretra.Device] HartInterval(W) Error\n");
            }

            return Err;
        }

        //-------------------------------------------------------------------------------------------------------------------
        public override bool HartMonitor_Read()
        {
            // Registers 2056–2057 hold Installed and CommOK as signed 16-bit values.
            UInt16 reg = 2056;
            UInt16 Qr = 2;
             
            Rtu1Data_HartMonitor ValueX = Data.HartMonitor;

            ValueX.Stat.SndCount++;
            bool Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters, reg, Qr);
           
            if (Err == false)
            {
                BinaryBuffer BBuf = ((ModbusAsciiMaster)(ProtMaster)).RegisterReadData(EndianBitConverter.Big);
                OnLog(FileLog_Levels.Data, ColorDataRcv, String.Format("[Dalretra.Device] HartMonitor(R) OK, Dump:{0}\n", BBuf));

                int ioff = 3;
                
                ValueX.Installed = BBuf.GetInt16(ioff); ioff += 2;
                ValueX.CommOK = BBuf.GetInt16(ioff); ioff += 2;

                ValueX.GroupStateNow(DeviceDataGroupStates.Readed);
                
                OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] HartMonitor(R) OK, {0} Stat {1}\n", ValueX, ValueX.Stat));
            }
            else
            {
                ValueX.GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnLog(FileLog_Levels.Error, ColorERR, "[Dalretra.Device] HartMonitor(R) Error\n");
            }
            OnHartMonitor(ValueX);
            return Err;
        }
        
        //-------------------------------------------------------------------------------------------------------------------
        public override bool HartOneSetup_Read(int Channel)
        {
            OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] HartOneSetup(R) ID={0}\n", Channel));

            // Each Hart channel has two setup registers from 2080, Option then CommParam. Example:
            // channel 2 reads registers 2084–2085.
            UInt16 reg = (UInt16)(2080 + Channel * 2);
            UInt16 Qr = 2;
             
            // HartAll is indexed directly, so a Channel outside the array throws before any
            // request is sent.
            Rtu1Data_HartOneSetup ValueX = Data.HartAll[Channel].Setup;
             
            ValueX.Stat.SndCount++;
            bool Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters, reg, Qr);
            
            if (Err == false)
            {
                using (BinaryBuffer BBuf = ((ModbusAsciiMaster)(ProtMaster)).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Data, ColorDataRcv, String.Format("[Dalretra.Device] HartOneSetup(R) OK, Dump:{0}\n", BBuf));

                    int ioff = 3;
                    
                    ValueX.Option = BBuf.GetUInt16(ioff); ioff += 2;
                    ValueX.CommParam = BBuf.GetUInt16(ioff);

                    ValueX.GroupStateNow(DeviceDataGroupStates.Readed);
                    
                    OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] HartOneSetup(R) OK, Setup {0}, Stat {1}\n", ValueX, ValueX.Stat));
                }
            }
            else
            {
                ValueX.GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnLog(FileLog_Levels.Error, ColorERR, "[Dalretra.Device] HartOneSetup(R) Error\n");
            }

            OnHartOneSetup(Channel, ValueX);
            
            return Err;
        }

        //-------------------------------------------------------------------------------------------------------------------
        public override bool HartOneSetup_Option_Write(int Channel, UInt16 HartOneSetup)
        {
            OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] HartOneSetup.Option(W) ID={0} RAW={1}\n", Channel, HartOneSetup));

            // Writes only the Option register, the first of the channel's pair.
            UInt16 reg = (UInt16)(2080 + Channel * 2);
            UInt16 Qr = 1;
            bool Err = true;
            
            using (BinaryBuffer BBuf = new BinaryBuffer(2 * Qr, EndianBitConverter.Big))
            {
                BBuf.SetUInt16(0, HartOneSetup);
                Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, reg, Qr, BBuf);
            }
            
            if (Err == false)
            {
                OnLog(FileLog_Levels.Test, ColorOK, "[Dalretra.Device] HartOneSetup.Option(W) OK\n");
            }
            else
            {
                OnLog(FileLog_Levels.Test, ColorERR, "[Dalretra.Device] HartOneSetup.Option(W) Error\n");
            }

            return Err;
        }

        //-------------------------------------------------------------------------------------------------------------------
        public override bool HartOneSetup_CommParam_Write(UInt16 Channel, UInt16 OneCommParam)
        {
            OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] HartOneSetup.CommParam(W) Ch={0} CommParam={1:X4}\n", Channel, OneCommParam));

            // CommParam is the second register of the pair, hence the base 2081. Example: channel
            // 1 writes 2083.
            UInt16 reg = (UInt16)(2081 + Channel * 2);
            UInt16 Qr = 1;
            bool Err = true;
            
            using (BinaryBuffer BBuf = new BinaryBuffer(2 * Qr, EndianBitConverter.Big))
            {
                BBuf.SetUInt16(0, OneCommParam);
                Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, reg, Qr, BBuf);
            }

            if (Err == false)
            {
                OnLog(FileLog_Levels.Test, ColorOK, "[Dalretra.Device] HartOneSetup.CommParam(W) OK\n");
            }
            else
            {
                OnLog(FileLog_Levels.Test, ColorERR, "[Dalretra.Device] HartOneSetup.CommParam(W) Error\n");
            }

            return Err;
        }

        //-------------------------------------------------------------------------------------------------------------------
        public override bool HartOneMonitor_Read(int Channel)
        {
            // Each Hart channel has a 32-register window from 2560, of which 11 are read: State,
            // then LastReadDTC, SndCount and RcvCount at two registers each, then two floats at
            // two registers each. Example: channel 1 reads 2592–2602.
            UInt16 reg = (UInt16)(2560 + 32 * Channel);
            UInt16 Qr = 11;

            Rtu1Data_HartOneMonitor ValueX = Data.HartAll[Channel].Monitor;
        
            ValueX.Stat.SndCount++;
            bool Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters, reg, Qr);
            if (Err == false)
            {
                using (BinaryBuffer BBuf = ((ModbusAsciiMaster)(ProtMaster)).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Data, ColorDataRcv, String.Format("[Dalretra.Device] HartOneMonitor(R) ID={0} Dump:{1}\n", Channel, BBuf));

                    int ioff = 3;
                    
                    ValueX.State = (Rtu1Data_Hart_States)BBuf.GetUInt16(ioff); ioff += 2;
                    ValueX.LastReadDTC = BBuf.GetUInt32(ioff); ioff += 4;
                    // These SndCount and RcvCount are counters reported by the device, separate
                    // from the Stat counters kept on the host.
                    ValueX.SndCount = BBuf.GetUInt32(ioff); ioff += 4;
                    ValueX.RcvCount = BBuf.GetUInt32(ioff); ioff += 4;
                    ValueX.ValuePrimary = BBuf.GetSingle(ioff); ioff += 4;
                    ValueX.ValueSecondary = BBuf.GetSingle(ioff);
                    
                    ValueX.GroupStateNow(DeviceDataGroupStates.Readed);
                    OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] HartOneMonitor(R) OK, Stat {0}\n", ValueX.Stat));
                }
            }
            else
            {
                ValueX.GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnLog(FileLog_Levels.Test, ColorERR, "[Dalretra.Device] HartOneMonitor(R) Error\n");
            }
            // Listeners receive the channel index with the monitor data after every attempt.
            OnHartOneMonitor(Channel, ValueX);
            
            return Err;
        }

        //-------------------------------------------------------------------------------------------------------------------
        public override bool HartOneStat_Write(int ID, uint NewDTC, uint NewTxP, uint NewRxP)
        {
            OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] HartOneStat(W) ID={0}\n", ID));
            
            // Skips State at the window's first register and overwrites the three 32-bit values
            // after it. Example: ID 0 writes registers 2561–2566, with DTC, TxP and RxP at buffer
            // offsets 0, 4 and 8.
            UInt16 reg = (UInt16)(2561 + 32 * ID);
            UInt16 Qr = 6;
            bool Err = true;
            using (BinaryBuffer BBuf = new BinaryBuffer(2 * Qr, EndianBitConverter.Big))
            {
                BBuf.SetUInt32(0, NewDTC);
                BBuf.SetUInt32(4, NewTxP);
                BBuf.SetUInt32(8, NewRxP);
                Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, reg, Qr, BBuf);
            }
            
            if (Err == false)
            {
                OnLog(FileLog_Levels.Test, ColorOK, "[Dalretra.Device] HartOneStat(W) OK\n");
            }
            else
            {
                OnLog(FileLog_Levels.Error, ColorERR, "[Dalretra.Device] HartOneStat(W) Error\n");
            }

            return Err;
        }

        //-------------------------------------------------------------------------------------------------------------------
        public virtual bool Monitor_Read()
        {
            OnLog(FileLog_Levels.Test, ColorOK, "[Dalretra.Device] Monitor(R)\n");
            Boolean Err = true;

            return Err;
        }

        //-------------------------------------------------------------------------------------------------------------------
        public override bool ModemSetup_Read()
        {
            // Register 3328 is one word decoded into Debug; ModemSetup_Write writes the same
            // register.
            UInt16 reg = 3328;
            UInt16 Qr = 1;
             
            Rtu1Data_ModemSetup ValueX = Data.ModemSetup;

            ValueX.Stat.SndCount++;
            bool Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters, reg, Qr);
            
            if (Err == false)
            {
                BinaryBuffer BBuf = ((ModbusAsciiMaster)(ProtMaster)).RegisterReadData(EndianBitConverter.Big);
                OnLog(FileLog_Levels.Data, ColorDataRcv, String.Format("[Dalretra.Device] ModemSetup(R) OK, Dump:{0}\n", BBuf));

                int ioff = 3;
                
                ValueX.Debug = BBuf.GetUInt16(ioff);

                ValueX.GroupStateNow(DeviceDataGroupStates.Readed);
                
                OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] ModemSetup(R) {0} Stat {1}\n", ValueX, ValueX.Stat));
            }
            else
            {
                ValueX.GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnLog(FileLog_Levels.Error, ColorERR, "[Dalretra.Device] ModemSetup(R) Error\n");
            }
            OnModemSetup(ValueX);
            return Err;
        }

        public override bool ModemSetup_Write(UInt16 NewSetup)
        {
            OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] ModemSetup(W) {0}\n", NewSetup));
            
            UInt16 reg = 3328;
            UInt16 Qr = 1;
            bool Err = true;

            using (BinaryBuffer BBuf = new BinaryBuffer(2 * Qr, EndianBitConverter.Big))
            {
                BBuf.SetUInt16(0, NewSetup);
                Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, reg, Qr, BBuf);
            }

            if (Err == false)
            {
                OnLog(FileLog_Levels.Test, ColorOK, "[Dalretra.Device] ModemSetup(W) OK\n");
                // After a successful write the cached setup is marked NotReaded, so its old Debug
                // value no longer counts as read.
                Data.ModemSetup.GroupStateNow(DeviceDataGroupStates.NotReaded);
            }
            else
            {
                OnLog(FileLog_Levels.Error, ColorERR, "[Dalretra.Device] ModemSetup(W) Error\n");
            }

            return Err;
        }

        //-------------------------------------------------------------------------------------------------------------------
        public override bool Display_Read()
        {
            // Registers 3456–3460 hold Options, EncState, PbState, ViewState and StepState; the
            // three display write methods target 3456, 3459 and 3460.
            UInt16 reg = 3456;
            UInt16 Qr = 5;

            Rtu1Data_Display ValueX = Data.Display;

            ValueX.Stat.SndCount++;
            bool Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters, reg, Qr);
            
            if (Err == false)
            {
                using (BinaryBuffer BBuf = ((ModbusAsciiMaster)(ProtMaster)).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Data, ColorDataRcv, String.Format("[Dalretra.Device] Display(R) OK, Dump:{0}\n", BBuf));

                    int ioff = 3;
                    
                    ValueX.Options = BBuf.GetUInt16(ioff); ioff += 2;
                    ValueX.EncState = BBuf.GetUInt16(ioff); ioff += 2;
                    ValueX.PbState = BBuf.GetUInt16(ioff); ioff += 2;
                    ValueX.ViewState = BBuf.GetUInt16(ioff); ioff += 2;
                    ValueX.StepState = BBuf.GetUInt16(ioff);

                    ValueX.GroupStateNow(DeviceDataGroupStates.Readed);
                    
                    OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] Display(R) OK, {0} Stat {1}\n", ValueX, ValueX.Stat));
                }
            }
            else
            {
                ValueX.GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnLog(FileLog_Levels.Test, ColorERR, "[Dalretra.Device] Display(R) Error\n");
            }
            OnDisplay(ValueX);
            return Err;
        }

        //-------------------------------------------------------------------------------------------------------------------
        public override bool Display_Options_Write(UInt16 NewOptions)
        {
            OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] Display.Options(W) {0}\n", NewOptions));
            
            UInt16 reg = 3456;
            UInt16 Qr = 1;
            bool Err = true;
            
            using (BinaryBuffer BBuf = new BinaryBuffer(2 * Qr, EndianBitConverter.Big))
            {
                BBuf.SetUInt16(0, NewOptions);
                Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, reg, Qr, BBuf);
            }
            
            if (Err == false)
            {
                OnLog(FileLog_Levels.Test, ColorOK, "[Dalretra.Device] Display.Options(W) OK\n");
                // Resetting to NotReaded also lets the automatic loop read the display again, even
                // after Options had read 65535.
                Data.Display.GroupStateNow(DeviceDataGroupStates.NotReaded);
            }
            else
            {
                OnLog(FileLog_Levels.Error, ColorERR, "[Dalretra.Device] Display.Options(W) Error\n");
            }

            return Err;
        }

        //-------------------------------------------------------------------------------------------------------------------
        public override bool Display_ViewState_Write(UInt16 ViewState)
        {
            OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] Display.ViewState(W) {0}\n", ViewState));
            
            // ViewState is the fourth display register, 3459.
            UInt16 reg = 3459;
            UInt16 Qr = 1;
            bool Err = true;
            
            using (BinaryBuffer BBuf = new BinaryBuffer(2 * Qr, EndianBitConverter.Big))
            {
                BBuf.SetUInt16(0, ViewState);
                Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, reg, Qr, BBuf);
            }
            
            if (Err == false)
            {
                OnLog(FileLog_Levels.Test, ColorOK, "[Dalretra.Device] Display.ViewState(W) OK\n");
                Data.Display.GroupStateNow(DeviceDataGroupStates.NotReaded);
            }
            else
            {
                OnLog(FileLog_Levels.Error, ColorERR, "[Dalretra.Device] Display.ViewState(W) Error\n");
            }

            return Err;
        }

        //-------------------------------------------------------------------------------------------------------------------
        public override bool Display_Step_Write(UInt16 Step)
        {
            OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] Display.Step(W) {0}\n", Step));
            
            // StepState is the fifth display register, 3460.
            UInt16 reg = 3460;
            UInt16 Qr = 1;
            bool Err = true;
            
            using (BinaryBuffer BBuf = new BinaryBuffer(2 * Qr, EndianBitConverter.Big))
            {
                BBuf.SetUInt16(0, Step);
                Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, reg, Qr, BBuf);
            }
            
            if (Err == false)
            {
                OnLog(FileLog_Levels.Test, ColorOK, "[Dalretra.Device] Display.Step(W) OK\n");
                Data.Display.GroupStateNow(DeviceDataGroupStates.NotReaded);
            }
            else
            {
                OnLog(FileLog_Levels.Error, ColorERR, "[Dalretra.Device] Display.Step(W) Error\n");
            }

            return Err;
        }

        /// <summary>
        /// Raised through OnBallast after every Ballast_Read, successful or not.
        /// </summary>
        public event Delegate_Dalretra_Ballast Event_Data_Ballast;
        internal void OnBallast(DalretraData_Ballast Ballast)
        {
            if (Event_Data_Ballast != null) Event_Data_Ballast(Ballast);
        }
        
        //---------------------------------------------------------------------------------------------------------------
        public virtual bool Ballast_Read()
        {
            // Registers 3584–3586 hold BallastValue, TaskState and BallastState;
            // Ballast_Value_Write targets the first.
            UInt16 reg = 3584;
            UInt16 Qr = 3;
            
            DalretraData_Ballast ValueX = Data.Ballast;

            ValueX.Stat.SndCount++;
            bool Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters, reg, Qr);

            if (Err == false)
            {
                BinaryBuffer BBuf = ((ModbusAsciiMaster)(ProtMaster)).RegisterReadData(EndianBitConverter.Big);
                OnLog(FileLog_Levels.Data, ColorDataRcv, String.Format("[Dalretra.Device] Ballast(R) OK, Dump:{0}\n", BBuf));

                int ioff = 3;
                ValueX.BallastValue = BBuf.GetUInt16(ioff); ioff += 2;
                ValueX.TaskState = BBuf.GetUInt16(ioff); ioff += 2;
                // BallastState is decoded from the raw word straight into the
                // DalretraData_BallastStates enum.
                ValueX.BallastState = (DalretraData_BallastStates)BBuf.GetUInt16(ioff); ioff += 2;

                ValueX.GroupStateNow(DeviceDataGroupStates.Readed);

                OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] Ballast(R) {0} Stat {1}\n", ValueX, ValueX.Stat));
            }
            else
            {
                ValueX.GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnLog(FileLog_Levels.Error, ColorERR, "[Dalretra.Device] Ballast(R) Error\n");
            }

            OnBallast(ValueX);

            return Err;
        }

        /// <summary>
        /// Raised through OnBallastPID after every BallastPID_Read.
        /// </summary>
        public event Delegate_DeviceData_McuPID Event_Data_BallastPID;
        internal void OnBallastPID(DeviceData_McuPID BallastPID)
        {
            if (Event_Data_BallastPID != null) Event_Data_BallastPID(BallastPID);
        }
        
        public virtual bool BallastPID_Read()
        {
            // 30 registers, 60 bytes: Ts as a 32-bit unsigned value, thirteen floats and one
            // packed time, 4 bytes each. FanPID_Read decodes the same layout from register 512.
            UInt16 reg = 3600;
            UInt16 Qr = 30;

            DeviceData_McuPID ValueX = Data.BallastPID;

            ValueX.Stat.SndCount++;
            bool Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters, reg, Qr);

            if (Err == false)
            {
                BinaryBuffer BBuf = ((ModbusAsciiMaster)(ProtMaster)).RegisterReadData(EndianBitConverter.Big);
                OnLog(FileLog_Levels.Data, ColorDataRcv, String.Format("[Dalretra.Device] BallastPID(R) OK, Dump:{0}\n", BBuf));

                int ioff = 3;
                
                ValueX.Ts = BBuf.GetUInt32(ioff); ioff += 4;
                ValueX.Kp = BBuf.GetSingle(ioff); ioff += 4;
                ValueX.Ki = BBuf.GetSingle(ioff); ioff += 4;
                ValueX.Kd = BBuf.GetSingle(ioff); ioff += 4;

                ValueX.ValueWanted = BBuf.GetSingle(ioff); ioff += 4;
                ValueX.ValueMeasure = BBuf.GetSingle(ioff); ioff += 4;

                // NSF2K.NSF2K2DateTime turns the 32-bit time field into a DateTime, the reverse of
                // the conversion McuRtt_Write uses.
                ValueX.DTS = NSF2K.NSF2K2DateTime(BBuf.GetUInt32(ioff)); ioff += 4;
                
                ValueX.Error = BBuf.GetSingle(ioff); ioff += 4;
                ValueX.LastError = BBuf.GetSingle(ioff); ioff += 4;

                ValueX.ISum = BBuf.GetSingle(ioff); ioff += 4;
                ValueX.ISumMax = BBuf.GetSingle(ioff); ioff += 4;
                
                ValueX.DeltaError = BBuf.GetSingle(ioff); ioff += 4;
                ValueX.Output = BBuf.GetSingle(ioff); ioff += 4;
                ValueX.OutMin = BBuf.GetSingle(ioff); ioff += 4;
                ValueX.OutMax = BBuf.GetSingle(ioff); ioff += 4;

                ValueX.GroupStateNow(DeviceDataGroupStates.Readed);

                OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] BallastPID(R) {0} Stat {1}\n", ValueX, ValueX.Stat));
            }
            else
            {
                ValueX.GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnLog(FileLog_Levels.Error, ColorERR, "[Dalretra.Device] BallastPID(R) Error\n");
            }

            OnBallastPID(ValueX);

            return Err;
        }

        //-------------------------------------------------------------------------------------------------------------------
        public virtual bool Ballast_Value_Write(Int16 NewValue)
        {
            OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] Ballast(W) Value={0}\n", NewValue));

            // Times the exchange for the success log line only.
            Stopwatch sw = Stopwatch.StartNew();
            UInt16 reg = 3584;
            UInt16 Qr = 1;
            bool Err = true;

            using (BinaryBuffer BBuf = new BinaryBuffer(2 * Qr, EndianBitConverter.Big))
            {
                // The setpoint is written signed into register 3584, which Ballast_Read decodes as
                // BallastValue.
                BBuf.SetInt16(0, NewValue);
                Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, reg, Qr, BBuf);
            }

            if (Err == false)
                {
                    OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] Ballast(W) OK, Tick={0}\n", sw.ElapsedMilliseconds));
                    Data.Ballast.GroupStateNow(DeviceDataGroupStates.NotReaded);
                }
                else
                {
                    // Failure uses GroupStateSet instead of GroupStateNow; BallastValueSet calls
                    // GroupNowRead only after a success.
                    Data.Ballast.GroupStateSet(DeviceDataGroupStates.NotReaded);
                    OnLog(FileLog_Levels.Error, ColorERR, "[Dalretra.Device] Ballast(W) Error\n");
                }

                return Err;
        }

        /// <summary>
        /// Raised through OnFanPID after every FanPID_Read.
        /// </summary>
        public event Delegate_DeviceData_McuPID Event_Data_FanPID;
        internal void OnFanPID(DeviceData_McuPID FanPID)
        {
            if (Event_Data_FanPID != null) Event_Data_FanPID(FanPID);
        }
        
        public virtual bool FanPID_Read()
        {
            // Same 30-register PID layout as BallastPID_Read, from register 512; the polling loop
            // reuses the decoded Ts as the next read interval in milliseconds.
            UInt16 reg = 512;
            UInt16 Qr = 30;

            DeviceData_McuPID ValueX = Data.FanPID;

            ValueX.Stat.SndCount++;
            bool Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters, reg, Qr);

            if (Err == false)
            {
                BinaryBuffer BBuf = ((ModbusAsciiMaster)(ProtMaster)).RegisterReadData(EndianBitConverter.Big);
                OnLog(FileLog_Levels.Data, ColorDataRcv, String.Format("[Dalretra.Device] FanPID(R) OK, Dump:{0}\n", BBuf));

                int ioff = 3;
                
                ValueX.Ts = BBuf.GetUInt32(ioff); ioff += 4;
                ValueX.Kp = BBuf.GetSingle(ioff); ioff += 4;
                ValueX.Ki = BBuf.GetSingle(ioff); ioff += 4;
                ValueX.Kd = BBuf.GetSingle(ioff); ioff += 4;

                ValueX.ValueWanted = BBuf.GetSingle(ioff); ioff += 4;
                ValueX.ValueMeasure = BBuf.GetSingle(ioff); ioff += 4;

                ValueX.DTS = NSF2K.NSF2K2DateTime(BBuf.GetUInt32(ioff)); ioff += 4;
                
                ValueX.Error = BBuf.GetSingle(ioff); ioff += 4;
                ValueX.LastError = BBuf.GetSingle(ioff); ioff += 4;

                ValueX.ISum = BBuf.GetSingle(ioff); ioff += 4;
                ValueX.ISumMax = BBuf.GetSingle(ioff); ioff += 4;
                
                ValueX.DeltaError = BBuf.GetSingle(ioff); ioff += 4;
                ValueX.Output = BBuf.GetSingle(ioff); ioff += 4;
                ValueX.OutMin = BBuf.GetSingle(ioff); ioff += 4;
                ValueX.OutMax = BBuf.GetSingle(ioff); ioff += 4;

                ValueX.GroupStateNow(DeviceDataGroupStates.Readed);

                OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] FanPID(R) {0} Stat {1}\n", ValueX, ValueX.Stat));
            }
            else
            {
                ValueX.GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnLog(FileLog_Levels.Error, ColorERR, "[Dalretra.Device] FanPID(R) Error\n");
            }

            OnFanPID(ValueX);

            return Err;
        }

        //-------------------------------------------------------------------------------------------------------------------
        public override bool SetupAll_Read()
        {
            // Starts false and turns true if any single read fails, while every entry is still
            // attempted. Example: with three entries where only the second fails, three requests
            // go out and true is returned.
            Boolean Err = false;
            
            foreach (DeviceData_Setup Setup in Data.ListSetup)
            {
                if (Setup_Read(Setup.RegStart)) Err = true;
            }
            return Err;
        }

        //---------------------------------------------------------------------------------------------------------------
        public override bool Setup_Read(UInt16 SetupRegStart)
        {
            // Finds the entry by its start register. List.Find returns null when none matches, and
            // the next line then throws NullReferenceException.
            var Setup = Data.ListSetup.Find((DeviceData_Setup X) => X.RegStart == SetupRegStart);
            UInt16 reg = Setup.RegStart;
            // RegCount from the entry decides how many registers are requested, while only one
            // value is decoded from the start of the reply.
            UInt16 Qr = Setup.RegCount;
            
            Setup.Stat.SndCount++;
            bool Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters, reg, Qr);
            
            if (Err == false)
            {
                using (BinaryBuffer BBuf = ((ModbusAsciiMaster)(ProtMaster)).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Data, ColorDataRcv, String.Format("[Dalretra.Device] Setup(R) OK, Dump:{0}\n", BBuf));

                    int ioff = 3;
                    // RegType picks the decoder and its width: Int32 and Single take four bytes,
                    // while Enum and any unlisted type are read as one signed 16-bit word.
                    switch (Setup.RegType)
                    {
                        case DeviceData_SetupTypes.Int16: { Setup.RAW = BBuf.GetInt16(ioff); ioff += 2; break; }
                        case DeviceData_SetupTypes.Int32: { Setup.RAW = BBuf.GetInt32(ioff); ioff += 4; break; }
                        case DeviceData_SetupTypes.Single: { Setup.RAW = BBuf.GetSingle(ioff); ioff += 4; break; }
                        case DeviceData_SetupTypes.Enum: { Setup.RAW = BBuf.GetInt16(ioff); ioff += 2; break; }
                        default: { Setup.RAW = BBuf.GetInt16(ioff); ioff += 2; break; }
                    }
                    Setup.GroupStateNow(DeviceDataGroupStates.Readed);
                    OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] Setup(R) OK, {0} Stat {1}\n", Setup, Setup.Stat));
                }
            }
            else
            {
                Setup.GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnLog(FileLog_Levels.Test, ColorERR, "[Dalretra.Device] Setup(R) Error\n");
            }

            // Listeners receive the entry after every attempt, successful or not.
            OnSetup(Setup);

            return Err;
        }

        //---------------------------------------------------------------------------------------------------------------
        public override bool Setup_Write(UInt16 SetupRegStart, Object SetupRegValue)
        {
            OnLog(FileLog_Levels.Test, ColorOK, String.Format("[Dalretra.Device] Setup(W) Reg={0}\n", SetupRegStart));
            // Same lookup as Setup_Read, with the same NullReferenceException for an unknown start
            // register.
            var Setup = Data.ListSetup.Find((DeviceData_Setup X) => X.RegStart == SetupRegStart);
            UInt16 reg = Setup.RegStart;
            UInt16 Qr = Setup.RegCount;
            Boolean Err = true;

            // The buffer is sized from RegCount, while the value is always placed at offset 0 with
            // the width RegType selects.
            using (BinaryBuffer BBuf = new BinaryBuffer(2 * Qr, EndianBitConverter.Big))
            {
                switch (Setup.RegType)
                {
                    // The dynamic cast defers overload choice to run time, so the boxed value's
                    // actual type must be one the chosen setter accepts, or a
                    // RuntimeBinderException is thrown. Example: a boxed Int16 suits this case and
                    // a boxed float suits the Single case.
                    case DeviceData_SetupTypes.Int16:  { BBuf.SetInt16(0, (dynamic)SetupRegValue); break; }
                    case DeviceData_SetupTypes.Int32:  { BBuf.SetInt32(0, (dynamic)SetupRegValue); break; }
                    case DeviceData_SetupTypes.Single: { BBuf.SetSingle(0, (dynamic)SetupRegValue); break; }
                    case DeviceData_SetupTypes.Enum:   { BBuf.SetInt16(0, (dynamic)SetupRegValue); break; }
                    default:                           { BBuf.SetInt16(0, (dynamic)SetupRegValue); break; }
                }
                Err = ((ModbusAsciiMaster)(ProtMaster)).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, reg, Qr, BBuf);
            }

            if (Err == false)
            {
                OnLog(FileLog_Levels.Test, ColorOK, "[Dalretra.Device] Setup(W) OK\n");
                // The entry is flagged NeedRead either way: through GroupStateNow on success and
                // through GroupStateSet on failure.
                Setup.GroupStateNow(DeviceDataGroupStates.NeedRead);
            }
            else
            {
                Setup.GroupStateSet(DeviceDataGroupStates.NeedRead);
                OnLog(FileLog_Levels.Error, ColorERR, "[Dalretra.Device] Setup(W) Error\n");
            }

            return Err; 
        }
    }
}
