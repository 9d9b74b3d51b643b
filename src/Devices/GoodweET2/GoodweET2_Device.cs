/*
 * Device that talks over a TCP client line connection, keeping its connection setup and a
 * communication address as settable properties.
 */
using CommunicLib.Connections.TcpClientConnection;


namespace CommunicLib.Devices.GoodweET2
{
    public class GoodweET2_Device : Base_Device
    {
        public TcpSetup ConnSetup { get; set; }
        public byte CommAddr { get; set; }


        #region Constructor

        public GoodweET2_Device()
           : base() 
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.FULL, "[GoodweET2.Device] Constructor ...\n");

            // create LConn instance for this devices line communications
            LConn = Connections.LineConnection.Create(Connections.LineConnection_Types.TcpClient);

            // Default address, which callers can override through the property.
            CommAddr = 247;
        }

        #endregion
   }
}
