/*
 * Defines the common base for the protocol masters. A factory picks a concrete master from a
 * Protocol_Types value, and each master implements setup, start, stop and disposal, while the
 * settings, line connection, statistics and logging are kept here. OnLog filters messages by
 * LogLevel and forwards them with a color to Event_ColorLog handlers. OnProtActive and OnProtStat
 * let derived classes report activity and counters tagged with ProtocolType.
 */
using CommunicLib.Protocols.Eag.Eag3Master;
using CommunicLib.Protocols.Eag.Eag5Master;
using CommunicLib.Protocols.IEC104;
using CommunicLib.Protocols.IEC62056;
using CommunicLib.Protocols.Hart.HartMaster;
using CommunicLib.Protocols.LocoNet.LocoNetMaster;
using CommunicLib.Protocols.Modbus.ModbusAsciiMaster;
using CommunicLib.Protocols.Modbus.ModbusRtuMaster;
using CommunicLib.Protocols.Xmodem.XmodemMaster;
using MiscLib.FileLogs;
using System;
using System.Xml.Serialization;

namespace CommunicLib.Protocols
{
    public abstract class Protocol : IDisposable, IColorLog, ILog
    {

        //
        // Members
        //

        private System.Drawing.Color colorOK = System.Drawing.Color.SandyBrown;
        private System.Drawing.Color colorERR = System.Drawing.Color.Red;
        private System.Drawing.Color colorDataSnd = System.Drawing.Color.DarkGreen;
        private System.Drawing.Color colorDataRcv = System.Drawing.Color.DarkBlue;
        /// <summary>
        /// With this default, only levels whose enum value is not greater than Error reach the log
        /// until LogLevel is changed.
        /// </summary>
        private FileLog_Levels logLevel = FileLog_Levels.Error;
        private Protocol_Types thisType;
        private Connections.LineConnection lConn = null;
        private Protocol_Statistic statistics = new Protocol_Statistic();
        private int burstCount;
        private int burstDelay;   // [ms]
        private byte burstByte; 
        private int commTimeout;   // [ms]
        private int retryCount;


        //
        // Colors, events
        //

        public System.Drawing.Color ColorOK { get => colorOK; set => colorOK = value; }
        public System.Drawing.Color ColorERR { get => colorERR; set => colorERR = value; }
        public System.Drawing.Color ColorDataSnd { get => colorDataSnd; set => colorDataSnd = value; }
        public System.Drawing.Color ColorDataRcv { get => colorDataRcv; set => colorDataRcv = value; }

        
        public event Delegate_FLog_ColorLog Event_ColorLog;
        public event Delegate_Protocol_Active Event_ProtActive;
        public event Delegate_Protocol_Statistic Event_ProtStat;
        public FileLog_Levels LogLevel { get => logLevel; set => logLevel = value; }
        public void OnLog(FileLog_Levels LL, string TT)
        {
            System.Drawing.Color ThisColor;
            // Filtering uses the enum's numeric order: a message passes when its level is not
            // greater than LogLevel, so a higher LogLevel lets more kinds of message through.
            if (LL <= logLevel)
            {
                // Error and SendData messages get ColorERR, and every other level, including
                // values not listed, gets ColorOK.
                switch (LL)
                {
                    case FileLog_Levels.Message: { ThisColor = colorOK; break; }
                    case FileLog_Levels.Detail: { ThisColor = colorOK; break; }

                    case FileLog_Levels.Error: { ThisColor = colorERR; break; }
                    case FileLog_Levels.SendData: { ThisColor = colorERR; break; }
                    case FileLog_Levels.ReceiveData: { ThisColor = colorOK; break; }
                    default: { ThisColor = colorOK; break; }
                }
                // When no handler is attached, the message is dropped, so filtered and unheard
                // messages look the same to the caller.
                if (Event_ColorLog != null) Event_ColorLog(ThisColor, TT);
            }
        }
        protected virtual void OnProtActive(bool Active)
        {
            // Handlers receive this master's ProtocolType together with the new active state.
            if (Event_ProtActive != null) Event_ProtActive(thisType,Active);
        }
        protected virtual void OnProtStat()
        {
            // The current statistics object itself is passed, so a handler that keeps it sees
            // later counter changes unless Statistics is replaced.
            if (Event_ProtStat != null) Event_ProtStat(thisType, Statistics);
        }

        //
        // abstract section
        //
        public Protocol_Types ProtocolType { get { return (thisType); } set { thisType = value; } }
        /// <summary>
        /// Each call returns a new instance; any type not listed throws NotImplementedException
        /// with the requested type in its message.
        /// </summary>
        public static Protocol Create(Protocol_Types NewType)
        {
            Protocol NewProtocol;
            switch (NewType)
            {
                case Protocol_Types.Xmodem: { NewProtocol = new XmodemMaster(); break; }
                case Protocol_Types.Iec: { NewProtocol = new IEC62056Master(); break; }
                case Protocol_Types.ModbusRtu: { NewProtocol = new ModbusRtuMaster(); break; }
                case Protocol_Types.ModbusAscii: { NewProtocol = new ModbusAsciiMaster(); break; }
                case Protocol_Types.Hart: { NewProtocol = new HartMaster(); break; }
                case Protocol_Types.LocoNet: { NewProtocol = new LocoNetMaster(); break; }
                case Protocol_Types.IEC104: { NewProtocol = new IEC104Master(); break; }
                case Protocol_Types.Eag3: { NewProtocol = new Eag3Master(); break; }
                case Protocol_Types.Eag5: { NewProtocol = new Eag5Master(); break; }

                default: { throw (new NotImplementedException(string.Format("NewType={0}", NewType))); }
            }
            return (NewProtocol);
        }

        public abstract void ProtSetup(int BurstCount, int BurstDelay, byte BurstByte, int CommTimeout, int Retry);
        public abstract bool ProtStart();
        public abstract bool ProtStop();
        public abstract void Dispose();

        public CommunicLib.Connections.LineConnection LConn { get => lConn; set => lConn = value; }
        /// <summary>
        /// Replacing this object changes which counters OnProtStat reports and which ones
        /// ProtStatClear resets.
        /// </summary>
        public Protocol_Statistic Statistics { get => statistics; set => statistics = value; }
        /// <summary>
        /// Resets the send and receive counters in place, so every holder of this same object sees
        /// zeros; no statistics event is raised.
        /// </summary>
        public void ProtStatClear()
        {
            statistics.Clear();
        }

        public int BurstCount { get => burstCount; set => burstCount = value; }
        public int BurstDelay { get => burstDelay; set => burstDelay = value; }
        public byte BurstByte { get => burstByte; set => burstByte = value; }
        public int CommTimeout { get => commTimeout; set => commTimeout = value; }
        public int RetryCount { get => retryCount; set => retryCount = value; }
    }
}
