namespace CommunicLib.Devices.Hart.Controls
{
    partial class BDdevice_IdentificationControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BDdevice_IdentificationControl));
            this.GrbAdress = new System.Windows.Forms.GroupBox();
            this.Btn_ShortAddrWrite = new System.Windows.Forms.Button();
            this.Lbl_ShortAddr = new System.Windows.Forms.Label();
            this.Txb_ShortAddr = new System.Windows.Forms.TextBox();
            this.Lbl_LongAddr = new System.Windows.Forms.Label();
            this.Txb_LongAddr = new System.Windows.Forms.TextBox();
            this.GrbIdentification = new System.Windows.Forms.GroupBox();
            this.Lbl_HwRevision = new System.Windows.Forms.Label();
            this.Txb_HwRevision = new System.Windows.Forms.TextBox();
            this.Lbl_SwRevision = new System.Windows.Forms.Label();
            this.Txb_SwRevision = new System.Windows.Forms.TextBox();
            this.Lbl_DeviceRevision = new System.Windows.Forms.Label();
            this.Txb_DeviceRevision = new System.Windows.Forms.TextBox();
            this.Lbl_HartRevision = new System.Windows.Forms.Label();
            this.Txb_HartRevision = new System.Windows.Forms.TextBox();
            this.Lbl_DeviceType = new System.Windows.Forms.Label();
            this.Txb_DeviceType = new System.Windows.Forms.TextBox();
            this.Lbl_Manufacturer = new System.Windows.Forms.Label();
            this.Txb_Manufacturer = new System.Windows.Forms.TextBox();
            this.Tsp_Identification = new System.Windows.Forms.ToolStrip();
            this.Tsb_Find = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Tsb_IdentificationRead = new System.Windows.Forms.ToolStripButton();
            this.Tsb_IdentAuto = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Tsb_InformationRead = new System.Windows.Forms.ToolStripButton();
            this.Grb_SN = new System.Windows.Forms.GroupBox();
            this.Lbl_SN = new System.Windows.Forms.Label();
            this.Txb_SN = new System.Windows.Forms.TextBox();
            this.Tmr_IdentAuto = new System.Windows.Forms.Timer(this.components);
            this.GrbAdress.SuspendLayout();
            this.GrbIdentification.SuspendLayout();
            this.Tsp_Identification.SuspendLayout();
            this.Grb_SN.SuspendLayout();
            this.SuspendLayout();
            // 
            // GrbAdress
            // 
            this.GrbAdress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrbAdress.Controls.Add(this.Btn_ShortAddrWrite);
            this.GrbAdress.Controls.Add(this.Lbl_ShortAddr);
            this.GrbAdress.Controls.Add(this.Txb_ShortAddr);
            this.GrbAdress.Controls.Add(this.Lbl_LongAddr);
            this.GrbAdress.Controls.Add(this.Txb_LongAddr);
            this.GrbAdress.Location = new System.Drawing.Point(3, 28);
            this.GrbAdress.Name = "GrbAdress";
            this.GrbAdress.Size = new System.Drawing.Size(391, 93);
            this.GrbAdress.TabIndex = 0;
            this.GrbAdress.TabStop = false;
            this.GrbAdress.Text = "Addressing";
            // 
            // Btn_ShortAddrWrite
            // 
            this.Btn_ShortAddrWrite.Location = new System.Drawing.Point(209, 16);
            this.Btn_ShortAddrWrite.Name = "Btn_ShortAddrWrite";
            this.Btn_ShortAddrWrite.Size = new System.Drawing.Size(97, 23);
            this.Btn_ShortAddrWrite.TabIndex = 22;
            this.Btn_ShortAddrWrite.Text = "ShortAddr Write";
            this.Btn_ShortAddrWrite.UseVisualStyleBackColor = true;
            this.Btn_ShortAddrWrite.Click += new System.EventHandler(this.Btn_ShortAddrWrite_Click);
            // 
            // Lbl_ShortAddr
            // 
            this.Lbl_ShortAddr.AutoSize = true;
            this.Lbl_ShortAddr.Location = new System.Drawing.Point(44, 22);
            this.Lbl_ShortAddr.Name = "Lbl_ShortAddr";
            this.Lbl_ShortAddr.Size = new System.Drawing.Size(54, 13);
            this.Lbl_ShortAddr.TabIndex = 21;
            this.Lbl_ShortAddr.Text = "ShortAddr";
            // 
            // Txb_ShortAddr
            // 
            this.Txb_ShortAddr.Location = new System.Drawing.Point(104, 19);
            this.Txb_ShortAddr.Name = "Txb_ShortAddr";
            this.Txb_ShortAddr.Size = new System.Drawing.Size(100, 20);
            this.Txb_ShortAddr.TabIndex = 20;
            this.Txb_ShortAddr.TextChanged += new System.EventHandler(this.Txb_ShortAddr_TextChanged);
            // 
            // Lbl_LongAddr
            // 
            this.Lbl_LongAddr.AutoSize = true;
            this.Lbl_LongAddr.Location = new System.Drawing.Point(44, 63);
            this.Lbl_LongAddr.Name = "Lbl_LongAddr";
            this.Lbl_LongAddr.Size = new System.Drawing.Size(53, 13);
            this.Lbl_LongAddr.TabIndex = 19;
            this.Lbl_LongAddr.Text = "LongAddr";
            // 
            // Txb_LongAddr
            // 
            this.Txb_LongAddr.Location = new System.Drawing.Point(103, 60);
            this.Txb_LongAddr.Name = "Txb_LongAddr";
            this.Txb_LongAddr.Size = new System.Drawing.Size(100, 20);
            this.Txb_LongAddr.TabIndex = 18;
            // 
            // GrbIdentification
            // 
            this.GrbIdentification.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrbIdentification.Controls.Add(this.Lbl_HwRevision);
            this.GrbIdentification.Controls.Add(this.Txb_HwRevision);
            this.GrbIdentification.Controls.Add(this.Lbl_SwRevision);
            this.GrbIdentification.Controls.Add(this.Txb_SwRevision);
            this.GrbIdentification.Controls.Add(this.Lbl_DeviceRevision);
            this.GrbIdentification.Controls.Add(this.Txb_DeviceRevision);
            this.GrbIdentification.Controls.Add(this.Lbl_HartRevision);
            this.GrbIdentification.Controls.Add(this.Txb_HartRevision);
            this.GrbIdentification.Controls.Add(this.Lbl_DeviceType);
            this.GrbIdentification.Controls.Add(this.Txb_DeviceType);
            this.GrbIdentification.Controls.Add(this.Lbl_Manufacturer);
            this.GrbIdentification.Controls.Add(this.Txb_Manufacturer);
            this.GrbIdentification.Location = new System.Drawing.Point(6, 127);
            this.GrbIdentification.Name = "GrbIdentification";
            this.GrbIdentification.Size = new System.Drawing.Size(391, 131);
            this.GrbIdentification.TabIndex = 1;
            this.GrbIdentification.TabStop = false;
            this.GrbIdentification.Text = "Identification";
            // 
            // Lbl_HwRevision
            // 
            this.Lbl_HwRevision.AutoSize = true;
            this.Lbl_HwRevision.Location = new System.Drawing.Point(207, 99);
            this.Lbl_HwRevision.Name = "Lbl_HwRevision";
            this.Lbl_HwRevision.Size = new System.Drawing.Size(70, 13);
            this.Lbl_HwRevision.TabIndex = 33;
            this.Lbl_HwRevision.Text = "HW Revision";
            // 
            // Txb_HwRevision
            // 
            this.Txb_HwRevision.Location = new System.Drawing.Point(283, 96);
            this.Txb_HwRevision.Name = "Txb_HwRevision";
            this.Txb_HwRevision.Size = new System.Drawing.Size(61, 20);
            this.Txb_HwRevision.TabIndex = 32;
            // 
            // Lbl_SwRevision
            // 
            this.Lbl_SwRevision.AutoSize = true;
            this.Lbl_SwRevision.Location = new System.Drawing.Point(208, 74);
            this.Lbl_SwRevision.Name = "Lbl_SwRevision";
            this.Lbl_SwRevision.Size = new System.Drawing.Size(69, 13);
            this.Lbl_SwRevision.TabIndex = 31;
            this.Lbl_SwRevision.Text = "SW Revision";
            // 
            // Txb_SwRevision
            // 
            this.Txb_SwRevision.Location = new System.Drawing.Point(283, 71);
            this.Txb_SwRevision.Name = "Txb_SwRevision";
            this.Txb_SwRevision.Size = new System.Drawing.Size(61, 20);
            this.Txb_SwRevision.TabIndex = 30;
            // 
            // Lbl_DeviceRevision
            // 
            this.Lbl_DeviceRevision.AutoSize = true;
            this.Lbl_DeviceRevision.Location = new System.Drawing.Point(10, 99);
            this.Lbl_DeviceRevision.Name = "Lbl_DeviceRevision";
            this.Lbl_DeviceRevision.Size = new System.Drawing.Size(85, 13);
            this.Lbl_DeviceRevision.TabIndex = 29;
            this.Lbl_DeviceRevision.Text = "Device Revision";
            // 
            // Txb_DeviceRevision
            // 
            this.Txb_DeviceRevision.Location = new System.Drawing.Point(101, 96);
            this.Txb_DeviceRevision.Name = "Txb_DeviceRevision";
            this.Txb_DeviceRevision.Size = new System.Drawing.Size(100, 20);
            this.Txb_DeviceRevision.TabIndex = 28;
            // 
            // Lbl_HartRevision
            // 
            this.Lbl_HartRevision.AutoSize = true;
            this.Lbl_HartRevision.Location = new System.Drawing.Point(24, 74);
            this.Lbl_HartRevision.Name = "Lbl_HartRevision";
            this.Lbl_HartRevision.Size = new System.Drawing.Size(71, 13);
            this.Lbl_HartRevision.TabIndex = 27;
            this.Lbl_HartRevision.Text = "Hart Revision";
            // 
            // Txb_HartRevision
            // 
            this.Txb_HartRevision.Location = new System.Drawing.Point(101, 71);
            this.Txb_HartRevision.Name = "Txb_HartRevision";
            this.Txb_HartRevision.Size = new System.Drawing.Size(100, 20);
            this.Txb_HartRevision.TabIndex = 26;
            // 
            // Lbl_DeviceType
            // 
            this.Lbl_DeviceType.AutoSize = true;
            this.Lbl_DeviceType.Location = new System.Drawing.Point(27, 48);
            this.Lbl_DeviceType.Name = "Lbl_DeviceType";
            this.Lbl_DeviceType.Size = new System.Drawing.Size(68, 13);
            this.Lbl_DeviceType.TabIndex = 25;
            this.Lbl_DeviceType.Text = "Device Type";
            // 
            // Txb_DeviceType
            // 
            this.Txb_DeviceType.Location = new System.Drawing.Point(101, 45);
            this.Txb_DeviceType.Name = "Txb_DeviceType";
            this.Txb_DeviceType.Size = new System.Drawing.Size(100, 20);
            this.Txb_DeviceType.TabIndex = 24;
            // 
            // Lbl_Manufacturer
            // 
            this.Lbl_Manufacturer.AutoSize = true;
            this.Lbl_Manufacturer.Location = new System.Drawing.Point(25, 22);
            this.Lbl_Manufacturer.Name = "Lbl_Manufacturer";
            this.Lbl_Manufacturer.Size = new System.Drawing.Size(70, 13);
            this.Lbl_Manufacturer.TabIndex = 23;
            this.Lbl_Manufacturer.Text = "Manufacturer";
            // 
            // Txb_Manufacturer
            // 
            this.Txb_Manufacturer.Location = new System.Drawing.Point(101, 19);
            this.Txb_Manufacturer.Name = "Txb_Manufacturer";
            this.Txb_Manufacturer.Size = new System.Drawing.Size(100, 20);
            this.Txb_Manufacturer.TabIndex = 22;
            // 
            // Tsp_Identification
            // 
            this.Tsp_Identification.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_Find,
            this.toolStripSeparator1,
            this.Tsb_IdentificationRead,
            this.Tsb_IdentAuto,
            this.toolStripSeparator2,
            this.Tsb_InformationRead});
            this.Tsp_Identification.Location = new System.Drawing.Point(0, 0);
            this.Tsp_Identification.Name = "Tsp_Identification";
            this.Tsp_Identification.Size = new System.Drawing.Size(397, 25);
            this.Tsp_Identification.TabIndex = 2;
            this.Tsp_Identification.Text = "toolStrip1";
            // 
            // Tsb_Find
            // 
            this.Tsb_Find.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Find.Image")));
            this.Tsb_Find.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_Find.Name = "Tsb_Find";
            this.Tsb_Find.Size = new System.Drawing.Size(88, 22);
            this.Tsb_Find.Text = "Find Sensor";
            this.Tsb_Find.Click += new System.EventHandler(this.Tsb_Find_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // Tsb_IdentificationRead
            // 
            this.Tsb_IdentificationRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_IdentificationRead.Image")));
            this.Tsb_IdentificationRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_IdentificationRead.Name = "Tsb_IdentificationRead";
            this.Tsb_IdentificationRead.Size = new System.Drawing.Size(97, 22);
            this.Tsb_IdentificationRead.Text = "Identification";
            this.Tsb_IdentificationRead.ToolTipText = "Identification Read";
            this.Tsb_IdentificationRead.Click += new System.EventHandler(this.Tsb_Identification_Click);
            // 
            // Tsb_IdentAuto
            // 
            this.Tsb_IdentAuto.CheckOnClick = true;
            this.Tsb_IdentAuto.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_IdentAuto.Image")));
            this.Tsb_IdentAuto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_IdentAuto.Name = "Tsb_IdentAuto";
            this.Tsb_IdentAuto.Size = new System.Drawing.Size(53, 22);
            this.Tsb_IdentAuto.Text = "Auto";
            this.Tsb_IdentAuto.Click += new System.EventHandler(this.Tsb_IdentAuto_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // Tsb_InformationRead
            // 
            this.Tsb_InformationRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_InformationRead.Image")));
            this.Tsb_InformationRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_InformationRead.Name = "Tsb_InformationRead";
            this.Tsb_InformationRead.Size = new System.Drawing.Size(90, 22);
            this.Tsb_InformationRead.Text = "Information";
            this.Tsb_InformationRead.ToolTipText = "Information Read";
            this.Tsb_InformationRead.Click += new System.EventHandler(this.Tsb_InformationRead_Click);
            // 
            // Grb_SN
            // 
            this.Grb_SN.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Grb_SN.Controls.Add(this.Lbl_SN);
            this.Grb_SN.Controls.Add(this.Txb_SN);
            this.Grb_SN.Location = new System.Drawing.Point(3, 264);
            this.Grb_SN.Name = "Grb_SN";
            this.Grb_SN.Size = new System.Drawing.Size(391, 55);
            this.Grb_SN.TabIndex = 3;
            this.Grb_SN.TabStop = false;
            this.Grb_SN.Text = "SN";
            // 
            // Lbl_SN
            // 
            this.Lbl_SN.AutoSize = true;
            this.Lbl_SN.Location = new System.Drawing.Point(76, 22);
            this.Lbl_SN.Name = "Lbl_SN";
            this.Lbl_SN.Size = new System.Drawing.Size(22, 13);
            this.Lbl_SN.TabIndex = 23;
            this.Lbl_SN.Text = "SN";
            // 
            // Txb_SN
            // 
            this.Txb_SN.Location = new System.Drawing.Point(104, 19);
            this.Txb_SN.Name = "Txb_SN";
            this.Txb_SN.Size = new System.Drawing.Size(100, 20);
            this.Txb_SN.TabIndex = 22;
            // 
            // Tmr_IdentAuto
            // 
            this.Tmr_IdentAuto.Interval = 1000;
            this.Tmr_IdentAuto.Tick += new System.EventHandler(this.Tmr_IdentAuto_Tick);
            // 
            // BDdevice_IdentificationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Grb_SN);
            this.Controls.Add(this.Tsp_Identification);
            this.Controls.Add(this.GrbIdentification);
            this.Controls.Add(this.GrbAdress);
            this.Name = "IdentificationControl";
            this.Size = new System.Drawing.Size(397, 322);
            this.GrbAdress.ResumeLayout(false);
            this.GrbAdress.PerformLayout();
            this.GrbIdentification.ResumeLayout(false);
            this.GrbIdentification.PerformLayout();
            this.Tsp_Identification.ResumeLayout(false);
            this.Tsp_Identification.PerformLayout();
            this.Grb_SN.ResumeLayout(false);
            this.Grb_SN.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox GrbAdress;
        private System.Windows.Forms.Label Lbl_LongAddr;
        private System.Windows.Forms.TextBox Txb_LongAddr;
        private System.Windows.Forms.GroupBox GrbIdentification;
        private System.Windows.Forms.Label Lbl_Manufacturer;
        private System.Windows.Forms.TextBox Txb_Manufacturer;
        private System.Windows.Forms.Label Lbl_DeviceType;
        private System.Windows.Forms.TextBox Txb_DeviceType;
        private System.Windows.Forms.Label Lbl_HartRevision;
        private System.Windows.Forms.TextBox Txb_HartRevision;
        private System.Windows.Forms.Label Lbl_DeviceRevision;
        private System.Windows.Forms.TextBox Txb_DeviceRevision;
        private System.Windows.Forms.Label Lbl_SwRevision;
        private System.Windows.Forms.TextBox Txb_SwRevision;
        private System.Windows.Forms.Label Lbl_HwRevision;
        private System.Windows.Forms.TextBox Txb_HwRevision;
        private System.Windows.Forms.Button Btn_ShortAddrWrite;
        private System.Windows.Forms.Label Lbl_ShortAddr;
        private System.Windows.Forms.TextBox Txb_ShortAddr;
        private System.Windows.Forms.ToolStrip Tsp_Identification;
        private System.Windows.Forms.ToolStripButton Tsb_Find;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton Tsb_IdentificationRead;
        private System.Windows.Forms.ToolStripButton Tsb_IdentAuto;
        private System.Windows.Forms.GroupBox Grb_SN;
        private System.Windows.Forms.Label Lbl_SN;
        private System.Windows.Forms.TextBox Txb_SN;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton Tsb_InformationRead;
        private System.Windows.Forms.Timer Tmr_IdentAuto;
    }
}
