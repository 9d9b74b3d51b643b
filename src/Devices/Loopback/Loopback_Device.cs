/*
 * Loopback device shell. Its constructor only logs and sets up no connection or protocol master of
 * its own. Disposing closes the connection once, and LoopbackTest returns false without any I/O.
 */
#region IMPORTS

    using MiscLib;
    using MiscLib.FileLogs;
    using MiscLib.Conversion;

    using System;

    using CommunicLib.Connections;
    using CommunicLib.Connections.SerialPortConnection;
    using CommunicLib.Protocols;
    using MiscLib.BinaryBuffer;

#endregion

namespace CommunicLib.Devices.Loopback
{
    public class Loopback_Device: Base_Device , IDisposable
    {
        /*************************************    Properties    ***************************************/
        #region PROPERTIES

        public SerialPortSetup ConnSetup { get; set; }
        public override CommunicLib.Devices.BaseData.DeviceData_Base Data { get; set; }

        #endregion

        /// <summary>
        /// The cast assumes LConn is already a SerialPortConn. This class's constructor never
        /// creates one.
        /// </summary>
        public void ConnectionSetup(SerialPortSetup NewSetup)
        {
            this.ConnSetup = NewSetup;
            ((SerialPortConn)this.LConn).ConnectionSetup(this.ConnSetup);
        }
      /****************************************    Creation    ********************************************/
        #region CREATE DISPOSE

            private bool _disposed = false;

            public Loopback_Device()
                : base()
            {
                   this.OnLog(FileLog_Levels.FullDebug, "[Loopback] Constructor ...\n");
            }

            /// <summary>
            /// The _disposed flag makes repeated calls do nothing. ConnectionClose runs only on the
            /// managed path, when disposing is true.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (!this._disposed)
                {
                    if (disposing)
                    {
                        this.ConnectionClose();
                    }
                    this._disposed = true;
                }
            }
        #endregion
    /// <summary>
    /// Returns false on every call and does not use the connection.
    /// </summary>
    public bool LoopbackTest()
    {
        return false;
    }
  }
}
