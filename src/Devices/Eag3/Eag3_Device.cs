/*
 * Pairs a serial-port line connection with an Eag3Master protocol object, and offers monitor read
 * and temperature write to controls in the same assembly. The constructor creates both and gives
 * the master the same connection. ConnectionSetup later reconfigures that same port rather than
 * replacing it.
 */
using CommunicLib.Connections;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Protocols.Eag;
using CommunicLib.Protocols.Eag.Eag3Master;
using MiscLib.FileLogs;


namespace CommunicLib.Devices.Eag3
{
    public class Eag3_Device : Base_Device, ISerialConn
    {
        #region Properties
        public SerialPortSetup ConnSetup { get; set; }
        #endregion
        public void ConnectionSetup(SerialPortSetup NewSetup)
        {
            // Keeps the setup and pushes it to the port. The cast relies on LConn still being the
            // serial connection the constructor created.
            ConnSetup = NewSetup;
            (LConn as SerialPortConn).ConnectionSetup(ConnSetup);
        }
        #region ======== Constructor ========
        public Eag3_Device()
        {
            LConn = LineConnection.Create(LineConnection_Types.SerialPort);

            // The master shares LConn, so its reads and writes use this device's serial link. The
            // timeout of 1000 is in whatever unit Eag3Master uses.
            ProtMaster = new Eag3Master()
            {
                LogLevel = FileLog_Levels.Prg,
                LConn = LConn,
                CommTimeout = 1000,
            };
        }
        #endregion

        #region ======= Methods =======
        internal bool MonitorRead()
        {
            // Passes the master's boolean result back unchanged.
            return (ProtMaster as Eag3Master).Read();
        }
        internal bool TempWrite(int NewTemp)
        {
            return (ProtMaster as Eag3Master).TempWrite(NewTemp);
        }
        #endregion
    }
}
