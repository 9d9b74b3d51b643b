/*
 * Shows data read from a PPUclient_Device and lets the user request it from a toolbar. A Version
 * Read click, a Current Read click or a tick of the automatic timer button calls CommStart, which
 * disables the toolbar. It then runs ProtSetup and a read on a thread-pool task. The device
 * reports back through Event_Version or Event_Current, which the PPUclient setter subscribes. Each
 * handler moves itself onto the UI thread, copies the data into text boxes, gauges and counters,
 * stamps the status bar and calls CommEnd to re-enable the toolbar. PPUclient must be assigned
 * before any read, because the read methods dereference it.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading.Tasks;
using CommunicLib.Devices.PPUclient;
using CommunicLib.Devices.PPUclient.Controls;
using CommunicLib.Devices.PPUclient.Data;

namespace CommunicLib.Devices.PPUclient.Controls
{
/// <summary>
/// Derives from BaseUserControl and overrides its Buttons property so the toolbar follows the base
/// enable state.
/// </summary>
public class PPUclient_Main_Control : BaseUserControl, PPUclientControlInterface
   {
   //====================================================
   private PPUclient_Device _PPUclient;
   //--- components -------------------------------------
   private System.ComponentModel.IContainer components = null;
   private System.Windows.Forms.GroupBox Grb_Version;
   private System.Windows.Forms.TextBox Txb_Version;
   private System.Windows.Forms.GroupBox Grb_Current;
   private System.Windows.Forms.TextBox Txb_CurrentVersion;
   private System.Windows.Forms.TextBox Txb_PrepID;
   private System.Windows.Forms.Label label8;
   private System.Windows.Forms.Label Lbl_CurrentVersion;
   private System.Windows.Forms.ToolStrip Tls_Main;
   private System.Windows.Forms.StatusStrip Sts_Main;
   private System.Windows.Forms.ToolStripButton Tsb_VersionRead;
   private System.Windows.Forms.ToolStripStatusLabel Tssl_LastUpdate;
   private System.Windows.Forms.ToolStripButton Tsb_CurrentRead;
   private System.Windows.Forms.Label Lbl_DeviceID;
   private System.Windows.Forms.TableLayoutPanel Tlp_Data;
   /// <summary>
   /// Both text tiles show their timestamps as preformatted strings, not as DateTime values,
   /// because their ViewType is ValueStr.
   /// </summary>
   private MiscLib.DataValue.Controls.DataValueText2Control Dvv_RtuDT;
   private MiscLib.DataValue.Controls.DataValueText2Control Dvv_PrepDT;
   /// <summary>
   /// The three gauges take raw float values from the current-data reply; their scales and coloured
   /// ranges are set in InitializeComponent.
   /// </summary>
   private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_Press;
   private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_Temperature;
   private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_Q;
   /// <summary>
   /// The two counters display combined high and low parts, each with the preparation timestamp
   /// shown beside it.
   /// </summary>
   private MiscLib.DataValue.Controls.DataValueCounter2Control Dvc_VbArch;
   private MiscLib.DataValue.Controls.DataValueCounter2Control Dvc_Vb;
   /// <summary>
   /// Timer-driven toolbar button; its Tick event is wired to Tmr_Automatic_Tick.
   /// </summary>
   private MiscLib.Components.ToolStripItems.ToolStripTimerButton Tstb_Automatic;
   //---
   public PPUclient_Device PPUclient
      {
      get { return _PPUclient; }
      // Stores the device and, when it is not null, attaches Handler_Version and Handler_Current
      // to its events so replies reach this control; assigning null only clears the field.
      set 
         { 
         _PPUclient = value; 
         if (value != null)
            {
            value.Event_Version += new Delegate_PPUclient_Data_Version (Handler_Version);
            value.Event_Current += new Delegate_PPUclient_Data_Current (Handler_Current);
            }
         }
      }
   //---
   public override Boolean Buttons
      {
      get { return base.Buttons; }
      // The base receives the flag first, then the whole toolbar is enabled or disabled, so all
      // three tool buttons, Automatic included, share one state.
      set 
         {
         base.Buttons = value;
         Tls_Main.Enabled = value;
         }
      }   
   //---------------------------------------------------
   public PPUclient_Main_Control ()
      {
      // Creates and lays out every child control; no other member may touch the fields before this
      // has run.
      InitializeComponent ();
      }
   //---------------------------------------------------
   private void Tmr_Automatic_Tick (object sender, EventArgs e)
      {
      // The toolbar is disabled before the task starts, so no further request can be started from
      // it until a reply handler calls CommEnd.
      CommStart ();
      // The device exchange runs on a thread-pool task so the UI thread stays free; the reply
      // therefore may arrive on a non-UI thread.
      Task.Run (() => CurrentRead ());
      }
   //---------------------------------------------------
   private void CommStart ()
      {
      // The disabled state lasts until Handler_Version or Handler_Current calls CommEnd; no other
      // path in this control re-enables the toolbar.
      Buttons = false;
      }
   //---------------------------------------------------
   private void CommEnd ()
      {
      // Called only from the reply handlers, after they have been moved onto the UI thread.
      Buttons = true;
      }
   //---------------------------------------------------
   private void VersionRead ()
      {
      // Each read here calls ProtSetup first and then the request. Any return value is ignored:
      // the display changes only when Event_Version fires.
      PPUclient.ProtSetup ();
      PPUclient.Version_Read ();
      }
    //---------------------------------------------------
    private void Tsb_VersionRead_Click (object sender, EventArgs e)
      {
      // The same disable-then-task pattern as the timer tick, here for the version request.
      CommStart ();
      Task.Run (() => VersionRead ());
      }
   //---------------------------------------------------
   private void CurrentRead ()
      {
      PPUclient.ProtSetup ();
      // Called with argument 0. The data comes back through Event_Current and not as a return
      // value.
      PPUclient.Current_Read (0);
      }
   //---------------------------------------------------
   private void Tsb_CurrentRead_Click (object sender, EventArgs e)
      {
      CommStart ();
      Task.Run (() => CurrentRead ());
      }
   //---------------------------------------------------
   protected override void Dispose (Boolean disposing)
      {
      // The components container is released only when it exists and disposal is explicit. The
      // base Dispose always runs, so base cleanup happens on both paths.
      if (disposing && (components != null))
         {
         components.Dispose ();
         }
      base.Dispose (disposing);
      }
   //---------------------------------------------------
   #region Event Handlers
   //---------------------------------------------------
   private void Handler_Version (PPUclient_Data_Version Data)
      {
      // When the event comes from the task thread, InvokeRequired is true. BeginInvoke then queues
      // this same handler with the same Data onto the UI thread and returns at once, so the device
      // thread is not blocked.
      if (this.InvokeRequired)
         {
         this.BeginInvoke (new Delegate_PPUclient_Data_Version (Handler_Version), new object[1] { Data });
         }
      else
         {
         // Only the version box changes; the current-data tiles keep whatever the last current
         // reply wrote.
         Txb_Version.Text = Data.Version.ToString (); 
         // The timestamp is the local clock at the moment the reply is shown, not a time taken
         // from the device.
         Tssl_LastUpdate.Text = String.Format ("LastUpdate {0:yyyy-MM-dd HH:mm:ss}", DateTime.Now);
         // Re-enables the toolbar, ending the request that CommStart began.
         CommEnd ();
         }
      }
   //---------------------------------------------------
   private void Handler_Current (PPUclient_Data_Current Data)
      {
      // Same UI-thread hand-off as Handler_Version, using the current-data delegate type.
      if (this.InvokeRequired)
         {
         this.BeginInvoke (new Delegate_PPUclient_Data_Current (Handler_Current), new object[1] { Data });
         }
      else
         {
         Txb_CurrentVersion.Text = Data.Version.ToString (); 
         // Txb_PrepID is the text box captioned Channel in the layout.
         Txb_PrepID.Text = Data.PrepID.ToString (); 
         // The \n inside the custom format string puts the date on the first line and the time on
         // the second line of the tile.
         Dvv_RtuDT.ValueStr = Data.A_RTU_DT.ToString("yyyy-MM-dd\nHH:mm:ss");
         Dvv_PrepDT.ValueStr = Data.A_PRP_DT.ToString("yyyy-MM-dd\nHH:mm:ss");
         // Any A_Valid above zero marks the Prep DT tile as in error; zero or below clears the
         // mark, so every reply sets the flag again.
         Dvv_PrepDT.Error = Data.A_Valid > 0; 

         Dvg_Press.Value = Data.A_P;
         Dvg_Temperature.Value = Data.A_T;

         // High part times 10000 plus low part: A_Vbhi 12 and A_Vblo 345.5 give 120000 + 345.5 =
         // 120345.5. The double literal makes the sum a double even when the parts are integers.
         Dvc_Vb.Value = 10000.0 * Data.A_Vbhi + Data.A_Vblo;
         Dvc_Vb.ValueDateTime = Data.A_PRP_DT;
         // Same combination, built from the D_ parts; its displayed timestamp is also A_PRP_DT,
         // the same as Dvc_Vb's.
         Dvc_VbArch.Value = 10000.0 * Data.D_Vbhi + Data.D_Vblo;
         Dvc_VbArch.ValueDateTime = Data.A_PRP_DT;
         Dvg_Q.Value = Data.A_Qb;

         // Written after all values, so the status bar changes only once the whole reply has been
         // displayed.
         Tssl_LastUpdate.Text = String.Format ("LastUpdate {0:yyyy-MM-dd HH:mm:ss}", DateTime.Now);
         CommEnd ();
         }
      }
   #endregion
   #region Component Designer generated code
    /// <summary>
    /// Builds the control tree. Every object is created first, then layout is suspended on each
    /// container while its properties are set, and finally resumed. Edits by hand must keep each
    /// SuspendLayout matched by a ResumeLayout below.
    /// </summary>
    private void InitializeComponent ()
      {
      // Supplies the toolbar and status-bar images, looked up by key in this type's resources.
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PPUclient_Main_Control));
      this.Grb_Version = new System.Windows.Forms.GroupBox();
      this.label8 = new System.Windows.Forms.Label();
      this.Txb_Version = new System.Windows.Forms.TextBox();
      this.Grb_Current = new System.Windows.Forms.GroupBox();
      this.Tlp_Data = new System.Windows.Forms.TableLayoutPanel();
      this.Dvg_Q = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
      this.Dvc_VbArch = new MiscLib.DataValue.Controls.DataValueCounter2Control();
      this.Dvg_Temperature = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
      this.Dvv_RtuDT = new MiscLib.DataValue.Controls.DataValueText2Control();
      this.Dvv_PrepDT = new MiscLib.DataValue.Controls.DataValueText2Control();
      this.Dvg_Press = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
      this.Dvc_Vb = new MiscLib.DataValue.Controls.DataValueCounter2Control();
      this.Lbl_DeviceID = new System.Windows.Forms.Label();
      this.Lbl_CurrentVersion = new System.Windows.Forms.Label();
      this.Txb_PrepID = new System.Windows.Forms.TextBox();
      this.Txb_CurrentVersion = new System.Windows.Forms.TextBox();
      this.Tls_Main = new System.Windows.Forms.ToolStrip();
      this.Tsb_VersionRead = new System.Windows.Forms.ToolStripButton();
      this.Tsb_CurrentRead = new System.Windows.Forms.ToolStripButton();
      this.Tstb_Automatic = new MiscLib.Components.ToolStripItems.ToolStripTimerButton();
      this.Sts_Main = new System.Windows.Forms.StatusStrip();
      this.Tssl_LastUpdate = new System.Windows.Forms.ToolStripStatusLabel();
      // Suspending layout on every container stops repeated layout passes while sizes and children
      // are assigned; each call is undone near the end of this method.
      this.Grb_Version.SuspendLayout();
      this.Grb_Current.SuspendLayout();
      this.Tlp_Data.SuspendLayout();
      this.Tls_Main.SuspendLayout();
      this.Sts_Main.SuspendLayout();
      this.SuspendLayout();
      // 
      // Grb_Version
      // 
      this.Grb_Version.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.Grb_Version.Controls.Add(this.label8);
      this.Grb_Version.Controls.Add(this.Txb_Version);
      // Child locations are relative to their parent; y 28 sits just below the 25-pixel-high
      // toolbar.
      this.Grb_Version.Location = new System.Drawing.Point(3, 28);
      this.Grb_Version.Name = "Grb_Version";
      this.Grb_Version.Size = new System.Drawing.Size(845, 48);
      this.Grb_Version.TabIndex = 14;
      this.Grb_Version.TabStop = false;
      this.Grb_Version.Text = "Version";
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point(64, 22);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(42, 13);
      this.label8.TabIndex = 32;
      this.label8.Text = "Version";
      // 
      // Txb_Version
      // 
      this.Txb_Version.Location = new System.Drawing.Point(112, 19);
      this.Txb_Version.Name = "Txb_Version";
      this.Txb_Version.Size = new System.Drawing.Size(100, 20);
      this.Txb_Version.TabIndex = 16;
      // 
      // Grb_Current
      // 
      this.Grb_Current.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.Grb_Current.Controls.Add(this.Tlp_Data);
      this.Grb_Current.Controls.Add(this.Lbl_DeviceID);
      this.Grb_Current.Controls.Add(this.Lbl_CurrentVersion);
      this.Grb_Current.Controls.Add(this.Txb_PrepID);
      this.Grb_Current.Controls.Add(this.Txb_CurrentVersion);
      this.Grb_Current.Location = new System.Drawing.Point(3, 82);
      this.Grb_Current.Name = "Grb_Current";
      this.Grb_Current.Size = new System.Drawing.Size(845, 466);
      this.Grb_Current.TabIndex = 15;
      this.Grb_Current.TabStop = false;
      this.Grb_Current.Text = "Current Data";
      // 
      // Tlp_Data
      // 
      this.Tlp_Data.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      // Four 25% columns and four 25% rows divide the grid evenly. Controls.Add takes column
      // before row, and the span calls further down widen or lengthen tiles.
      this.Tlp_Data.ColumnCount = 4;
      this.Tlp_Data.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.Tlp_Data.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.Tlp_Data.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.Tlp_Data.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      // Resulting grid: RTU DT, Prep DT, Vb and Vb arch fill columns 0-1 of rows 0 to 3. Press and
      // Temperature take columns 2 and 3 over rows 0-1, and Q takes column 2 over rows 2-3, which
      // leaves column 3 of rows 2-3 empty.
      this.Tlp_Data.Controls.Add(this.Dvg_Q, 2, 2);
      this.Tlp_Data.Controls.Add(this.Dvc_VbArch, 0, 3);
      this.Tlp_Data.Controls.Add(this.Dvg_Temperature, 3, 0);
      this.Tlp_Data.Controls.Add(this.Dvv_RtuDT, 0, 0);
      this.Tlp_Data.Controls.Add(this.Dvv_PrepDT, 0, 1);
      this.Tlp_Data.Controls.Add(this.Dvg_Press, 2, 0);
      this.Tlp_Data.Controls.Add(this.Dvc_Vb, 0, 2);
      this.Tlp_Data.Location = new System.Drawing.Point(6, 45);
      this.Tlp_Data.Name = "Tlp_Data";
      this.Tlp_Data.RowCount = 4;
      this.Tlp_Data.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.Tlp_Data.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.Tlp_Data.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.Tlp_Data.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.Tlp_Data.Size = new System.Drawing.Size(833, 415);
      this.Tlp_Data.TabIndex = 35;
      // 
      // Dvg_Q
      // 
      this.Dvg_Q.BaseArcColor = System.Drawing.Color.Black;
      // All three gauges use the same base arc: start 135, sweep 270, width 2.
      this.Dvg_Q.BaseArcStart = 135;
      this.Dvg_Q.BaseArcSweep = 270;
      this.Dvg_Q.BaseArcWidth = 2;
      this.Dvg_Q.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Dvg_Q.Error = false;
      this.Dvg_Q.Location = new System.Drawing.Point(419, 209);
      this.Dvg_Q.Name = "Dvg_Q";
      // Range_Idx 2 points at element 2 of the range arrays. RangeStartValue 100, RangeStopValue
      // 200 and RangeColor Lime equal that element's start, stop and colour, so the single-range
      // and array settings should be changed together.
      this.Dvg_Q.Range_Idx = 2;
      this.Dvg_Q.RangeColor = System.Drawing.Color.Lime;
      // For Q the single range and every array entry are disabled, so no coloured band is enabled.
      this.Dvg_Q.RangeEnabled = false;
      this.Dvg_Q.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.Red,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Lime,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Red};
      this.Dvg_Q.RangesEnabled = new bool[] {
        false,
        false,
        false,
        false,
        false};
      this.Dvg_Q.RangesStartValue = new float[] {
        -50F,
        -30F,
        100F,
        10F,
        30F};
      this.Dvg_Q.RangesStopValue = new float[] {
        -30F,
        -10F,
        200F,
        30F,
        50F};
      this.Dvg_Q.RangeStartValue = 100F;
      this.Dvg_Q.RangeStopValue = 200F;
      // Spans two rows, from row 2 down through row 3 in column 2.
      this.Tlp_Data.SetRowSpan(this.Dvg_Q, 2);
      this.Dvg_Q.ScaleLinesMajorCount = 5;
      this.Dvg_Q.ScaleLinesMajorWidth = 2;
      // The scale runs from 0 to 250 with 5 major lines.
      this.Dvg_Q.ScaleMaxValue = 250F;
      this.Dvg_Q.ScaleMinValue = 0F;
      this.Dvg_Q.Size = new System.Drawing.Size(202, 203);
      this.Dvg_Q.TabIndex = 10;
      this.Dvg_Q.Text = "Prietok";
      this.Dvg_Q.Unit = "m3/hod";
      this.Dvg_Q.Value = 0F;
      this.Dvg_Q.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.Dvg_Q.ValueFontAutosize = true;
      // ValueR, ValueS and ValueT start as NaN and are never set by the reply handler.
      this.Dvg_Q.ValueR = float.NaN;
      this.Dvg_Q.ValueS = float.NaN;
      this.Dvg_Q.ValueT = float.NaN;
      this.Dvg_Q.ValueView = true;
      // 
      // Dvc_VbArch
      // 
      this.Tlp_Data.SetColumnSpan(this.Dvc_VbArch, 2);
      this.Dvc_VbArch.DateTimeStateView = MiscLib.DataValue.Controls.DataValueCounter2Control.DateTimeStateViews.DateTime;
      this.Dvc_VbArch.DecimalDigit = 3;
      this.Dvc_VbArch.Dock = System.Windows.Forms.DockStyle.Fill;
      // Set to 7 integer and 3 decimal digits, the same as Dvc_Vb.
      this.Dvc_VbArch.IntegerDigit = 7;
      this.Dvc_VbArch.Location = new System.Drawing.Point(3, 312);
      this.Dvc_VbArch.Name = "Dvc_VbArch";
      this.Dvc_VbArch.Size = new System.Drawing.Size(410, 100);
      this.Dvc_VbArch.TabIndex = 9;
      this.Dvc_VbArch.Text = "Vb arch";
      this.Dvc_VbArch.Value = 0D;
      // Zero ticks is DateTime.MinValue, which the counter shows until the first reply sets
      // ValueDateTime.
      this.Dvc_VbArch.ValueDateTime = new System.DateTime(0L);
      // 
      // Dvg_Temperature
      // 
      this.Dvg_Temperature.BaseArcColor = System.Drawing.Color.Black;
      this.Dvg_Temperature.BaseArcStart = 135;
      this.Dvg_Temperature.BaseArcSweep = 270;
      this.Dvg_Temperature.BaseArcWidth = 2;
      this.Dvg_Temperature.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Dvg_Temperature.Error = false;
      this.Dvg_Temperature.Location = new System.Drawing.Point(627, 3);
      this.Dvg_Temperature.Name = "Dvg_Temperature";
      // Range_Idx 2 selects start 0 and stop 20, which RangeStartValue and RangeStopValue repeat.
      // Only element 2 of RangesEnabled is true, matching RangeEnabled.
      this.Dvg_Temperature.Range_Idx = 2;
      this.Dvg_Temperature.RangeColor = System.Drawing.Color.Lime;
      this.Dvg_Temperature.RangeEnabled = true;
      this.Dvg_Temperature.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.Red,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Lime,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Red};
      this.Dvg_Temperature.RangesEnabled = new bool[] {
        false,
        false,
        true,
        false,
        false};
      this.Dvg_Temperature.RangesStartValue = new float[] {
        -50F,
        -30F,
        0F,
        10F,
        30F};
      this.Dvg_Temperature.RangesStopValue = new float[] {
        -30F,
        -10F,
        20F,
        30F,
        50F};
      this.Dvg_Temperature.RangeStartValue = 0F;
      this.Dvg_Temperature.RangeStopValue = 20F;
      this.Tlp_Data.SetRowSpan(this.Dvg_Temperature, 2);
      // The scale runs from -20 to 40 and ScaleFormat "0" prints its labels without decimals.
      this.Dvg_Temperature.ScaleFormat = "0";
      this.Dvg_Temperature.ScaleLinesMajorWidth = 2;
      this.Dvg_Temperature.ScaleMaxValue = 40F;
      this.Dvg_Temperature.ScaleMinValue = -20F;
      this.Dvg_Temperature.Size = new System.Drawing.Size(203, 200);
      this.Dvg_Temperature.TabIndex = 7;
      this.Dvg_Temperature.Text = "Temperature";
      this.Dvg_Temperature.Unit = "°C";
      this.Dvg_Temperature.Value = 0F;
      this.Dvg_Temperature.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.Dvg_Temperature.ValueFontAutosize = true;
      this.Dvg_Temperature.ValueR = float.NaN;
      this.Dvg_Temperature.ValueS = float.NaN;
      this.Dvg_Temperature.ValueT = float.NaN;
      this.Dvg_Temperature.ValueView = true;
      // 
      // Dvv_RtuDT
      // 
      this.Tlp_Data.SetColumnSpan(this.Dvv_RtuDT, 2);
      this.Dvv_RtuDT.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Dvv_RtuDT.Location = new System.Drawing.Point(3, 3);
      this.Dvv_RtuDT.MinimumSize = new System.Drawing.Size(64, 48);
      this.Dvv_RtuDT.Name = "Dvv_RtuDT";
      this.Dvv_RtuDT.Size = new System.Drawing.Size(410, 97);
      this.Dvv_RtuDT.StateStr = null;
      this.Dvv_RtuDT.TabIndex = 2;
      this.Dvv_RtuDT.Text = "RTU DT";
      this.Dvv_RtuDT.ValueBackColor = System.Drawing.SystemColors.Control;
      this.Dvv_RtuDT.ValueDateTime = new System.DateTime(0L);
      // "???" stays until the first current reply replaces it with a formatted timestamp.
      this.Dvv_RtuDT.ValueStr = "???";
      // ValueStr view shows the string property, which is why the handler writes ValueStr and not
      // ValueDateTime.
      this.Dvv_RtuDT.ViewType = MiscLib.DataValue.Controls.DataValueText2Control.ViewTypes.ValueStr;
      // 
      // Dvv_PrepDT
      // 
      this.Tlp_Data.SetColumnSpan(this.Dvv_PrepDT, 2);
      this.Dvv_PrepDT.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Dvv_PrepDT.Location = new System.Drawing.Point(3, 106);
      this.Dvv_PrepDT.MinimumSize = new System.Drawing.Size(64, 48);
      this.Dvv_PrepDT.Name = "Dvv_PrepDT";
      this.Dvv_PrepDT.Size = new System.Drawing.Size(410, 97);
      this.Dvv_PrepDT.StateStr = null;
      this.Dvv_PrepDT.TabIndex = 3;
      this.Dvv_PrepDT.Text = "Prep DT";
      this.Dvv_PrepDT.ValueBackColor = System.Drawing.SystemColors.Control;
      this.Dvv_PrepDT.ValueDateTime = new System.DateTime(0L);
      this.Dvv_PrepDT.ValueStr = "???";
      this.Dvv_PrepDT.ViewType = MiscLib.DataValue.Controls.DataValueText2Control.ViewTypes.ValueStr;
      // 
      // Dvg_Press
      // 
      this.Dvg_Press.BaseArcColor = System.Drawing.Color.Black;
      this.Dvg_Press.BaseArcStart = 135;
      this.Dvg_Press.BaseArcSweep = 270;
      this.Dvg_Press.BaseArcWidth = 2;
      this.Dvg_Press.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Dvg_Press.Error = false;
      this.Dvg_Press.Location = new System.Drawing.Point(419, 3);
      this.Dvg_Press.Name = "Dvg_Press";
      this.Dvg_Press.Range_Idx = 2;
      this.Dvg_Press.RangeColor = System.Drawing.Color.Lime;
      // Configured like Dvg_Q, except that the range at index 2 (100 to 200) is enabled both here
      // and in RangesEnabled.
      this.Dvg_Press.RangeEnabled = true;
      this.Dvg_Press.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.Red,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Lime,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Red};
      this.Dvg_Press.RangesEnabled = new bool[] {
        false,
        false,
        true,
        false,
        false};
      this.Dvg_Press.RangesStartValue = new float[] {
        -50F,
        -30F,
        100F,
        10F,
        30F};
      this.Dvg_Press.RangesStopValue = new float[] {
        -30F,
        -10F,
        200F,
        30F,
        50F};
      this.Dvg_Press.RangeStartValue = 100F;
      this.Dvg_Press.RangeStopValue = 200F;
      this.Tlp_Data.SetRowSpan(this.Dvg_Press, 2);
      this.Dvg_Press.ScaleLinesMajorCount = 5;
      this.Dvg_Press.ScaleLinesMajorWidth = 2;
      this.Dvg_Press.ScaleMaxValue = 250F;
      this.Dvg_Press.ScaleMinValue = 0F;
      this.Dvg_Press.Size = new System.Drawing.Size(202, 200);
      this.Dvg_Press.TabIndex = 6;
      this.Dvg_Press.Text = "Tlak";
      this.Dvg_Press.Unit = "kPa";
      this.Dvg_Press.Value = 0F;
      this.Dvg_Press.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.Dvg_Press.ValueFontAutosize = true;
      this.Dvg_Press.ValueR = float.NaN;
      this.Dvg_Press.ValueS = float.NaN;
      this.Dvg_Press.ValueT = float.NaN;
      this.Dvg_Press.ValueView = true;
      // 
      // Dvc_Vb
      // 
      this.Tlp_Data.SetColumnSpan(this.Dvc_Vb, 2);
      this.Dvc_Vb.DateTimeStateView = MiscLib.DataValue.Controls.DataValueCounter2Control.DateTimeStateViews.DateTime;
      this.Dvc_Vb.DecimalDigit = 3;
      this.Dvc_Vb.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Dvc_Vb.IntegerDigit = 7;
      this.Dvc_Vb.Location = new System.Drawing.Point(3, 209);
      this.Dvc_Vb.Name = "Dvc_Vb";
      this.Dvc_Vb.Size = new System.Drawing.Size(410, 97);
      this.Dvc_Vb.TabIndex = 8;
      this.Dvc_Vb.Text = "Vb";
      this.Dvc_Vb.Value = 0D;
      this.Dvc_Vb.ValueDateTime = new System.DateTime(0L);
      // 
      // Lbl_DeviceID
      // 
      this.Lbl_DeviceID.AutoSize = true;
      this.Lbl_DeviceID.Location = new System.Drawing.Point(258, 22);
      this.Lbl_DeviceID.Name = "Lbl_DeviceID";
      this.Lbl_DeviceID.Size = new System.Drawing.Size(46, 13);
      this.Lbl_DeviceID.TabIndex = 32;
      // This "Channel" caption sits at x 258, just left of Txb_PrepID at x 310, so it labels the
      // PrepID box.
      this.Lbl_DeviceID.Text = "Channel";
      // 
      // Lbl_CurrentVersion
      // 
      this.Lbl_CurrentVersion.AutoSize = true;
      // Same coordinates as label8, but inside Grb_Current, since locations are relative to each
      // parent group.
      this.Lbl_CurrentVersion.Location = new System.Drawing.Point(64, 22);
      this.Lbl_CurrentVersion.Name = "Lbl_CurrentVersion";
      this.Lbl_CurrentVersion.Size = new System.Drawing.Size(42, 13);
      this.Lbl_CurrentVersion.TabIndex = 32;
      this.Lbl_CurrentVersion.Text = "Version";
      // 
      // Txb_PrepID
      // 
      this.Txb_PrepID.Location = new System.Drawing.Point(310, 19);
      this.Txb_PrepID.Name = "Txb_PrepID";
      this.Txb_PrepID.Size = new System.Drawing.Size(100, 20);
      this.Txb_PrepID.TabIndex = 23;
      // 
      // Txb_CurrentVersion
      // 
      this.Txb_CurrentVersion.Location = new System.Drawing.Point(112, 19);
      this.Txb_CurrentVersion.Name = "Txb_CurrentVersion";
      this.Txb_CurrentVersion.Size = new System.Drawing.Size(100, 20);
      this.Txb_CurrentVersion.TabIndex = 18;
      // 
      // Tls_Main
      // 
      this.Tls_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_VersionRead,
            this.Tsb_CurrentRead,
            this.Tstb_Automatic});
      this.Tls_Main.Location = new System.Drawing.Point(0, 0);
      this.Tls_Main.Name = "Tls_Main";
      this.Tls_Main.Size = new System.Drawing.Size(851, 25);
      this.Tls_Main.TabIndex = 16;
      this.Tls_Main.Text = "toolStrip1";
      // 
      // Tsb_VersionRead
      // 
      this.Tsb_VersionRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_VersionRead.Image")));
      // Magenta pixels in the resource images are drawn as transparent.
      this.Tsb_VersionRead.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Tsb_VersionRead.Name = "Tsb_VersionRead";
      this.Tsb_VersionRead.Size = new System.Drawing.Size(94, 22);
      this.Tsb_VersionRead.Text = "Version Read";
      this.Tsb_VersionRead.Click += new System.EventHandler(this.Tsb_VersionRead_Click);
      // 
      // Tsb_CurrentRead
      // 
      this.Tsb_CurrentRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_CurrentRead.Image")));
      this.Tsb_CurrentRead.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Tsb_CurrentRead.Name = "Tsb_CurrentRead";
      this.Tsb_CurrentRead.Size = new System.Drawing.Size(96, 22);
      this.Tsb_CurrentRead.Text = "Current Read";
      this.Tsb_CurrentRead.Click += new System.EventHandler(this.Tsb_CurrentRead_Click);
      // 
      // Tstb_Automatic
      // 
      this.Tstb_Automatic.Image = ((System.Drawing.Image)(resources.GetObject("Tstb_Automatic.Image")));
      this.Tstb_Automatic.ImageTransparentColor = System.Drawing.Color.Magenta;
      // The interval starts at zero; the Intervals array lists 1, 2, 4 and 30 seconds.
      this.Tstb_Automatic.Interval = System.TimeSpan.Parse("00:00:00");
      this.Tstb_Automatic.Intervals = new System.TimeSpan[] {
        System.TimeSpan.Parse("00:00:01"),
        System.TimeSpan.Parse("00:00:02"),
        System.TimeSpan.Parse("00:00:04"),
        System.TimeSpan.Parse("00:00:30")};
      this.Tstb_Automatic.Name = "Tstb_Automatic";
      this.Tstb_Automatic.Size = new System.Drawing.Size(92, 22);
      this.Tstb_Automatic.Text = "Automatic";
      // Connects the timer button to the same read path as Current Read.
      this.Tstb_Automatic.Tick += new System.EventHandler(this.Tmr_Automatic_Tick);
      // 
      // Sts_Main
      // 
      this.Sts_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tssl_LastUpdate});
      this.Sts_Main.Location = new System.Drawing.Point(0, 551);
      this.Sts_Main.Name = "Sts_Main";
      this.Sts_Main.Size = new System.Drawing.Size(851, 22);
      this.Sts_Main.TabIndex = 17;
      this.Sts_Main.Text = "statusStrip1";
      // 
      // Tssl_LastUpdate
      // 
      this.Tssl_LastUpdate.Image = ((System.Drawing.Image)(resources.GetObject("Tssl_LastUpdate.Image")));
      this.Tssl_LastUpdate.Name = "Tssl_LastUpdate";
      this.Tssl_LastUpdate.Size = new System.Drawing.Size(116, 17);
      // Initial text that the first reply handler overwrites with the time the reply was shown.
      this.Tssl_LastUpdate.Text = "LastUpdate Never";
      // 
      // PPUclient_Main_Control
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      // Children are added after their own setup, with the status strip first and Grb_Version
      // last.
      this.Controls.Add(this.Sts_Main);
      this.Controls.Add(this.Tls_Main);
      this.Controls.Add(this.Grb_Current);
      this.Controls.Add(this.Grb_Version);
      this.Name = "PPUclient_Main_Control";
      this.Size = new System.Drawing.Size(851, 573);
      // ResumeLayout(false) skips an immediate layout; the PerformLayout that follows then applies
      // it once for each container.
      this.Grb_Version.ResumeLayout(false);
      this.Grb_Version.PerformLayout();
      this.Grb_Current.ResumeLayout(false);
      this.Grb_Current.PerformLayout();
      this.Tlp_Data.ResumeLayout(false);
      this.Tls_Main.ResumeLayout(false);
      this.Tls_Main.PerformLayout();
      this.Sts_Main.ResumeLayout(false);
      this.Sts_Main.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
      }
   #endregion
   }
}
