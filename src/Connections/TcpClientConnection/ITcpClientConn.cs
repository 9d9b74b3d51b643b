namespace CommunicLib.Connections.TcpClientConnection
{
    /// <summary>
    ///  Rozhraní pro připojení (nastavení adresy a portu), pokud lze brát
    ///  parametry z konfigurace je vhodné jej implementovat
    /// </summary>
    interface ITcpClientConn
    {
        /// <summary>
        ///  Nastavení a zjištění aktuálního připojení
        /// </summary>
        TcpSetup ConnSetup
        {
            // Both the property setter and ConnectionSetup take a TcpSetup, and implementers must
            // support both.
            get;
            set;
        }

        /// <summary>
        ///  Nastavení parametrů připojení
        /// </summary>
        void ConnectionSetup(TcpSetup NewSetup);
    }
}
