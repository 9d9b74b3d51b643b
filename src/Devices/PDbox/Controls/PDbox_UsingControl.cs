// start file PDbox_UsingControl.cs
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;

using MiscLib.Components.StatusStripItems;
using MiscLib.FileLogs;

using CommunicLib.Connections;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Protocols;
using System.ComponentModel;

namespace CommunicLib.Devices.PDbox.Controls
{
    public partial class PDbox_UsingControl : BaseUserControl
    {
        #region Construktor, Destruktor
        /// <summary>
        /// Builds the designer layout first, so the toolbar combo boxes exist before their data
        /// sources are assigned.
        /// </summary>
        public PDbox_UsingControl()
        {
            InitializeComponent();

            // Each log combo lists the FileLog_Levels values. Enum.GetValues returns a new array
            // on every call, so the three lists are separate data sources and a selection in one
            // does not move the others.
            this.Tscb_DeviceLog.ComboBox.DataSource = Enum.GetValues(typeof(FileLog_Levels));
            this.Tscb_ConnLog.ComboBox.DataSource = Enum.GetValues(typeof(FileLog_Levels));
            this.Tscb_ProtLog.ComboBox.DataSource = Enum.GetValues(typeof(FileLog_Levels));
        }
        #endregion

        #region Attributes & Properties
        /// <summary>Device Object for View </summary>
        private PDbox_Device _PDbox = null;
        /// <summary>Device Object for View</summary>
        [Browsable(false)]
        public PDbox_Device PDbox
        {
            get { return _PDbox; }
            // Assigning a device passes it to the embedded PWM/mux view, then subscribes to its
            // connection and protocol events; a null value only clears the references.
            set
            {
                _PDbox = value;

                this.Pwm1Mux3View.PDbox = value;

                if (value != null)
                {
                    value.LConn.Event_ConnState += Handler_LConn_ConnState;
                    // The connection must be a SerialPortConn here. Any other LConn type makes
                    // this cast throw InvalidCastException, and by then the state handler is
                    // already attached.
                    var spc = ((SerialPortConn)value.LConn);
                    spc.Event_PinChange += Handler_Conn_PinChange;
                    value.LConn.Event_TxRxCount += Handler_LConn_TxRxCount;
                    value.ProtMaster.Event_ProtStat += Handler_Prot_Stat;

                    // Calls the state handler directly with Closed, so the toolbar and status
                    // icons start in the closed layout, with Buttons off, before any real state
                    // event arrives.
                    Handler_LConn_ConnState(LineConnection_Types.None, "", ConnectionState.Closed);
                }
            }
        }

        /// <summary> /// Buttons, on, off   /// </summary>
        public override bool Buttons
        {
            // Turning Buttons on or off also enables or disables the Monitor Read button and
            // passes the same flag to the embedded view.
            set
            {
                base.Buttons = value;

                this.Tsb_MonitorRead.Enabled = value;

                this.Pwm1Mux3View.Buttons = value;
            }
            get { return base.Buttons; }
        }
        #endregion

        #region  Thread Method
        private void CommandEnd()
        {
            this.Buttons = true;
        }

        /// <summary>
        /// Runs on the worker thread started by Tsb_MonitorRead_Click. The two reads run in order
        /// and block that thread, not the UI.
        /// </summary>
        private void ThreadMonitorRead()
        {
            PDbox.PwmAllValueRead();
            PDbox.SmallMuxAll_Read();

            // Marshals CommandEnd back to the UI thread, because Buttons touches controls. If
            // either read throws, this line is not reached and the buttons stay disabled.
            BeginInvoke(new Action(CommandEnd));
        }
        #endregion

        #region Events Handlers
        /// <summary>One connection state changed</summary>
        private void Handler_LConn_ConnState(LineConnection_Types ConnType, string ConnStr, ConnectionState ConnState)
        {
            // Events can come from the connection's own threads. BeginInvoke re-queues the call on
            // the UI thread with the same arguments and returns at once, so the else branch only
            // ever runs on the UI thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Delegate_LConn_ConnState(this.Handler_LConn_ConnState), new object[] { ConnType, ConnStr, ConnState });
            }
            else
            {
                // Connecting leaves the UI unchanged. Open and Closed swap which connect button
                // and which status icon is visible, and any other state throws
                // NotImplementedException.
                switch (ConnState)
                {
                    case ConnectionState.Connecting:
                        break;

                    case ConnectionState.Open:
                        // While the connection is open the port list is disabled, so the port name
                        // in the setup cannot be changed under a live connection.
                        this.Tscb_ConnName.Enabled = false;

                        this.Tsb_ConnOpen.Visible = false;
                        this.Tsb_ConnClose.Visible = true;

                        this.Tssl_ConnType.Text = string.Format("{0}", PDbox.ConnSetup);

                        this.Tssl_ConnOpen.Visible = true;
                        this.Tssl_ConnClosed.Visible = false;

                        this.Buttons = true;

                        break;

                    case ConnectionState.Closed:
                        this.Tscb_ConnName.Enabled = true;

                        this.Tsb_ConnOpen.Visible = true;
                        this.Tsb_ConnClose.Visible = false;

                        Buttons = false;

                        this.Tssl_ConnOpen.Visible = false;
                        this.Tssl_ConnClosed.Visible = true;
                        break;

                    default:
                        throw new NotImplementedException(ConnState.ToString());
                }
            }
        }

