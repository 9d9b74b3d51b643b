/*
 * Links an Agilent_Device to this panel. Assigning Agilent subscribes to connection-state,
 * serial-pin, byte-count and value-read events. Each handler reposts itself to the UI thread with
 * BeginInvoke before touching controls. Most toolbar clicks call the device directly. Init and
 * Read instead disable Buttons, run on a new thread, and queue CommandEnd back to re-enable them.
 * ControlsUpdate and most handlers dereference Agilent, so it must be assigned first.
 */
using System;
using System.Linq;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Devices.Agilent.Data;
using MiscLib.FileLogs;

namespace CommunicLib.Devices.Agilent
{
    public partial class Agilent_UsingControl : BaseUserControl, IAgilentControl
    {
        private Agilent_Device _Agilent;
        /// <summary>
        /// A non-null value is subscribed to its events; a null one only clears the field.
        /// </summary>
        public Agilent_Device Agilent { get => _Agilent;
            set {
                _Agilent = value;
                if (value != null)
                {
                    value.LConn.Event_ConnState += Handler_LConn_ConnState;
                    {
                        // Casting through object lets the compiler accept the conversion. At run
                        // time it throws InvalidCastException if LConn is not a SerialPortConn.
                        SerialPortConn Conn = (SerialPortConn)(object)value.LConn;
                        Conn.Event_PinChange += Handler_Conn_PinChange;
                    }
                    value.LConn.Event_TxRxCount += Handler_LConn_TxRxCount;
                    // Puts the UI into the closed-state layout at once, before any real state
                    // event arrives: open button shown, command buttons and LEDs disabled.
                    this.Handler_LConn_ConnState(Connections.LineConnection_Types.None, "", System.Data.ConnectionState.Closed);
                    _Agilent.Event_ValueRead += Handler_Agilent_ValueRead;
                }
            } }

        /// <summary>
        /// Covers only Init, DCV, DCI and Read. Auto and the connection items are switched
        /// separately in Handler_LConn_ConnState.
        /// </summary>
        public override bool Buttons { set {
                Tsb_AgilentInit.Enabled = value;
                Tsb_Voltage.Enabled = value;
                Tsb_Current.Enabled = value;
                Tsb_ValueRead.Enabled = value;
            } }

        public Agilent_UsingControl() : base()
        {
            InitializeComponent();

            // Each combo gets its own array from a separate GetValues call, so the three
            // selections are bound independently. Binding can raise SelectedIndexChanged here,
            // while Agilent is still null; the handlers guard against that.
            Tscb_DeviceLog.ComboBox.DataSource = Enum.GetValues(typeof(FileLog_Levels));
            Tscb_ConnLog.ComboBox.DataSource = Enum.GetValues(typeof(FileLog_Levels));
            Tscb_ProtLog.ComboBox.DataSource = Enum.GetValues(typeof(FileLog_Levels));
        }

        /// <summary>
        /// Throws NullReferenceException if Agilent is unset. Setting SelectedItem can raise the
        /// SelectedIndexChanged handlers, which write the same level back to the device.
        /// </summary>
        public void ControlsUpdate()
        {
            SerialPortConn.SerialNames2ToolStripComboBox(Tscb_ConnName, Agilent.ConnSetup.PortName);
            Tscb_DeviceLog.ComboBox.SelectedItem = Agilent.LogLevel;
            Tscb_ProtLog.ComboBox.SelectedItem = Agilent.ProtMaster.LogLevel;
            Tscb_ConnLog.ComboBox.SelectedItem = Agilent.LConn.LogLevel;
        }        

        #region Private
        #region Events Private

        private void Tsb_ConnRefresh_Click(object sender, EventArgs e)
        {
            SerialPortConn.SerialNames2ToolStripComboBox(Tscb_ConnName, Agilent.ConnSetup.PortName);
        }

        private void Tscb_ConnName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With DropDownList style, Text is the selected item's text, so the chosen port name
            // is stored in the setup.
            Agilent.ConnSetup.PortName = Tscb_ConnName.Text;
        }

