/*
 * Builds the control's WinForms layout. A toolstrip runs across the top with the port, command and
 * log-level items. A status strip at the bottom holds connection icons and LED labels. A table of
 * four value displays fills the rest. Each clickable item and combo is wired to a handler in
 * Agilent_UsingControl.cs. Tlp_Main is added to Controls first, so it is docked last and takes the
 * space the two strips leave.
 */
namespace CommunicLib.Devices.Agilent
{
    partial class Agilent_UsingControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit Dispose; on the finalizer path
            // (disposing false) managed objects are left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class must always run, even when components is null, so the control's own
            // handle is released.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Agilent_UsingControl));
            this.Tlp_Agilent = new System.Windows.Forms.ToolStrip();
            this.Tsb_ConnRefresh = new System.Windows.Forms.ToolStripButton();
            this.Tscb_ConnName = new System.Windows.Forms.ToolStripComboBox();
            this.Tsb_ConnOpen = new System.Windows.Forms.ToolStripButton();
            this.Tsb_ConnClose = new System.Windows.Forms.ToolStripButton();
            this.Tsb_AgilentInit = new System.Windows.Forms.ToolStripButton();
            this.Tsb_Voltage = new System.Windows.Forms.ToolStripButton();
            this.Tsb_Current = new System.Windows.Forms.ToolStripButton();
            this.Tsb_ValueRead = new System.Windows.Forms.ToolStripButton();
            this.Tsb_Automatic = new System.Windows.Forms.ToolStripButton();
            this.Tsb_DeviceLog = new System.Windows.Forms.ToolStripButton();
            this.Tscb_DeviceLog = new System.Windows.Forms.ToolStripComboBox();
            this.Tsb_ProtLog = new System.Windows.Forms.ToolStripButton();
            this.Tscb_ProtLog = new System.Windows.Forms.ToolStripComboBox();
            this.Tsb_ConnLog = new System.Windows.Forms.ToolStripButton();
            this.Tscb_ConnLog = new System.Windows.Forms.ToolStripComboBox();
            this.Tss_ConnLog = new System.Windows.Forms.ToolStripSeparator();
            this.Sts_Agilent = new System.Windows.Forms.StatusStrip();
            this.Tssl_ConnClosed = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tssl_ConnOpen = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tssl_ConnType = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tssll_ConnTXB = new MiscLib.Components.StatusStripItems.StatusStripLedLabel(this.components);
            this.Tssll_ConnRXB = new MiscLib.Components.StatusStripItems.StatusStripLedLabel(this.components);
            this.Tssll_SP_DTR = new MiscLib.Components.StatusStripItems.StatusStripLedLabel(this.components);
            this.Tssll_SP_DSR = new MiscLib.Components.StatusStripItems.StatusStripLedLabel(this.components);
            this.Tlp_Main = new System.Windows.Forms.TableLayoutPanel();
            this.Dvt_ValueAvg = new MiscLib.DataValue.Controls.DataValueText2Control();
            this.Dvt_Value = new MiscLib.DataValue.Controls.DataValueText2Control();
            this.Dvt_ValueMax = new MiscLib.DataValue.Controls.DataValueText2Control();
            this.Dvt_ValueMin = new MiscLib.DataValue.Controls.DataValueText2Control();
            this.Tss_Conn = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Tlp_Agilent.SuspendLayout();
            this.Sts_Agilent.SuspendLayout();
            this.Tlp_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tlp_Agilent
            // 
            this.Tlp_Agilent.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_ConnRefresh,
            this.Tscb_ConnName,
            this.Tsb_ConnOpen,
            this.Tsb_ConnClose,
            this.Tss_Conn,
            this.Tsb_AgilentInit,
            this.Tsb_Voltage,
            this.Tsb_Current,
            this.Tsb_ValueRead,
            this.Tsb_Automatic,
            this.toolStripSeparator1,
            this.Tsb_DeviceLog,
            this.Tscb_DeviceLog,
            this.Tsb_ProtLog,
            this.Tscb_ProtLog,
            this.Tsb_ConnLog,
            this.Tscb_ConnLog,
            this.Tss_ConnLog});
            this.Tlp_Agilent.Location = new System.Drawing.Point(0, 0);
            this.Tlp_Agilent.Name = "Tlp_Agilent";
            this.Tlp_Agilent.Size = new System.Drawing.Size(1016, 25);
            this.Tlp_Agilent.TabIndex = 0;
            this.Tlp_Agilent.Text = "toolStrip1";
            // 
            // Tsb_ConnRefresh
            // 
            this.Tsb_ConnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Tsb_ConnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_ConnRefresh.Image")));
            this.Tsb_ConnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_ConnRefresh.Name = "Tsb_ConnRefresh";
            this.Tsb_ConnRefresh.Size = new System.Drawing.Size(23, 22);
            this.Tsb_ConnRefresh.Text = "Refreh port names";
            this.Tsb_ConnRefresh.Click += new System.EventHandler(this.Tsb_ConnRefresh_Click);
            // 
            // Tscb_ConnName
            // 
            this.Tscb_ConnName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Tscb_ConnName.Name = "Tscb_ConnName";
            this.Tscb_ConnName.Size = new System.Drawing.Size(75, 25);
            this.Tscb_ConnName.SelectedIndexChanged += new System.EventHandler(this.Tscb_ConnName_SelectedIndexChanged);
            // 
            // Tsb_ConnOpen
            // 
            this.Tsb_ConnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Tsb_ConnOpen.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_ConnOpen.Image")));
            this.Tsb_ConnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_ConnOpen.Name = "Tsb_ConnOpen";
            this.Tsb_ConnOpen.Size = new System.Drawing.Size(23, 22);
            this.Tsb_ConnOpen.Text = "Port Open";
            this.Tsb_ConnOpen.Click += new System.EventHandler(this.Tsb_ConnOpen_Click);
            // 
            // Tsb_ConnClose
            // 
            this.Tsb_ConnClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Tsb_ConnClose.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_ConnClose.Image")));
            this.Tsb_ConnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_ConnClose.Name = "Tsb_ConnClose";
            this.Tsb_ConnClose.Size = new System.Drawing.Size(23, 22);
            this.Tsb_ConnClose.Text = "Port Close";
            this.Tsb_ConnClose.Click += new System.EventHandler(this.Tsb_ConnClose_Click);
            // 
            // Tsb_AgilentInit
            // 
            this.Tsb_AgilentInit.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_AgilentInit.Image")));
            this.Tsb_AgilentInit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_AgilentInit.Name = "Tsb_AgilentInit";
            this.Tsb_AgilentInit.Size = new System.Drawing.Size(44, 22);
            this.Tsb_AgilentInit.Text = "Init";
            this.Tsb_AgilentInit.Click += new System.EventHandler(this.Tsb_AgilentInit_Click);
            // 
            // Tsb_Voltage
            // 
            this.Tsb_Voltage.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Voltage.Image")));
            this.Tsb_Voltage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_Voltage.Name = "Tsb_Voltage";
            this.Tsb_Voltage.Size = new System.Drawing.Size(50, 22);
            this.Tsb_Voltage.Text = "DCV";
            this.Tsb_Voltage.Click += new System.EventHandler(this.Tsb_Voltage_Click);
            // 
            // Tsb_Current
            // 
            this.Tsb_Current.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Current.Image")));
            this.Tsb_Current.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_Current.Name = "Tsb_Current";
            this.Tsb_Current.Size = new System.Drawing.Size(46, 22);
            this.Tsb_Current.Text = "DCI";
            this.Tsb_Current.Click += new System.EventHandler(this.Tsb_Current_Click);
            // 
            // Tsb_ValueRead
            // 
            this.Tsb_ValueRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_ValueRead.Image")));
            this.Tsb_ValueRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_ValueRead.Name = "Tsb_ValueRead";
            this.Tsb_ValueRead.Size = new System.Drawing.Size(53, 22);
            this.Tsb_ValueRead.Text = "Read";
            this.Tsb_ValueRead.Click += new System.EventHandler(this.Tsb_ValueRead_Click);
            // 
            // Tsb_Automatic
            // 
            this.Tsb_Automatic.CheckOnClick = true;
            this.Tsb_Automatic.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Automatic.Image")));
            this.Tsb_Automatic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_Automatic.Name = "Tsb_Automatic";
            this.Tsb_Automatic.Size = new System.Drawing.Size(53, 22);
            this.Tsb_Automatic.Text = "Auto";
            this.Tsb_Automatic.Click += new System.EventHandler(this.Tsb_Automatic_Click);
            // 
            // Tsb_DeviceLog
            // 
            this.Tsb_DeviceLog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Tsb_DeviceLog.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_DeviceLog.Image")));
            this.Tsb_DeviceLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_DeviceLog.Name = "Tsb_DeviceLog";
            this.Tsb_DeviceLog.Size = new System.Drawing.Size(46, 22);
            this.Tsb_DeviceLog.Text = "Device";
            // 
            // Tscb_DeviceLog
            // 
            this.Tscb_DeviceLog.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Tscb_DeviceLog.MaxDropDownItems = 4;
            this.Tscb_DeviceLog.Name = "Tscb_DeviceLog";
            this.Tscb_DeviceLog.Size = new System.Drawing.Size(80, 25);
            this.Tscb_DeviceLog.ToolTipText = "Device Terminal Level";
            this.Tscb_DeviceLog.SelectedIndexChanged += new System.EventHandler(this.Tscb_DeviceLog_SelectedIndexChanged);
            // 
            // Tsb_ProtLog
            // 
            this.Tsb_ProtLog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Tsb_ProtLog.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_ProtLog.Image")));
            this.Tsb_ProtLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_ProtLog.Name = "Tsb_ProtLog";
            this.Tsb_ProtLog.Size = new System.Drawing.Size(33, 22);
            this.Tsb_ProtLog.Text = "Prot";
            // 
            // Tscb_ProtLog
            // 
            this.Tscb_ProtLog.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Tscb_ProtLog.MaxDropDownItems = 4;
            this.Tscb_ProtLog.Name = "Tscb_ProtLog";
            this.Tscb_ProtLog.Size = new System.Drawing.Size(80, 25);
            this.Tscb_ProtLog.ToolTipText = "Protcol Terminal Level";
            this.Tscb_ProtLog.SelectedIndexChanged += new System.EventHandler(this.Tscb_ProtLog_SelectedIndexChanged);
            // 
            // Tsb_ConnLog
            // 
            this.Tsb_ConnLog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Tsb_ConnLog.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_ConnLog.Image")));
            this.Tsb_ConnLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_ConnLog.Name = "Tsb_ConnLog";
            this.Tsb_ConnLog.Size = new System.Drawing.Size(40, 22);
            this.Tsb_ConnLog.Text = "Conn";
            // 
            // Tscb_ConnLog
            // 
            this.Tscb_ConnLog.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Tscb_ConnLog.MaxDropDownItems = 4;
            this.Tscb_ConnLog.Name = "Tscb_ConnLog";
            this.Tscb_ConnLog.Size = new System.Drawing.Size(80, 25);
            this.Tscb_ConnLog.ToolTipText = "Connection Terminal Level";
            this.Tscb_ConnLog.SelectedIndexChanged += new System.EventHandler(this.Tscb_ConnLog_SelectedIndexChanged);
            // 
            // Tss_ConnLog
            // 
            this.Tss_ConnLog.Name = "Tss_ConnLog";
            this.Tss_ConnLog.Size = new System.Drawing.Size(6, 25);
            // 
            // Sts_Agilent
            // 
            this.Sts_Agilent.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tssl_ConnClosed,
            this.Tssl_ConnOpen,
            this.Tssl_ConnType,
            this.Tssll_ConnTXB,
            this.Tssll_ConnRXB,
            this.Tssll_SP_DTR,
            this.Tssll_SP_DSR});
            this.Sts_Agilent.Location = new System.Drawing.Point(0, 490);
            this.Sts_Agilent.Name = "Sts_Agilent";
            this.Sts_Agilent.Size = new System.Drawing.Size(1016, 22);
            this.Sts_Agilent.TabIndex = 1;
            this.Sts_Agilent.Text = "statusStrip1";
            // 
            // Tssl_ConnClosed
            // 
            this.Tssl_ConnClosed.Image = ((System.Drawing.Image)(resources.GetObject("Tssl_ConnClosed.Image")));
            this.Tssl_ConnClosed.Name = "Tssl_ConnClosed";
            this.Tssl_ConnClosed.Size = new System.Drawing.Size(16, 17);
            // 
            // Tssl_ConnOpen
            // 
            this.Tssl_ConnOpen.Image = ((System.Drawing.Image)(resources.GetObject("Tssl_ConnOpen.Image")));
            this.Tssl_ConnOpen.Name = "Tssl_ConnOpen";
            this.Tssl_ConnOpen.Size = new System.Drawing.Size(16, 17);
            // 
            // Tssl_ConnType
            // 
            this.Tssl_ConnType.Name = "Tssl_ConnType";
            this.Tssl_ConnType.Size = new System.Drawing.Size(60, 17);
            this.Tssl_ConnType.Text = "ConnType";
            this.Tssl_ConnType.ToolTipText = "Connection Type";
            // 
            // Tssll_ConnTXB
            // 
            this.Tssll_ConnTXB.BlinkInterval = 250;
            this.Tssll_ConnTXB.Image = ((System.Drawing.Image)(resources.GetObject("Tssll_ConnTXB.Image")));
            this.Tssll_ConnTXB.Name = "Tssll_ConnTXB";
            this.Tssll_ConnTXB.OffImage = ((System.Drawing.Image)(resources.GetObject("Tssll_ConnTXB.OffImage")));
            this.Tssll_ConnTXB.OnImage = ((System.Drawing.Image)(resources.GetObject("Tssll_ConnTXB.OnImage")));
            this.Tssll_ConnTXB.Prefix = "TXB=";
            this.Tssll_ConnTXB.Size = new System.Drawing.Size(43, 17);
            this.Tssll_ConnTXB.Text = "TXB";
            this.Tssll_ConnTXB.Value = ((ulong)(0ul));
            // 
            // Tssll_ConnRXB
            // 
            this.Tssll_ConnRXB.BlinkInterval = 250;
            this.Tssll_ConnRXB.Image = ((System.Drawing.Image)(resources.GetObject("Tssll_ConnRXB.Image")));
            this.Tssll_ConnRXB.Name = "Tssll_ConnRXB";
            this.Tssll_ConnRXB.OffImage = ((System.Drawing.Image)(resources.GetObject("Tssll_ConnRXB.OffImage")));
            this.Tssll_ConnRXB.OnImage = ((System.Drawing.Image)(resources.GetObject("Tssll_ConnRXB.OnImage")));
            this.Tssll_ConnRXB.Prefix = "RXB=";
            this.Tssll_ConnRXB.Size = new System.Drawing.Size(44, 17);
            this.Tssll_ConnRXB.Text = "RXB";
            this.Tssll_ConnRXB.Value = ((ulong)(0ul));
            // 
            // Tssll_SP_DTR
            // 
            this.Tssll_SP_DTR.BlinkInterval = 0;
            this.Tssll_SP_DTR.Image = ((System.Drawing.Image)(resources.GetObject("Tssll_SP_DTR.Image")));
            this.Tssll_SP_DTR.Name = "Tssll_SP_DTR";
            this.Tssll_SP_DTR.OffImage = ((System.Drawing.Image)(resources.GetObject("Tssll_SP_DTR.OffImage")));
            this.Tssll_SP_DTR.OnImage = ((System.Drawing.Image)(resources.GetObject("Tssll_SP_DTR.OnImage")));
            this.Tssll_SP_DTR.Prefix = null;
            this.Tssll_SP_DTR.Size = new System.Drawing.Size(43, 17);
            this.Tssll_SP_DTR.Text = "DTR";
            this.Tssll_SP_DTR.Value = ((ulong)(0ul));
            // 
            // Tssll_SP_DSR
            // 
            this.Tssll_SP_DSR.BlinkInterval = 0;
            this.Tssll_SP_DSR.Image = ((System.Drawing.Image)(resources.GetObject("Tssll_SP_DSR.Image")));
            this.Tssll_SP_DSR.Name = "Tssll_SP_DSR";
            this.Tssll_SP_DSR.OffImage = ((System.Drawing.Image)(resources.GetObject("Tssll_SP_DSR.OffImage")));
            this.Tssll_SP_DSR.OnImage = ((System.Drawing.Image)(resources.GetObject("Tssll_SP_DSR.OnImage")));
            this.Tssll_SP_DSR.Prefix = null;
            this.Tssll_SP_DSR.Size = new System.Drawing.Size(44, 17);
            this.Tssll_SP_DSR.Text = "DSR";
            this.Tssll_SP_DSR.Value = ((ulong)(0ul));
            // 
            // Tlp_Main
            // 
            this.Tlp_Main.ColumnCount = 2;
            this.Tlp_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_Main.Controls.Add(this.Dvt_ValueAvg, 0, 1);
            this.Tlp_Main.Controls.Add(this.Dvt_Value, 0, 0);
            this.Tlp_Main.Controls.Add(this.Dvt_ValueMax, 1, 1);
            this.Tlp_Main.Controls.Add(this.Dvt_ValueMin, 1, 2);
            this.Tlp_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_Main.Location = new System.Drawing.Point(0, 25);
            this.Tlp_Main.Name = "Tlp_Main";
            this.Tlp_Main.RowCount = 3;
            this.Tlp_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Tlp_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Tlp_Main.Size = new System.Drawing.Size(1016, 465);
            this.Tlp_Main.TabIndex = 4;
            // 
            // Dvt_ValueAvg
            // 
            this.Dvt_ValueAvg.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.DateTime;
            this.Dvt_ValueAvg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvt_ValueAvg.Format = "0.0000";
            this.Dvt_ValueAvg.Location = new System.Drawing.Point(3, 235);
            this.Dvt_ValueAvg.MinimumSize = new System.Drawing.Size(60, 30);
            this.Dvt_ValueAvg.Name = "Dvt_ValueAvg";
            this.Tlp_Main.SetRowSpan(this.Dvt_ValueAvg, 2);
            this.Dvt_ValueAvg.Size = new System.Drawing.Size(502, 227);
            this.Dvt_ValueAvg.StateStr = null;
            this.Dvt_ValueAvg.TabIndex = 4;
            this.Dvt_ValueAvg.Text = "Value AVG";
            this.Dvt_ValueAvg.Unit = null;
            this.Dvt_ValueAvg.ValueBackColor = System.Drawing.SystemColors.Control;
            this.Dvt_ValueAvg.ValueDateTime = new System.DateTime(((long)(0)));
            // 
            // Dvt_Value
            // 
            this.Tlp_Main.SetColumnSpan(this.Dvt_Value, 2);
            this.Dvt_Value.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.DateTime;
            this.Dvt_Value.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvt_Value.Format = "0.0000";
            this.Dvt_Value.Location = new System.Drawing.Point(3, 3);
            this.Dvt_Value.MinimumSize = new System.Drawing.Size(60, 30);
            this.Dvt_Value.Name = "Dvt_Value";
            this.Dvt_Value.Size = new System.Drawing.Size(1010, 226);
            this.Dvt_Value.StateStr = null;
            this.Dvt_Value.TabIndex = 3;
            this.Dvt_Value.Text = "Value";
            this.Dvt_Value.Unit = null;
            this.Dvt_Value.ValueBackColor = System.Drawing.SystemColors.Control;
            this.Dvt_Value.ValueDateTime = new System.DateTime(((long)(0)));
            // 
            // Dvt_ValueMax
            // 
            this.Dvt_ValueMax.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.DateTime;
            this.Dvt_ValueMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvt_ValueMax.Format = "0.0000";
            this.Dvt_ValueMax.Location = new System.Drawing.Point(511, 235);
            this.Dvt_ValueMax.MinimumSize = new System.Drawing.Size(60, 30);
            this.Dvt_ValueMax.Name = "Dvt_ValueMax";
            this.Dvt_ValueMax.Size = new System.Drawing.Size(502, 110);
            this.Dvt_ValueMax.StateStr = null;
            this.Dvt_ValueMax.TabIndex = 4;
            this.Dvt_ValueMax.Text = "Value Max";
            this.Dvt_ValueMax.Unit = null;
            this.Dvt_ValueMax.ValueBackColor = System.Drawing.SystemColors.Control;
            this.Dvt_ValueMax.ValueDateTime = new System.DateTime(((long)(0)));
            // 
            // Dvt_ValueMin
            // 
            this.Dvt_ValueMin.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.DateTime;
            this.Dvt_ValueMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvt_ValueMin.Format = "0.0000";
            this.Dvt_ValueMin.Location = new System.Drawing.Point(511, 351);
            this.Dvt_ValueMin.MinimumSize = new System.Drawing.Size(60, 30);
            this.Dvt_ValueMin.Name = "Dvt_ValueMin";
            this.Dvt_ValueMin.Size = new System.Drawing.Size(502, 111);
            this.Dvt_ValueMin.StateStr = null;
            this.Dvt_ValueMin.TabIndex = 5;
            this.Dvt_ValueMin.Text = "Value Min";
            this.Dvt_ValueMin.Unit = null;
            this.Dvt_ValueMin.ValueBackColor = System.Drawing.SystemColors.Control;
            this.Dvt_ValueMin.ValueDateTime = new System.DateTime(((long)(0)));
            // 
            // Tss_Conn
            // 
            this.Tss_Conn.Name = "Tss_Conn";
            this.Tss_Conn.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // Agilent_UsingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tlp_Main);
            this.Controls.Add(this.Sts_Agilent);
            this.Controls.Add(this.Tlp_Agilent);
            this.Name = "Agilent_UsingControl";
            this.Size = new System.Drawing.Size(1016, 512);
            this.Tlp_Agilent.ResumeLayout(false);
            this.Tlp_Agilent.PerformLayout();
            this.Sts_Agilent.ResumeLayout(false);
            this.Sts_Agilent.PerformLayout();
            this.Tlp_Main.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip Tlp_Agilent;
        private System.Windows.Forms.ToolStripButton Tsb_ConnOpen;
        private System.Windows.Forms.ToolStripButton Tsb_ConnClose;
        private System.Windows.Forms.ToolStripButton Tsb_AgilentInit;
        private System.Windows.Forms.StatusStrip Sts_Agilent;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_ConnClosed;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_ConnOpen;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_ConnType;
        /// <summary>
        /// The TXB and RXB LEDs get a BlinkInterval of 250 and a "TXB="/"RXB=" prefix. The DTR and
        /// DSR LEDs use 0 and no prefix.
        /// </summary>
        private MiscLib.Components.StatusStripItems.StatusStripLedLabel Tssll_ConnTXB;
        private MiscLib.Components.StatusStripItems.StatusStripLedLabel Tssll_SP_DTR;
        private MiscLib.Components.StatusStripItems.StatusStripLedLabel Tssll_SP_DSR;
        private MiscLib.Components.StatusStripItems.StatusStripLedLabel Tssll_ConnRXB;
        private System.Windows.Forms.ToolStripButton Tsb_Current;
        private System.Windows.Forms.ToolStripButton Tsb_ValueRead;
        /// <summary>
        /// CheckOnClick flips Checked before the Click event is raised, so Tsb_Automatic_Click
        /// already sees the new checked state.
        /// </summary>
        private System.Windows.Forms.ToolStripButton Tsb_Automatic;
        private System.Windows.Forms.ToolStripButton Tsb_DeviceLog;
        private System.Windows.Forms.ToolStripComboBox Tscb_DeviceLog;
        private System.Windows.Forms.ToolStripButton Tsb_ProtLog;
        private System.Windows.Forms.ToolStripComboBox Tscb_ProtLog;
        private System.Windows.Forms.ToolStripButton Tsb_ConnLog;
        private System.Windows.Forms.ToolStripComboBox Tscb_ConnLog;
        private System.Windows.Forms.ToolStripSeparator Tss_ConnLog;
        private System.Windows.Forms.ToolStripButton Tsb_Voltage;
        private System.Windows.Forms.ToolStripButton Tsb_ConnRefresh;
        private System.Windows.Forms.ToolStripComboBox Tscb_ConnName;
        /// <summary>
        /// Two 50% columns and three rows of 50/25/25%. Dvt_Value spans both columns of row 0.
        /// Dvt_ValueAvg sits at column 0, row 1, spanning rows 1–2. Max is at (1,1) and Min at
        /// (1,2).
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel Tlp_Main;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvt_Value;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvt_ValueAvg;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvt_ValueMax;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvt_ValueMin;
        private System.Windows.Forms.ToolStripSeparator Tss_Conn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    }
}
