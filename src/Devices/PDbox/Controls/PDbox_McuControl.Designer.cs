namespace CommunicLib.Devices.PDbox.Controls;

using CommunicLib.Devices.Mcu.McuAvrCsr;
using CommunicLib.Devices.Mcu.McuVersion;


partial class PDbox_McuControl
{
	/// <summary> 
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer? components = null;

	/// <summary> 
	/// Clean up any resources being used.
	/// </summary>
	/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null)) {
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
		var I = new System.ComponentModel.ComponentResourceManager(typeof(PDbox_McuControl));
		this.Tls_Mcu = new System.Windows.Forms.ToolStrip();
		this.Tsb_AllRead = new System.Windows.Forms.ToolStripButton();
		this.Tsb_VersionRead = new System.Windows.Forms.ToolStripButton();
		this.McuVersionView = new DeviceData_McuVersionControl();
		this.McuAvrCsrView = new DeviceData_McuAvrCsrControl();
		this.Tsb_FWupdate = new System.Windows.Forms.ToolStripButton();
		this.Tss_FW = new System.Windows.Forms.ToolStripSeparator();
		this.Tss_Buttons1 = new System.Windows.Forms.ToolStripSeparator();
		this.Tls_Mcu.SuspendLayout();
		this.SuspendLayout();
		// 
		// Tls_Mcu
		// 
		this.Tls_Mcu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_AllRead,
            this.Tsb_VersionRead,
            this.Tss_Buttons1,
            this.Tsb_FWupdate,
            this.Tss_FW});
		this.Tls_Mcu.Location = new System.Drawing.Point(0, 0);
		this.Tls_Mcu.Name = "Tls_Mcu";
		this.Tls_Mcu.Size = new System.Drawing.Size(742, 25);
		this.Tls_Mcu.TabIndex = 0;
		this.Tls_Mcu.Text = "toolStrip1";
		// 
		// Tsb_AllRead
		// 
		this.Tsb_AllRead.Image = ((System.Drawing.Image) (I.GetObject("Tsb_AllRead.Image")));
		this.Tsb_AllRead.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.Tsb_AllRead.Name = "Tsb_AllRead";
		this.Tsb_AllRead.Size = new System.Drawing.Size(70, 22);
		this.Tsb_AllRead.Text = "All Read";
		this.Tsb_AllRead.Click += new System.EventHandler(this.Tsb_AllRead_Click);
		// 
		// Tsb_VersionRead
		// 
		this.Tsb_VersionRead.Image = ((System.Drawing.Image) (I.GetObject("Tsb_VersionRead.Image")));
		this.Tsb_VersionRead.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.Tsb_VersionRead.Name = "Tsb_VersionRead";
		this.Tsb_VersionRead.Size = new System.Drawing.Size(94, 22);
		this.Tsb_VersionRead.Text = "Version Read";
		this.Tsb_VersionRead.Click += new System.EventHandler(this.Tsb_VersionRead_Click);
		// 
		// McuVersionView
		// 
		this.McuVersionView.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.McuVersionView.Buttons = false;
		this.McuVersionView.FilePathName = "";
		this.McuVersionView.Location = new System.Drawing.Point(3, 28);
		this.McuVersionView.Name = "McuVersionView";
		this.McuVersionView.Size = new System.Drawing.Size(736, 103);
		this.McuVersionView.TabIndex = 1;
		this.McuVersionView.ReadClick += new System.EventHandler(this.McuVersionView_ReadClick);
		this.McuVersionView.ResetClick += new System.EventHandler(this.McuVersionView_ResetClick);
		this.McuVersionView.LoaderClick += new System.EventHandler(this.McuVersionView_LoaderClick);
		this.McuVersionView.UpdateClick += new System.EventHandler(this.McuVersionView_UpdateClick);
		// 
		// McuAvrCsrView
		// 
		this.McuAvrCsrView.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.McuAvrCsrView.Buttons = false;
		this.McuAvrCsrView.Location = new System.Drawing.Point(3, 137);
		this.McuAvrCsrView.MinimumSize = new System.Drawing.Size(320, 72);
		this.McuAvrCsrView.Name = "McuAvrCsrView";
		this.McuAvrCsrView.Size = new System.Drawing.Size(736, 76);
		this.McuAvrCsrView.TabIndex = 2;
		this.McuAvrCsrView.Read_Click += new System.EventHandler(this.McuCsrView_ReadClick);
		this.McuAvrCsrView.Clear_Click += new System.EventHandler(this.McuCsrView_ClearClick);
		// 
		// Tsb_FWupdate
		// 
		this.Tsb_FWupdate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.Tsb_FWupdate.Image = ((System.Drawing.Image) (I.GetObject("Tsb_FWupdate.Image")));
		this.Tsb_FWupdate.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.Tsb_FWupdate.Name = "Tsb_FWupdate";
		this.Tsb_FWupdate.Size = new System.Drawing.Size(23, 22);
		this.Tsb_FWupdate.Text = "FW update";
		this.Tsb_FWupdate.Click += new System.EventHandler(this.Tsb_FWupdate_Click);
		// 
		// Tss_FW
		// 
		this.Tss_FW.Name = "Tss_FW";
		this.Tss_FW.Size = new System.Drawing.Size(6, 25);
		// 
		// Tss_Buttons1
		// 
		this.Tss_Buttons1.Name = "Tss_Buttons1";
		this.Tss_Buttons1.Size = new System.Drawing.Size(6, 25);
		// 
		// PDbox_McuControl
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.McuAvrCsrView);
		this.Controls.Add(this.McuVersionView);
		this.Controls.Add(this.Tls_Mcu);
		this.Name = "PDbox_McuControl";
		this.Size = new System.Drawing.Size(742, 423);
		this.Tls_Mcu.ResumeLayout(false);
		this.Tls_Mcu.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	#endregion Component Designer generated code

	private System.Windows.Forms.ToolStrip Tls_Mcu;
	private System.Windows.Forms.ToolStripButton Tsb_VersionRead;
	public DeviceData_McuVersionControl McuVersionView;
	private DeviceData_McuAvrCsrControl McuAvrCsrView;
	private System.Windows.Forms.ToolStripButton Tsb_AllRead;
	private System.Windows.Forms.ToolStripSeparator Tss_Buttons1;
	private System.Windows.Forms.ToolStripButton Tsb_FWupdate;
	private System.Windows.Forms.ToolStripSeparator Tss_FW;
}
