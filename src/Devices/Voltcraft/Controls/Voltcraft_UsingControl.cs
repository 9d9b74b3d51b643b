/*
 * Ties a Voltcraft power-supply device object to a WinForms panel. The panel shows connection
 * state, TX/RX counters, serial pin LEDs, gauges, a chart, statistics and ten preset slots.
 * Assigning the Voltcraft property subscribes the panel to the device's connection, pin, counter
 * and measurement events. Each handler checks InvokeRequired and re-posts itself to the UI thread,
 * because these events can arrive on other threads. Toolbar, button and preset clicks do their
 * serial commands inside Task.Run. Results come back only through those marshalled handlers, and
 * the cycle progress bar is updated through BeginInvoke. The Voltcraft property must be set before
 * ControlsUpdate or any click that reads it.
 */
using System;
using System.Windows.Forms;


using MiscLib;
using MiscLib.FileLogs;

using CommunicLib.Connections;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Devices.Voltcraft.Data;

namespace CommunicLib.Devices.Voltcraft.Controls
{
    public partial class Voltcraft_UsingControl : BaseUserControl, IVoltcraftControl
    {
        #region ---- Variables - Private -------------------------------------
        /// <summary>
        /// Device this panel drives; it stays null until the Voltcraft setter runs, and most
        /// handlers dereference it without a check.
        /// </summary>
        private Voltcraft_Device _Voltcraft = null;
        /// <summary>
        /// Milliseconds the output stays off during an off/on cycle, also used as the progress bar
        /// maximum, so 5000 gives a 5 s pause shown over a 0..5000 bar.
        /// </summary>
        private int _OutputOffOnTick = 5000;
        #endregion

        #region ---- Sets / Gets ---------------------------------------------

        public Voltcraft_Device Voltcraft
        {
            get { return _Voltcraft; }

            // Assigning a device subscribes the panel to its events. Assigning null only clears
            // the field and leaves earlier subscriptions in place.
            set
            {
                _Voltcraft = value;

                if (value != null)
                {
                    //Device
                    value.LConn.Event_ConnState += Handler_LConn_ConnState;
                    // Pin events exist only on a serial connection, so DTR/DSR LEDs get updates
                    // only when LConn is a SerialPortConn.
                    if (value.LConn is SerialPortConn SP) 
                        SP.Event_PinChange += Handler_Conn_PinChange;
                    value.LConn.Event_TxRxCount += Handler_LConn_TxRxCount;
                    value.Event_Data_Measure += Handler_Data_Measure;

                    // The sound toggle starts from the device data's BeepEnabled. The following
                    // call then forces the closed-connection layout, whatever the connection's
                    // real state is, so command buttons start disabled.
                    Tsb_CcSound.Checked = ((VoltcraftData)value.Data).BeepEnabled;

                    //Init
                    Handler_LConn_ConnState(LineConnection_Types.None, "", System.Data.ConnectionState.Closed);
                }
            }
        }

        /// <summary>
        /// Enables or disables every command control at once. The connection-state handler drives
        /// it: true on Open, false on Closed.
        /// </summary>
        public override bool Buttons
        {
            get { return base.Buttons; }
            set
            {
                base.Buttons = value;

                Tsb_DeviceInit.Enabled = value;
                Tsb_DeviceIdent.Enabled = value;
                Tsb_ValueRead.Enabled = value;
                Tsb_OutOn.Enabled = value;
                Tsb_OutOff.Enabled = value;
                Tsb_OutOffOn.Enabled = value;

                // The write buttons also need parseable text. For example, "12.5" enables Write
                // when Buttons is true, while "" or "abc" keeps it disabled; this matches the
                // parse done in the TextChanged handlers.
                Btn_VoltageWrite.Enabled = value && float.TryParse(Txb_Voltage.Text, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture, out _);
                Btn_CurrentWrite.Enabled = value && float.TryParse(Txb_Current.Text, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture, out _);

                // Each preset slot gets the same enable state so a preset cannot be sent while the
                // connection is closed.
                PresetViewA.Buttons = value;
                PresetViewB.Buttons = value;
                PresetViewC.Buttons = value;
                PresetViewD.Buttons = value;
                PresetViewE.Buttons = value;
                PresetViewF.Buttons = value;
                PresetViewG.Buttons = value;
                PresetViewH.Buttons = value;
                PresetViewI.Buttons = value;
                PresetViewJ.Buttons = value;
            }
        }
        #endregion

