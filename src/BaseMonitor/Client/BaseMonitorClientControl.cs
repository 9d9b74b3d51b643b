/*
 * Shows the state of a monitor client connection and lets the user drive it. The BMClient setter
 * subscribes four handlers to the client's events, and each handler re-posts itself to the UI
 * thread with BeginInvoke before touching any control. Server info fills the text boxes and adds
 * points to the RAM chart. It also stores a clock offset, which Tmr_RunInfo uses every second to
 * show the remote time. Client info updates or adds one grid row per IP address. The toolbar
 * buttons and the automatic timer call BMClient directly, so a client must be assigned before they
 * are used.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Net;
using System.Windows.Forms;
using MiscLib.Misc;
using CommunicLib.Connections;
using MiscLib.FileLogs;
using MiscLib.Calendars;
using MiscLib.DataGridView;
using MiscLib.DataChart;
using System.Drawing;

namespace CommunicLib.BaseMonitor.Client
{
    public partial class BaseMonitorClientControl : UserControl
    {
        #region Public
        public Base_MonitorClient BMClient
        {
            get { return _BMClient; }
            set
            {
                // Assigning a non-null client subscribes all four handlers; a null value only
                // clears the field.
                _BMClient = value;
                if (value != null)
                {
                    value.Event_ConnState += Handler_LConn_ConnState;
                    value.Event_TxRxCount += Handler_LConn_TxRxCount;
                    value.Event_ServerInfo += Handler_BM_ServerInfo;
                    value.Event_CI += Handler_BM_ClientInfo;
                }
            }
        }
        /// <summary>
        /// Setting the text raises TextChanged, which parses it and passes the endpoint to BMClient
        /// only if a client is already assigned, so assign BMClient first.
        /// </summary>
        public string ConnectionStr
        {
            set
            {
                Tstb_ServerEP.Text = value;
            }
        }
        /// <summary>
        /// Checking the button raises CheckedChanged, which starts Tmr_Automatic and calls
        /// BMClient.RegisterCheck at once, so BMClient must already be set.
        /// </summary>
        [DefaultValue(true)]
        public bool Automatic
        {
            set
            {
                Tsb_Automatic.Checked = value;
            }
        }
        /// <summary>
        /// Tolerance in seconds for the clock offset. The constructor sets it to 1.0; within it the
        /// label shows "&lt; 1 sec" instead of the exact offset.
        /// </summary>
        public double DateTimeDiffMax { get; internal set; }
        /// <summary>
        /// True gives the connected layout (Open disabled; Close, Register and Clients Clear
        /// enabled), false the reverse. Refresh and the grid buttons are not affected.
        /// </summary>
        public bool Buttons
        {
            set
            {
                Tsb_Open.Enabled = !value;
                Tsb_Close.Enabled = value;
                Tsb_RegisterSend.Enabled = value;
                Tsb_ClientsClearSend.Enabled = value;
            }
        }
        #endregion
        #region Fileds
        private Base_MonitorClient _BMClient;
        /// <summary>
        /// DateTime.Now minus the server's LocalDT at the last server info; it is positive when the
        /// server clock is behind the local one.
        /// </summary>
        private TimeSpan ServerDateTimeDiff;
        /// <summary>
        /// Server private memory in bytes from the previous server info. It starts at 0, so the
        /// first Diff point equals the whole value.
        /// </summary>
        private Int64 PrivateRAM;
        #endregion
        #region Private
        #region Chart
        /// <summary>
        /// Values are converted from bytes to MB. Example: previous 104857600 and current 110100480
        /// give a PrivateRAM point of 105 and a Diff point of 5, after which the field stores
        /// 110100480.
        /// </summary>
        private void Chart_DataInsert(BaseMonitorServerInfo BMSI)
        {
            RamHistoryView.DataInsert("PrivateRAM", "MB", Color.DarkBlue, 0, BMSI.LocalDT, BMSI.PrivateRAM / 1024d / 1024d);
            RamHistoryView.DataInsert("Diff", "MB", Color.DarkOrange, 1, BMSI.LocalDT, (BMSI.PrivateRAM - PrivateRAM) / 1024d / 1024d);
            PrivateRAM = BMSI.PrivateRAM;
        }
        #endregion
        #region Grid
        /// <summary>
        /// Removes rows and columns, then rebuilds the columns. The column Names are the keys
        /// Handler_BM_ClientInfo writes through, so they must stay in step with it.
        /// </summary>
        private void Grid_Init()
        {
            Dgv_ClientInfo.Rows.Clear();
            Dgv_ClientInfo.Columns.Clear();
            DataGridViewTextBoxColumn EP = new DataGridViewTextBoxColumn()
            {
                HeaderText = "EndPoint",
                Name = "EP",
                ReadOnly = true,
                Width = 96,
            };
            Dgv_ClientInfo.Columns.Add(EP);
            DataGridViewTextBoxColumn RcvUdpPort = new DataGridViewTextBoxColumn()
            {
                HeaderText = "Rcv Port",
                Name = "RcvUdpPort",
                ReadOnly = true,
                Width = 50,
            };
            Dgv_ClientInfo.Columns.Add(RcvUdpPort);
            DataGridViewTextBoxColumn PN = new DataGridViewTextBoxColumn()
            {
                HeaderText = "Product Name",
                Name = "PN",
                ReadOnly = true,
            };
            Dgv_ClientInfo.Columns.Add(PN);
            DataGridViewTextBoxColumn PV = new DataGridViewTextBoxColumn()
            {
                HeaderText = "Product Version",
                Name = "PV",
                ReadOnly = true,
                Width = 60,
            };
            Dgv_ClientInfo.Columns.Add(PV);
            DataGridViewTextBoxColumn CreateDTS = new DataGridViewTextBoxColumn()
            {
                HeaderText = "Create",
                Name = "CreateDTS",
                ReadOnly = true,
                Width = 112,
            };
            Dgv_ClientInfo.Columns.Add(CreateDTS);
            DataGridViewTextBoxColumn LastRcvDataDTS = new DataGridViewTextBoxColumn()
            {
                HeaderText = "LastRcvData",
                Name = "LastRcvDataDTS",
                ReadOnly = true,
                Width = 112,
            };
            Dgv_ClientInfo.Columns.Add(LastRcvDataDTS);
            DataGridViewTextBoxColumn ColumnTotalRcvCount = new DataGridViewTextBoxColumn()
            {
                HeaderText = "Total Rcv Count",
                Name = "ColumnTotalRcvCount",
                ReadOnly = true,
                Width = 80,
                DefaultCellStyle = { Alignment = DataGridViewContentAlignment.MiddleRight },
            };
            Dgv_ClientInfo.Columns.Add(ColumnTotalRcvCount);
            DataGridViewTextBoxColumn ColumnTotalSndCount = new DataGridViewTextBoxColumn()
            {
                HeaderText = "Total Snd Count",
                Name = "ColumnTotalSndCount",
                ReadOnly = true,
                Width = 80,
                DefaultCellStyle = { Alignment = DataGridViewContentAlignment.MiddleRight },
            };
            Dgv_ClientInfo.Columns.Add(ColumnTotalSndCount);
        }
        /// <summary>
        /// Rows match on IP address only, so two clients on one host with different ports share a
        /// row. The row's Tag is replaced with the newest info. Columns are built first if the grid
        /// has none yet.
        /// </summary>
        private DataGridViewRow Grid_RowFindAdd(BaseMonitorClientInfo CI)
        {
            DataGridViewRow R = null;
            foreach (DataGridViewRow GR in Dgv_ClientInfo.Rows)
            {
                BaseMonitorClientInfo GRI = GR.Tag as BaseMonitorClientInfo;
                if (GRI.EP.Address.Equals(CI.EP.Address))
                {
                    R = GR; break;
                }
            }
            if (R == null)
            {
                if (Dgv_ClientInfo.Columns.Count == 0) Grid_Init();
                int i = Dgv_ClientInfo.Rows.Add();
                R = Dgv_ClientInfo.Rows[i];
            }
            R.Tag = CI;
            return R;
        }
        #endregion
        /// <summary>
        /// Connecting only updates the status text. Open and Closed/Broken switch the buttons and
        /// the icons. Any other ConnectionState value throws NotImplementedException.
        /// </summary>
        private void Handler_LConn_ConnState(
            LineConnection_Types ConnType,
            string ConnStr,
            ConnectionState ConnState)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Delegate_LConn_ConnState(Handler_LConn_ConnState),
                    new object[] { ConnType, ConnStr, ConnState });
                return;
            }
            Tssl_ConnStatus.Text = ConnState.ToString();
            switch (ConnState)
            {
                case ConnectionState.Connecting: break;
                case ConnectionState.Open:
                    Tssl_ConnType.Text = string.Format("{0} to {1}", ConnType, ConnStr);
                    Tssl_ConnOpen.Visible = true;
                    Tssl_ConnClosed.Visible = false;
                    Buttons = true;
                    break;
                case ConnectionState.Closed:
                case ConnectionState.Broken:
                    Buttons = false;
                    Tssl_ConnType.Text = string.Format("{0}", ConnType);
                    Tssl_ConnOpen.Visible = false;
                    Tssl_ConnClosed.Visible = true;
                    break;
                default:
                    throw new NotImplementedException(ConnState.ToString());
            }
        }
        /// <summary>
        /// The LED labels prefix the numbers with "TxB=" and "RxB=".
        /// </summary>
        private void Handler_LConn_TxRxCount(UInt64 TxBytes, UInt64 RxBytes)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Delegate_LConn_TxRxCount(Handler_LConn_TxRxCount),
                    new object[] { TxBytes, RxBytes });
                return;
            }
            Tssll_ConnTXB.Value = TxBytes;
            Tssll_ConnRXB.Value = RxBytes;
        }
        private void Handler_BM_ServerInfo(BaseMonitorServerInfo BMSI)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Delegate_BaseMonitor_ServerInfo(Handler_BM_ServerInfo),
                    new object[] { BMSI });
                return;
            }
            Txb_RemoteHostName.Text = BMSI.HostName;
            Txb_RemoteProductName.Text = BMSI.ProductName;
            Txb_RemoteProductVersion.Text = BMSI.ProductVersion;
            Txb_RemotePrivateMemory.Text = Misc.Bytes2String(BMSI.PrivateRAM) ?? "";
            // Must run before any later use of the PrivateRAM field, because Chart_DataInsert
            // computes Diff from the previous value and then overwrites it.
            Chart_DataInsert(BMSI);
            Txb_RemoteName.Text = BMSI.ApplicationName;
            // Example: local 12:00:05 and server 12:00:02 give +3 s. That exceeds the 1 s
            // tolerance, so the label shows the formatted offset.
            ServerDateTimeDiff = DateTime.Now - BMSI.LocalDT;
            if (Math.Abs(ServerDateTimeDiff.TotalSeconds) <= DateTimeDiffMax)
                Lbl_RemoteDT_Diff.Text = string.Format("< {0} sec", DateTimeDiffMax);
            else
            {
                Lbl_RemoteDT_Diff.Text = NSF2K.TimeSpan2String(ServerDateTimeDiff, true) ?? "";
            }
            Cla_RemoteDT.DateTimeDiff = ServerDateTimeDiff;
            Txb_ServerRunTime.Text = BMSI.RunTime_ToString();
            // Starts the once-per-second remote clock display after the first server info, when an
            // offset exists.
            Tmr_RunInfo.Enabled = true;
        }
        private void Handler_BM_ClientInfo(BaseMonitorClientInfo RI)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Delegate_BaseMonitor_ClientInfo(Handler_BM_ClientInfo),
                    new object[] { RI });
                return;
            }
            // After the cells are written, the grid is re-sorted so new or changed rows keep the
            // current sort order. Each byte cell shows a short size text, and its tooltip holds
            // the exact byte count.
            DataGridViewRow R = Grid_RowFindAdd(RI);
            R.Cells["EP"].Value = RI.EP;
            R.Cells["RcvUdpPort"].Value = RI.RcvUdpPort;
            R.Cells["PN"].Value = RI.ProductName;
            R.Cells["PV"].Value = RI.ProductVersion;
            R.Cells["CreateDTS"].Value = RI.CreateDTS.ToString("yyyy-MM-dd HH:mm:ss");
            R.Cells["LastRcvDataDTS"].Value = RI.LastRcvDataDTS.ToString("yyyy-MM-dd HH:mm:ss");
            R.Cells["ColumnTotalRcvCount"].Value = Misc.Bytes2String((long)RI.TotalRcvCount);
            R.Cells["ColumnTotalRcvCount"].ToolTipText = string.Format("{0:# ### ##0 B}", RI.TotalRcvCount);
            R.Cells["ColumnTotalSndCount"].Value = Misc.Bytes2String((long)RI.TotalSndCount);
            R.Cells["ColumnTotalSndCount"].ToolTipText = string.Format("{0:# ### ##0 B}", RI.TotalSndCount);
            DataGridViewTools.DataGridViewReSort(Dgv_ClientInfo);
        }
        #endregion
        #region Constructor
        /// <summary>
        /// Filling the combo from the enum values lets SelectedValue be cast back to
        /// FileLog_Levels. The Closed call puts the buttons and status labels into the disconnected
        /// layout before any client exists.
        /// </summary>
        public BaseMonitorClientControl()
        {
            InitializeComponent();
            DateTimeDiffMax = 1.0d;
            Tscb_LogLevel.ComboBox.DataSource = Enum.GetValues(typeof(FileLog_Levels));
            Handler_LConn_ConnState(LineConnection_Types.None, "", ConnectionState.Closed);
        }
        #endregion
        #region Events
        /// <summary>
        /// Builds the grid columns so rows can be added by the handlers.
        /// </summary>
        private void BaseMonitorClientControl_Load(object sender, EventArgs e)
        {
            Grid_Init();
        }
        /// <summary>
        /// Fires every 15 seconds while Automatic is checked.
        /// </summary>
        private void Tmr_Automatic_Tick(object sender, EventArgs e)
        {
            BMClient.RegisterCheck();
        }
        /// <summary>
        /// Fires every second and shows local time shifted by the stored offset, e.g. 12:00:05
        /// minus 3 s shows 12:00:02.
        /// </summary>
        private void Tmr_RunInfo_Tick(object sender, EventArgs e)
        {
            Dtp_RemoteDT.Value = DateTime.Now - ServerDateTimeDiff;
        }
        private void Tsb_Refresh_Click(object sender, EventArgs e)
        {
            BMClient.Send_ServerRefresh();
        }
        /// <summary>
        /// Runs on every keystroke. Text that fails to parse shows the error button and logs the
        /// exception through the client, if one is set. Valid text hides the button and updates
        /// ServerEP.
        /// </summary>
        private void Tstb_ServerEP_TextChanged(object sender, EventArgs e)
        {
            try
            {
                IPEndPoint EP = MiscNetwork.CreateIPEndPoint(Tstb_ServerEP.Text);
                if (BMClient != null) BMClient.ServerEP = EP;
                Tsb_ServerEPError.Visible = false;
            }
            catch (Exception ex)
            {
                Tsb_ServerEPError.Visible = true;
                BMClient?.OnControlLog(FileLog_Levels.ERR, BMClient.ColorERR,
                    $"[BMCClient] Err ExType={ex.GetType()} Ex={ex.Message}\n");
            }
        }
        private void Tsb_Open_Click(object sender, EventArgs e)
        {
            BMClient.Open();
        }
        private void Tsb_Close_Click(object sender, EventArgs e)
        {
            BMClient.Close();
        }
        private void Tsb_RegisterSend_Click(object sender, EventArgs e)
        {
            BMClient.Send_Register();
        }
        /// <summary>
        /// Unchecking only stops the timer. Checking starts it and also registers immediately
        /// rather than waiting 15 seconds.
        /// </summary>
        private void Tsb_Automatic_CheckedChanged(object sender, EventArgs e)
        {
            Tmr_Automatic.Enabled = Tsb_Automatic.Checked;
            if (Tsb_Automatic.Checked)
            {
                BMClient.RegisterCheck();
            }
        }
        /// <summary>
        /// When Send_ClientsClear returns false, the grid is rebuilt empty locally.
        /// </summary>
        private void Tsb_ClientsClear_Click(object sender, EventArgs e)
        {
            if (!BMClient.Send_ClientsClear())
            {
                Grid_Init();
            }
        }
        /// <summary>
        /// Ignored until a client is assigned, so a level picked earlier is not applied to a client
        /// set later.
        /// </summary>
        private void Tscb_LogLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (BMClient == null) return;
            BMClient.LogLevel = (FileLog_Levels)Tscb_LogLevel.ComboBox.SelectedValue;
        }
        #region Grid
        private void Tsb_GridInit_Click(object sender, EventArgs e)
        {
            Grid_Init();
        }
        private void Tsb_GridRefresh_Click(object sender, EventArgs e)
        {
            BMClient.Send_ClientsRefresh();
        }
        /// <summary>
        /// Same behaviour as the main toolbar's Clients Clear button: when Send_ClientsClear
        /// returns false, the grid is rebuilt empty locally.
        /// </summary>
        private void Tsb_GridClientsClearSend_Click(object sender, EventArgs e)
        {
            if (!BMClient.Send_ClientsClear())
            {
                Grid_Init();
            }
        }
        #endregion
        #endregion
    }
}
