/*
 * Shows live readings from an EVRIVIK2714 device as a growing log grid. Assigning the device
 * property subscribes the panel to the device's monitor and basic-config events. A read is started
 * by the Monitor Read button on a pool task, or by the Automatic timer button; each read first
 * fetches config 2 if the device's config group is not yet read, then asks for monitor data. Each
 * reply comes back through Handler_Data_Monitor, which moves to the UI thread, appends a
 * colour-coded row, updates the send and receive counters and re-enables the read button. Rows can
 * be cleared, or written to a semicolon-separated text file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Windows.Forms;
using CommunicLib.Devices.EVRIVIK2714.Data;

namespace CommunicLib.Devices.EVRIVIK2714.Controls {
    /// <summary>
    /// Monitoring panel.
    /// </summary>
    public class EVRIVIK2714_Monitor_Control : BaseUserControl, ISCT2714Control
    {
        #region Declaration

        /// <summary>
        /// EVRIVIK2714 instance.
        /// </summary>
        private EVRIVIK2714_Device _EVRIVIK2714;

        #endregion

        #region Properties

        /// <summary>
        /// Device instance.
        /// </summary>
        public EVRIVIK2714_Device EVRIVIK2714
        {
            get => _EVRIVIK2714;
            set
            {
                _EVRIVIK2714 = value;
                // A null value only clears the stored reference and subscribes nothing; a non-null
                // device gets both handlers added on every assignment.
                if (value != null)
                {
                    value.Event_Monitor += Handler_Data_Monitor;
                    value.Event_ConfigBasic += Handler_Data_ConfigBasic;
                }
            }
        }

        /// <summary>
        /// In addition, elements management.
        /// </summary>
        public override bool Buttons { get => base.Buttons;
            // Also switches the manual read button on or off with the base buttons state; the
            // Save, New and Automatic buttons are not touched here.
            set { base.Buttons = value; Tsb_MonitorRead.Enabled = value; }
        }

   
        #endregion

        #region Construction

        /// <summary>
        /// Object initialization.
        /// </summary>
        public EVRIVIK2714_Monitor_Control()
        {
            // Builds the controls and wires the Click and Tick handlers, so it must run before any
            // toolbar item is used below.
            InitializeComponent();

            // Save stays off until AddRowData adds the first row.
            Tsb_Save.Enabled = false;
        }

        #endregion

        #region Control events

        /// <summary>
        /// Appends one row stamped with the local time. The eT1, eT2 and m2 status codes colour
        /// their value cells to match the legend panels: 1 gives silver, 2 gives yellow, and 3
        /// gives red with white text. Any other code, such as 0, keeps the default style. cnt1 and
        /// cnt2 are shown as two-digit uppercase hex with an "x" prefix, so 10 and 255 become "x0A,
        /// xFF".
        /// </summary>
        private void AddRowData(float T1, float T1C, float T2, float T2C, float Humi, float HumiC, double DewPoint, int eT1, int eT2, int m2, int cnt1, int cnt2)
        {
            // Cells are addressed by the column Name strings set in InitializeComponent, so
            // renaming a column breaks these lookups.
            var Row = Dgv_Data.Rows.Add();
            Dgv_Data.Rows[Row].Cells["datum"].Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            Dgv_Data.Rows[Row].Cells["teplota1"].Value = T1;
            switch (eT1)
            {
                case 1:
                    Dgv_Data.Rows[Row].Cells["teplota1"].Style.BackColor = Color.Silver;
                    break;
                case 2:
                    Dgv_Data.Rows[Row].Cells["teplota1"].Style.BackColor = Color.Yellow;
                    break;
                case 3:
                    Dgv_Data.Rows[Row].Cells["teplota1"].Style.BackColor = Color.Red;
                    Dgv_Data.Rows[Row].Cells["teplota1"].Style.ForeColor = Color.White;
                    break;
            }
            Dgv_Data.Rows[Row].Cells["teplota1C"].Value = T1C;
            Dgv_Data.Rows[Row].Cells["teplota2"].Value = T2;
            Dgv_Data.Rows[Row].Cells["teplota2C"].Value = T2C;
            switch (eT2)
            {
                case 1:
                    Dgv_Data.Rows[Row].Cells["teplota2"].Style.BackColor = Color.Silver;
                    break;
                case 2:
                    Dgv_Data.Rows[Row].Cells["teplota2"].Style.BackColor = Color.Yellow;
                    break;
                case 3:
                    Dgv_Data.Rows[Row].Cells["teplota2"].Style.BackColor = Color.Red;
                    Dgv_Data.Rows[Row].Cells["teplota2"].Style.ForeColor = Color.White;
                    break;
            }
            Dgv_Data.Rows[Row].Cells["vlhkost"].Value = Humi;
            Dgv_Data.Rows[Row].Cells["vlhkostC"].Value = HumiC;
            switch (m2)
            {
                case 1:
                    Dgv_Data.Rows[Row].Cells["vlhkost"].Style.BackColor = Color.Silver;
                    break;
                case 2:
                    Dgv_Data.Rows[Row].Cells["vlhkost"].Style.BackColor = Color.Yellow;
                    break;
                case 3:
                    Dgv_Data.Rows[Row].Cells["vlhkost"].Style.BackColor = Color.Red;
                    Dgv_Data.Rows[Row].Cells["vlhkost"].Style.ForeColor = Color.White;
                    break;
            }
            Dgv_Data.Rows[Row].Cells["rosnybod"].Value = DewPoint;
            Dgv_Data.Rows[Row].Cells["stav"].Value = "x"+cnt1.ToString("X2")+", x"+cnt2.ToString("X2");
            // Scrolls so that the row just added is visible.
            Dgv_Data.FirstDisplayedScrollingRowIndex = Dgv_Data.RowCount - 1;

            Tsb_Save.Enabled = true;
        }

        private void MonitorRead()
        {
            // Needs a device to be assigned and its Data to be an EVRIVIK2714Data, otherwise this
            // cast or member access throws. Config 2 is read before the monitor request whenever
            // the config group is in any state other than Readed.
            if (((EVRIVIK2714Data)_EVRIVIK2714.Data).Config.GroupState != Devices.BaseData.DeviceDataGroupStates.Readed)
            {
                EVRIVIK2714.Config2_Read();
            }
            
            EVRIVIK2714.Monitor_Read();
        }

        /// <summary>
        /// Reception of data from monitoring.
        /// </summary>
        /// <param name="Data">Data.</param>
        private void Handler_Data_Monitor(EVRIVIK2714Data_Monitor Data)
        {
            // Device events may be raised off the UI thread, so the call is queued to the UI
            // thread with BeginInvoke and this invocation returns at once.
            if (InvokeRequired)
                BeginInvoke(new Delegate_EVRIVIK2714Data_Monitor(Handler_Data_Monitor), new object[] { Data });
            else
            {
                #region Data processing

                // Humidity and its status come from the H2 fields. Zero is passed for both
                // counters, so the State column always reads "x00, x00" for these rows.
                AddRowData(Data.T1, Data.T1C, Data.T2, Data.T2C, Data.H2, Data.H2C, Data.DewPoint, Data.T1E, Data.T2E, Data.H2E, 0, 0);
                Tssl_Send.Text = String.Format("Send: {0}", Data.Stat.SndCount);
                Tssl_Rcv.Text = String.Format("Receive: {0}", Data.Stat.RcvCount);
                // Re-enables the manual read disabled in Tsb_MonitorRead_Click. It happens here
                // when monitor data arrives, or in Tsb_MonitorRead_Click when the read fails.
                Tsb_MonitorRead.Enabled = true;
                #endregion

              
            }
        }

        /// <summary>
        /// Primary information about the gauge.
        /// </summary>
        /// <param name="ConfigBasic">Data.</param>
        private void Handler_Data_ConfigBasic(EVRIVIK2714Data_ConfigBasic ConfigBasic)
        {
           
        }

        /// <summary>
        /// Automatic.
        /// </summary>
        private void Tmr_Automatic_Tick(object sender, EventArgs e)
        {
           // Runs the read on a new thread, so the caller does not wait for the device exchange.
           Thread T = new Thread(new ThreadStart(MonitorRead));
           T.Start();
        }
        
        /// <summary>
        /// Reading.
        /// </summary>
        private void Tsb_MonitorRead_Click(object sender, EventArgs e)
        {
            // Disabled until the monitor handler receives a reply or the read fails, so a new
            // manual read cannot start while one is in progress.
            Tsb_MonitorRead.Enabled = false;
            // The continuation runs only when MonitorRead throws, and it runs on the UI context
            // captured while this handler runs. Reading t.Exception marks the fault as observed.
            // After a successful read the button stays off until Handler_Data_Monitor turns it
            // back on.
            Task.Run(() => MonitorRead()).ContinueWith(t => { _ = t.Exception; Tsb_MonitorRead.Enabled = true; },
                CancellationToken.None, TaskContinuationOptions.OnlyOnFaulted, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Calls MonitorRead directly, on whatever thread raises the timer button's Tick, and does
        /// not disable the manual read button.
        /// </summary>
        private void Tstb_Automatic_Tick(object sender, EventArgs e) => MonitorRead();

        /// <summary>
        /// New.
        /// </summary>
        private void Tsb_New_Click(object sender, EventArgs e)
        {
            // Removes only the grid rows; the send and receive counters and the Save button state
            // stay as they were.
            Dgv_Data.Rows.Clear();
    }

        /// <summary>
        /// Recording into a file.
        /// </summary>
        private void Tsb_Save_Click(object sender, EventArgs e)
        {
            // Writes a header that lists the nine columns in grid order, then one line per row.
            SaveFileDialog sfd = new SaveFileDialog();
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                StreamWriter writer1 = new StreamWriter(sfd.FileName);
                writer1.WriteLine("Date;Temperature;Temperature C;R Humidity;R Humidity C;RH / Temp;RH / Temp C;Dew Point;State");
                for (int r = 0; r < Dgv_Data.Rows.Count; r++)
                {
                    string S = "";
                    for (int c = 0; c < Dgv_Data.Rows[r].Cells.Count; c++)
                    {
                        // The first cell starts the line and each later cell is prefixed with ";",
                        // so a row of nine cells gives eight separators.
                        if (S == "")
                            S = Dgv_Data.Rows[r].Cells[c].Value.ToString();
                        else
                            S = S + ";" + Dgv_Data.Rows[r].Cells[c].Value.ToString();
                    }
                    // Each value is written with its own ToString, so the number format follows
                    // the current culture.
                    writer1.WriteLine(S);
                }
                writer1.Close();
            }
            // The dialog is disposed whether or not the user confirmed it.
            sfd.Dispose();
            }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel Pan_Data4;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Panel Pan_Data3;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Panel Pan_Data1;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Panel Pan_Data0;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Its columns, in order, are datum, teplota1, teplota1C, vlhkost, vlhkostC, teplota2,
        /// teplota2C, rosnybod and stav. The save header follows the same order.
        /// </summary>
        private System.Windows.Forms.DataGridView Dgv_Data;
        private System.Windows.Forms.DataGridViewTextBoxColumn datum;
        private System.Windows.Forms.DataGridViewTextBoxColumn teplota1;
        private System.Windows.Forms.DataGridViewTextBoxColumn teplota1C;
        private System.Windows.Forms.DataGridViewTextBoxColumn vlhkost;
        private System.Windows.Forms.DataGridViewTextBoxColumn vlhkostC;
        private System.Windows.Forms.DataGridViewTextBoxColumn teplota2;
        private System.Windows.Forms.DataGridViewTextBoxColumn teplota2C;
        private System.Windows.Forms.DataGridViewTextBoxColumn rosnybod;
        private System.Windows.Forms.DataGridViewTextBoxColumn stav;
        private System.Windows.Forms.ToolStrip Tls_Monitor;
        private System.Windows.Forms.ToolStripButton Tsb_MonitorRead;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton Tsb_Save;
        private System.Windows.Forms.ToolStripButton Tsb_New;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.StatusStrip Sts_Monitor;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_Send;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_Rcv;
        private System.Windows.Forms.TableLayoutPanel Tlp_Legend;
        /// <summary>
        /// A timer button whose Tick drives Tstb_Automatic_Tick. InitializeComponent sets a 1 s
        /// default interval and offers 1, 2, 4 and 30 s.
        /// </summary>
        private MiscLib.Components.ToolStripItems.ToolStripTimerButton Tstb_Automatic;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then lets the base
            // class release the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EVRIVIK2714_Monitor_Control));
            label27 = new System.Windows.Forms.Label();
            label26 = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            Pan_Data4 = new System.Windows.Forms.Panel();
            label32 = new System.Windows.Forms.Label();
            Pan_Data3 = new System.Windows.Forms.Panel();
            label31 = new System.Windows.Forms.Label();
            Pan_Data1 = new System.Windows.Forms.Panel();
            label30 = new System.Windows.Forms.Label();
            Pan_Data0 = new System.Windows.Forms.Panel();
            label13 = new System.Windows.Forms.Label();
            Dgv_Data = new System.Windows.Forms.DataGridView();
            datum = new DataGridViewTextBoxColumn();
            teplota1 = new DataGridViewTextBoxColumn();
            teplota1C = new DataGridViewTextBoxColumn();
            vlhkost = new DataGridViewTextBoxColumn();
            vlhkostC = new DataGridViewTextBoxColumn();
            teplota2 = new DataGridViewTextBoxColumn();
            teplota2C = new DataGridViewTextBoxColumn();
            rosnybod = new DataGridViewTextBoxColumn();
            stav = new DataGridViewTextBoxColumn();
            Tls_Monitor = new System.Windows.Forms.ToolStrip();
            Tsb_MonitorRead = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            Tsb_New = new System.Windows.Forms.ToolStripButton();
            Tsb_Save = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            Sts_Monitor = new System.Windows.Forms.StatusStrip();
            Tssl_Send = new System.Windows.Forms.ToolStripStatusLabel();
            Tssl_Rcv = new System.Windows.Forms.ToolStripStatusLabel();
            Tlp_Legend = new System.Windows.Forms.TableLayoutPanel();
            Tstb_Automatic = new MiscLib.Components.ToolStripItems.ToolStripTimerButton();
            Pan_Data4.SuspendLayout();
            Pan_Data3.SuspendLayout();
            Pan_Data1.SuspendLayout();
            Pan_Data0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Dgv_Data).BeginInit();
            Tls_Monitor.SuspendLayout();
            Sts_Monitor.SuspendLayout();
            Tlp_Legend.SuspendLayout();
            SuspendLayout();
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label27.Location = new System.Drawing.Point(30, 2);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(64, 13);
            label27.TabIndex = 6;
            label27.Text = "Error Values";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label26.Location = new System.Drawing.Point(30, 2);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(88, 13);
            label26.TabIndex = 5;
            label26.Text = "Replaced Values";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label25.Location = new System.Drawing.Point(30, 2);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(106, 13);
            label25.TabIndex = 4;
            label25.Text = "Unconfigured Values";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label24.Location = new System.Drawing.Point(30, 2);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(76, 13);
            label24.TabIndex = 3;
            label24.Text = "Correct Values";
            // 
            // Pan_Data4
            // 
            Pan_Data4.BackColor = System.Drawing.Color.Red;
            Pan_Data4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Pan_Data4.Controls.Add(label27);
            Pan_Data4.Controls.Add(label32);
            Pan_Data4.Dock = System.Windows.Forms.DockStyle.Fill;
            Pan_Data4.Location = new System.Drawing.Point(570, 3);
            Pan_Data4.Name = "Pan_Data4";
            Pan_Data4.Size = new System.Drawing.Size(186, 21);
            Pan_Data4.TabIndex = 1;
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            label32.ForeColor = System.Drawing.Color.White;
            label32.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label32.Location = new System.Drawing.Point(10, 2);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(14, 13);
            label32.TabIndex = 1;
            label32.Text = "3";
            // 
            // Pan_Data3
            // 
            Pan_Data3.BackColor = System.Drawing.Color.Yellow;
            Pan_Data3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Pan_Data3.Controls.Add(label31);
            Pan_Data3.Controls.Add(label26);
            Pan_Data3.Dock = System.Windows.Forms.DockStyle.Fill;
            Pan_Data3.Location = new System.Drawing.Point(381, 3);
            Pan_Data3.Name = "Pan_Data3";
            Pan_Data3.Size = new System.Drawing.Size(183, 21);
            Pan_Data3.TabIndex = 2;
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            label31.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label31.Location = new System.Drawing.Point(10, 2);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(14, 13);
            label31.TabIndex = 1;
            label31.Text = "2";
            // 
            // Pan_Data1
            // 
            Pan_Data1.BackColor = System.Drawing.Color.Silver;
            Pan_Data1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Pan_Data1.Controls.Add(label30);
            Pan_Data1.Controls.Add(label25);
            Pan_Data1.Dock = System.Windows.Forms.DockStyle.Fill;
            Pan_Data1.Location = new System.Drawing.Point(192, 3);
            Pan_Data1.Name = "Pan_Data1";
            Pan_Data1.Size = new System.Drawing.Size(183, 21);
            Pan_Data1.TabIndex = 1;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            label30.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label30.Location = new System.Drawing.Point(10, 2);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(14, 13);
            label30.TabIndex = 1;
            label30.Text = "1";
            // 
            // Pan_Data0
            // 
            Pan_Data0.BackColor = System.Drawing.Color.White;
            Pan_Data0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Pan_Data0.Controls.Add(label13);
            Pan_Data0.Controls.Add(label24);
            Pan_Data0.Dock = System.Windows.Forms.DockStyle.Fill;
            Pan_Data0.Location = new System.Drawing.Point(3, 3);
            Pan_Data0.Name = "Pan_Data0";
            Pan_Data0.Size = new System.Drawing.Size(183, 21);
            Pan_Data0.TabIndex = 0;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label13.Location = new System.Drawing.Point(10, 2);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(14, 13);
            label13.TabIndex = 0;
            label13.Text = "0";
            // 
            // Dgv_Data
            // 
            Dgv_Data.AllowUserToAddRows = false;
            Dgv_Data.AllowUserToDeleteRows = false;
            Dgv_Data.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Dgv_Data.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            Dgv_Data.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            Dgv_Data.Columns.AddRange(new DataGridViewColumn[] { datum, teplota1, teplota1C, vlhkost, vlhkostC, teplota2, teplota2C, rosnybod, stav });
            Dgv_Data.Location = new System.Drawing.Point(3, 28);
            Dgv_Data.Name = "Dgv_Data";
            Dgv_Data.ReadOnly = true;
            Dgv_Data.RowHeadersWidth = 20;
            Dgv_Data.Size = new System.Drawing.Size(759, 358);
            Dgv_Data.TabIndex = 8;
            // 
            // datum
            // 
            datum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            datum.HeaderText = "Date";
            datum.Name = "datum";
            datum.ReadOnly = true;
            datum.Width = 55;
            // 
            // teplota1
            // 
            teplota1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            teplota1.FillWeight = 50F;
            teplota1.HeaderText = "Temperature";
            teplota1.Name = "teplota1";
            teplota1.ReadOnly = true;
            teplota1.Width = 80;
            // 
            // teplota1C
            // 
            teplota1C.HeaderText = "Temperature C";
            teplota1C.Name = "teplota1C";
            teplota1C.ReadOnly = true;
            // 
            // vlhkost
            // 
            vlhkost.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            vlhkost.FillWeight = 75F;
            vlhkost.HeaderText = "R Humidity";
            vlhkost.Name = "vlhkost";
            vlhkost.ReadOnly = true;
            vlhkost.Width = 83;
            // 
            // vlhkostC
            // 
            vlhkostC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            vlhkostC.FillWeight = 75F;
            vlhkostC.HeaderText = "R Humidity C";
            vlhkostC.Name = "vlhkostC";
            vlhkostC.ReadOnly = true;
            vlhkostC.Width = 93;
            // 
            // teplota2
            // 
            teplota2.FillWeight = 75F;
            teplota2.HeaderText = "RH / Temp";
            teplota2.Name = "teplota2";
            teplota2.ReadOnly = true;
            teplota2.Width = 85;
            // 
            // teplota2C
            // 
            teplota2C.FillWeight = 75F;
            teplota2C.HeaderText = "RH / Temp C";
            teplota2C.Name = "teplota2C";
            teplota2C.ReadOnly = true;
            teplota2C.Width = 85;
            // 
            // rosnybod
            // 
            rosnybod.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            rosnybod.FillWeight = 75F;
            rosnybod.HeaderText = "Dew Point";
            rosnybod.Name = "rosnybod";
            rosnybod.ReadOnly = true;
            rosnybod.Width = 81;
            // 
            // stav
            // 
            stav.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            stav.FillWeight = 50F;
            stav.HeaderText = "State";
            stav.Name = "stav";
            stav.ReadOnly = true;
            stav.Width = 57;
            // 
            // Tls_Monitor
            // 
            Tls_Monitor.Items.AddRange(new ToolStripItem[] { Tsb_MonitorRead, Tstb_Automatic, toolStripSeparator1, Tsb_New, Tsb_Save, toolStripSeparator });
            Tls_Monitor.Location = new System.Drawing.Point(0, 0);
            Tls_Monitor.Name = "Tls_Monitor";
            Tls_Monitor.Size = new System.Drawing.Size(765, 25);
            Tls_Monitor.TabIndex = 20;
            Tls_Monitor.Text = "toolStrip1";
            // 
            // Tsb_MonitorRead
            // 
            Tsb_MonitorRead.Image = (System.Drawing.Image)resources.GetObject("Tsb_MonitorRead.Image");
            Tsb_MonitorRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            Tsb_MonitorRead.Name = "Tsb_MonitorRead";
            Tsb_MonitorRead.Size = new System.Drawing.Size(99, 22);
            Tsb_MonitorRead.Text = "Monitor Read";
            Tsb_MonitorRead.Click += Tsb_MonitorRead_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // Tsb_New
            // 
            Tsb_New.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            Tsb_New.Image = (System.Drawing.Image)resources.GetObject("Tsb_New.Image");
            Tsb_New.ImageTransparentColor = System.Drawing.Color.Magenta;
            Tsb_New.Name = "Tsb_New";
            Tsb_New.Size = new System.Drawing.Size(23, 22);
            Tsb_New.Text = "&New";
            Tsb_New.Click += Tsb_New_Click;
            // 
            // Tsb_Save
            // 
            Tsb_Save.Image = (System.Drawing.Image)resources.GetObject("Tsb_Save.Image");
            Tsb_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            Tsb_Save.Name = "Tsb_Save";
            Tsb_Save.Size = new System.Drawing.Size(78, 22);
            Tsb_Save.Text = "Data Save";
            Tsb_Save.Click += Tsb_Save_Click;
            // 
            // toolStripSeparator
            // 
            toolStripSeparator.Name = "toolStripSeparator";
            toolStripSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // Sts_Monitor
            // 
            Sts_Monitor.Items.AddRange(new ToolStripItem[] { Tssl_Send, Tssl_Rcv });
            Sts_Monitor.Location = new System.Drawing.Point(0, 422);
            Sts_Monitor.Name = "Sts_Monitor";
            Sts_Monitor.Size = new System.Drawing.Size(765, 22);
            Sts_Monitor.TabIndex = 21;
            Sts_Monitor.Text = "statusStrip1";
            // 
            // Tssl_Send
            // 
            Tssl_Send.Name = "Tssl_Send";
            Tssl_Send.Size = new System.Drawing.Size(54, 17);
            Tssl_Send.Text = "Send: ???";
            Tssl_Send.ToolTipText = "Send commands";
            // 
            // Tssl_Rcv
            // 
            Tssl_Rcv.Name = "Tssl_Rcv";
            Tssl_Rcv.Size = new System.Drawing.Size(68, 17);
            Tssl_Rcv.Text = "Receive: ???";
            // 
            // Tlp_Legend
            // 
            Tlp_Legend.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Tlp_Legend.ColumnCount = 4;
            Tlp_Legend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            Tlp_Legend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            Tlp_Legend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            Tlp_Legend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            Tlp_Legend.Controls.Add(Pan_Data0, 0, 0);
            Tlp_Legend.Controls.Add(Pan_Data4, 3, 0);
            Tlp_Legend.Controls.Add(Pan_Data1, 1, 0);
            Tlp_Legend.Controls.Add(Pan_Data3, 2, 0);
            Tlp_Legend.Location = new System.Drawing.Point(3, 392);
            Tlp_Legend.Name = "Tlp_Legend";
            Tlp_Legend.RowCount = 1;
            Tlp_Legend.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            Tlp_Legend.Size = new System.Drawing.Size(759, 27);
            Tlp_Legend.TabIndex = 22;
            // 
            // Tstb_Automatic
            // 
            Tstb_Automatic.Image = (System.Drawing.Image)resources.GetObject("Tstb_Automatic.Image");
            Tstb_Automatic.ImageTransparentColor = System.Drawing.Color.Magenta;
            Tstb_Automatic.Interval = System.TimeSpan.Parse("00:00:01");
            Tstb_Automatic.Intervals = new System.TimeSpan[] { System.TimeSpan.Parse("00:00:01"), System.TimeSpan.Parse("00:00:02"), System.TimeSpan.Parse("00:00:04"), System.TimeSpan.Parse("00:00:30") };
            Tstb_Automatic.Name = "Tstb_Automatic";
            Tstb_Automatic.Size = new System.Drawing.Size(92, 22);
            Tstb_Automatic.Text = "Automatic";
            Tstb_Automatic.Tick += Tstb_Automatic_Tick;
            // 
            // EVRIVIK2714_Monitor_Control
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(Tlp_Legend);
            Controls.Add(Sts_Monitor);
            Controls.Add(Tls_Monitor);
            Controls.Add(Dgv_Data);
            Name = "EVRIVIK2714_Monitor_Control";
            Size = new System.Drawing.Size(765, 444);
            Pan_Data4.ResumeLayout(false);
            Pan_Data4.PerformLayout();
            Pan_Data3.ResumeLayout(false);
            Pan_Data3.PerformLayout();
            Pan_Data1.ResumeLayout(false);
            Pan_Data1.PerformLayout();
            Pan_Data0.ResumeLayout(false);
            Pan_Data0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)Dgv_Data).EndInit();
            Tls_Monitor.ResumeLayout(false);
            Tls_Monitor.PerformLayout();
            Sts_Monitor.ResumeLayout(false);
            Sts_Monitor.PerformLayout();
            Tlp_Legend.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