        #region ---- Constructor - Public ------------------------------------
        /// <summary>
        /// Builds the designer layout and then sets the starting visual state before any device is
        /// attached.
        /// </summary>
        public Voltcraft_UsingControl()
        { 
            InitializeComponent();

            // Binding the enum values raises SelectedIndexChanged while Voltcraft is still null,
            // which is why those handlers check for null first.
            Tscb_DeviceLog.ComboBox.DataSource = Enum.GetValues(typeof(FileLog_Levels));
            Tscb_ConnLog.ComboBox.DataSource = Enum.GetValues(typeof(FileLog_Levels));
            Tscb_ProtLog.ComboBox.DataSource = Enum.GetValues(typeof(FileLog_Levels));

            // The first image list entry is shown for the not-yet-known output state, the same
            // image the measurement handler uses in its default case.
            Pic_Output.Image = Iml_Output.Images["iconset_multicolor_power_buttons_1.png"];

            Pic_VoltageError.Visible = false;
            Pic_CurrentError.Visible = false;

            Tspb_OutCycle.Visible = false;
        }
        #endregion

        #region ---- Methods - Public ----------------------------------------

        /// <summary>
        /// Syncs toolbar controls with the attached device: it fills the port list with the current
        /// port selected and picks the three log levels. Setting SelectedItem fires the combo
        /// handlers, which write the same level straight back.
        /// </summary>
        public void ControlsUpdate()
        {
            SerialPortConn.SerialNames2ToolStripComboBox(Tscb_ConnName, Voltcraft.ConnSetup.PortName);
            Tscb_DeviceLog.ComboBox.SelectedItem = Voltcraft.LogLevel;
            Tscb_ProtLog.ComboBox.SelectedItem = Voltcraft.ProtMaster.LogLevel;
            Tscb_ConnLog.ComboBox.SelectedItem = Voltcraft.LConn.LogLevel;
        }


