namespace CommunicLib.Devices.MM.TSz.Controls
{
  partial class MM_TSz_Main_Control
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
      this.Tab_Main = new System.Windows.Forms.TabControl();
      this.Tab_Monitor = new System.Windows.Forms.TabPage();
      this.TSz_Monitor = new CommunicLib.Devices.MM.TSz.Controls.MM_TSz_Monitor();
      this.Tab_Setup = new System.Windows.Forms.TabPage();
      this.TSz_Setup = new CommunicLib.Devices.MM.TSz.Controls.MM_TSz_Setup_Control();
      this.Tab_Main.SuspendLayout();
      this.Tab_Monitor.SuspendLayout();
      this.Tab_Setup.SuspendLayout();
      this.SuspendLayout();
      // 
      // Tab_Main
      // 
      this.Tab_Main.Controls.Add(this.Tab_Monitor);
      this.Tab_Main.Controls.Add(this.Tab_Setup);
      this.Tab_Main.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Tab_Main.Location = new System.Drawing.Point(0, 0);
      this.Tab_Main.Name = "Tab_Main";
      this.Tab_Main.SelectedIndex = 0;
      this.Tab_Main.Size = new System.Drawing.Size(692, 374);
      this.Tab_Main.TabIndex = 0;
      // 
      // Tab_Monitor
      // 
      this.Tab_Monitor.Controls.Add(this.TSz_Monitor);
      this.Tab_Monitor.Location = new System.Drawing.Point(4, 22);
      this.Tab_Monitor.Name = "Tab_Monitor";
      this.Tab_Monitor.Padding = new System.Windows.Forms.Padding(3);
      this.Tab_Monitor.Size = new System.Drawing.Size(684, 348);
      this.Tab_Monitor.TabIndex = 0;
      this.Tab_Monitor.Text = "Monitor";
      this.Tab_Monitor.UseVisualStyleBackColor = true;
      // 
      // TSz_Monitor
      // 
      this.TSz_Monitor.Buttons = false;
      this.TSz_Monitor.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TSz_Monitor.Location = new System.Drawing.Point(3, 3);
      this.TSz_Monitor.Name = "TSz_Monitor";
      this.TSz_Monitor.Size = new System.Drawing.Size(678, 342);
      this.TSz_Monitor.TabIndex = 0;
      this.TSz_Monitor.TSz = null;
      // 
      // Tab_Setup
      // 
      this.Tab_Setup.Controls.Add(this.TSz_Setup);
      this.Tab_Setup.Location = new System.Drawing.Point(4, 22);
      this.Tab_Setup.Name = "Tab_Setup";
      this.Tab_Setup.Padding = new System.Windows.Forms.Padding(3);
      this.Tab_Setup.Size = new System.Drawing.Size(684, 348);
      this.Tab_Setup.TabIndex = 1;
      this.Tab_Setup.Text = "Setup";
      this.Tab_Setup.UseVisualStyleBackColor = true;
      // 
      // TSz_Setup
      // 
      this.TSz_Setup.Buttons = false;
      this.TSz_Setup.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TSz_Setup.Location = new System.Drawing.Point(3, 3);
      this.TSz_Setup.Name = "TSz_Setup";
      this.TSz_Setup.Size = new System.Drawing.Size(678, 342);
      this.TSz_Setup.TabIndex = 0;
      // 
      // MM_TSz_Main_Control
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.Tab_Main);
      this.Name = "MM_TSz_Main_Control";
      this.Size = new System.Drawing.Size(692, 374);
      this.Tab_Main.ResumeLayout(false);
      this.Tab_Monitor.ResumeLayout(false);
      this.Tab_Setup.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.TabControl Tab_Main;
    private System.Windows.Forms.TabPage Tab_Monitor;
    private System.Windows.Forms.TabPage Tab_Setup;
    private MM_TSz_Monitor TSz_Monitor;
    private MM_TSz_Setup_Control TSz_Setup;
  }
}