        private void Handler_Conn_PinChange(SerialPortConn_Pins Pin, bool Value)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Delegate_SP_PinChange(this.Handler_Conn_PinChange), new object[] { Pin, Value });
            }
            else
            {
                switch (Pin)
                {
                    case SerialPortConn_Pins.DTR:
                        break;
                    case SerialPortConn_Pins.DSR:
                        break;
                }
            }
        }


        /// <summary>Total TX, RX bytes change.</summary>
        /// <param name="TxCount">Actual Tx number of bytes</param>
        /// <param name="RxCount">Actual Rx number of bytes</param>
        private void Handler_LConn_TxRxCount(ulong TxCount, ulong RxCount)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Delegate_LConn_TxRxCount(this.Handler_LConn_TxRxCount), new object[] { TxCount, RxCount });
            }
            else
            {
                // Value drives the LED label, and the tooltip shows the raw count; for example,
                // 1500 sent bytes gives "TXB=1500".
                this.Tssll_ConnTXB.Value = TxCount;
                this.Tssll_ConnTXB.ToolTipText = string.Format("TXB={0}", TxCount);

                this.Tssll_ConnRXB.Value = RxCount;
                this.Tssll_ConnRXB.ToolTipText = string.Format("RXB={0}", RxCount);
            }
        }

        /// <summary>  PROTO Statistic change event.  </summary>
        /// <param name="ProtStat">Prot Statistic data</param>
        private void Handler_Prot_Stat(Protocol_Types ProtType, Protocol_Statistic ProtStat)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Delegate_Protocol_Statistic(this.Handler_Prot_Stat), new object[] { ProtType, ProtStat });
            }
            else
            {
                this.Tssl_ProtType.Text = ProtType.ToString();

                this.Tssl_ProtTXP.Text = string.Format("TXP={0}", ProtStat.Snd);
                this.Tssl_ProtRXP.Text = string.Format("RXP={0}", ProtStat.Rcv);
                // Perc is shown with one decimal, so a value of 97.26 shows as "Perc=97.3".
                this.Tssl_ProtPerc.Text = string.Format("Perc={0:0.0}", ProtStat.Perc);
            }
        }
        #endregion

        #region  Components & Dispose
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


        private void Tsb_ConnRefresh_Click(object sender, EventArgs e)
        {
            // Refills the port list, passing the port name currently stored in the device setup.
            // This needs PDbox to be set, as does the selection handler below.
            SerialPortConn.SerialNames2ToolStripComboBox(this.Tscb_ConnName, this.PDbox.ConnSetup.PortName);
        }

        private void Tscb_ConnName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes the selected text into the device's ConnSetup.PortName.
            this.PDbox.ConnSetup.PortName = this.Tscb_ConnName.Text;
        }

        private void Tsb_ConnOpen_Click(object sender, EventArgs e)
        {
            if (this.PDbox == null) throw new ArgumentNullException("PDbox");

            bool result = this.PDbox.ConnectionOpen();
            if (result)
            {
                MessageBox.Show(string.Format("Neda sa otvorit port {0}", this.PDbox.ConnSetup), "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void Tsb_ConnClose_Click(object sender, EventArgs e)
        {
            this.PDbox.ConnectionClose();
        }


        private void Tsb_MonitorRead_Click(object sender, EventArgs e)
        {
            // Buttons are disabled before the worker starts and are turned back on only by
            // CommandEnd, so a second click cannot start overlapping reads.
            this.Buttons = false;

            // A new Thread is a foreground thread by default, so it keeps the process alive until
            // both reads finish.
            Thread Cont = new Thread(ThreadMonitorRead);
            Cont.Start();
        }


        private void Tscb_DeviceLog_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The null check covers selections made before a device is assigned, including those
            // raised while the data source is set in the constructor. The PDbox setter does not
            // push a level chosen then.
            if (this.PDbox != null)
            {
                this.PDbox.LogLevel = (FileLog_Levels)this.Tscb_DeviceLog.ComboBox.SelectedValue;
            }
        }


        private void Tscb_ProtLog_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.PDbox != null)
            {
                // Follows the same pattern as the device level, but the level goes to the protocol
                // master object.
                this.PDbox.ProtMaster.LogLevel = (FileLog_Levels)this.Tscb_ProtLog.ComboBox.SelectedValue;
            }
        }


        private void Tscb_ConnLog_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.PDbox != null)
            {
                this.PDbox.LConn.LogLevel = (FileLog_Levels)this.Tscb_ConnLog.ComboBox.SelectedValue;
            }
        }

    }
}
// end file PDbox_UsingControl.cs