        /// <summary>
        /// Scans column 0 of the preset table and loads Prst into the slot whose Channel matches,
        /// then enables that slot. If no slot has that channel, nothing changes. The designer gives
        /// slots A..J channels 0..9.
        /// </summary>
        public void PresetSet(VoltcraftData_Preset Prst)
        {
            for (int Row = 0; Row < Tlp_Preset.RowCount; ++Row)
            {
                Control control = Tlp_Preset.GetControlFromPosition(0, Row);

                if (control is Voltcraft_PresetControl PrstCtr)
                {
                    if (PrstCtr.Channel == Prst.Channel)
                    {
                        PrstCtr.Preset = Prst;
                        PrstCtr.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the preset string of the slot with the given channel, or an empty string when no
        /// slot matches. If several matched, the last row scanned would win.
        /// </summary>
        public string PresetGet(int Channel)
        {
            string PrtStr = "";

            for (int Row = 0; Row < Tlp_Preset.RowCount; ++Row)
            {
                Control control = Tlp_Preset.GetControlFromPosition(0, Row);

                if (control is Voltcraft_PresetControl PrstCtr)
                {
                    if (PrstCtr.Channel == Channel)
                    {
                        PrtStr = PrstCtr.Preset.ToPresetString();
                    }
                }
            }

            return PrtStr;
        }

        /// <summary>
        /// Resets every preset slot's button colour to Normal, so only the slot written last shows
        /// an OK or Error result.
        /// </summary>
        private void PresetButtonsInit()
        {
            for (int Row = 0; Row < Tlp_Preset.RowCount; ++Row)
            {
                Control control = Tlp_Preset.GetControlFromPosition(0, Row);

                if (control is Voltcraft_PresetControl PrstCtr)
                {
                    PrstCtr.ButtonBackColor = Voltcraft_ButtonBackResult.Normal;
                }
            }
        }
        #endregion

        #region ---- Methods - Private ---------------------------------------

        /// <summary>
        /// Sends the reset command directly. Unlike the other commands, it is not bracketed by
        /// CommStart/CommEnd.
        /// </summary>
        private void VoltcraftInit()
        {
            Voltcraft.CommandRst();
        }

        /// <summary>
        /// Runs the identification command between CommStart and CommEnd on the Ident button.
        /// </summary>
        private void VoltcraftIdent()
        {
            CommStart(Tsb_DeviceIdent);

            Voltcraft.CommandIdent();

            CommEnd(Tsb_DeviceIdent);
        }

        /// <summary>
        /// Reads values only while the connection is open; on a closed connection the call does
        /// nothing.
        /// </summary>
        private void VoltcraftRead()
        {
            if (Voltcraft.ConnectionIsOpen())
            {
                // Identification runs once, before the first read. After it reaches the Readed
                // state, later reads, including automatic timer ticks, go straight to CommandRead.
                if (((VoltcraftData)Voltcraft.Data).Identification.GroupState != Devices.BaseData.DeviceDataGroupStates.Readed)
                {
                    VoltcraftIdent();
                }

                CommStart(Tsb_ValueRead);

                Voltcraft.CommandRead();

                CommEnd(Tsb_ValueRead);
            }
        }

        /// <summary>
        /// A false return from CommandOutput leads to a read-back, so the displayed output state is
        /// refreshed from the device. A true return skips the read.
        /// </summary>
        private void VoltcraftOutWrite(bool Out)
        {
            if (!Voltcraft.CommandOutput(Out))
            {
                Voltcraft.CommandRead();
            }
        }

        /// <summary>
        /// Runs on a worker thread. It switches the output to the opposite of Out, waits
        /// _OutputOffOnTick ms, then switches it to Out. The UI only shows the wait as a progress
        /// bar.
        /// </summary>
        private void VoltcraftOutCycle(bool Out)
        {
            CommStart(Tsb_OutOffOn);

            // Progress bar changes are posted with BeginInvoke because this method is not on the
            // UI thread.
            BeginInvoke(new MethodInvoker(() =>
            {
                Tspb_OutCycle.Visible = true;
                Tspb_OutCycle.Maximum = _OutputOffOnTick;
                Tspb_OutCycle.Value = 0;
            }));

            // The wait and the second switch happen only when the first CommandOutput returns
            // false. Otherwise the method just hides the bar and ends.
            if (!Voltcraft.CommandOutput(!Out))
            {
                System.Diagnostics.Stopwatch SW = System.Diagnostics.Stopwatch.StartNew();
                // The loop polls once per second. With 5000 ms, the bar goes to about 1000, 2000,
                // 3000, 4000 and then 5000, and the loop ends once elapsed time reaches the limit.
                while (SW.ElapsedMilliseconds < _OutputOffOnTick)
                {
                    System.Threading.Thread.Sleep(1000);
                    int ElapsedTick = (int)SW.ElapsedMilliseconds;
                    // Clamping keeps the bar value within Maximum; a last sleep can overshoot, for
                    // example to 5003 ms, which would be out of range for the progress bar.
                    if(ElapsedTick > _OutputOffOnTick)
                        ElapsedTick = _OutputOffOnTick;

                    BeginInvoke(new MethodInvoker(() =>
                    {
                        Tspb_OutCycle.Value = ElapsedTick;
                    }));
                }

                // A false return from switching back triggers a read, so gauges and output state
                // reflect the device after the cycle.
                if (!Voltcraft.CommandOutput(Out))
                {
                    Voltcraft.CommandRead();
                }
            }

            // The bar is hidden on every path, including when the first switch returned true.
            BeginInvoke(new MethodInvoker(() =>
            {
                Tspb_OutCycle.Visible = false;
            }));

            CommEnd(Tsb_OutOffOn);
        }

        /// <summary>
        /// Returns true when CommandVoltageWrite returns true. Otherwise it returns the result of
        /// the read-back, so false means both the write and the read returned false.
        /// </summary>
        private bool VoltcraftVoltageWrite(float Voltage)
        {
            bool Result = true;

            CommStart(Btn_VoltageWrite);

            if (!Voltcraft.CommandVoltageWrite(Voltage))
            {
                Result = Voltcraft.CommandRead();
            }

            CommEnd(Btn_VoltageWrite);
            return Result;
        }

        /// <summary>
        /// Same result rule as the voltage write, applied to the current set-point and its Write
        /// button.
        /// </summary>
        private bool VoltcraftCurrentWrite(float Current)
        {
            bool Result = true;

            CommStart(Btn_CurrentWrite);

            if (!Voltcraft.CommandCurrentWrite(Current))
            {
                Result = Voltcraft.CommandRead();
            }

            CommEnd(Btn_CurrentWrite);
            return Result;
        }

        /// <summary>
        /// Writes the preset's voltage and then its current. The current is sent only when the
        /// voltage write returns false. The slot turns OK only when both return false; otherwise it
        /// turns Error.
        /// </summary>
        private void VoltcraftPresetWrite(Voltcraft_PresetControl PrstCtr, VoltcraftData_Preset Prst)
        {
            CommStart(PrstCtr);

            if (!VoltcraftVoltageWrite(Prst.Voltage))
            {
                if (!VoltcraftCurrentWrite(Prst.Current))
                {
                    PrstCtr.ButtonBackColor = Voltcraft_ButtonBackResult.OK;
                }
                else
                {
                    PrstCtr.ButtonBackColor = Voltcraft_ButtonBackResult.Error;
                }
            }
            else
            {
                PrstCtr.ButtonBackColor = Voltcraft_ButtonBackResult.Error;
            }

            CommEnd(PrstCtr);
        }

        #endregion

        #region ---- Events - Handlers - Conn --------------------------------
        /// <summary>
        /// Reacts to connection state: it swaps open/close buttons and status icons, enables the
        /// LEDs, and drives the Buttons property.
        /// </summary>
        private void Handler_LConn_ConnState(LineConnection_Types ConnType, string ConnStr, System.Data.ConnectionState ConnState)
        {
            // Calls from another thread are re-posted with BeginInvoke and return at once, so the
            // switch below always runs on the UI thread.
            if (InvokeRequired)
            {
                BeginInvoke(new Delegate_LConn_ConnState(Handler_LConn_ConnState),
                    new object[] { ConnType, ConnStr, ConnState });
                return;
            }

            switch (ConnState)
            {
                // Connecting changes nothing; the UI waits for Open or Closed.
                case System.Data.ConnectionState.Connecting:
                    break;

                // Open locks the port selector so the port name cannot change under an open
                // connection.
                case System.Data.ConnectionState.Open:
                    Tscb_ConnName.Enabled = false;
                    Tsb_ConnOpen.Visible = false;
                    Tsb_ConnClose.Visible = true;
                    // Shows the connection setup's string form, such as its port description, in
                    // the status bar.
                    Tssl_ConnType.Text = string.Format($"{Voltcraft.ConnSetup}");
                    Tssl_ConnOpen.Visible = true;
                    Tssl_ConnClosed.Visible = false;

                    Tssll_ConnTXB.Enabled = true;
                    Tssll_ConnRXB.Enabled = true;
                    Tssll_SP_DTR.Enabled = true;
                    Tssll_SP_DSR.Enabled = true;

                    Buttons = true;

                    break;

                case System.Data.ConnectionState.Closed:
                    Tscb_ConnName.Enabled = true;
                    Tsb_ConnOpen.Visible = true;
                    Tsb_ConnClose.Visible = false;
                    Buttons = false;
                    Tssl_ConnOpen.Visible = false;
                    Tssl_ConnClosed.Visible = true;

                    Tssll_ConnTXB.Enabled = false;
                    Tssll_ConnRXB.Enabled = false;
                    Tssll_SP_DTR.Enabled = false;
                    Tssll_SP_DSR.Enabled = false;
                    break;

                // Any other ConnectionState value, for example Broken, throws on the UI thread.
                default:
                    throw new NotImplementedException(ConnState.ToString());
            }
        }

        /// <summary>
        /// Mirrors serial control-line changes on the DTR and DSR LEDs as 1 or 0.
        /// </summary>
        private void Handler_Conn_PinChange(SerialPortConn_Pins Pin, bool Value)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Delegate_SP_PinChange(Handler_Conn_PinChange),
                    new object[] { Pin, Value });
                return;
            }

            // Pins other than DTR and DSR fall through the switch and are ignored.
            switch (Pin)
            {
                case SerialPortConn_Pins.DTR:
                    Tssll_SP_DTR.Value = (ulong)((Value) ? 1 : 0);
                    break;

                case SerialPortConn_Pins.DSR:
                    Tssll_SP_DSR.Value = (ulong)((Value) ? 1 : 0);
                    break;
            }
        }


        /// <summary>
        /// Shows the connection's byte counters on the TX and RX LEDs and repeats them in the
        /// tooltips, for example "TXB=128".
        /// </summary>
        private void Handler_LConn_TxRxCount(ulong TxCount, ulong RxCount)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Delegate_LConn_TxRxCount(Handler_LConn_TxRxCount),
                    new object[] { TxCount, RxCount });
                return;
            }

