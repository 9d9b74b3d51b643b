/*
 * User control that holds three burst settings in its own controls. The delay comes from a spinner
 * running from 0 to 1000 in steps of 50, and the count from a spinner running from 0 to 10. The
 * burst byte is kept as two hex characters in a text box.
 */
using System.Globalization;
using System.IO.Ports;
using System.Windows.Forms;

namespace CommunicLib.Connections.SerialPortConnection
{
    /// <summary>
    /// base serial port connection setup
    /// </summary>
    public partial class SConnControlBurst : UserControl
    {
        public SConnControlBurst()
        {
            InitializeComponent();
        }

        public int BurstDelay { get { return (int)nud_BurstDelay.Value; } internal set { nud_BurstDelay.Value = value; } }
        public int BurstCount { get { return (int)nud_BurstCount.Value; } internal set { nud_BurstCount.Value = value; } }
        public byte BurstByte 
        { 
            // The text is parsed as hex, so "1F" gives 31; empty or non-hex text makes this throw
            // FormatException.
            get { return byte.Parse(txt_BurstByte.Text, NumberStyles.HexNumber); }
            set { txt_BurstByte.Text = value.ToString("X2"); }
        }
    }
}
