namespace CommunicLib.Devices.MM.TIz.Controls
{
  partial class MM_TIz_Main_Control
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
      this.TIz_Monitor = new CommunicLib.Devices.MM.TIz.Controls.MM_TIz_Monitor();
      this.Tab_Setup = new System.Windows.Forms.TabPage();
      this.TIz_Setup = new CommunicLib.Devices.MM.TIz.Controls.MM_TIz_Setup_Control();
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
      this.Tab_Main.Size = new System.Drawing.Size(615, 441);
      this.Tab_Main.TabIndex = 0;
      // 
      // Tab_Monitor
      // 
      this.Tab_Monitor.Controls.Add(this.TIz_Monitor);
      this.Tab_Monitor.Location = new System.Drawing.Point(4, 22);
      this.Tab_Monitor.Name = "Tab_Monitor";
      this.Tab_Monitor.Padding = new System.Windows.Forms.Padding(3);
      this.Tab_Monitor.Size = new System.Drawing.Size(607, 415);
      this.Tab_Monitor.TabIndex = 0;
      this.Tab_Monitor.Text = "Monitor";
      this.Tab_Monitor.UseVisualStyleBackColor = true;
      // 
      // TIz_Monitor
      // 
      this.TIz_Monitor.Buttons = false;
      this.TIz_Monitor.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TIz_Monitor.Location = new System.Drawing.Point(3, 3);
      this.TIz_Monitor.Name = "TIz_Monitor";
      this.TIz_Monitor.Size = new System.Drawing.Size(601, 409);
      this.TIz_Monitor.TabIndex = 0;
      this.TIz_Monitor.TIz = null;
      // 
      // Tab_Setup
      // 
      this.Tab_Setup.Controls.Add(this.TIz_Setup);
      this.Tab_Setup.Location = new System.Drawing.Point(4, 22);
      this.Tab_Setup.Name = "Tab_Setup";
      this.Tab_Setup.Padding = new System.Windows.Forms.Padding(3);
      this.Tab_Setup.Size = new System.Drawing.Size(607, 415);
      this.Tab_Setup.TabIndex = 1;
      this.Tab_Setup.Text = "Setup";
      this.Tab_Setup.UseVisualStyleBackColor = true;
      // 
      // TIz_Setup
      // 
      this.TIz_Setup.Buttons = false;
      this.TIz_Setup.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TIz_Setup.Location = new System.Drawing.Point(3, 3);
      this.TIz_Setup.Name = "TIz_Setup";
      this.TIz_Setup.Size = new System.Drawing.Size(601, 409);
      this.TIz_Setup.TabIndex = 0;
      this.TIz_Setup.TIz = null;
      // 
      // MM_TIz_Main_Control
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.Tab_Main);
      this.Name = "MM_TIz_Main_Control";
      this.Size = new System.Drawing.Size(615, 441);
      this.Tab_Main.ResumeLayout(false);
      this.Tab_Monitor.ResumeLayout(false);
      this.Tab_Setup.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.TabControl Tab_Main;
    private System.Windows.Forms.TabPage Tab_Monitor;
    private System.Windows.Forms.TabPage Tab_Setup;
    private MM_TIz_Monitor TIz_Monitor;
    private MM_TIz_Setup_Control TIz_Setup;
  }
}
