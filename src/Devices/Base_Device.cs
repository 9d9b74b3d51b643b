using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Diagnostics;
using MiscLib.PrivateRAM;
using MiscLib.FileLogs;
using CommunicLib.Connections;
using CommunicLib.Protocols;
using CommunicLib.Devices.BaseData;
using System.Threading;

namespace CommunicLib.Devices
{
    public abstract class Base_Device : IBaseDeviceData, IDisposable
    {
        /// <summary>
        /// Thread pro automatickou obsluhu
        /// </summary>
        internal Thread ThreadAutomatic = null;
        /// <summary>
        /// Povel pro ukonceni vzoku
        /// </summary>
        internal bool ThreadAutomaticExit = false;
        public bool AutomaticEnabled { get; set; }
        /// <summary>
        /// Spustení automatickyého vlákna
        /// </summary>
        public virtual void ThreadAutomaticStart()
        {
            OnLog(FileLog_Levels.Medium, "[Base.Device] ThreadStarting ...\n");
            // The first start creates the worker with the caller's culture, so formatting on the
            // worker matches the thread that started it.
            if (ThreadAutomatic == null)
            {
                OnLog(FileLog_Levels.Medium, "[Base.Device] ThreadStart, Thread is null\n");
                this.ThreadAutomatic = new Thread(this.ThreadAutomaticBody)
                {
                    Name = "AutomaticThreadBody",
                    CurrentCulture = Thread.CurrentThread.CurrentCulture,
                    CurrentUICulture = Thread.CurrentThread.CurrentUICulture,
                };
            }
            else
            {
                OnLog(FileLog_Levels.Medium, string.Format("[Base.Device] ThreadStart, ThreadState={0}\n", ThreadAutomatic.ThreadState));
                // A stopped thread cannot be restarted, so a fresh one is built. It does not get
                // the name and cultures set above.
                if (ThreadAutomatic.ThreadState == System.Threading.ThreadState.Stopped)
                {
                    this.ThreadAutomatic = new Thread(this.ThreadAutomaticBody);
                }
            }
            OnLog(FileLog_Levels.Medium, string.Format("[Base.Device] ThreadStart, ThreadState={0}\n", ThreadAutomatic.ThreadState));
            // Only an unstarted thread may be started; a thread that is still running is left
            // alone, so repeated calls do not create a second worker.
            if (ThreadAutomatic.ThreadState == System.Threading.ThreadState.Unstarted)
            {
                ThreadAutomatic.Start();
            }
            while (ThreadAutomaticExit) Thread.Sleep(20);
        }
        /// <summary>
        /// Zastavení automatického vlákna
        /// </summary>
        public virtual void ThreadAutomaticStop()
        {
            Stopwatch sw = Stopwatch.StartNew();
            if (ThreadAutomatic != null)
            {
                OnLog(FileLog_Levels.Medium, string.Format("[Base.Device] ThreadStop, ThreadState={0}\n", ThreadAutomatic.ThreadState));
            }
            OnLog(FileLog_Levels.Medium, "[Base.Device] AutoThread closing\n");
            // Clearing the enable flag and then setting the exit flag lets a body that polls
            // either one leave its loop.
            AutomaticEnabled = false;
            ThreadAutomaticExit = true;
            if (ThreadAutomatic != null)
            {
                // Waits in one-second joins. After 15 seconds the thread is aborted, and the loop
                // keeps waiting until it is no longer alive.
                while (ThreadAutomatic.IsAlive)
                {
                    ThreadAutomatic.Join(1000);
                    Thread.Sleep(50);
                    // Abort runs on every pass once the limit is exceeded, not only the first
                    // time.
                    if (sw.Elapsed.TotalSeconds > 15) ThreadAutomatic.Abort();
                }
            }
            OnLog(FileLog_Levels.Medium, string.Format("[Base.Device] AutoThread Stop Tick={0}\n", sw.ElapsedMilliseconds));
        }
        /// <summary>
        /// Telo automatického vlákna - ukázkové, k použití je přepsat
        /// </summary>
        internal virtual void ThreadAutomaticBody()
        {
            OnLog(FileLog_Levels.Medium, "[Base.Device] AutoThread started\n");
            // Clearing the flag here is what releases the wait at the end of the start method;
            // overrides must do the same.
            ThreadAutomaticExit = false;
            do
            {
                // The exit flag is checked only every 2 s, so a stop can take up to about 2 s plus
                // join time.
                System.Threading.Thread.Sleep(2000);
            } while (!ThreadAutomaticExit);
            OnLog(FileLog_Levels.Medium, "[Base.Device] AutoThread end ...\n");
        }
        /// <summary>
        /// Interní název instance zařízení
        /// </summary>
        public string DeviceName { get; set; }
        /// <summary>
        /// Linková komunikace
        /// </summary>
        public LineConnection LConn { get; set; }
        /// <summary>
        /// Komunikační protokol
        /// </summary>
        public Protocol ProtMaster { get; set; }
        /// <summary>
        /// Zelená k indikaci OK
        /// </summary>
        public Color ColorOK { get; set; }
        /// <summary>
        /// Červená k indikaci Error
        /// </summary>
        public Color ColorERR { get; set; }
        /// <summary>
        /// Modrá pro vysílaná data
        /// </summary>
        public Color ColorDataSnd { get; set; }
        /// <summary>
        /// Fialová pro přijatá data
        /// </summary>
        public Color ColorDataRcv { get; set; }
        /// <summary>
        /// Razance logování
        /// </summary>
        public virtual FileLog_Levels LogLevel { get; set; } = FileLog_Levels.Off;
        /// <summary>
        /// Soukromá paměť, slouží k předání referencí třícím osobám
        /// </summary>
		[Obsolete]
        public RamPrivater PrivateRam { get; set; }

