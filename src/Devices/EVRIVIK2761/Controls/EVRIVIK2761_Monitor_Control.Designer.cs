using System.ComponentModel;
using System.Windows.Forms;

namespace CommunicLib.Devices.EVRIVIK2761.Controls
{
  partial class EVRIVIK2761_Monitor_Control
  {
    private IContainer components = null;
    private TextBox Txb_PrimaryValue;
    private TextBox Txb_Angle;
    private ToolStrip Tls_Monitor;
    private ToolStripButton Tsb_MonitorRead;
    private TextBox Txb_SampleCount;
    private TextBox Txb_Offset;
    private MiscLib.Components.ToolStripItems.ToolStripTimerButton toolStripButtonTimer1;

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EVRIVIK2761_Monitor_Control));
            this.Txb_PrimaryValue = new System.Windows.Forms.TextBox();
            this.Txb_Angle = new System.Windows.Forms.TextBox();
            this.Tls_Monitor = new System.Windows.Forms.ToolStrip();
            this.Tsb_MonitorRead = new System.Windows.Forms.ToolStripButton();
            this.Txb_SampleCount = new System.Windows.Forms.TextBox();
            this.Txb_Offset = new System.Windows.Forms.TextBox();
            this.toolStripButtonTimer1 = new MiscLib.Components.ToolStripItems.ToolStripTimerButton();
            this.Tls_Monitor.SuspendLayout();
            this.SuspendLayout();
            // 
            // Txb_PrimaryValue
            // 
            this.Txb_PrimaryValue.Location = new System.Drawing.Point(46, 56);
            this.Txb_PrimaryValue.Name = "Txb_PrimaryValue";
            this.Txb_PrimaryValue.Size = new System.Drawing.Size(100, 20);
            this.Txb_PrimaryValue.TabIndex = 21;
            // 
            // Txb_Angle
            // 
            this.Txb_Angle.Location = new System.Drawing.Point(166, 56);
            this.Txb_Angle.Name = "Txb_Angle";
            this.Txb_Angle.Size = new System.Drawing.Size(100, 20);
            this.Txb_Angle.TabIndex = 21;
            // 
            // Tls_Monitor
            // 
            this.Tls_Monitor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_MonitorRead,
            this.toolStripButtonTimer1});
            this.Tls_Monitor.Location = new System.Drawing.Point(0, 0);
            this.Tls_Monitor.Name = "Tls_Monitor";
            this.Tls_Monitor.Size = new System.Drawing.Size(413, 25);
            this.Tls_Monitor.TabIndex = 22;
            this.Tls_Monitor.Text = "toolStrip1";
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
            // Txb_SampleCount
            // 
            this.Txb_SampleCount.Location = new System.Drawing.Point(46, 97);
            this.Txb_SampleCount.Name = "Txb_SampleCount";
            this.Txb_SampleCount.Size = new System.Drawing.Size(100, 20);
            this.Txb_SampleCount.TabIndex = 23;
            // 
            // Txb_Offset
            // 
            this.Txb_Offset.Location = new System.Drawing.Point(46, 134);
            this.Txb_Offset.Name = "Txb_Offset";
            this.Txb_Offset.Size = new System.Drawing.Size(100, 20);
            this.Txb_Offset.TabIndex = 24;
            // 
            // toolStripButtonTimer1
            // 
            this.toolStripButtonTimer1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonTimer1.Image")));
            this.toolStripButtonTimer1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonTimer1.Interval = System.TimeSpan.Parse("00:00:01");
            this.toolStripButtonTimer1.Name = "toolStripButtonTimer1";
            this.toolStripButtonTimer1.Size = new System.Drawing.Size(144, 22);
            this.toolStripButtonTimer1.Text = "toolStripButtonTimer1";
            // 
            // EVRIVIK2761_Monitor_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Txb_Offset);
            this.Controls.Add(this.Txb_SampleCount);
            this.Controls.Add(this.Tls_Monitor);
            this.Controls.Add(this.Txb_Angle);
            this.Controls.Add(this.Txb_PrimaryValue);
            this.Name = "EVRIVIK2761_Monitor_Control";
            this.Size = new System.Drawing.Size(413, 224);
            this.Tls_Monitor.ResumeLayout(false);
            this.Tls_Monitor.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

    }
  }
}
