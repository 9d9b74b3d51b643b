/*
 * Shows four channel readings from an EVRIVIK2200 device, each both as a formatted text value in V
 * and as a dial gauge on a -50 to 50 scale. A read starts from the Monitor Read button, which runs
 * it on a thread-pool task, or from a timer whose interval the drop-down sets to 1 or 4 seconds.
 * Both paths go through MonitorRead, which serialises device reads with a lock and brackets them
 * with CommStart/CommEnd. Results arrive through the device's Event_Monitor event, and its handler
 * moves onto the UI thread before updating all four channels. The EVRIVIK2200 property must be set
 * before any read, because MonitorRead calls into it.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

using CommunicLib.Devices.EVRIVIK2200.Data;
using MiscLib.DataValueGauge.Controls;

namespace CommunicLib.Devices.EVRIVIK2200.Controls
{
  // ************************************************************************
  // ************************************************************************
  // ************************************************************************

  /// <summary>
  /// EVRIVIK2200 Monitor control
  /// </summary>
  public class EVRIVIK2200_Monitor_Control : BaseUserControl, ISCT2200Control
  {
    // Attribut

    // Membre
    private EVRIVIK2200_Device _EVRIVIK2200;

    private ToolStrip Tls_Monitor;
    private ToolStripButton Tsb_MonitorRead;
    private ToolStripButton Tsb_Automatic;
    private ToolStripDropDownButton Tsddb_AutoSetting;
    private ToolStripMenuItem Tsmi_Auto1sec;
    private ToolStripMenuItem Tsmi_Auto4sec;

    private TableLayoutPanel Tlp_Monitor;
    private MiscLib.DataValue.Controls.DataValueText2Control Dvv_Channel0;
    private MiscLib.DataValue.Controls.DataValueText2Control Dvv_Channel1;
    private MiscLib.DataValue.Controls.DataValueText2Control Dvv_Channel2;
    private MiscLib.DataValue.Controls.DataValueText2Control Dvv_Channel3;
    /// <summary>
    /// This is the Windows Forms timer, so Tick runs on the UI thread and automatic reads call
    /// MonitorRead there synchronously, unlike the button path.
    /// </summary>
    private Timer Tmr_Automatic;
    private DataValueGauge2Control Dvg_Channel3;
    private DataValueGauge2Control Dvg_Channel2;
    private DataValueGauge2Control Dvg_Channel1;
    private DataValueGauge2Control Dvg_Channel0;

    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// EVRIVIK2200 device
    /// </summary>
    public EVRIVIK2200_Device EVRIVIK2200 
    {
      get
      {
        return _EVRIVIK2200;
      }
      set
      {
        _EVRIVIK2200 = value;
        if (value != null) 
        {
          // This subscription is what links device reads to the display; assigning null subscribes
          // nothing.
          value.Event_Monitor += Handler_EVRIVIK2200_Monitor;
        }
      }
    }

    /// <summary>
    /// All buttons
    /// </summary>
    public override bool Buttons
    {
      get
      {
        return base.Buttons;
      }
      set
      {
        // Disabling the automatic button does not change Tmr_Automatic, so a timer that is already
        // running keeps reading.
        base.Buttons = value;
        Tsb_MonitorRead.Enabled = value;
        Tsb_Automatic.Enabled = value;
      }
    }

    // Konstruktor

    /// <summary>
    /// Constructor
    /// </summary>
    public EVRIVIK2200_Monitor_Control()
    {
      InitializeComponent();
    }

    // Funktion

    private readonly object _ReadLock = new object();
    /// <summary>
    /// Monitor Read
    /// </summary>
    private void MonitorRead()
    {
      // The display is updated only by Handler_EVRIVIK2200_Monitor; this method shows nothing itself.
      CommStart(Tls_Monitor);

      // A task read from the button and a timer read can overlap, so the lock makes the second one
      // wait until the first has finished.
      lock (_ReadLock)
      {
        if (!EVRIVIK2200.Monitor_Read()) 
        { 
        }
      }

      CommEnd(Tls_Monitor);
    }

    /// <summary>
    /// Handler for EVRIVIK2200 monitor data
    /// </summary>
    /// <param name="Data">EVRIVIK2200 monitor data</param>
    private void Handler_EVRIVIK2200_Monitor(EVRIVIK2200Data_Monitor Data)
    {
      // The event can be raised on a background task, and BeginInvoke queues the update on the UI
      // thread without blocking the device's caller.
      if (InvokeRequired)
      {
        BeginInvoke(new Delegate_EVRIVIK2200Data_Monitor(Handler_EVRIVIK2200_Monitor), new object[] { Data });
        return;
      }

      // Error is true for every GroupState other than Readed. The gauge takes a float, so only it
      // receives the cast value.
      Dvv_Channel0.Value = Data.Channel0;
      Dvv_Channel0.ValueDateTime = Data.GroupReadDT;
      Dvv_Channel0.Error =  (Data.GroupState != CommunicLib.Devices.BaseData.DeviceDataGroupStates.Readed);
      Dvg_Channel0.Value = (float)Data.Channel0;

      Dvv_Channel1.Value = Data.Channel1;
      Dvv_Channel1.ValueDateTime = Data.GroupReadDT;
      Dvv_Channel1.Error = (Data.GroupState != CommunicLib.Devices.BaseData.DeviceDataGroupStates.Readed);
      Dvg_Channel1.Value = (float)Data.Channel1;

      Dvv_Channel2.Value = Data.Channel2;
      Dvv_Channel2.ValueDateTime = Data.GroupReadDT;
      Dvv_Channel2.Error = (Data.GroupState != CommunicLib.Devices.BaseData.DeviceDataGroupStates.Readed);
      Dvg_Channel2.Value = (float)Data.Channel2;

      Dvv_Channel3.Value = Data.Channel3;
      Dvv_Channel3.ValueDateTime = Data.GroupReadDT;
      Dvv_Channel3.Error = (Data.GroupState != CommunicLib.Devices.BaseData.DeviceDataGroupStates.Readed);
      Dvg_Channel3.Value = (float)Data.Channel3;
    }

    // Event

    private void Tmr_Automatic_Tick(object sender, EventArgs e)
    {
      MonitorRead();
    }

    private void Tsb_MonitorRead_Click(object sender, EventArgs e)
    {
      // Task.Run keeps the UI responsive while the device is read.
      Task.Run(() => MonitorRead());
    }

    private void Tsb_Automatic_Click(object sender, EventArgs e)
    {
      // With CheckOnClick set, Checked is already toggled when Click fires, so the timer follows
      // the button's new state.
      Tmr_Automatic.Enabled = Tsb_Automatic.Checked;
    }

    private void Tsmi_Auto1sec_Click(object sender, EventArgs e)
    {
      // This only changes the period and does not start the timer, which the Automatic button
      // alone enables; 1000 ms is also the designer default.
      Tmr_Automatic.Interval = 1000;
    }

    private void Tsmi_Auto4sec_Click(object sender, EventArgs e)
    {
      Tmr_Automatic.Interval = 4000;
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed</param>
    protected override void Dispose(bool disposing)
    {
      // components owns Tmr_Automatic, which was created with this container, so disposing it also
      // disposes the timer.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Row 0 of the 4x2 table holds the text values and row 1 holds the gauges, with column n for
    /// channel n. All five colour bands on each gauge are disabled.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EVRIVIK2200_Monitor_Control));
      this.Tls_Monitor = new ToolStrip();
      this.Tsb_MonitorRead = new ToolStripButton();
      this.Tsb_Automatic = new ToolStripButton();
      this.Tsddb_AutoSetting = new ToolStripDropDownButton();
      this.Tsmi_Auto1sec = new ToolStripMenuItem();
      this.Tsmi_Auto4sec = new ToolStripMenuItem();
      this.Dvv_Channel0 = new MiscLib.DataValue.Controls.DataValueText2Control();
      this.Tlp_Monitor = new TableLayoutPanel();
      this.Dvv_Channel3 = new MiscLib.DataValue.Controls.DataValueText2Control();
      this.Dvv_Channel2 = new MiscLib.DataValue.Controls.DataValueText2Control();
      this.Dvv_Channel1 = new MiscLib.DataValue.Controls.DataValueText2Control();
      this.Tmr_Automatic = new Timer(this.components);
      this.Dvg_Channel0 = new DataValueGauge2Control();
      this.Dvg_Channel1 = new DataValueGauge2Control();
      this.Dvg_Channel2 = new DataValueGauge2Control();
      this.Dvg_Channel3 = new DataValueGauge2Control();
      this.Tls_Monitor.SuspendLayout();
      this.Tlp_Monitor.SuspendLayout();
      this.SuspendLayout();
      // 
      // Tls_Monitor
      // 
      this.Tls_Monitor.Items.AddRange(new ToolStripItem[] {
            this.Tsb_MonitorRead,
            this.Tsb_Automatic,
            this.Tsddb_AutoSetting});
      this.Tls_Monitor.Location = new Point(0, 0);
      this.Tls_Monitor.Name = "Tls_Monitor";
      this.Tls_Monitor.Size = new Size(580, 25);
      this.Tls_Monitor.TabIndex = 0;
      this.Tls_Monitor.Text = "toolStrip1";
      // 
      // Tsb_MonitorRead
      // 
      this.Tsb_MonitorRead.Image = ((Image)(resources.GetObject("Tsb_MonitorRead.Image")));
      this.Tsb_MonitorRead.ImageTransparentColor = Color.Magenta;
      this.Tsb_MonitorRead.Name = "Tsb_MonitorRead";
      this.Tsb_MonitorRead.Size = new Size(99, 22);
      this.Tsb_MonitorRead.Text = "Monitor Read";
      this.Tsb_MonitorRead.Click += new EventHandler(this.Tsb_MonitorRead_Click);
      // 
      // Tsb_Automatic
      // 
      this.Tsb_Automatic.CheckOnClick = true;
      this.Tsb_Automatic.Image = ((Image)(resources.GetObject("Tsb_Automatic.Image")));
      this.Tsb_Automatic.ImageTransparentColor = Color.Magenta;
      this.Tsb_Automatic.Name = "Tsb_Automatic";
      this.Tsb_Automatic.Size = new Size(83, 22);
      this.Tsb_Automatic.Text = "Automatic";
      this.Tsb_Automatic.Click += new EventHandler(this.Tsb_Automatic_Click);
      // 
      // Tsddb_AutoSetting
      // 
      this.Tsddb_AutoSetting.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.Tsddb_AutoSetting.DropDownItems.AddRange(new ToolStripItem[] {
            this.Tsmi_Auto1sec,
            this.Tsmi_Auto4sec});
      this.Tsddb_AutoSetting.Image = ((Image)(resources.GetObject("Tsddb_AutoSetting.Image")));
      this.Tsddb_AutoSetting.ImageTransparentColor = Color.Magenta;
      this.Tsddb_AutoSetting.Name = "Tsddb_AutoSetting";
      this.Tsddb_AutoSetting.Size = new Size(29, 22);
      this.Tsddb_AutoSetting.Text = "Automatic setting";
      // 
      // Tsmi_Auto1sec
      // 
      this.Tsmi_Auto1sec.Name = "Tsmi_Auto1sec";
      this.Tsmi_Auto1sec.Size = new Size(100, 22);
      this.Tsmi_Auto1sec.Text = "1 sec";
      this.Tsmi_Auto1sec.Click += new EventHandler(this.Tsmi_Auto1sec_Click);
      // 
      // Tsmi_Auto4sec
      // 
      this.Tsmi_Auto4sec.Name = "Tsmi_Auto4sec";
      this.Tsmi_Auto4sec.Size = new Size(100, 22);
      this.Tsmi_Auto4sec.Text = "4 sec";
      this.Tsmi_Auto4sec.Click += new EventHandler(this.Tsmi_Auto4sec_Click);
      // 
      // Dvv_Channel0
      // 
      this.Dvv_Channel0.ValueDateTime = new DateTime(((long)(0)));
      this.Dvv_Channel0.Dock = DockStyle.Fill;
      this.Dvv_Channel0.Format = "# ##0.000";
      this.Dvv_Channel0.Location = new Point(3, 3);
      this.Dvv_Channel0.MinimumSize = new Size(64, 24);
      this.Dvv_Channel0.Name = "Dvv_Channel0";
      this.Dvv_Channel0.Size = new Size(139, 156);
      this.Dvv_Channel0.TabIndex = 1;
      this.Dvv_Channel0.Unit = "V";
      // 
      // Tlp_Monitor
      // 
      this.Tlp_Monitor.ColumnCount = 4;
      this.Tlp_Monitor.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
      this.Tlp_Monitor.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
      this.Tlp_Monitor.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
      this.Tlp_Monitor.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
      this.Tlp_Monitor.Controls.Add(this.Dvg_Channel3, 3, 1);
      this.Tlp_Monitor.Controls.Add(this.Dvg_Channel2, 2, 1);
      this.Tlp_Monitor.Controls.Add(this.Dvg_Channel1, 1, 1);
      this.Tlp_Monitor.Controls.Add(this.Dvv_Channel3, 3, 0);
      this.Tlp_Monitor.Controls.Add(this.Dvv_Channel2, 2, 0);
      this.Tlp_Monitor.Controls.Add(this.Dvv_Channel1, 1, 0);
      this.Tlp_Monitor.Controls.Add(this.Dvv_Channel0, 0, 0);
      this.Tlp_Monitor.Controls.Add(this.Dvg_Channel0, 0, 1);
      this.Tlp_Monitor.Dock = DockStyle.Fill;
      this.Tlp_Monitor.Location = new Point(0, 25);
      this.Tlp_Monitor.Name = "Tlp_Monitor";
      this.Tlp_Monitor.RowCount = 2;
      this.Tlp_Monitor.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
      this.Tlp_Monitor.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
      this.Tlp_Monitor.Size = new Size(580, 325);
      this.Tlp_Monitor.TabIndex = 2;
      // 
      // Dvv_Channel3
      // 
      this.Dvv_Channel3.ValueDateTime = new DateTime(((long)(0)));
      this.Dvv_Channel3.Dock = DockStyle.Fill;
      this.Dvv_Channel3.Format = "# ##0.000";
      this.Dvv_Channel3.Location = new Point(438, 3);
      this.Dvv_Channel3.MinimumSize = new Size(64, 24);
      this.Dvv_Channel3.Name = "Dvv_Channel3";
      this.Dvv_Channel3.Size = new Size(139, 156);
      this.Dvv_Channel3.TabIndex = 4;
      this.Dvv_Channel3.Unit = "V";
      // 
      // Dvv_Channel2
      // 
      this.Dvv_Channel2.ValueDateTime = new DateTime(((long)(0)));
      this.Dvv_Channel2.Dock = DockStyle.Fill;
      this.Dvv_Channel2.Format = "# ##0.000";
      this.Dvv_Channel2.Location = new Point(293, 3);
      this.Dvv_Channel2.MinimumSize = new Size(64, 24);
      this.Dvv_Channel2.Name = "Dvv_Channel2";
      this.Dvv_Channel2.Size = new Size(139, 156);
      this.Dvv_Channel2.TabIndex = 3;
      this.Dvv_Channel2.Unit = "V";
      // 
      // Dvv_Channel1
      // 
      this.Dvv_Channel1.ValueDateTime = new DateTime(((long)(0)));
      this.Dvv_Channel1.Dock = DockStyle.Fill;
      this.Dvv_Channel1.Format = "# ##0.000";
      this.Dvv_Channel1.Location = new Point(148, 3);
      this.Dvv_Channel1.MinimumSize = new Size(64, 24);
      this.Dvv_Channel1.Name = "Dvv_Channel1";
      this.Dvv_Channel1.Size = new Size(139, 156);
      this.Dvv_Channel1.TabIndex = 2;
      this.Dvv_Channel1.Unit = "V";
      // 
      // Tmr_Automatic
      // 
      this.Tmr_Automatic.Interval = 1000;
      this.Tmr_Automatic.Tick += new EventHandler(this.Tmr_Automatic_Tick);
      // 
      // Dvg_Channel0
      // 
      this.Dvg_Channel0.BaseArcColor = Color.Black;
      this.Dvg_Channel0.BaseArcStart = 135;
      this.Dvg_Channel0.BaseArcSweep = 270;
      this.Dvg_Channel0.BaseArcWidth = 2;
      this.Dvg_Channel0.Dock = DockStyle.Fill;
      this.Dvg_Channel0.Location = new Point(3, 165);
      this.Dvg_Channel0.Name = "Dvg_Channel0";
      this.Dvg_Channel0.Range_Idx = 0;
      this.Dvg_Channel0.RangeColor = Color.Red;
      this.Dvg_Channel0.RangeEnabled = false;
      this.Dvg_Channel0.RangesColor = new Color[] {
            Color.Red,
            Color.Orange,
            Color.Green,
            Color.Orange,
            Color.Red};
      this.Dvg_Channel0.RangesEnabled = new bool[] {
            false,
            false,
            false,
            false,
            false};
      this.Dvg_Channel0.RangesStartValue = new float[] {
            -50F,
            -30F,
            -10F,
            10F,
            30F};
      this.Dvg_Channel0.RangesStopValue = new float[] {
            -30F,
            -10F,
            10F,
            30F,
            50F};
      this.Dvg_Channel0.RangeStartValue = -50F;
      this.Dvg_Channel0.RangeStopValue = -30F;
      this.Dvg_Channel0.ScaleLinesMajorWidth = 2;
      this.Dvg_Channel0.ScaleMaxValue = 50F;
      this.Dvg_Channel0.ScaleMinValue = -50F;
      this.Dvg_Channel0.Size = new Size(139, 157);
      this.Dvg_Channel0.TabIndex = 5;
      this.Dvg_Channel0.Text = "Channel0";
      this.Dvg_Channel0.TextPosition = default(DataValueGauge2Control.TextPositions);
      this.Dvg_Channel0.Unit = "V";
      this.Dvg_Channel0.ValueFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
      this.Dvg_Channel0.ValueR = float.NaN;
      this.Dvg_Channel0.ValueS = float.NaN;
      this.Dvg_Channel0.ValueT = float.NaN;
      this.Dvg_Channel0.ValueView = true;
      // 
      // Dvg_Channel1
      // 
      this.Dvg_Channel1.BaseArcColor = Color.Black;
      this.Dvg_Channel1.BaseArcStart = 135;
      this.Dvg_Channel1.BaseArcSweep = 270;
      this.Dvg_Channel1.BaseArcWidth = 2;
      this.Dvg_Channel1.Dock = DockStyle.Fill;
      this.Dvg_Channel1.Location = new Point(148, 165);
      this.Dvg_Channel1.Name = "Dvg_Channel1";
      this.Dvg_Channel1.Range_Idx = 0;
      this.Dvg_Channel1.RangeColor = Color.Red;
      this.Dvg_Channel1.RangeEnabled = false;
      this.Dvg_Channel1.RangesColor = new Color[] {
            Color.Red,
            Color.Orange,
            Color.Green,
            Color.Orange,
            Color.Red};
      this.Dvg_Channel1.RangesEnabled = new bool[] {
            false,
            false,
            false,
            false,
            false};
      this.Dvg_Channel1.RangesStartValue = new float[] {
            -50F,
            -30F,
            -10F,
            10F,
            30F};
      this.Dvg_Channel1.RangesStopValue = new float[] {
            -30F,
            -10F,
            10F,
            30F,
            50F};
      this.Dvg_Channel1.RangeStartValue = -50F;
      this.Dvg_Channel1.RangeStopValue = -30F;
      this.Dvg_Channel1.ScaleLinesMajorWidth = 2;
      this.Dvg_Channel1.ScaleMaxValue = 50F;
      this.Dvg_Channel1.ScaleMinValue = -50F;
      this.Dvg_Channel1.Size = new Size(139, 157);
      this.Dvg_Channel1.TabIndex = 6;
      this.Dvg_Channel1.Text = "Channel0";
      this.Dvg_Channel1.TextPosition = default(DataValueGauge2Control.TextPositions);
      this.Dvg_Channel1.Unit = "V";
      this.Dvg_Channel1.ValueFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
      this.Dvg_Channel1.ValueR = float.NaN;
      this.Dvg_Channel1.ValueS = float.NaN;
      this.Dvg_Channel1.ValueT = float.NaN;
      this.Dvg_Channel1.ValueView = true;
      // 
      // Dvg_Channel2
      // 
      this.Dvg_Channel2.BaseArcColor = Color.Black;
      this.Dvg_Channel2.BaseArcStart = 135;
      this.Dvg_Channel2.BaseArcSweep = 270;
      this.Dvg_Channel2.BaseArcWidth = 2;
      this.Dvg_Channel2.Dock = DockStyle.Fill;
      this.Dvg_Channel2.Location = new Point(293, 165);
      this.Dvg_Channel2.Name = "Dvg_Channel2";
      this.Dvg_Channel2.Range_Idx = 0;
      this.Dvg_Channel2.RangeColor = Color.Red;
      this.Dvg_Channel2.RangeEnabled = false;
      this.Dvg_Channel2.RangesColor = new Color[] {
            Color.Red,
            Color.Orange,
            Color.Green,
            Color.Orange,
            Color.Red};
      this.Dvg_Channel2.RangesEnabled = new bool[] {
            false,
            false,
            false,
            false,
            false};
      this.Dvg_Channel2.RangesStartValue = new float[] {
            -50F,
            -30F,
            -10F,
            10F,
            30F};
      this.Dvg_Channel2.RangesStopValue = new float[] {
            -30F,
            -10F,
            10F,
            30F,
            50F};
      this.Dvg_Channel2.RangeStartValue = -50F;
      this.Dvg_Channel2.RangeStopValue = -30F;
      this.Dvg_Channel2.ScaleLinesMajorWidth = 2;
      this.Dvg_Channel2.ScaleMaxValue = 50F;
      this.Dvg_Channel2.ScaleMinValue = -50F;
      this.Dvg_Channel2.Size = new Size(139, 157);
      this.Dvg_Channel2.TabIndex = 7;
      this.Dvg_Channel2.Text = "Channel0";
      this.Dvg_Channel2.TextPosition = default(DataValueGauge2Control.TextPositions);
      this.Dvg_Channel2.Unit = "V";
      this.Dvg_Channel2.ValueFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
      this.Dvg_Channel2.ValueR = float.NaN;
      this.Dvg_Channel2.ValueS = float.NaN;
      this.Dvg_Channel2.ValueT = float.NaN;
      this.Dvg_Channel2.ValueView = true;
      // 
      // Dvg_Channel3
      // 
      this.Dvg_Channel3.BaseArcColor = Color.Black;
      this.Dvg_Channel3.BaseArcStart = 135;
      this.Dvg_Channel3.BaseArcSweep = 270;
      this.Dvg_Channel3.BaseArcWidth = 2;
      this.Dvg_Channel3.Dock = DockStyle.Fill;
      this.Dvg_Channel3.Location = new Point(438, 165);
      this.Dvg_Channel3.Name = "Dvg_Channel3";
      this.Dvg_Channel3.Range_Idx = 0;
      this.Dvg_Channel3.RangeColor = Color.Red;
      this.Dvg_Channel3.RangeEnabled = false;
      this.Dvg_Channel3.RangesColor = new Color[] {
            Color.Red,
            Color.Orange,
            Color.Green,
            Color.Orange,
            Color.Red};
      this.Dvg_Channel3.RangesEnabled = new bool[] {
            false,
            false,
            false,
            false,
            false};
      this.Dvg_Channel3.RangesStartValue = new float[] {
            -50F,
            -30F,
            -10F,
            10F,
            30F};
      this.Dvg_Channel3.RangesStopValue = new float[] {
            -30F,
            -10F,
            10F,
            30F,
            50F};
      this.Dvg_Channel3.RangeStartValue = -50F;
      this.Dvg_Channel3.RangeStopValue = -30F;
      this.Dvg_Channel3.ScaleLinesMajorWidth = 2;
      this.Dvg_Channel3.ScaleMaxValue = 50F;
      this.Dvg_Channel3.ScaleMinValue = -50F;
      this.Dvg_Channel3.Size = new Size(139, 157);
      this.Dvg_Channel3.TabIndex = 8;
      this.Dvg_Channel3.Text = "Channel0";
      this.Dvg_Channel3.TextPosition = default(DataValueGauge2Control.TextPositions);
      this.Dvg_Channel3.Unit = "V";
      this.Dvg_Channel3.ValueFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
      this.Dvg_Channel3.ValueR = float.NaN;
      this.Dvg_Channel3.ValueS = float.NaN;
      this.Dvg_Channel3.ValueT = float.NaN;
      this.Dvg_Channel3.ValueView = true;
      // 
      // EVRIVIK2200_Monitor_Control
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(this.Tlp_Monitor);
      this.Controls.Add(this.Tls_Monitor);
      this.Name = "EVRIVIK2200_Monitor_Control";
      this.Size = new Size(580, 350);
      this.Tls_Monitor.ResumeLayout(false);
      this.Tls_Monitor.PerformLayout();
      this.Tlp_Monitor.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