        private void Tsb_ConnOpen_Click(object sender, EventArgs e)
        {
            if (Agilent == null)
            {
                throw new ArgumentNullException("Agilent");
            }

            bool Err = Agilent.ConnectionOpen();
            // ConnectionOpen returns true on failure. The message box shows ConnSetup formatted
            // with {0}.
            if(Err)
            {
                System.Windows.Forms.MessageBox.Show(String.Format("Neda sa otvorit port {0}", Agilent.ConnSetup), "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void Tsb_ConnClose_Click(object sender, EventArgs e)
        {
            Agilent.ConnectionClose();
        }

        private void Tsb_AgilentInit_Click(object sender, EventArgs e)
        {
            // Disabling Buttons first keeps a second Init or Read from starting while this one
            // runs. ThreadInit does not catch exceptions, so if a command throws, CommandEnd is
            // never queued.
            this.Buttons = false;
            System.Threading.Thread Thr = new System.Threading.Thread(ThreadInit);
            Thr.Start();
        }

        private void Tsb_Voltage_Click(object sender, EventArgs e)
        {
            Agilent.VoltageSet();
        }

        private void Tsb_Current_Click(object sender, EventArgs e)
        {
            Agilent.CurrentSet();
        }

        private void Tsb_ValueRead_Click(object sender, EventArgs e)
        {
            this.Buttons = false;
            System.Threading.Thread Thr = new System.Threading.Thread(ThreadValueRead);
            Thr.Start();
        }

        /// <summary>
        /// Trace: first click, Checked becomes true and AutomaticEnabled is false. Interval is set
        /// to 1000, the thread starts, AutomaticEnabled becomes true and Buttons are disabled.
        /// Second click, Checked is false and AutomaticEnabled is true. Nothing restarts,
        /// AutomaticEnabled becomes false and Buttons are enabled again.
        /// </summary>
        private void Tsb_Automatic_Click(object sender, EventArgs e)
        {
            if(Agilent.AutomaticEnabled == false)
            {
                Agilent.AutomaticInterval = 1000;
                Agilent.ThreadAutomaticStart();
            }

            Agilent.AutomaticEnabled = Tsb_Automatic.Checked;
            this.Buttons = !Tsb_Automatic.Checked;
        }

        private void Tscb_DeviceLog_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is null while the combo is still being bound, and Agilent is null
            // until assigned; both cases skip the update.
            if(Agilent != null && Tscb_DeviceLog.ComboBox.SelectedValue != null)
            {
                Agilent.LogLevel = (FileLog_Levels)Tscb_DeviceLog.ComboBox.SelectedValue;
            }
        }

        private void Tscb_ProtLog_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Agilent != null && Tscb_ProtLog.ComboBox.SelectedValue != null)
            {
                Agilent.ProtMaster.LogLevel = (FileLog_Levels)Tscb_ProtLog.ComboBox.SelectedValue;
            }
        }