        //vedene zjistena data - viz interface IDeviceData
        public virtual DeviceData_Base Data { get; set; }
        /// <summary>
        /// Delegát pro logovací barevná data
        /// </summary>
        public event Delegate_FLog_ColorLog Event_ColorLog;
        /// <summary>
        /// Předání zalogovaných dat do okna v hlavní aplikaci
        /// </summary>
        /// <param name="CC"></param>
        /// <param name="TT"></param>
        [Obsolete("Use LL + TT")]
        public virtual void OnLog(Color CC, string TT)
        {
            // The handler is read twice, so a handler removed between the check and the call on
            // another thread can cause an exception.
            if (Event_ColorLog != null)   // Je nastaven delegát?
            {
                Event_ColorLog(CC, TT);
            }
        }
        /// <summary>
        /// Předání zalogovaných dat do okna v hlavní aplikaci
        /// </summary>
        /// <param name="CC"></param>
        /// <param name="TT"></param>
        public virtual void OnLog(FileLog_Levels LL, Color CC, string TT)
        {
            // A message passes when its level is at or below the configured level. With the
            // default Off, only messages whose level is at or below Off are shown.
            if (LL <= LogLevel)
            {
                if (Event_ColorLog != null)   // Je nastaven delegát?
                {
                    Event_ColorLog(CC, TT);
                }
            }
        }
        /// <summary>
        /// Předání zalogovaných dat do okna v hlavní aplikaci
        /// </summary>
        /// <param name="LL"></param>
        /// <param name="TT"></param>
        public virtual void OnLog(FileLog_Levels LL, string TT)
        {
            Color CC;
            // The higher levels are drawn in the error colour, and the others in the OK colour.
            switch (LL)
            {
                case FileLog_Levels.High:
                    CC = ColorERR;
                    break;
                case FileLog_Levels.MediumHigh:
                    CC = ColorERR;
                    break;
                case FileLog_Levels.Medium:
                    CC = ColorOK;
                    break;
                case FileLog_Levels.Low:
                    CC = ColorOK;
                    break;
                default:
                    CC = ColorOK;
                    break;
            }
            OnLog(LL, CC, TT);
        }
        /// <summary>
        /// Základní otevření připojení
        /// </summary>
        /// <returns></returns>
        public virtual bool ConnectionOpen()
        {
            OnLog(FileLog_Levels.Medium, "[Base.Device] ConnectionOpen\n");
            // The line connection must be created before this is called; it is not checked for
            // null here.
            bool OpenStatus = LConn.ConnectionOpen();
            if(!OpenStatus) ProtMaster.ProtStart();
            return OpenStatus;
        }
        /// <summary>
        /// Základní zavření připojení
        /// </summary>
        /// <returns></returns>
        public virtual bool ConnectionClose()
        {
            OnLog(FileLog_Levels.Medium, "[Base.Device] ConnectionClose\n");
            // The protocol is stopped before the line closes, so it does not use a line that is
            // already shut.
            ProtMaster?.ProtStop();
            return LConn?.ConnectionClose() ?? true;
        }
        /// <summary>
        /// Ověří, zda je připojení otevřeno
        /// </summary>
        /// <returns></returns>
        public virtual bool ConnectionIsOpen()
        {
            return LConn.ConnectionIsOpen();
        }
        /// <summary>
        /// Metoda pro update dostupnosti připojeni v daném okamžiku !!!
        /// </summary>
        /// <returns></returns>
        public virtual void ConnectionUpdate()
        {
            OnLog(FileLog_Levels.Medium, "[Base.Device] ConnectionUpdate\n");
            LConn.ConnectionUpdate();
        }
        #region Dispose
        private bool _disposed = false;
        /// <summary>
        /// Default colours and logging off; derived devices replace the name, connection and
        /// protocol.
        /// </summary>
        public Base_Device()
        {
            DeviceName = "Base.Device";
            ColorOK = Color.Brown;
            ColorERR = Color.Red;
            ColorDataRcv = Color.Green;
            ColorDataSnd = Color.Blue;
            LogLevel = FileLog_Levels.Off;
        }
        public virtual void Dispose()
        {
            Dispose(true);
        }
        protected virtual void Dispose(bool disposing)
        {
            // Repeated calls do nothing after the first.
            if (!_disposed)
            {
                if (disposing)
                {
                    // The worker is stopped before the connection closes, so it does not use a
                    // line that is already shut.
                    ThreadAutomaticStop();
                    ConnectionClose();
                }
                _disposed = true;
            }
        }
        #endregion
    }
}
