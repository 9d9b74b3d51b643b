namespace CommunicLib.Devices.DoorLight.Controls {
  partial class DoorLight_McuAvrControl {

    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DoorLight_McuAvrControl));
      this.Tsp_Mcu = new System.Windows.Forms.ToolStrip();
      this.Tsb_McuAllRead = new System.Windows.Forms.ToolStripButton();
      this.Tss_McuAllRead = new System.Windows.Forms.ToolStripSeparator();
      this.Tsb_GraphInit = new System.Windows.Forms.ToolStripButton();
      this.McuRttView = new CommunicLib.Devices.Mcu.McuRtt.DeviceData_McuRttControl();
      this.Grb_MCU = new System.Windows.Forms.GroupBox();
      this.Lbl_VersionOld = new System.Windows.Forms.Label();
      this.Txb_MCU_Temp = new System.Windows.Forms.TextBox();
      this.Lbl_MCU_Temp = new System.Windows.Forms.Label();
      this.Txb_MCU_Vdd = new System.Windows.Forms.TextBox();
      this.Lbl_MCU_Vdd = new System.Windows.Forms.Label();
      this.Btn_MCU_Reset = new System.Windows.Forms.Button();
      this.Txb_MCU_Mode = new System.Windows.Forms.TextBox();
      this.Lbl_MCU_Mode = new System.Windows.Forms.Label();
      this.Btn_MCUSR_Clear = new System.Windows.Forms.Button();
      this.Txb_MCU_SR = new System.Windows.Forms.TextBox();
      this.Lbl_MCU_SR = new System.Windows.Forms.Label();
      this.Txb_Version = new System.Windows.Forms.TextBox();
      this.Lbl_Version = new System.Windows.Forms.Label();
      this.Tsp_Mcu.SuspendLayout();
      this.Grb_MCU.SuspendLayout();
      this.SuspendLayout();
      // 
      // Tsp_Mcu
      // 
      this.Tsp_Mcu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_McuAllRead,
            this.Tss_McuAllRead,
            this.Tsb_GraphInit});
      this.Tsp_Mcu.Location = new System.Drawing.Point(0, 0);
      this.Tsp_Mcu.Name = "Tsp_Mcu";
      this.Tsp_Mcu.Size = new System.Drawing.Size(884, 25);
      this.Tsp_Mcu.TabIndex = 18;
      this.Tsp_Mcu.Text = "toolStrip1";
      // 
      // Tsb_McuAllRead
      // 
      this.Tsb_McuAllRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_McuAllRead.Image")));
      this.Tsb_McuAllRead.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Tsb_McuAllRead.Name = "Tsb_McuAllRead";
      this.Tsb_McuAllRead.Size = new System.Drawing.Size(70, 22);
      this.Tsb_McuAllRead.Text = "All Read";
      this.Tsb_McuAllRead.Click += new System.EventHandler(this.Tsb_McuAllRead_Click);
      // 
      // Tss_McuAllRead
      // 
      this.Tss_McuAllRead.Name = "Tss_McuAllRead";
      this.Tss_McuAllRead.Size = new System.Drawing.Size(6, 25);
      // 
      // Tsb_GraphInit
      // 
      this.Tsb_GraphInit.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_GraphInit.Image")));
      this.Tsb_GraphInit.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Tsb_GraphInit.Name = "Tsb_GraphInit";
      this.Tsb_GraphInit.Size = new System.Drawing.Size(79, 22);
      this.Tsb_GraphInit.Text = "Graph Init";
      this.Tsb_GraphInit.Click += new System.EventHandler(this.Tsb_GraphInit_Click);
      // 
      // McuRttView
      // 
      this.McuRttView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.McuRttView.Location = new System.Drawing.Point(3, 28);
      this.McuRttView.McuRtt = null;
      this.McuRttView.Name = "McuRttView";
      this.McuRttView.Size = new System.Drawing.Size(878, 88);
      this.McuRttView.TabIndex = 19;
      this.McuRttView.Read_Click += new System.EventHandler(this.McuRttView_ReadClick);
      this.McuRttView.Sync_Click += new System.EventHandler(this.McuRttView_SyncClick);
      // 
      // Grb_MCU
      // 
      this.Grb_MCU.Controls.Add(this.Lbl_VersionOld);
      this.Grb_MCU.Controls.Add(this.Txb_MCU_Temp);
      this.Grb_MCU.Controls.Add(this.Lbl_MCU_Temp);
      this.Grb_MCU.Controls.Add(this.Txb_MCU_Vdd);
      this.Grb_MCU.Controls.Add(this.Lbl_MCU_Vdd);
      this.Grb_MCU.Controls.Add(this.Btn_MCU_Reset);
      this.Grb_MCU.Controls.Add(this.Txb_MCU_Mode);
      this.Grb_MCU.Controls.Add(this.Lbl_MCU_Mode);
      this.Grb_MCU.Controls.Add(this.Btn_MCUSR_Clear);
      this.Grb_MCU.Controls.Add(this.Txb_MCU_SR);
      this.Grb_MCU.Controls.Add(this.Lbl_MCU_SR);
      this.Grb_MCU.Controls.Add(this.Txb_Version);
      this.Grb_MCU.Controls.Add(this.Lbl_Version);
      this.Grb_MCU.Location = new System.Drawing.Point(3, 122);
      this.Grb_MCU.Name = "Grb_MCU";
      this.Grb_MCU.Size = new System.Drawing.Size(878, 101);
      this.Grb_MCU.TabIndex = 20;
      this.Grb_MCU.TabStop = false;
      this.Grb_MCU.Text = "MCU";
      // 
      // Lbl_VersionOld
      // 
      this.Lbl_VersionOld.AutoSize = true;
      this.Lbl_VersionOld.BackColor = System.Drawing.Color.Red;
      this.Lbl_VersionOld.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.Lbl_VersionOld.ForeColor = System.Drawing.Color.Yellow;
      this.Lbl_VersionOld.Location = new System.Drawing.Point(157, 22);
      this.Lbl_VersionOld.Name = "Lbl_VersionOld";
      this.Lbl_VersionOld.Size = new System.Drawing.Size(64, 13);
      this.Lbl_VersionOld.TabIndex = 25;
      this.Lbl_VersionOld.Text = "Vymeniť!!!";
      // 
      // Txb_MCU_Temp
      // 
      this.Txb_MCU_Temp.Location = new System.Drawing.Point(280, 71);
      this.Txb_MCU_Temp.Name = "Txb_MCU_Temp";
      this.Txb_MCU_Temp.ReadOnly = true;
      this.Txb_MCU_Temp.Size = new System.Drawing.Size(70, 20);
      this.Txb_MCU_Temp.TabIndex = 16;
      // 
      // Lbl_MCU_Temp
      // 
      this.Lbl_MCU_Temp.AutoSize = true;
      this.Lbl_MCU_Temp.Location = new System.Drawing.Point(240, 74);
      this.Lbl_MCU_Temp.Name = "Lbl_MCU_Temp";
      this.Lbl_MCU_Temp.Size = new System.Drawing.Size(34, 13);
      this.Lbl_MCU_Temp.TabIndex = 15;
      this.Lbl_MCU_Temp.Text = "Temp";
      // 
      // Txb_MCU_Vdd
      // 
      this.Txb_MCU_Vdd.Location = new System.Drawing.Point(280, 45);
      this.Txb_MCU_Vdd.Name = "Txb_MCU_Vdd";
      this.Txb_MCU_Vdd.ReadOnly = true;
      this.Txb_MCU_Vdd.Size = new System.Drawing.Size(70, 20);
      this.Txb_MCU_Vdd.TabIndex = 14;
      // 
      // Lbl_MCU_Vdd
      // 
      this.Lbl_MCU_Vdd.AutoSize = true;
      this.Lbl_MCU_Vdd.Location = new System.Drawing.Point(248, 48);
      this.Lbl_MCU_Vdd.Name = "Lbl_MCU_Vdd";
      this.Lbl_MCU_Vdd.Size = new System.Drawing.Size(26, 13);
      this.Lbl_MCU_Vdd.TabIndex = 13;
      this.Lbl_MCU_Vdd.Text = "Vdd";
      // 
      // Btn_MCU_Reset
      // 
      this.Btn_MCU_Reset.Location = new System.Drawing.Point(157, 43);
      this.Btn_MCU_Reset.Name = "Btn_MCU_Reset";
      this.Btn_MCU_Reset.Size = new System.Drawing.Size(48, 23);
      this.Btn_MCU_Reset.TabIndex = 12;
      this.Btn_MCU_Reset.Text = "Reset";
      this.Btn_MCU_Reset.UseVisualStyleBackColor = true;
      this.Btn_MCU_Reset.Click += new System.EventHandler(this.Btn_MCU_Reset_Click);
      // 
      // Txb_MCU_Mode
      // 
      this.Txb_MCU_Mode.Location = new System.Drawing.Point(81, 45);
      this.Txb_MCU_Mode.Name = "Txb_MCU_Mode";
      this.Txb_MCU_Mode.ReadOnly = true;
      this.Txb_MCU_Mode.Size = new System.Drawing.Size(70, 20);
      this.Txb_MCU_Mode.TabIndex = 11;
      // 
      // Lbl_MCU_Mode
      // 
      this.Lbl_MCU_Mode.AutoSize = true;
      this.Lbl_MCU_Mode.Location = new System.Drawing.Point(41, 48);
      this.Lbl_MCU_Mode.Name = "Lbl_MCU_Mode";
      this.Lbl_MCU_Mode.Size = new System.Drawing.Size(34, 13);
      this.Lbl_MCU_Mode.TabIndex = 10;
      this.Lbl_MCU_Mode.Text = "Mode";
      // 
      // Btn_MCUSR_Clear
      // 
      this.Btn_MCUSR_Clear.Location = new System.Drawing.Point(356, 17);
      this.Btn_MCUSR_Clear.Name = "Btn_MCUSR_Clear";
      this.Btn_MCUSR_Clear.Size = new System.Drawing.Size(48, 23);
      this.Btn_MCUSR_Clear.TabIndex = 9;
      this.Btn_MCUSR_Clear.Text = "Clear";
      this.Btn_MCUSR_Clear.UseVisualStyleBackColor = true;
      this.Btn_MCUSR_Clear.Click += new System.EventHandler(this.Btn_MCUSR_Clear_Click);
      // 
      // Txb_MCU_SR
      // 
      this.Txb_MCU_SR.Location = new System.Drawing.Point(280, 19);
      this.Txb_MCU_SR.Name = "Txb_MCU_SR";
      this.Txb_MCU_SR.ReadOnly = true;
      this.Txb_MCU_SR.Size = new System.Drawing.Size(70, 20);
      this.Txb_MCU_SR.TabIndex = 8;
      // 
      // Lbl_MCU_SR
      // 
      this.Lbl_MCU_SR.AutoSize = true;
      this.Lbl_MCU_SR.Location = new System.Drawing.Point(237, 22);
      this.Lbl_MCU_SR.Name = "Lbl_MCU_SR";
      this.Lbl_MCU_SR.Size = new System.Drawing.Size(37, 13);
      this.Lbl_MCU_SR.TabIndex = 7;
      this.Lbl_MCU_SR.Text = "Status";
      // 
      // Txb_Version
      // 
      this.Txb_Version.Location = new System.Drawing.Point(81, 19);
      this.Txb_Version.Name = "Txb_Version";
      this.Txb_Version.ReadOnly = true;
      this.Txb_Version.Size = new System.Drawing.Size(70, 20);
      this.Txb_Version.TabIndex = 6;
      // 
      // Lbl_Version
      // 
      this.Lbl_Version.AutoSize = true;
      this.Lbl_Version.Location = new System.Drawing.Point(13, 22);
      this.Lbl_Version.Name = "Lbl_Version";
      this.Lbl_Version.Size = new System.Drawing.Size(62, 13);
      this.Lbl_Version.TabIndex = 5;
      this.Lbl_Version.Text = "Version FW";
      // 
      // DoorLight_McuAvrControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.Grb_MCU);
      this.Controls.Add(this.McuRttView);
      this.Controls.Add(this.Tsp_Mcu);
      this.Name = "DoorLight_McuAvrControl";
      this.Size = new System.Drawing.Size(884, 537);
      this.Tsp_Mcu.ResumeLayout(false);
      this.Tsp_Mcu.PerformLayout();
      this.Grb_MCU.ResumeLayout(false);
      this.Grb_MCU.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.ToolStrip Tsp_Mcu;
    private System.Windows.Forms.ToolStripButton Tsb_McuAllRead;
    private System.Windows.Forms.ToolStripSeparator Tss_McuAllRead;
    private System.Windows.Forms.ToolStripButton Tsb_GraphInit;
    private CommunicLib.Devices.Mcu.McuRtt.DeviceData_McuRttControl McuRttView;
    private System.Windows.Forms.GroupBox Grb_MCU;
    private System.Windows.Forms.Label Lbl_VersionOld;
    private System.Windows.Forms.TextBox Txb_MCU_Temp;
    private System.Windows.Forms.Label Lbl_MCU_Temp;
    private System.Windows.Forms.TextBox Txb_MCU_Vdd;
    private System.Windows.Forms.Label Lbl_MCU_Vdd;
    private System.Windows.Forms.Button Btn_MCU_Reset;
    private System.Windows.Forms.TextBox Txb_MCU_Mode;
    private System.Windows.Forms.Label Lbl_MCU_Mode;
    private System.Windows.Forms.Button Btn_MCUSR_Clear;
    private System.Windows.Forms.TextBox Txb_MCU_SR;
    private System.Windows.Forms.Label Lbl_MCU_SR;
    private System.Windows.Forms.TextBox Txb_Version;
    private System.Windows.Forms.Label Lbl_Version;
  }
}