        private void Tscb_ConnLog_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Agilent != null && Tscb_ConnLog.ComboBox.SelectedValue != null)
            {
                Agilent.LConn.LogLevel = (FileLog_Levels)Tscb_ConnLog.ComboBox.SelectedValue;
            }
        }
        #endregion
        #region Events Handler
        private void Handler_LConn_ConnState(Connections.LineConnection_Types ConnType, string ConnStr, System.Data.ConnectionState ConnState)
        {
            // Events may fire on a connection thread. BeginInvoke queues the same handler on the
            // UI thread without waiting, so the caller is never blocked.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Connections.Delegate_LConn_ConnState(Handler_LConn_ConnState), ConnType, ConnStr, ConnState);
            }
            else
            {

                // Connecting changes nothing. Any state other than Connecting, Open or Closed (for
                // example Broken) throws NotImplementedException.
                switch (ConnState)
                {
                    case System.Data.ConnectionState.Connecting:
                        break;
                    case System.Data.ConnectionState.Open:

                        // Open locks the port choice, swaps Open for Close, enables Auto and the
                        // command buttons, and shows ConnSetup in the status strip.
                        Tscb_ConnName.Enabled = false;
                        Tsb_ConnOpen.Visible = false;
                        Tsb_ConnClose.Visible = true;
                        Tsb_Automatic.Enabled = true;

                        Tssl_ConnType.Text = String.Format("{0}", Agilent.ConnSetup);
                        Tssl_ConnOpen.Visible = true;
                        Tssl_ConnClosed.Visible = false;
                        Tssll_ConnTXB.Enabled = true;
                        Tssll_ConnRXB.Enabled = true;
                        Tssll_SP_DTR.Enabled = true;
                        Tssll_SP_DSR.Enabled = true;

                        Buttons = true;
                        break;
                    case System.Data.ConnectionState.Closed:
                        // Closed reverses every change made for Open, including disabling Auto and
                        // the command buttons.
                        Tscb_ConnName.Enabled = true;
                        Tsb_ConnOpen.Visible = true;
                        Tsb_ConnClose.Visible = false;
                        Tsb_Automatic.Enabled = false;

                        Buttons = false;
                        Tssl_ConnOpen.Visible = false;
                        Tssl_ConnClosed.Visible = true;
                        Tssll_ConnTXB.Enabled = false;
                        Tssll_ConnRXB.Enabled = false;
                        Tssll_SP_DTR.Enabled = false;
                        Tssll_SP_DSR.Enabled = false;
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
                this.BeginInvoke(new Delegate_SP_PinChange(Handler_Conn_PinChange), Pin, Value);
            }
            else
            {
                // Only DTR and DSR are shown; any other pin is ignored. The LED value is 1 for
                // true and 0 for false.
                switch (Pin)
                {
                    case SerialPortConn_Pins.DTR:
                        Tssll_SP_DTR.Value = Value ? 1UL : 0UL;
                        break;
                    case SerialPortConn_Pins.DSR:
                        Tssll_SP_DSR.Value = Value ? 1UL : 0UL;
                        break;
                }
            }
        }

        private void Handler_LConn_TxRxCount(ulong TxCount, ulong RxCount)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Connections.Delegate_LConn_TxRxCount(Handler_LConn_TxRxCount), TxCount, RxCount);
            }
            else
            {
                // Both counters are shown as the LED values and repeated in the tooltips, for
                // example TXB=120.
                Tssll_ConnTXB.Value = TxCount;
                Tssll_ConnTXB.ToolTipText = String.Format("TXB={0}", TxCount);
                Tssll_ConnRXB.Value = RxCount;
                Tssll_ConnRXB.ToolTipText = String.Format("RXB={0}", RxCount);
            }
        }

        private void Handler_Agilent_ValueRead(AgilentData Data)
        {
            if(this.InvokeRequired)
            {
                this.BeginInvoke(new Delegate_Agilent_ValueRead(Handler_Agilent_ValueRead), Data);
            }
            else
            {
                // Every display's Error flag comes from ValueLast.GroupState, so one failed read
                // marks Avg, Max and Min as errors too.
                Dvt_Value.Unit = Data.Unit;
                Dvt_Value.Value = Data.ValueLast.Value;
                Dvt_Value.ValueDateTime = Data.ValueLast.GroupReadDT;
                Dvt_Value.Error = Data.ValueLast.GroupState != BaseData.DeviceDataGroupStates.Readed;

                Dvt_ValueAvg.Unit = Data.Unit;
                Dvt_ValueAvg.Value = Data.ValueAvg.Value;
                // Avg takes ValueLast's read time and shows the history count as its state text.
                // Max and Min show the read times of their own samples.
                Dvt_ValueAvg.ValueDateTime = Data.ValueLast.GroupReadDT;
                Dvt_ValueAvg.StateStr = String.Format("{0}", Data.ValueHist.Count());
                Dvt_ValueAvg.Error = Data.ValueLast.GroupState != BaseData.DeviceDataGroupStates.Readed;

                Dvt_ValueMax.Unit = Data.Unit;
                Dvt_ValueMax.Value = Data.ValueMax.Value;
                Dvt_ValueMax.ValueDateTime = Data.ValueMax.GroupReadDT;
                Dvt_ValueMax.Error = Data.ValueLast.GroupState != BaseData.DeviceDataGroupStates.Readed;

                Dvt_ValueMin.Unit = Data.Unit;
                Dvt_ValueMin.Value = Data.ValueMin.Value;
                Dvt_ValueMin.ValueDateTime = Data.ValueMin.GroupReadDT;
                Dvt_ValueMin.Error = Data.ValueLast.GroupState != BaseData.DeviceDataGroupStates.Readed;
            }
        }
        #endregion
        #region Processes Private

        /// <summary>
        /// Always runs on the UI thread, queued by the worker threads with BeginInvoke.
        /// </summary>
        private void CommandEnd()
        {
            Buttons = true;
        }

        private void ThreadInit()
        {
            // The three commands run in sequence on the worker thread; the toolbar stays disabled
            // until all have returned.
            Agilent.CommandRst();
            Agilent.CommandCls();
            Agilent.CommandRemote();
            this.BeginInvoke(new Action(CommandEnd));
        }

        private void ThreadValueRead()
        {
            // Runs on a worker thread; Buttons are re-enabled only after ValueRead returns.
            Agilent.ValueRead();
            this.BeginInvoke(new Action(CommandEnd));
        }
        #endregion
        #endregion
    }
}