            Tssll_ConnTXB.Value = TxCount;
            Tssll_ConnTXB.ToolTipText = string.Format("TXB={0}", TxCount);

            Tssll_ConnRXB.Value = RxCount;
            Tssll_ConnRXB.ToolTipText = string.Format("RXB={0}", RxCount);
        }

#endregion

        #region ---- Events - Handlers - Device -----------------------------
        
        /// <summary>
        /// Central measurement sink. Each measurement event updates gauges, output state, sound,
        /// chart and statistics on the UI thread.
        /// </summary>
        private void Handler_Data_Measure(VoltcraftData_Meas Meas)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Data.Delegate_VoltcraftData_Measure(Handler_Data_Measure),
                    new object[] { Meas });
                return;
            }

            Dvg_Voltage.Value = Meas.Voltage;
            Dvg_Current.Value = Meas.Current;
            Dvg_Power.Value = Meas.Power;

            // Output type picks the image, the CV/CC text and the status LED. The default case
            // sets only the image and "???", leaving the status LED as it was.
            switch (Meas.Output)
            {
                case VoltcraftData_OutputTypes.Off:
                    Pic_Output.Image = Iml_Output.Images["iconset_multicolor_power_buttons_4.png"];
                    Dvt_CVCC.ValueStr = "OFF";
                    Tssl_Output.Value = 0;
                    Tssl_Output.Text = "Off";
                    break;

                case VoltcraftData_OutputTypes.CV:
                    Pic_Output.Image = Iml_Output.Images["iconset_multicolor_power_buttons_5.png"];
                    Dvt_CVCC.ValueStr = "CV";
                    Tssl_Output.Value = 1;
                    Tssl_Output.Text = "On CV";
                    break;

                case VoltcraftData_OutputTypes.CC:
                    Pic_Output.Image = Iml_Output.Images["iconset_multicolor_power_buttons_2.png"];
                    Dvt_CVCC.ValueStr = "CC";
                    Tssl_Output.Value = 1;
                    Tssl_Output.Text = "On CC";
                    break;

                default:
                    Pic_Output.Image = Iml_Output.Images["iconset_multicolor_power_buttons_1.png"];
                    Dvt_CVCC.ValueStr = "???";
                    break;
            }

            // The Output box timestamp marks the last output change, not the last read, so it
            // moves only when OutputChange is set.
            if (Meas.OutputChange)
            {
                Dvt_CVCC.ValueDateTime = Meas.GroupReadDT;
            }

            //Sound
            if (Meas.OutputChange)
            {
                // The on/off tone plays only on a change and only when beeping is enabled. A
                // change into CV or CC plays the on tone; anything else plays the off tone.
                if (((VoltcraftData)Voltcraft.Data).BeepEnabled)
                {
                    if (Meas.Output == VoltcraftData_OutputTypes.CV || Meas.Output == VoltcraftData_OutputTypes.CC)
                        TonePlayer.PlayToneOn();
                    else
                        TonePlayer.PlayToneOff();
                }
            }

            // This CC tone repeats on every measurement while the output stays in CC. It also
            // plays on the same measurement that produced the on tone.
            if (Meas.Output == VoltcraftData_OutputTypes.CC)
            {
                if (((VoltcraftData)Voltcraft.Data).BeepEnabled)
                {
                    TonePlayer.PlayTone(2000, 100);
                }
            }

            // Voltage and current go into the chart as two named series with indices 0 and 1,
            // stamped with the local receive time.
            Dcc_Data.DataInsert("Voltage", "V", System.Drawing.Color.Blue, 0, DateTime.Now, Meas.Voltage);
            Dcc_Data.DataInsert("Current", "A", System.Drawing.Color.Red, 1, DateTime.Now, Meas.Current);


            // Average, minimum and maximum come from the device data's voltage and current
            // histories. This method only displays them and stamps them with the current time.
            Dvt_VoltageAvg.Value = ((VoltcraftData)Voltcraft.Data).VoltHistory.ValueAvg;
            Dvt_VoltageAvg.ValueDateTime = DateTime.Now;
            Dvt_VoltageMin.Value = ((VoltcraftData)Voltcraft.Data).VoltHistory.ValueMin;
            Dvt_VoltageMin.ValueDateTime = DateTime.Now;
            Dvt_VoltageMax.Value = ((VoltcraftData)Voltcraft.Data).VoltHistory.ValueMax;
            Dvt_VoltageMax.ValueDateTime = DateTime.Now;

            Dvt_CurrentAvg.Value = ((VoltcraftData)Voltcraft.Data).CurrHistory.ValueAvg;
            Dvt_CurrentAvg.ValueDateTime = DateTime.Now;
            Dvt_CurrentMin.Value = ((VoltcraftData)Voltcraft.Data).CurrHistory.ValueMin;
            Dvt_CurrentMin.ValueDateTime = DateTime.Now;
            Dvt_CurrentMax.Value = ((VoltcraftData)Voltcraft.Data).CurrHistory.ValueMax;
            Dvt_CurrentMax.ValueDateTime = DateTime.Now;
        }
        #endregion

        /// <summary>
        /// Rebuilds the port list and keeps the configured port selected.
        /// </summary>
        private void Tsb_ConnRefresh_Click(object sender, EventArgs e)
        {
            SerialPortConn.SerialNames2ToolStripComboBox(Tscb_ConnName, Voltcraft.ConnSetup.PortName);
        }

        /// <summary>
        /// Copies the chosen port name into the connection setup. Voltcraft must already be set.
        /// </summary>
        private void Tscb_ConnName_SelectedIndexChanged(object sender, EventArgs e)
        {
            Voltcraft.ConnSetup.PortName = Tscb_ConnName.Text;
        }

        /// <summary>
        /// Opens the connection. A true return from ConnectionOpen shows an error box naming the
        /// setup; otherwise the state event updates the UI.
        /// </summary>
        private void Tsb_ConnOpen_Click(object sender, EventArgs e)
        {
            if (Voltcraft == null)
            {
                throw new ArgumentNullException("Agilent");
            }

            if (Voltcraft.ConnectionOpen())
            {
                MessageBox.Show($"Neda sa otvorit port {Voltcraft.ConnSetup}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Tsb_ConnClose_Click(object sender, EventArgs e)
        {
            Voltcraft.ConnectionClose();
        }

        /// <summary>
        /// Reset, identify and read run on pool threads so serial I/O does not block the UI thread.
        /// </summary>
        private void Tsb_AgilentInit_Click(object sender, EventArgs e)
        {
            System.Threading.Tasks.Task.Run(() => VoltcraftInit());
        }

        private void Tsb_Ident_Click(object sender, EventArgs e)
        {
            System.Threading.Tasks.Task.Run(() => VoltcraftIdent());
        }

        private void Tsb_ValueRead_Click(object sender, EventArgs e)
        {
            System.Threading.Tasks.Task.Run(() => VoltcraftRead());
        }

        /// <summary>
        /// Only updates the status text; reads are started by the Tick handler below.
        /// </summary>
        private void Tltb_Automatic_OnCheckedChanged(object sender, EventArgs e)
        {
            Tssl_Automatic.Text = (Tltb_Automatic.Checked) ? "Auto" : "Manual";
        }

        /// <summary>
        /// Each timer tick starts a read on a pool thread. If a read takes longer than the
        /// interval, reads can overlap.
        /// </summary>
        private void Tltb_Automatic_Tick(object sender, EventArgs e)
        {
            System.Threading.Tasks.Task.Run(() => VoltcraftRead());
        }

        /// <summary>
        /// Output on and off go through VoltcraftOutWrite on a pool thread.
        /// </summary>
        private void Tsb_OutOn_Click(object sender, EventArgs e)
        {
            System.Threading.Tasks.Task.Run(() => VoltcraftOutWrite(true));
        }

        private void Tsb_OutOff_Click(object sender, EventArgs e)
        {
            System.Threading.Tasks.Task.Run(() => VoltcraftOutWrite(false));
        }

        /// <summary>
        /// Passing true means the cycle switches the output off first and back on after the wait.
        /// </summary>
        private void Tsb_OutOffOn_Click(object sender, EventArgs e)
        {
            System.Threading.Tasks.Task.Run(() => VoltcraftOutCycle(true));
        }

        private void Tsb_CcSound_Click(object sender, EventArgs e)
        {
            ((VoltcraftData)Voltcraft.Data).BeepEnabled = Tsb_CcSound.Checked;
        }

        /// <summary>
        /// Both checks are needed: Voltcraft is null during construction, and SelectedValue can be
        /// null while the data source is being bound.
        /// </summary>
        private void Tscb_DeviceLog_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Voltcraft != null && Tscb_DeviceLog.ComboBox.SelectedValue != null)
            {
                Voltcraft.LogLevel = (FileLog_Levels)Tscb_DeviceLog.ComboBox.SelectedValue;
            }
        }

        private void Tscb_ProtLog_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Voltcraft != null && Tscb_ProtLog.ComboBox.SelectedValue != null)
            {
                Voltcraft.ProtMaster.LogLevel = (FileLog_Levels)Tscb_ProtLog.ComboBox.SelectedValue;
            }
        }

        private void Tscb_ConnLog_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Voltcraft != null && Tscb_ConnLog.ComboBox.SelectedValue != null)
            {
                Voltcraft.LConn.LogLevel = (FileLog_Levels)Tscb_ConnLog.ComboBox.SelectedValue;
            }
        }

        /// <summary>
        /// Validates the voltage text as the user types. Convert.ToSingle throws on empty or
        /// non-numeric text, which shows the error icon and disables Write.
        /// </summary>
        private void Txb_Voltage_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Invariant culture means "1.5" parses as 1.5 on any system locale.
                float UOut = Convert.ToSingle(Txb_Voltage.Text, System.Globalization.CultureInfo.InvariantCulture);
                Lbl_VoltageValue.Text = UOut.ToString();
                Pic_VoltageError.Visible = false;
                // A valid value enables Write only when the connection state allows commands.
                Btn_VoltageWrite.Enabled = Buttons;
            }
            catch
            {
                Lbl_VoltageValue.Text = "";
                Pic_VoltageError.Visible = true;
                Btn_VoltageWrite.Enabled = false;
            }
        }

        /// <summary>
        /// Parses again on the UI thread, captures the value, and then writes it on a pool thread.
        /// The button is enabled only after a successful parse.
        /// </summary>
        private void Btn_VoltageWrite_Click(object sender, EventArgs e)
        {
            float UOut = Convert.ToSingle(Txb_Voltage.Text, System.Globalization.CultureInfo.InvariantCulture);
            PresetButtonsInit();
            System.Threading.Tasks.Task.Run(() => VoltcraftVoltageWrite(UOut));
        }

        /// <summary>
        /// Same validation as the voltage box, applied to the current text, icon and button.
        /// </summary>
        private void Txb_Current_TextChanged(object sender, EventArgs e)
        {
            try
            {
                float IOut = Convert.ToSingle(Txb_Current.Text, System.Globalization.CultureInfo.InvariantCulture);
                Lbl_CurrentValue.Text = IOut.ToString();
                Pic_CurrentError.Visible = false;
                Btn_CurrentWrite.Enabled = Buttons;
            }
            catch
            {
                Lbl_CurrentValue.Text = "";
                Pic_CurrentError.Visible = true;
                Btn_CurrentWrite.Enabled = false;
            }
        }

        /// <summary>
        /// Captures the current value before Task.Run, so later typing does not change what is
        /// sent.
        /// </summary>
        private void Btn_CurrentWrite_Click(object sender, EventArgs e)
        {
            float IOut = Convert.ToSingle(Txb_Current.Text, System.Globalization.CultureInfo.InvariantCulture);
            PresetButtonsInit();
            System.Threading.Tasks.Task.Run(() => VoltcraftCurrentWrite(IOut));
        }

        /// <summary>
        /// Every preset slot handler follows the same steps: reset slot colours, copy the preset
        /// into the text boxes, and write it on a pool thread.
        /// </summary>
        private void PresetViewA_PresetClick(object sender, EventArgs e)
        {
            PresetButtonsInit();
            if (e is Voltcraft_PresetEventArgs EA)
            {
                // The values are formatted with invariant culture so the TextChanged parse reads
                // them back unchanged and the boxes show what was sent.
                Txb_Voltage.Text = EA.Preset.Voltage.ToString(System.Globalization.CultureInfo.InvariantCulture);
                Txb_Current.Text = EA.Preset.Current.ToString(System.Globalization.CultureInfo.InvariantCulture);

                // The slot control is passed in so the write can colour this slot with its result.
                System.Threading.Tasks.Task.Run(() => VoltcraftPresetWrite(PresetViewA, EA.Preset));
            }
        }

        /// <summary>
        /// Same as slot A, for slot B.
        /// </summary>
        private void PresetViewB_PresetClick(object sender, EventArgs e)
        {
            PresetButtonsInit();
            if (e is Voltcraft_PresetEventArgs EA)
            {
                Txb_Voltage.Text = EA.Preset.Voltage.ToString(System.Globalization.CultureInfo.InvariantCulture);
                Txb_Current.Text = EA.Preset.Current.ToString(System.Globalization.CultureInfo.InvariantCulture);
                System.Threading.Tasks.Task.Run(() => VoltcraftPresetWrite(PresetViewB, EA.Preset));
            }
        }

        /// <summary>
        /// Same as slot A, for slot C.
        /// </summary>
        private void PresetViewC_PresetClick(object sender, EventArgs e)
        {
            PresetButtonsInit();
            if (e is Voltcraft_PresetEventArgs EA)
            {
                Txb_Voltage.Text = EA.Preset.Voltage.ToString(System.Globalization.CultureInfo.InvariantCulture);
                Txb_Current.Text = EA.Preset.Current.ToString(System.Globalization.CultureInfo.InvariantCulture);
                System.Threading.Tasks.Task.Run(() => VoltcraftPresetWrite(PresetViewC, EA.Preset));
            }
        }

        /// <summary>
        /// Same as slot A, for slot D.
        /// </summary>
        private void PresetViewD_PresetClick(object sender, EventArgs e)
        {
            PresetButtonsInit();
            if (e is Voltcraft_PresetEventArgs EA)
            {
                Txb_Voltage.Text = EA.Preset.Voltage.ToString(System.Globalization.CultureInfo.InvariantCulture);
                Txb_Current.Text = EA.Preset.Current.ToString(System.Globalization.CultureInfo.InvariantCulture);
                System.Threading.Tasks.Task.Run(() => VoltcraftPresetWrite(PresetViewD, EA.Preset));
            }
        }

        /// <summary>
        /// Same as slot A, for slot E.
        /// </summary>
        private void PresetViewE_PresetClick(object sender, EventArgs e)
        {
            PresetButtonsInit();
            if (e is Voltcraft_PresetEventArgs EA)
            {
                Txb_Voltage.Text = EA.Preset.Voltage.ToString(System.Globalization.CultureInfo.InvariantCulture);
                Txb_Current.Text = EA.Preset.Current.ToString(System.Globalization.CultureInfo.InvariantCulture);
                System.Threading.Tasks.Task.Run(() => VoltcraftPresetWrite(PresetViewE, EA.Preset));
            }
        }

        /// <summary>
        /// Same as slot A, for slot F.
        /// </summary>
        private void PresetViewF_PresetClick(object sender, EventArgs e)
        {
            PresetButtonsInit();
            if (e is Voltcraft_PresetEventArgs EA)
            {
                Txb_Voltage.Text = EA.Preset.Voltage.ToString(System.Globalization.CultureInfo.InvariantCulture);
                Txb_Current.Text = EA.Preset.Current.ToString(System.Globalization.CultureInfo.InvariantCulture);
                System.Threading.Tasks.Task.Run(() => VoltcraftPresetWrite(PresetViewF, EA.Preset));
            }
        }

        /// <summary>
        /// Same as slot A, for slot G.
        /// </summary>
        private void PresetViewG_PresetClick(object sender, EventArgs e)
        {
            PresetButtonsInit();
            if (e is Voltcraft_PresetEventArgs EA)
            {
                Txb_Voltage.Text = EA.Preset.Voltage.ToString(System.Globalization.CultureInfo.InvariantCulture);
                Txb_Current.Text = EA.Preset.Current.ToString(System.Globalization.CultureInfo.InvariantCulture);
                System.Threading.Tasks.Task.Run(() => VoltcraftPresetWrite(PresetViewG, EA.Preset));
            }
        }

        /// <summary>
        /// Same as slot A, for slot H.
        /// </summary>
        private void PresetViewH_PresetClick(object sender, EventArgs e)
        {
            PresetButtonsInit();
            if (e is Voltcraft_PresetEventArgs EA)
            {
                Txb_Voltage.Text = EA.Preset.Voltage.ToString(System.Globalization.CultureInfo.InvariantCulture);
                Txb_Current.Text = EA.Preset.Current.ToString(System.Globalization.CultureInfo.InvariantCulture);
                System.Threading.Tasks.Task.Run(() => VoltcraftPresetWrite(PresetViewH, EA.Preset));
            }
        }

        /// <summary>
        /// Same as slot A, for slot I.
        /// </summary>
        private void PresetViewI_PresetClick(object sender, EventArgs e)
        {
            PresetButtonsInit();
            if (e is Voltcraft_PresetEventArgs EA)
            {
                Txb_Voltage.Text = EA.Preset.Voltage.ToString(System.Globalization.CultureInfo.InvariantCulture);
                Txb_Current.Text = EA.Preset.Current.ToString(System.Globalization.CultureInfo.InvariantCulture);
                System.Threading.Tasks.Task.Run(() => VoltcraftPresetWrite(PresetViewI, EA.Preset));
            }
        }

        /// <summary>
        /// Same as slot A, for slot J.
        /// </summary>
        private void PresetViewJ_PresetClick(object sender, EventArgs e)
        {
            PresetButtonsInit();
            if (e is Voltcraft_PresetEventArgs EA)
            {
                Txb_Voltage.Text = EA.Preset.Voltage.ToString(System.Globalization.CultureInfo.InvariantCulture);
                Txb_Current.Text = EA.Preset.Current.ToString(System.Globalization.CultureInfo.InvariantCulture);
                System.Threading.Tasks.Task.Run(() => VoltcraftPresetWrite(PresetViewJ, EA.Preset));
            }
        }
    }
}
