/*
 * Pairs a serial-port line connection with a LocoNet master protocol on the generic device base.
 * The constructor shares one connection between device and protocol, so the base open, close and
 * update calls act on both, and ConnectionSetup pushes new port settings to that connection.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Timers;
using CommunicLib.Protocols;
using CommunicLib.Protocols.LocoNet;
using CommunicLib.Protocols.LocoNet.LocoNetMaster;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Connections;
using MiscLib.PrivateRAM;
using MiscLib.FileLogs;

namespace CommunicLib.Devices
{
    /// <summary>
    /// LocoNet, Sériová linková komunikace
    /// </summary>
    [Obsolete]
    public class LocoNetSerialMasterDevice : Base_Device, ISerialConn
    {
        /// <summary>
        /// Nastaveni připojení
        /// </summary>
        public SerialPortSetup ConnSetup { get; set; }
        /// <summary>
        /// Nastaveni připojení
        /// </summary>
        public void ConnectionSetup(SerialPortSetup NewSetup)
        {
            // The cast only holds while LConn is still a SerialPortConn; assigning another
            // connection type makes this throw InvalidCastException.
            this.ConnSetup = NewSetup;
            ((SerialPortConn)LConn).ConnectionSetup(ConnSetup);
        }
        #region Dispose
        /// <summary>
        /// This flag is separate from the base class's private one, so repeat Dispose calls skip
        /// the base call here.
        /// </summary>
        private bool _disposed = false;
        public LocoNetSerialMasterDevice()
        {
            LConn = LineConnection.Create(LineConnection_Types.SerialPort);
            // The protocol gets the same LConn instance. Its Low log level is independent of the
            // device's own LogLevel, which the base constructor leaves Off.
            ProtMaster = new LocoNetMaster()
            {
                LogLevel = FileLog_Levels.Low,
                LConn = LConn,
                CommTimeout = 1000,
            };
        }
        protected override void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                // The base disposal stops the background worker and then closes the connection.
                base.Dispose(disposing);
                _disposed = true;
            }
        }
        #endregion
    }
}
