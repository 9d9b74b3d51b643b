// start file PDbox_UsingControl.Designer.cs
namespace CommunicLib.Devices.PDbox.Controls
{
    public partial class PDbox_UsingControl
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PDbox_UsingControl));
            this.Tlp_PDbox = new System.Windows.Forms.ToolStrip();
            this.Tsb_ConnRefresh = new System.Windows.Forms.ToolStripButton();
            this.Tsb_ConnOpen = new System.Windows.Forms.ToolStripButton();
            this.Tsb_ConnClose = new System.Windows.Forms.ToolStripButton();
            this.Tss_Conn = new System.Windows.Forms.ToolStripSeparator();
            this.Tsb_MonitorRead = new System.Windows.Forms.ToolStripButton();
            this.Tsb_DeviceLog = new System.Windows.Forms.ToolStripButton();
            this.Tscb_DeviceLog = new System.Windows.Forms.ToolStripComboBox();
            this.Tsb_ProtLog = new System.Windows.Forms.ToolStripButton();
            this.Tscb_ProtLog = new System.Windows.Forms.ToolStripComboBox();
            this.Tsb_ConnLog = new System.Windows.Forms.ToolStripButton();
            this.Tscb_ConnLog = new System.Windows.Forms.ToolStripComboBox();
            this.Tss_ConnLog = new System.Windows.Forms.ToolStripSeparator();
            this.Sts_PDbox = new System.Windows.Forms.StatusStrip();
            this.Tssl_ConnClosed = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tssl_ConnOpen = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tssl_ConnType = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tssll_ConnTXB = new MiscLib.Components.StatusStripItems.StatusStripLedLabel(this.components);
            this.Tssll_ConnRXB = new MiscLib.Components.StatusStripItems.StatusStripLedLabel(this.components);
            this.Tssl_ProtType = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tssl_ProtTXP = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tssl_ProtRXP = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tssl_ProtPerc = new System.Windows.Forms.ToolStripStatusLabel();
            this.Pwm1Mux3View = new CommunicLib.Devices.PDbox.Controls.PDbox_Pwm1Mux3Control();
            this.Tscb_ConnName = new System.Windows.Forms.ToolStripComboBox();
            this.Tlp_PDbox.SuspendLayout();
            this.Sts_PDbox.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tlp_PDbox
            // 
            this.Tlp_PDbox.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_ConnRefresh,
            this.Tscb_ConnName,
            this.Tsb_ConnOpen,
            this.Tsb_ConnClose,
            this.Tss_Conn,
            this.Tsb_MonitorRead,
            this.Tsb_DeviceLog,
            this.Tscb_DeviceLog,
            this.Tsb_ProtLog,
            this.Tscb_ProtLog,
            this.Tsb_ConnLog,
            this.Tscb_ConnLog,
            this.Tss_ConnLog});
            this.Tlp_PDbox.Location = new System.Drawing.Point(0, 0);
            this.Tlp_PDbox.Name = "Tlp_PDbox";
            this.Tlp_PDbox.Size = new System.Drawing.Size(708, 25);
            this.Tlp_PDbox.TabIndex = 0;
            this.Tlp_PDbox.Text = "toolStrip1";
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
            // Tss_Conn
            // 
            this.Tss_Conn.Name = "Tss_Conn";
            this.Tss_Conn.Size = new System.Drawing.Size(6, 25);
            // 
            // Tsb_MonitorRead
            // 
            this.Tsb_MonitorRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_MonitorRead.Image")));
            this.Tsb_MonitorRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_MonitorRead.Name = "Tsb_MonitorRead";
            this.Tsb_MonitorRead.Size = new System.Drawing.Size(99, 22);
            this.Tsb_MonitorRead.Text = "Monitor Read";
            this.Tsb_MonitorRead.Click += new System.EventHandler(this.Tsb_MonitorRead_Click);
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
            // Sts_PDbox
            // 
            this.Sts_PDbox.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tssl_ConnClosed,
            this.Tssl_ConnOpen,
            this.Tssl_ConnType,
            this.Tssll_ConnTXB,
            this.Tssll_ConnRXB,
            this.Tssl_ProtType,
            this.Tssl_ProtTXP,
            this.Tssl_ProtRXP,
            this.Tssl_ProtPerc});
            this.Sts_PDbox.Location = new System.Drawing.Point(0, 346);
            this.Sts_PDbox.Name = "Sts_PDbox";
            this.Sts_PDbox.Size = new System.Drawing.Size(708, 22);
            this.Sts_PDbox.TabIndex = 1;
            this.Sts_PDbox.Text = "statusStrip1";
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
            // Tssl_ProtType
            // 
            this.Tssl_ProtType.Image = ((System.Drawing.Image)(resources.GetObject("Tssl_ProtType.Image")));
            this.Tssl_ProtType.Name = "Tssl_ProtType";
            this.Tssl_ProtType.Size = new System.Drawing.Size(68, 17);
            this.Tssl_ProtType.Text = "Protocol";
            // 
            // Tssl_ProtTXP
            // 
            this.Tssl_ProtTXP.Name = "Tssl_ProtTXP";
            this.Tssl_ProtTXP.Size = new System.Drawing.Size(27, 17);
            this.Tssl_ProtTXP.Text = "TXP";
            // 
            // Tssl_ProtRXP
            // 
            this.Tssl_ProtRXP.Name = "Tssl_ProtRXP";
            this.Tssl_ProtRXP.Size = new System.Drawing.Size(28, 17);
            this.Tssl_ProtRXP.Text = "RXP";
            // 
            // Tssl_ProtPerc
            // 
            this.Tssl_ProtPerc.Name = "Tssl_ProtPerc";
            this.Tssl_ProtPerc.Size = new System.Drawing.Size(30, 17);
            this.Tssl_ProtPerc.Text = "Perc";
            // 
            // Pwm1Mux3View
            // 
            this.Pwm1Mux3View.Buttons = false;
            this.Pwm1Mux3View.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pwm1Mux3View.Location = new System.Drawing.Point(0, 25);
            this.Pwm1Mux3View.Name = "Pwm1Mux3View";
            this.Pwm1Mux3View.PDbox = null;
            this.Pwm1Mux3View.Size = new System.Drawing.Size(708, 321);
            this.Pwm1Mux3View.TabIndex = 2;
            // 
            // Tscb_ConnName
            // 
            this.Tscb_ConnName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Tscb_ConnName.Name = "Tscb_ConnName";
            this.Tscb_ConnName.Size = new System.Drawing.Size(75, 25);
            this.Tscb_ConnName.SelectedIndexChanged += new System.EventHandler(this.Tscb_ConnName_SelectedIndexChanged);
            // 
            // PDbox_UsingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Pwm1Mux3View);
            this.Controls.Add(this.Sts_PDbox);
            this.Controls.Add(this.Tlp_PDbox);
            this.Name = "PDbox_UsingControl";
            this.Size = new System.Drawing.Size(708, 368);
            this.Tlp_PDbox.ResumeLayout(false);
            this.Tlp_PDbox.PerformLayout();
            this.Sts_PDbox.ResumeLayout(false);
            this.Sts_PDbox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip Tlp_PDbox;
        private System.Windows.Forms.ToolStripButton Tsb_ConnOpen;
        private System.Windows.Forms.ToolStripButton Tsb_ConnClose;
        private System.Windows.Forms.StatusStrip Sts_PDbox;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_ConnClosed;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_ConnOpen;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_ConnType;
        private MiscLib.Components.StatusStripItems.StatusStripLedLabel Tssll_ConnTXB;
        private MiscLib.Components.StatusStripItems.StatusStripLedLabel Tssll_ConnRXB;
        private System.Windows.Forms.ToolStripButton Tsb_DeviceLog;
        private System.Windows.Forms.ToolStripComboBox Tscb_DeviceLog;
        private System.Windows.Forms.ToolStripButton Tsb_ProtLog;
        private System.Windows.Forms.ToolStripComboBox Tscb_ProtLog;
        private System.Windows.Forms.ToolStripButton Tsb_ConnLog;
        private System.Windows.Forms.ToolStripComboBox Tscb_ConnLog;
        private System.Windows.Forms.ToolStripSeparator Tss_ConnLog;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_ProtType;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_ProtTXP;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_ProtRXP;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_ProtPerc;
        private PDbox_Pwm1Mux3Control Pwm1Mux3View;
        private System.Windows.Forms.ToolStripSeparator Tss_Conn;
        private System.Windows.Forms.ToolStripButton Tsb_MonitorRead;
        private System.Windows.Forms.ToolStripButton Tsb_ConnRefresh;
        private System.Windows.Forms.ToolStripComboBox Tscb_ConnName;
    }
}
// end file PDbox_UsingControl.Designer.cs
