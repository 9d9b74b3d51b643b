namespace CommunicLib.Devices.RTU1.Bin.Controls
{
    partial class Rtu1_BinAllControl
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rtu1_BinAllControl));
            this.Tlp_Bins = new System.Windows.Forms.TableLayoutPanel();
            this.Bin0View = new CommunicLib.Devices.RTU.Controls.Rtu_BinOneControl();
            this.Bin1View = new CommunicLib.Devices.RTU.Controls.Rtu_BinOneControl();
            this.Bin2View = new CommunicLib.Devices.RTU.Controls.Rtu_BinOneControl();
            this.Bin3View = new CommunicLib.Devices.RTU.Controls.Rtu_BinOneControl();
            this.Bin4View = new CommunicLib.Devices.RTU.Controls.Rtu_BinOneControl();
            this.Bin5View = new CommunicLib.Devices.RTU.Controls.Rtu_BinOneControl();
            this.Tsp_Main = new System.Windows.Forms.ToolStrip();
            this.Tsb_AllDataRead = new System.Windows.Forms.ToolStripButton();
            this.Tsb_AllSetupRead = new System.Windows.Forms.ToolStripButton();
            this.Sts_Main = new System.Windows.Forms.StatusStrip();
            this.Tssl_UpdateDT = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tss_BinVolume = new MiscLib.Components.StatusStripItems.StatusStripSeparator(this.components);
            this.Tssl_BinVolume = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tssl_BinVolumeGroupState = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tss_BinSetup = new MiscLib.Components.StatusStripItems.StatusStripSeparator(this.components);
            this.Tssl_BinSetup = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tssl_BinSetupGroupState = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tlp_Bins.SuspendLayout();
            this.Tsp_Main.SuspendLayout();
            this.Sts_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tlp_Bins
            // 
            this.Tlp_Bins.ColumnCount = 3;
            this.Tlp_Bins.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Tlp_Bins.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Tlp_Bins.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Tlp_Bins.Controls.Add(this.Bin0View, 0, 0);
            this.Tlp_Bins.Controls.Add(this.Bin1View, 1, 0);
            this.Tlp_Bins.Controls.Add(this.Bin2View, 2, 0);
            this.Tlp_Bins.Controls.Add(this.Bin3View, 0, 1);
            this.Tlp_Bins.Controls.Add(this.Bin4View, 1, 1);
            this.Tlp_Bins.Controls.Add(this.Bin5View, 2, 1);
            this.Tlp_Bins.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_Bins.Location = new System.Drawing.Point(0, 25);
            this.Tlp_Bins.Name = "Tlp_Bins";
            this.Tlp_Bins.RowCount = 2;
            this.Tlp_Bins.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Tlp_Bins.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Tlp_Bins.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Tlp_Bins.Size = new System.Drawing.Size(815, 447);
            this.Tlp_Bins.TabIndex = 1;
            // 
            // Bin0View
            // 
            this.Bin0View.BeginComm = false;
            this.Bin0View.BinInputVolume = null;
            this.Bin0View.BinSetup = null;
            this.Bin0View.Buttons = false;
            this.Bin0View.Channel = ((byte)(0));
            this.Bin0View.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Bin0View.Location = new System.Drawing.Point(3, 3);
            this.Bin0View.Name = "Bin0View";
            this.Bin0View.Size = new System.Drawing.Size(265, 217);
            this.Bin0View.TabIndex = 0;
            this.Bin0View.CntSetClick += new System.EventHandler(this.BinView_CntSetClick);
            this.Bin0View.FilterSetClick += new System.EventHandler(this.BinView_FilterSetClick);
            this.Bin0View.IncSetClick += new System.EventHandler(this.BinView_IncSetClick);
            this.Bin0View.TopSetClick += new System.EventHandler(this.BinView_TopSetClick);
            // 
            // Bin1View
            // 
            this.Bin1View.BeginComm = false;
            this.Bin1View.BinInputVolume = null;
            this.Bin1View.BinSetup = null;
            this.Bin1View.Buttons = false;
            this.Bin1View.Channel = ((byte)(1));
            this.Bin1View.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Bin1View.Location = new System.Drawing.Point(274, 3);
            this.Bin1View.Name = "Bin1View";
            this.Bin1View.Size = new System.Drawing.Size(265, 217);
            this.Bin1View.TabIndex = 1;
            this.Bin1View.CntSetClick += new System.EventHandler(this.BinView_CntSetClick);
            this.Bin1View.FilterSetClick += new System.EventHandler(this.BinView_FilterSetClick);
            this.Bin1View.IncSetClick += new System.EventHandler(this.BinView_IncSetClick);
            this.Bin1View.TopSetClick += new System.EventHandler(this.BinView_TopSetClick);
            // 
            // Bin2View
            // 
            this.Bin2View.BeginComm = false;
            this.Bin2View.BinInputVolume = null;
            this.Bin2View.BinSetup = null;
            this.Bin2View.Buttons = false;
            this.Bin2View.Channel = ((byte)(2));
            this.Bin2View.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Bin2View.Location = new System.Drawing.Point(545, 3);
            this.Bin2View.Name = "Bin2View";
            this.Bin2View.Size = new System.Drawing.Size(267, 217);
            this.Bin2View.TabIndex = 2;
            this.Bin2View.CntSetClick += new System.EventHandler(this.BinView_CntSetClick);
            this.Bin2View.FilterSetClick += new System.EventHandler(this.BinView_FilterSetClick);
            this.Bin2View.IncSetClick += new System.EventHandler(this.BinView_IncSetClick);
            this.Bin2View.TopSetClick += new System.EventHandler(this.BinView_TopSetClick);
            // 
            // Bin3View
            // 
            this.Bin3View.BeginComm = false;
            this.Bin3View.BinInputVolume = null;
            this.Bin3View.BinSetup = null;
            this.Bin3View.Buttons = false;
            this.Bin3View.Channel = ((byte)(3));
            this.Bin3View.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Bin3View.Location = new System.Drawing.Point(3, 226);
            this.Bin3View.Name = "Bin3View";
            this.Bin3View.Size = new System.Drawing.Size(265, 218);
            this.Bin3View.TabIndex = 3;
            this.Bin3View.CntSetClick += new System.EventHandler(this.BinView_CntSetClick);
            this.Bin3View.FilterSetClick += new System.EventHandler(this.BinView_FilterSetClick);
            this.Bin3View.IncSetClick += new System.EventHandler(this.BinView_IncSetClick);
            this.Bin3View.TopSetClick += new System.EventHandler(this.BinView_TopSetClick);
            // 
            // Bin4View
            // 
            this.Bin4View.BeginComm = false;
            this.Bin4View.BinInputVolume = null;
            this.Bin4View.BinSetup = null;
            this.Bin4View.Buttons = false;
            this.Bin4View.Channel = ((byte)(4));
            this.Bin4View.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Bin4View.Location = new System.Drawing.Point(274, 226);
            this.Bin4View.Name = "Bin4View";
            this.Bin4View.Size = new System.Drawing.Size(265, 218);
            this.Bin4View.TabIndex = 4;
            this.Bin4View.CntSetClick += new System.EventHandler(this.BinView_CntSetClick);
            this.Bin4View.FilterSetClick += new System.EventHandler(this.BinView_FilterSetClick);
            this.Bin4View.IncSetClick += new System.EventHandler(this.BinView_IncSetClick);
            this.Bin4View.TopSetClick += new System.EventHandler(this.BinView_TopSetClick);
            // 
            // Bin5View
            // 
            this.Bin5View.BeginComm = false;
            this.Bin5View.BinInputVolume = null;
            this.Bin5View.BinSetup = null;
            this.Bin5View.Buttons = false;
            this.Bin5View.Channel = ((byte)(5));
            this.Bin5View.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Bin5View.Location = new System.Drawing.Point(545, 226);
            this.Bin5View.Name = "Bin5View";
            this.Bin5View.Size = new System.Drawing.Size(267, 218);
            this.Bin5View.TabIndex = 5;
            this.Bin5View.CntSetClick += new System.EventHandler(this.BinView_CntSetClick);
            this.Bin5View.FilterSetClick += new System.EventHandler(this.BinView_FilterSetClick);
            this.Bin5View.IncSetClick += new System.EventHandler(this.BinView_IncSetClick);
            this.Bin5View.TopSetClick += new System.EventHandler(this.BinView_TopSetClick);
            // 
            // Tsp_Main
            // 
            this.Tsp_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_AllDataRead,
            this.Tsb_AllSetupRead});
            this.Tsp_Main.Location = new System.Drawing.Point(0, 0);
            this.Tsp_Main.Name = "Tsp_Main";
            this.Tsp_Main.Size = new System.Drawing.Size(815, 25);
            this.Tsp_Main.TabIndex = 4;
            this.Tsp_Main.Text = "toolStrip1";
            // 
            // Tsb_AllDataRead
            // 
            this.Tsb_AllDataRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_AllDataRead.Image")));
            this.Tsb_AllDataRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_AllDataRead.Name = "Tsb_AllDataRead";
            this.Tsb_AllDataRead.Size = new System.Drawing.Size(97, 22);
            this.Tsb_AllDataRead.Text = "All Data Read";
            this.Tsb_AllDataRead.Click += new System.EventHandler(this.Tsb_AllDataRead_Click);
            // 
            // Tsb_AllSetupRead
            // 
            this.Tsb_AllSetupRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_AllSetupRead.Image")));
            this.Tsb_AllSetupRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_AllSetupRead.Name = "Tsb_AllSetupRead";
            this.Tsb_AllSetupRead.Size = new System.Drawing.Size(103, 22);
            this.Tsb_AllSetupRead.Text = "All Setup Read";
            this.Tsb_AllSetupRead.Click += new System.EventHandler(this.Tsb_AllSetupRead_Click);
            // 
            // Sts_Main
            // 
            this.Sts_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tssl_UpdateDT,
            this.Tss_BinSetup,
            this.Tssl_BinSetup,
            this.Tssl_BinSetupGroupState,
            this.Tss_BinVolume,
            this.Tssl_BinVolume,
            this.Tssl_BinVolumeGroupState});
            this.Sts_Main.Location = new System.Drawing.Point(0, 472);
            this.Sts_Main.Name = "Sts_Main";
            this.Sts_Main.Size = new System.Drawing.Size(815, 23);
            this.Sts_Main.TabIndex = 43;
            this.Sts_Main.Text = "statusStrip1";
            // 
            // Tssl_UpdateDT
            // 
            this.Tssl_UpdateDT.Image = ((System.Drawing.Image)(resources.GetObject("Tssl_UpdateDT.Image")));
            this.Tssl_UpdateDT.Name = "Tssl_UpdateDT";
            this.Tssl_UpdateDT.Size = new System.Drawing.Size(96, 18);
            this.Tssl_UpdateDT.Text = "Update: never";
            // 
            // Tss_BinVolume
            // 
            this.Tss_BinVolume.Name = "Tss_BinVolume";
            this.Tss_BinVolume.Size = new System.Drawing.Size(6, 23);
            // 
            // Tssl_BinVolume
            // 
            this.Tssl_BinVolume.Name = "Tssl_BinVolume";
            this.Tssl_BinVolume.Size = new System.Drawing.Size(24, 18);
            this.Tssl_BinVolume.Text = "Bin";
            // 
            // Tssl_BinVolumeGroupState
            // 
            this.Tssl_BinVolumeGroupState.Name = "Tssl_BinVolumeGroupState";
            this.Tssl_BinVolumeGroupState.Size = new System.Drawing.Size(33, 18);
            this.Tssl_BinVolumeGroupState.Text = "State";
            // 
            // Tss_BinSetup
            // 
            this.Tss_BinSetup.Name = "Tss_BinSetup";
            this.Tss_BinSetup.Size = new System.Drawing.Size(6, 23);
            // 
            // Tssl_BinSetup
            // 
            this.Tssl_BinSetup.Name = "Tssl_BinSetup";
            this.Tssl_BinSetup.Size = new System.Drawing.Size(24, 18);
            this.Tssl_BinSetup.Text = "Bin";
            // 
            // Tssl_BinSetupGroupState
            // 
            this.Tssl_BinSetupGroupState.Name = "Tssl_BinSetupGroupState";
            this.Tssl_BinSetupGroupState.Size = new System.Drawing.Size(33, 18);
            this.Tssl_BinSetupGroupState.Text = "State";
            // 
            // Rtu1_BinAllControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tlp_Bins);
            this.Controls.Add(this.Tsp_Main);
            this.Controls.Add(this.Sts_Main);
            this.Name = "Rtu1_BinAllControl";
            this.Size = new System.Drawing.Size(815, 495);
            this.Tlp_Bins.ResumeLayout(false);
            this.Tsp_Main.ResumeLayout(false);
            this.Tsp_Main.PerformLayout();
            this.Sts_Main.ResumeLayout(false);
            this.Sts_Main.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel Tlp_Bins;
        private RTU.Controls.Rtu_BinOneControl Bin0View;
        private RTU.Controls.Rtu_BinOneControl Bin1View;
        private RTU.Controls.Rtu_BinOneControl Bin2View;
        private RTU.Controls.Rtu_BinOneControl Bin3View;
        private RTU.Controls.Rtu_BinOneControl Bin4View;
        private RTU.Controls.Rtu_BinOneControl Bin5View;
        private System.Windows.Forms.ToolStrip Tsp_Main;
        private System.Windows.Forms.ToolStripButton Tsb_AllDataRead;
        private System.Windows.Forms.ToolStripButton Tsb_AllSetupRead;
        private System.Windows.Forms.StatusStrip Sts_Main;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_UpdateDT;
        private MiscLib.Components.StatusStripItems.StatusStripSeparator Tss_BinVolume;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_BinVolume;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_BinVolumeGroupState;
        private MiscLib.Components.StatusStripItems.StatusStripSeparator Tss_BinSetup;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_BinSetup;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_BinSetupGroupState;
    }
}
