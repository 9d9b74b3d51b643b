/*
 * User control that edits serial port parameters, exposed as typed properties that read and write
 * its combo boxes' text. The port-name list is filled through SerialPortConn when the control is
 * built and again each time Refresh is clicked.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace CommunicLib.Connections.SerialPortConnection
{
    /// <summary>
    /// base serial port connection setup
    /// </summary>
    public partial class SConnControlSetup : UserControl
    {
        public SConnControlSetup()
        {
            InitializeComponent();

            SerialPortConn.ComboBoxPortNamesUpdate(Cmb_PortName);
            // This replaces the designer's "1", "2", "3" items with StopBits values, so the shown
            // text is enum names such as "OnePointFive", which the StopBits getter parses back.
            Cmb_StopBits.DataSource = new[] { StopBits.One, StopBits.Two, StopBits.OnePointFive };
        }

        //Properties
        public string PortName { get { return Cmb_PortName.Text; } set { Cmb_PortName.Text = value; } }
        /// <summary>
        /// Non-numeric baud rate or data-bit text makes Convert.ToInt32 throw FormatException.
        /// </summary>
        public int BaudRate { get { return Convert.ToInt32(Cmb_BaudRate.Text); } set { Cmb_BaudRate.Text = value.ToString(); } }
        public int DataBits { get { return Convert.ToInt32(Cmb_DataBits.Text); } set { Cmb_DataBits.Text = value.ToString(); } }
        public Parity PortParity { get { return (Parity)Enum.Parse(typeof(Parity), Cmb_PortParity.Text); } set { Cmb_PortParity.Text = value.ToString(); } }
        public StopBits StopBits { get { return (StopBits)Enum.Parse(typeof(StopBits), Cmb_StopBits.Text); } set { Cmb_StopBits.Text = value.ToString(); } }

        //Design Events
        private void Btn_Refresh_Click(object sender, EventArgs e)
        {
            SerialPortConn.ComboBoxPortNamesUpdate(Cmb_PortName);
        }
    }
}
