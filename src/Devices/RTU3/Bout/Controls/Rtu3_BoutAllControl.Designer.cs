namespace CommunicLib.Devices.RTU3.Bout.Controls
{
  partial class Rtu3_BoutAllControl
  {
    /// <summary> 
    /// Требуется переменная конструктора.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Освободить все используемые ресурсы.
    /// </summary>
    /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Код, автоматически созданный конструктором компонентов

    /// <summary> 
    /// Требуемый метод для поддержки конструктора — не изменяйте 
    /// содержимое этого метода с помощью редактора кода.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rtu3_BoutAllControl));
      this.Tls_Bout = new System.Windows.Forms.ToolStrip();
      this.Tsb_AllRead = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.Tsb_AllOffWrite = new System.Windows.Forms.ToolStripButton();
      this.Tsb_AllOnWrite = new System.Windows.Forms.ToolStripButton();
      this.Tlp_BoutAll = new System.Windows.Forms.TableLayoutPanel();
      this.BoutPwmSetupView = new CommunicLib.Devices.RTU.Bout.Rtu_BoutPwmSetupControl();
      this.Sts_Main = new System.Windows.Forms.StatusStrip();
      this.Tssl_UpdateDT = new System.Windows.Forms.ToolStripStatusLabel();
      this.Tss_BoutSetup = new MiscLib.Components.StatusStripItems.StatusStripSeparator(this.components);
      this.Tssl_BoutSetup = new System.Windows.Forms.ToolStripStatusLabel();
      this.Tssl_BoutSetupGroupState = new System.Windows.Forms.ToolStripStatusLabel();
      this.Tss_Bout = new MiscLib.Components.StatusStripItems.StatusStripSeparator(this.components);
      this.Tssl_BoutExtSetup = new System.Windows.Forms.ToolStripStatusLabel();
      this.Tssl_BoutExtSetupGroupState = new System.Windows.Forms.ToolStripStatusLabel();
      this.Tss_BoutExtSetup = new MiscLib.Components.StatusStripItems.StatusStripSeparator(this.components);
      this.Tssl_BoutAutoSetup = new System.Windows.Forms.ToolStripStatusLabel();
      this.Tssl_BoutAutoSetupGroupState = new System.Windows.Forms.ToolStripStatusLabel();
      this.Pan_Bouts = new System.Windows.Forms.Panel();
      this.Tls_Bout.SuspendLayout();
      this.Tlp_BoutAll.SuspendLayout();
      this.Sts_Main.SuspendLayout();
      this.Pan_Bouts.SuspendLayout();
      this.SuspendLayout();
      // 
      // Tls_Bout
      // 
      this.Tls_Bout.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_AllRead,
            this.toolStripSeparator1,
            this.Tsb_AllOffWrite,
            this.Tsb_AllOnWrite});
      this.Tls_Bout.Location = new System.Drawing.Point(0, 0);
      this.Tls_Bout.Name = "Tls_Bout";
      this.Tls_Bout.Size = new System.Drawing.Size(830, 25);
      this.Tls_Bout.TabIndex = 0;
      this.Tls_Bout.Text = "toolStrip1";
      // 
      // Tsb_AllRead
      // 
      this.Tsb_AllRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_AllRead.Image")));
      this.Tsb_AllRead.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Tsb_AllRead.Name = "Tsb_AllRead";
      this.Tsb_AllRead.Size = new System.Drawing.Size(70, 22);
      this.Tsb_AllRead.Text = "All Read";
      this.Tsb_AllRead.Click += new System.EventHandler(this.Tsb_AllRead_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
      // 
      // Tsb_AllOffWrite
      // 
      this.Tsb_AllOffWrite.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_AllOffWrite.Image")));
      this.Tsb_AllOffWrite.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Tsb_AllOffWrite.Name = "Tsb_AllOffWrite";
      this.Tsb_AllOffWrite.Size = new System.Drawing.Size(61, 22);
      this.Tsb_AllOffWrite.Text = "All Off";
      this.Tsb_AllOffWrite.Click += new System.EventHandler(this.Tsb_AllOffWrite_Click);
      // 
      // Tsb_AllOnWrite
      // 
      this.Tsb_AllOnWrite.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_AllOnWrite.Image")));
      this.Tsb_AllOnWrite.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Tsb_AllOnWrite.Name = "Tsb_AllOnWrite";
      this.Tsb_AllOnWrite.Size = new System.Drawing.Size(60, 22);
      this.Tsb_AllOnWrite.Text = "All On";
      this.Tsb_AllOnWrite.Click += new System.EventHandler(this.Tsb_AllOnWrite_Click);
      // 
      // Tlp_BoutAll
      // 
      this.Tlp_BoutAll.AutoSize = true;
      this.Tlp_BoutAll.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.Tlp_BoutAll.ColumnCount = 1;
      this.Tlp_BoutAll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.Tlp_BoutAll.Controls.Add(this.BoutPwmSetupView, 0, 0);
      this.Tlp_BoutAll.Dock = System.Windows.Forms.DockStyle.Top;
      this.Tlp_BoutAll.Location = new System.Drawing.Point(0, 0);
      this.Tlp_BoutAll.Name = "Tlp_BoutAll";
      this.Tlp_BoutAll.RowCount = 1;
      this.Tlp_BoutAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.Tlp_BoutAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 132F));
      this.Tlp_BoutAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 132F));
      this.Tlp_BoutAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 132F));
      this.Tlp_BoutAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 132F));
      this.Tlp_BoutAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 132F));
      this.Tlp_BoutAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 132F));
      this.Tlp_BoutAll.Size = new System.Drawing.Size(830, 132);
      this.Tlp_BoutAll.TabIndex = 1;
      // 
      // BoutPwmSetupView
      // 
      this.BoutPwmSetupView.Dock = System.Windows.Forms.DockStyle.Fill;
      this.BoutPwmSetupView.Location = new System.Drawing.Point(3, 3);
      this.BoutPwmSetupView.Name = "BoutPwmSetupView";
      this.BoutPwmSetupView.PwmSetup = null;
      this.BoutPwmSetupView.Size = new System.Drawing.Size(824, 126);
      this.BoutPwmSetupView.TabIndex = 4;
      this.BoutPwmSetupView.FreqWriteClick += new System.EventHandler(this.BoutPwmSetupView_FreqWriteClick);
      // 
      // Sts_Main
      // 
      this.Sts_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tssl_UpdateDT,
            this.Tss_BoutSetup,
            this.Tssl_BoutSetup,
            this.Tssl_BoutSetupGroupState,
            this.Tss_Bout,
            this.Tssl_BoutExtSetup,
            this.Tssl_BoutExtSetupGroupState,
            this.Tss_BoutExtSetup,
            this.Tssl_BoutAutoSetup,
            this.Tssl_BoutAutoSetupGroupState});
      this.Sts_Main.Location = new System.Drawing.Point(0, 559);
      this.Sts_Main.Name = "Sts_Main";
      this.Sts_Main.Size = new System.Drawing.Size(830, 23);
      this.Sts_Main.TabIndex = 42;
      this.Sts_Main.Text = "statusStrip1";
      // 
      // Tssl_UpdateDT
      // 
      this.Tssl_UpdateDT.Image = ((System.Drawing.Image)(resources.GetObject("Tssl_UpdateDT.Image")));
      this.Tssl_UpdateDT.Name = "Tssl_UpdateDT";
      this.Tssl_UpdateDT.Size = new System.Drawing.Size(96, 18);
      this.Tssl_UpdateDT.Text = "Update: never";
      // 
      // Tss_BoutSetup
      // 
      this.Tss_BoutSetup.Name = "Tss_BoutSetup";
      this.Tss_BoutSetup.Size = new System.Drawing.Size(6, 23);
      // 
      // Tssl_BoutSetup
      // 
      this.Tssl_BoutSetup.Name = "Tssl_BoutSetup";
      this.Tssl_BoutSetup.Size = new System.Drawing.Size(32, 18);
      this.Tssl_BoutSetup.Text = "Bout";
      // 
      // Tssl_BoutSetupGroupState
      // 
      this.Tssl_BoutSetupGroupState.Name = "Tssl_BoutSetupGroupState";
      this.Tssl_BoutSetupGroupState.Size = new System.Drawing.Size(33, 18);
      this.Tssl_BoutSetupGroupState.Text = "State";
      // 
      // Tss_Bout
      // 
      this.Tss_Bout.Name = "Tss_Bout";
      this.Tss_Bout.Size = new System.Drawing.Size(6, 23);
      // 
      // Tssl_BoutExtSetup
      // 
      this.Tssl_BoutExtSetup.Name = "Tssl_BoutExtSetup";
      this.Tssl_BoutExtSetup.Size = new System.Drawing.Size(51, 18);
      this.Tssl_BoutExtSetup.Text = "Bout Ext";
      // 
      // Tssl_BoutExtSetupGroupState
      // 
      this.Tssl_BoutExtSetupGroupState.Name = "Tssl_BoutExtSetupGroupState";
      this.Tssl_BoutExtSetupGroupState.Size = new System.Drawing.Size(33, 18);
      this.Tssl_BoutExtSetupGroupState.Text = "State";
      // 
      // Tss_BoutExtSetup
      // 
      this.Tss_BoutExtSetup.Name = "Tss_BoutExtSetup";
      this.Tss_BoutExtSetup.Size = new System.Drawing.Size(6, 23);
      // 
      // Tssl_BoutAutoSetup
      // 
      this.Tssl_BoutAutoSetup.Name = "Tssl_BoutAutoSetup";
      this.Tssl_BoutAutoSetup.Size = new System.Drawing.Size(61, 18);
      this.Tssl_BoutAutoSetup.Text = "Bout Auto";
      // 
      // Tssl_BoutAutoSetupGroupState
      // 
      this.Tssl_BoutAutoSetupGroupState.Name = "Tssl_BoutAutoSetupGroupState";
      this.Tssl_BoutAutoSetupGroupState.Size = new System.Drawing.Size(33, 18);
      this.Tssl_BoutAutoSetupGroupState.Text = "State";
      // 
      // Pan_Bouts
      // 
      this.Pan_Bouts.Controls.Add(this.Tlp_BoutAll);
      this.Pan_Bouts.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Pan_Bouts.Location = new System.Drawing.Point(0, 25);
      this.Pan_Bouts.Name = "Pan_Bouts";
      this.Pan_Bouts.Size = new System.Drawing.Size(830, 534);
      this.Pan_Bouts.TabIndex = 43;
      // 
      // Rtu3_BoutAllControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.Pan_Bouts);
      this.Controls.Add(this.Tls_Bout);
      this.Controls.Add(this.Sts_Main);
      this.Name = "Rtu3_BoutAllControl";
      this.Size = new System.Drawing.Size(830, 582);
      this.Tls_Bout.ResumeLayout(false);
      this.Tls_Bout.PerformLayout();
      this.Tlp_BoutAll.ResumeLayout(false);
      this.Sts_Main.ResumeLayout(false);
      this.Sts_Main.PerformLayout();
      this.Pan_Bouts.ResumeLayout(false);
      this.Pan_Bouts.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    private System.Windows.Forms.ToolStrip Tls_Bout;
    private System.Windows.Forms.TableLayoutPanel Tlp_BoutAll;
    private RTU.Bout.Rtu_BoutPwmSetupControl BoutPwmSetupView;
    private System.Windows.Forms.ToolStripButton Tsb_AllRead;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripButton Tsb_AllOffWrite;
    private System.Windows.Forms.ToolStripButton Tsb_AllOnWrite;
    private System.Windows.Forms.StatusStrip Sts_Main;
    private System.Windows.Forms.ToolStripStatusLabel Tssl_UpdateDT;
    private MiscLib.Components.StatusStripItems.StatusStripSeparator Tss_BoutSetup;
    private System.Windows.Forms.ToolStripStatusLabel Tssl_BoutSetup;
    private System.Windows.Forms.ToolStripStatusLabel Tssl_BoutSetupGroupState;
    private MiscLib.Components.StatusStripItems.StatusStripSeparator Tss_Bout;
    private System.Windows.Forms.ToolStripStatusLabel Tssl_BoutExtSetup;
    private System.Windows.Forms.ToolStripStatusLabel Tssl_BoutExtSetupGroupState;
    private MiscLib.Components.StatusStripItems.StatusStripSeparator Tss_BoutExtSetup;
    private System.Windows.Forms.ToolStripStatusLabel Tssl_BoutAutoSetup;
    private System.Windows.Forms.ToolStripStatusLabel Tssl_BoutAutoSetupGroupState;
    private System.Windows.Forms.Panel Pan_Bouts;
    #endregion
  }
}
