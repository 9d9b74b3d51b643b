/*
 * Routes received serial bytes into Xmodem_Parser by subscribing it to SConn's byte event in Start
 * and removing it in Stop.
 */
using CommunicLib.SerialConnection;
using MiscLib.Terminal;
using System.Threading;

namespace CommunicLib.XmodemSerialMaster
{
    public partial class XmodemSerialMaster
    {
        private Thread CommThread; 

        public SerialConnect SConn { get; set; } = null;

        public event Delegate_TerminalMessage Event_Message;

        public bool IsActive { get; internal set; } = false;

        public void Start()
        {
            // SConn must be set beforehand, and each Start adds another subscription.
            SConn.Event_RX_Byte += Xmodem_Parser;
        }

        public void Stop()
        {
            SConn.Event_RX_Byte -= Xmodem_Parser;
        }
    }
}
