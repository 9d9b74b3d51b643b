/*
 * Shows a live reading from an MM_TSz_Device in a text display and a gauge. A manual button or the
 * timer button starts MonitorRead on a thread-pool task. MonitorRead reads the config first if it
 * has not been read yet, then reads the monitor data. The device answers through Event_Config and
 * Event_Monitor. Their handlers move onto the UI thread with BeginInvoke and copy the unit and the
 * value into both displays.
 */
using CommunicLib.Devices.MM.TSz.Data;
using MiscLib.DataValue.Controls;
using System;

namespace CommunicLib.Devices.MM.TSz.Controls
{
  /// <summary>
  /// MM-TSz-Monitor user control.
  /// </summary>
  public class MM_TSz_Monitor : BaseUserControl
  {
    #region -  PROPERTIES

    private MM_TSz_Device _TSz;
    /// <summary>
    /// Gets or sets the MM-TSz device object.
    /// </summary>
    public MM_TSz_Device TSz 
    {
      get => _TSz;
      set
      {
        // Handlers are attached to each non-null device assigned here. Assigning null only clears
        // the field.
        _TSz = value;

        if (value is null) return;

        value.Event_Config += new CommunicLib.Devices.MM.TSz.Data.Delegate_MM_TSzData_Config(Handler_Data_Config);
        value.Event_Monitor += new CommunicLib.Devices.MM.TSz.Data.Delegate_MM_TSzData_Monitor(Handler_Data_Monitor);
      }
    }

    /// <summary>
    /// Enable / disable buttons. 
    /// </summary>
    public override bool Buttons 
    { 
      get => base.Buttons; 
      set
      {
        // The base setter runs first, then the manual read button is set to the same value.
        base.Buttons = value;

        this.Tsb_MonitorRead.Enabled = value;
      }
    }
    #endregion

    #region - CONSTRUCTORS

    public MM_TSz_Monitor()
    {
      InitializeComponent();
    }
    #endregion

    #region - PRIVATE METHODS
      
    /// <summary>
    /// Reads the config if not read yet, then reads the monitor data.
    /// </summary>
    private void MonitorRead()
    {
      // TSz must be set, and its Data must be an MM_TSzData, or this line throws. The config is
      // read only while its GroupState is anything other than Readed, so after one successful
      // config read every later call goes straight to the monitor read.
      if (((MM_TSzData)this.TSz.Data).Config.GroupState != Devices.BaseData.DeviceDataGroupStates.Readed)
      {
        this.TSz.Config_Read();
      }

      if (!this.TSz.Monitor_Read())
      {
      }
    }
    #endregion

    #region - EVENT HANDLEES

    /// <summary>
    /// The device exchange runs on a thread-pool task rather than the UI thread. Results come back
    /// through the device events, not through this call.
    /// </summary>
    private void Tsb_MonitorRead_Click(object sender, EventArgs e) => System.Threading.Tasks.Task.Run(() => this.MonitorRead());

    /// <summary>
    /// Event on device data received final config.
    /// </summary>
    private void Handler_Data_Config(MM_TSzData_Config Cfg)
    {
      // Now we're in a different thread and we can't touch the UI
      if (this.InvokeRequired)
      {
        // Instead we invoke this function again, but this time on the UI thread
        this.BeginInvoke(new Delegate_MM_TSzData_Config(Handler_Data_Config), Cfg);
      }
      else
      {
        // We're on the UI, so we're safe to touch the controls
        Dvv_MeasureValue.Unit = Cfg.Unit;
        Dvg_MeasureValue.Unit = Cfg.Unit;
      }
    }

    /// <summary>
    /// Event on device data received final monitor.
    /// </summary>
    private void Handler_Data_Monitor(MM_TSzData_Monitor Data)
    {
      // Now we're in a different thread and we can't touch the UI
      if (this.InvokeRequired)
      {
        // Instead we invoke this function again, but this time on the UI thread
        this.BeginInvoke(new Delegate_MM_TSzData_Monitor(Handler_Data_Monitor), Data);
      }
      else
      {
        // We're on the UI, so we're safe to touch the controls
        Dvv_MeasureValue.Value = Data.Value;
        Dvv_MeasureValue.ValueDateTime = Data.GroupReadDT;
        // The text display is flagged as an error whenever the monitor group did not end in the
        // Readed state, even though the value and its time are still written.
        Dvv_MeasureValue.Error = Data.GroupState != Devices.BaseData.DeviceDataGroupStates.Readed;
        // The gauge takes a float, so the value is narrowed to float here.
        Dvg_MeasureValue.Value = (float)Data.Value;
      }
    }
    #endregion

    /// <summary>
    /// Each tick starts its own read task at the interval chosen on the timer button. The choices
    /// are 1, 2, 4 or 30 seconds, starting at 1.
    /// </summary>
    private void Tstb_Automatic_Tick(object sender, EventArgs e) => System.Threading.Tasks.Task.Run(() => this.MonitorRead());

    #region - DESIGNER

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.ToolStrip Tls_Monitor;
    private System.Windows.Forms.StatusStrip Sts_Monitor;
    private System.Windows.Forms.ToolStripButton Tsb_MonitorRead;
    private System.Windows.Forms.TableLayoutPanel Tlp_Monitor;
    private MiscLib.DataValue.Controls.DataValueText2Control Dvv_MeasureValue;
    private MiscLib.Components.ToolStripItems.ToolStripTimerButton Tstb_Automatic;
    private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_MeasureValue;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds a toolbar with the manual and automatic read buttons, a status strip, and a
    /// two-by-two table. Its top row holds the text display on the left and the gauge on the right.
    /// The gauge scale runs from 0 to 50, and all five colour ranges start disabled.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MM_TSz_Monitor));
      this.Tls_Monitor = new System.Windows.Forms.ToolStrip();
      this.Tsb_MonitorRead = new System.Windows.Forms.ToolStripButton();
      this.Tstb_Automatic = new MiscLib.Components.ToolStripItems.ToolStripTimerButton();
      this.Sts_Monitor = new System.Windows.Forms.StatusStrip();
      this.Tlp_Monitor = new System.Windows.Forms.TableLayoutPanel();
      this.Dvv_MeasureValue = new MiscLib.DataValue.Controls.DataValueText2Control();
      this.Dvg_MeasureValue = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
      this.Tls_Monitor.SuspendLayout();
      this.Tlp_Monitor.SuspendLayout();
      this.SuspendLayout();
      // 
      // Tls_Monitor
      // 
      this.Tls_Monitor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_MonitorRead,
            this.Tstb_Automatic});
      this.Tls_Monitor.Location = new System.Drawing.Point(0, 0);
      this.Tls_Monitor.Name = "Tls_Monitor";
      this.Tls_Monitor.Size = new System.Drawing.Size(593, 25);
      this.Tls_Monitor.TabIndex = 0;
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
      // Tstb_Automatic
      // 
      this.Tstb_Automatic.Image = ((System.Drawing.Image)(resources.GetObject("Tstb_Automatic.Image")));
      this.Tstb_Automatic.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Tstb_Automatic.Interval = System.TimeSpan.Parse("00:00:01");
      this.Tstb_Automatic.Intervals = new System.TimeSpan[] {
            System.TimeSpan.Parse("00:00:01"),
            System.TimeSpan.Parse("00:00:02"),
            System.TimeSpan.Parse("00:00:04"),
            System.TimeSpan.Parse("00:00:30")};
      this.Tstb_Automatic.Name = "Tstb_Automatic";
      this.Tstb_Automatic.Size = new System.Drawing.Size(92, 22);
      this.Tstb_Automatic.Text = "Automatic";
      this.Tstb_Automatic.Tick += new System.EventHandler(this.Tstb_Automatic_Tick);
      // 
      // Sts_Monitor
      // 
      this.Sts_Monitor.Location = new System.Drawing.Point(0, 360);
      this.Sts_Monitor.Name = "Sts_Monitor";
      this.Sts_Monitor.Size = new System.Drawing.Size(593, 22);
      this.Sts_Monitor.TabIndex = 1;
      this.Sts_Monitor.Text = "statusStrip1";
      // 
      // Tlp_Monitor
      // 
      this.Tlp_Monitor.ColumnCount = 2;
      this.Tlp_Monitor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.Tlp_Monitor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.Tlp_Monitor.Controls.Add(this.Dvv_MeasureValue, 0, 0);
      this.Tlp_Monitor.Controls.Add(this.Dvg_MeasureValue, 1, 0);
      this.Tlp_Monitor.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Tlp_Monitor.Location = new System.Drawing.Point(0, 25);
      this.Tlp_Monitor.Name = "Tlp_Monitor";
      this.Tlp_Monitor.RowCount = 2;
      this.Tlp_Monitor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.Tlp_Monitor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.Tlp_Monitor.Size = new System.Drawing.Size(593, 335);
      this.Tlp_Monitor.TabIndex = 2;
      // 
      // Dvv_MeasureValue
      // 
      this.Dvv_MeasureValue.Text = "Measure Value";
      this.Dvv_MeasureValue.ValueDateTime = new System.DateTime(((long)(0)));
      this.Dvv_MeasureValue.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Dvv_MeasureValue.Format = "0.000";
      this.Dvv_MeasureValue.Location = new System.Drawing.Point(3, 3);
      this.Dvv_MeasureValue.MinimumSize = new System.Drawing.Size(64, 48);
      this.Dvv_MeasureValue.Name = "Dvv_MeasureValue";
      this.Dvv_MeasureValue.Size = new System.Drawing.Size(290, 161);
      this.Dvv_MeasureValue.TabIndex = 0;
      this.Dvv_MeasureValue.Unit = "X";
      // 
      // Dvg_MeasureValue
      // 
      this.Dvg_MeasureValue.BaseArcColor = System.Drawing.Color.Black;
      this.Dvg_MeasureValue.BaseArcStart = 135;
      this.Dvg_MeasureValue.BaseArcSweep = 270;
      this.Dvg_MeasureValue.BaseArcWidth = 2;
      this.Dvg_MeasureValue.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Dvg_MeasureValue.Error = false;
      this.Dvg_MeasureValue.Location = new System.Drawing.Point(299, 3);
      this.Dvg_MeasureValue.Name = "Dvg_MeasureValue";
      this.Dvg_MeasureValue.Range_Idx = 0;
      this.Dvg_MeasureValue.RangeColor = System.Drawing.Color.Red;
      this.Dvg_MeasureValue.RangeEnabled = false;
      this.Dvg_MeasureValue.RangesColor = new System.Drawing.Color[] {
            System.Drawing.Color.Red,
            System.Drawing.Color.Orange,
            System.Drawing.Color.Green,
            System.Drawing.Color.Orange,
            System.Drawing.Color.Red};
      this.Dvg_MeasureValue.RangesEnabled = new bool[] {
            false,
            false,
            false,
            false,
            false};
      this.Dvg_MeasureValue.RangesStartValue = new float[] {
            -50F,
            -30F,
            -10F,
            10F,
            30F};
      this.Dvg_MeasureValue.RangesStopValue = new float[] {
            -30F,
            -10F,
            10F,
            30F,
            50F};
      this.Dvg_MeasureValue.RangeStartValue = -50F;
      this.Dvg_MeasureValue.RangeStopValue = -30F;
      this.Dvg_MeasureValue.ScaleLinesMajorCount = 5;
      this.Dvg_MeasureValue.ScaleLinesMajorWidth = 2;
      this.Dvg_MeasureValue.ScaleMaxValue = 50F;
      this.Dvg_MeasureValue.ScaleMinValue = 0F;
      this.Dvg_MeasureValue.Size = new System.Drawing.Size(291, 161);
      this.Dvg_MeasureValue.TabIndex = 1;
      this.Dvg_MeasureValue.Text = "Measure Value";
      this.Dvg_MeasureValue.TextPosition = MiscLib.DataValueGauge.Controls.DataValueGauge2Control.TextPositions.Bottom;
      this.Dvg_MeasureValue.Unit = "";
      this.Dvg_MeasureValue.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.Dvg_MeasureValue.ValueFontAutosize = true;
      this.Dvg_MeasureValue.ValueR = float.NaN;
      this.Dvg_MeasureValue.ValueS = float.NaN;
      this.Dvg_MeasureValue.ValueT = float.NaN;
      this.Dvg_MeasureValue.ValueView = true;
      // 
      // MM_TSz_Monitor
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.Tlp_Monitor);
      this.Controls.Add(this.Sts_Monitor);
      this.Controls.Add(this.Tls_Monitor);
      this.Name = "MM_TSz_Monitor";
      this.Size = new System.Drawing.Size(593, 382);
      this.Tls_Monitor.ResumeLayout(false);
      this.Tls_Monitor.PerformLayout();
      this.Tlp_Monitor.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
