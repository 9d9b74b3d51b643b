/*
 * Shows and edits the setup of one bell channel inside a group box captioned with the channel
 * number. Assigning BellSetup copies a channel's values into the text boxes, the checkbox and
 * three enum combo boxes. Every text change reruns DataCheck, which keeps each numeric Write
 * button disabled and its warning picture shown while the text does not parse. Each Write click
 * converts the matching input and raises its own event carrying Channel and the value, so sending
 * anything to a device is left to the subscribers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using CommunicLib.Devices.Common;
using CommunicLib.Devices.DoorBell.Data;
using CommunicLib.Devices.RTU.Bout;
using CommunicLib.Devices.RTU1.Bout;


namespace CommunicLib.Devices.DoorBell.Controls
{
//
#region class DoorBell_BellChannelControl
public class DoorBell_BellChannelControl : BaseUserControl 
{
  /// <summary>
  /// Channel index copied into every event's args; set through Channel, which also renames the
  /// group box.
  /// </summary>
  private Int32                 _Channel;
  /// <summary>
  /// Last setup assigned through BellSetup; only the getter reads it, since the Write handlers take
  /// their values from the controls.
  /// </summary>
  private DoorBell_Data_BellChannelSetup _BellSetup;

  private System.Windows.Forms.TextBox Txb_TrackID;
  private System.Windows.Forms.Label Lbl_TrackID;
  private System.Windows.Forms.CheckBox Chb_TrackID;
  /// <summary>
  /// Warning picture that DataCheck shows while Txb_TrackID does not parse as UInt16; Pic_Repeat
  /// and Pic_BoutTick play the same role for their boxes.
  /// </summary>
  private System.Windows.Forms.PictureBox Pic_TrackID;
  private System.Windows.Forms.Button Btn_TrackID_Write;
  private System.Windows.Forms.GroupBox Grb_Setup;
  private System.Windows.Forms.Button Btn_Repeat_Write;
  private System.Windows.Forms.PictureBox Pic_Repeat;
  private System.Windows.Forms.Label Lbl_Repeat;
  private System.Windows.Forms.TextBox Txb_Repeat;
  private System.Windows.Forms.ComboBox Cmb_BoutID;
  private System.Windows.Forms.Button Btn_BoutID_Write;
  private System.Windows.Forms.Label Lbl_BoutID;
  private System.Windows.Forms.ComboBox Cmb_BoutBaseMode;
  private System.Windows.Forms.Label Lbl_BoutBaseMode;
  private System.Windows.Forms.Button Btn_BoutBaseMode_Write;
  private System.Windows.Forms.Button Btn_BoutChangeMode_Write;
  private System.Windows.Forms.Label Lbl_BoutChangeMode;
  private System.Windows.Forms.ComboBox Cmb_BoutChangeMode;
  private System.Windows.Forms.TextBox Txb_BoutTick;
  private System.Windows.Forms.Button Btn_BoutTick_Write;
  private System.Windows.Forms.Label Lbl_BoutTick;
  private System.Windows.Forms.PictureBox Pic_BoutTick;

/// <summary>
/// TrackID Write button click event
/// </summary>
[Browsable(true), Category("UserAction"), Description("Invoked when user clicks TrackID Write button")]
public event EventHandler TrackID_Click;
/// <summary>
/// Repeat Write button click event
/// </summary>
[Browsable(true), Category("UserAction"), Description("Invoked when user clicks Repeat Write button")]
public event EventHandler Repeat_Click;
/// <summary>
/// BoutID Write button click event
/// </summary>
[Browsable(true), Category("UserAction"), Description("Invoked when user clicks BoutID Write button")]
public event EventHandler BoutID_Click;
/// <summary>
/// BoutBaseMode Write button click event
/// </summary>
[Browsable(true), Category("UserAction"), Description("Invoked when user clicks BoutBaseMode Write button")]
public event EventHandler BoutBaseMode_Click;
/// <summary>
/// BoutChangeMode Write button click event
/// </summary>
[Browsable(true), Category("UserAction"), Description("Invoked when user clicks BoutChangeMode Write button")]
public event EventHandler BoutChangeMode_Click;
/// <summary>
/// BoutTick Write button click event
/// </summary>
[Browsable(true), Category("UserAction"), Description("Invoked when user clicks BoutTick Write button")]
public event EventHandler BoutTick_Click;
/// <summary>
/// Channel to get/set
/// </summary>
public Int32 Channel 
{
  get { return _Channel; }
  set { 
        _Channel        = value;
        // The caption is "#" followed by the number, e.g. channel 2 gives "#2".
        Grb_Setup.Text  = string.Format( "#{0}", value );
      }
}
//
public override Boolean Buttons
{
  get { return base.Buttons; }
  set { 
        base.Buttons          = value;
        Btn_TrackID_Write.Enabled   = value;
        Btn_Repeat_Write.Enabled    = value;
        Btn_BoutID_Write.Enabled    = value;
        Btn_BoutBaseMode_Write.Enabled    = value;
        Btn_BoutChangeMode_Write.Enabled    = value;
        Btn_BoutTick_Write.Enabled    = value;
        // DataCheck runs after the buttons are set, so a button whose text is invalid is disabled
        // again even when value is true.
        DataCheck();
      }
}
//
public DoorBell_Data_BellChannelSetup BellSetup 
{
  get { return _BellSetup; }
  set { 
        _BellSetup = value;
        // A null setup is stored, but the controls keep showing the previous values.
        if( value != null )
        {
          // Only the low 11 bits go into the text box, and bit 15, the enable flag, goes to the
          // checkbox. For example, TrackID 0x8005 shows "5" with Enable checked.
          Txb_TrackID.Text             = ( value.TrackID & 0x07FF ).ToString();
          Chb_TrackID.Checked          = value.TrackEnabled;
          // Setting Text raises TextChanged, so DataCheck reruns for each box filled here.
          Txb_Repeat.Text              = value.RepeatCnt.ToString();
          // The raw UInt16 values are cast to the enums the combo boxes were bound to in the
          // constructor, so SelectedItem matches a list entry by enum value.
          Cmb_BoutID.SelectedItem      = (Rtu1Data_BoutID)value.BoutID;
          Cmb_BoutBaseMode.SelectedItem    = (RtuData_BoutAutoModes)value.BoutBaseMode;
          Cmb_BoutChangeMode.SelectedItem  = (RtuData_BoutAutoModes)value.BoutChangeMode;
          Txb_BoutTick.Text            = value.BoutTick.ToString();
        }
      }
}
//
private Boolean DataCheck()
{
  // Result turns true when any field fails, so false means all three texts parse.
  Boolean Result = false;
  // Convert.ToUInt16 throws on empty text, non-digits, negatives and values above 65535. Any throw
  // lands in the catch, which disables the button and shows the picture. On success the button
  // follows Buttons rather than being forced on.
  try{ UInt16 v = Convert.ToUInt16( Txb_TrackID.Text ); Btn_TrackID_Write.Enabled   = Buttons; Pic_TrackID.Visible = false; }
  catch { Btn_TrackID_Write.Enabled = false; Pic_TrackID.Visible = true; Result = true; }
  try{ UInt16 v = Convert.ToUInt16( Txb_Repeat.Text ); Btn_Repeat_Write.Enabled   = Buttons; Pic_Repeat.Visible = false; }
  catch { Btn_Repeat_Write.Enabled = false; Pic_Repeat.Visible = true; Result = true; }
  // Tick is checked as UInt32, so it accepts values up to 4294967295, a wider range than the other
  // two boxes.
  try{ UInt32 v = Convert.ToUInt32( Txb_BoutTick.Text ); Btn_BoutTick_Write.Enabled   = Buttons; Pic_BoutTick.Visible = false; }
  catch { Btn_BoutTick_Write.Enabled = false; Pic_BoutTick.Visible = true; Result = true; }
  return Result;
}
//
#region Needed by the Windows.Forms Designer
private IContainer components = null;
#endregion
//
public DoorBell_BellChannelControl()
{
	// This call is required by the Windows.Forms Designer.
	InitializeComponent();
// User code
  Pic_TrackID.Visible = false;
  // The warning pictures start hidden even though the boxes start empty, and they appear only
  // after the first DataCheck.
  Pic_Repeat.Visible  = false;
  // Each combo box is bound to all values of its enum and starts on None or Off.
  Cmb_BoutID.DataSource = Enum.GetValues( typeof( Rtu1Data_BoutID ) );
  Cmb_BoutID.SelectedItem = Rtu1Data_BoutID.None;
  Cmb_BoutBaseMode.DataSource = Enum.GetValues( typeof( RtuData_BoutAutoModes ) );
  Cmb_BoutBaseMode.SelectedItem = RtuData_BoutAutoModes.Off;
  // Each mode box gets its own array from Enum.GetValues, so selecting in one does not move the
  // other even though they share an enum.
  Cmb_BoutChangeMode.DataSource = Enum.GetValues( typeof( RtuData_BoutAutoModes ) );
  Cmb_BoutChangeMode.SelectedItem = RtuData_BoutAutoModes.Off;
  Pic_BoutTick.Visible = false;
}
//
private void Txb_TrackID_TextChanged(object sender, EventArgs e)
{
  // Any edit reruns the full check, which refreshes all three buttons and pictures.
  DataCheck();
}

private void Txb_Repeat_TextChanged(object sender, EventArgs e)
{
  DataCheck();
}

private void Txb_BoutTick_TextChanged(object sender, EventArgs e)
{
  DataCheck();
}

private void Btn_TrackID_Write_Click(object sender, EventArgs e)
{
  // Checking Enable adds 0x8000, e.g. text "5" with Enable checked sends 0x8005, which is 32773.
  // The conversion relies on DataCheck having disabled the button while the text was unparsable.
  UInt16EventArgs E = new UInt16EventArgs {
    Channel = Channel,
    Value = (UInt16)(Convert.ToUInt16( Txb_TrackID.Text ) + ( Chb_TrackID.Checked ? 0x8000 : 0 ) ),
  };
  // The null-conditional call skips raising when nobody has subscribed; the sender is this
  // control.
  TrackID_Click?.Invoke( this, E );
}

private void Btn_Repeat_Write_Click(object sender, EventArgs e)
{
  UInt16EventArgs E = new UInt16EventArgs {
    Channel = Channel,
    Value = Convert.ToUInt16( Txb_Repeat.Text ),
  };
  Repeat_Click?.Invoke( this, E );
}

private void Btn_BoutID_Write_Click(object sender, EventArgs e)
{
  // SelectedValue holds the boxed enum item, which Convert.ToUInt16 turns into its numeric value.
  UInt16 Value = Convert.ToUInt16( Cmb_BoutID.SelectedValue );
  UInt16EventArgs E = new UInt16EventArgs {
    Channel = Channel,
    Value = Value,
  };
  BoutID_Click?.Invoke( this, E );
}

private void Btn_BoutBaseMode_Write_Click(object sender, EventArgs e)
{
  UInt16EventArgs E = new UInt16EventArgs {
    Channel = Channel,
    Value = Convert.ToUInt16( Cmb_BoutBaseMode.SelectedValue ),
  };
  BoutBaseMode_Click?.Invoke( this, E );
}

private void Btn_BoutChangeMode_Write_Click(object sender, EventArgs e)
{
  UInt16EventArgs E = new UInt16EventArgs {
    Channel = Channel,
    Value = Convert.ToUInt16( Cmb_BoutChangeMode.SelectedValue ),
  };
  BoutChangeMode_Click?.Invoke( this, E );
}

private void Btn_BoutTick_Write_Click(object sender, EventArgs e)
{
  // Tick is the only event that sends UInt32EventArgs; the other five send UInt16EventArgs.
  UInt32EventArgs E = new UInt32EventArgs {
    Channel = Channel,
    Value = Convert.ToUInt32( Txb_BoutTick.Text ),
  };
  BoutTick_Click?.Invoke( this, E );
}

protected override void Dispose(Boolean disposing)
{
  // Designer components are released only when disposing is true.
  if (disposing && components != null)
  {
    components.Dispose();
  }
  base.Dispose(disposing);
}

/// <summary>
/// Creates, places and wires the child controls. The TextChanged and Click handlers above are
/// attached here, and all inputs sit inside Grb_Setup, which fills the control.
/// </summary>
private void InitializeComponent()
{
  System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DoorBell_BellChannelControl));
  this.Txb_TrackID = new System.Windows.Forms.TextBox();
  this.Lbl_TrackID = new System.Windows.Forms.Label();
  this.Chb_TrackID = new System.Windows.Forms.CheckBox();
  this.Pic_TrackID = new System.Windows.Forms.PictureBox();
  this.Btn_TrackID_Write = new System.Windows.Forms.Button();
  this.Grb_Setup = new System.Windows.Forms.GroupBox();
  this.Pic_BoutTick = new System.Windows.Forms.PictureBox();
  this.Btn_BoutTick_Write = new System.Windows.Forms.Button();
  this.Lbl_BoutTick = new System.Windows.Forms.Label();
  this.Txb_BoutTick = new System.Windows.Forms.TextBox();
  this.Btn_BoutChangeMode_Write = new System.Windows.Forms.Button();
  this.Lbl_BoutChangeMode = new System.Windows.Forms.Label();
  this.Cmb_BoutChangeMode = new System.Windows.Forms.ComboBox();
  this.Btn_BoutBaseMode_Write = new System.Windows.Forms.Button();
  this.Lbl_BoutBaseMode = new System.Windows.Forms.Label();
  this.Cmb_BoutBaseMode = new System.Windows.Forms.ComboBox();
  this.Lbl_BoutID = new System.Windows.Forms.Label();
  this.Btn_BoutID_Write = new System.Windows.Forms.Button();
  this.Cmb_BoutID = new System.Windows.Forms.ComboBox();
  this.Btn_Repeat_Write = new System.Windows.Forms.Button();
  this.Pic_Repeat = new System.Windows.Forms.PictureBox();
  this.Lbl_Repeat = new System.Windows.Forms.Label();
  this.Txb_Repeat = new System.Windows.Forms.TextBox();
  ((System.ComponentModel.ISupportInitialize)(this.Pic_TrackID)).BeginInit();
  this.Grb_Setup.SuspendLayout();
  ((System.ComponentModel.ISupportInitialize)(this.Pic_BoutTick)).BeginInit();
  ((System.ComponentModel.ISupportInitialize)(this.Pic_Repeat)).BeginInit();
  this.SuspendLayout();
  this.Txb_TrackID.Location = new System.Drawing.Point(77, 35);
  this.Txb_TrackID.Name = "Txb_TrackID";
  this.Txb_TrackID.Size = new System.Drawing.Size(56, 20);
  this.Txb_TrackID.TabIndex = 0;
  this.Txb_TrackID.TextChanged += new System.EventHandler(this.Txb_TrackID_TextChanged);
  this.Lbl_TrackID.AutoSize = true;
  this.Lbl_TrackID.Location = new System.Drawing.Point(74, 19);
  this.Lbl_TrackID.Name = "Lbl_TrackID";
  this.Lbl_TrackID.Size = new System.Drawing.Size(46, 13);
  this.Lbl_TrackID.TabIndex = 1;
  this.Lbl_TrackID.Text = "TrackID";
  this.Chb_TrackID.AutoSize = true;
  this.Chb_TrackID.Location = new System.Drawing.Point(12, 37);
  this.Chb_TrackID.Name = "Chb_TrackID";
  this.Chb_TrackID.Size = new System.Drawing.Size(59, 17);
  this.Chb_TrackID.TabIndex = 2;
  this.Chb_TrackID.Text = "Enable";
  this.Chb_TrackID.UseVisualStyleBackColor = true;
  this.Pic_TrackID.Image = ((System.Drawing.Image)(resources.GetObject("Pic_TrackID.Image")));
  this.Pic_TrackID.Location = new System.Drawing.Point(139, 35);
  this.Pic_TrackID.Name = "Pic_TrackID";
  this.Pic_TrackID.Size = new System.Drawing.Size(20, 20);
  this.Pic_TrackID.TabIndex = 30;
  this.Pic_TrackID.TabStop = false;
  this.Btn_TrackID_Write.Location = new System.Drawing.Point(77, 61);
  this.Btn_TrackID_Write.Name = "Btn_TrackID_Write";
  this.Btn_TrackID_Write.Size = new System.Drawing.Size(56, 23);
  this.Btn_TrackID_Write.TabIndex = 31;
  this.Btn_TrackID_Write.Text = "Write";
  this.Btn_TrackID_Write.UseVisualStyleBackColor = true;
  this.Btn_TrackID_Write.Click += new System.EventHandler(this.Btn_TrackID_Write_Click);
  this.Grb_Setup.Controls.Add(this.Pic_BoutTick);
  this.Grb_Setup.Controls.Add(this.Btn_BoutTick_Write);
  this.Grb_Setup.Controls.Add(this.Lbl_BoutTick);
  this.Grb_Setup.Controls.Add(this.Txb_BoutTick);
  this.Grb_Setup.Controls.Add(this.Btn_BoutChangeMode_Write);
  this.Grb_Setup.Controls.Add(this.Lbl_BoutChangeMode);
  this.Grb_Setup.Controls.Add(this.Cmb_BoutChangeMode);
  this.Grb_Setup.Controls.Add(this.Btn_BoutBaseMode_Write);
  this.Grb_Setup.Controls.Add(this.Lbl_BoutBaseMode);
  this.Grb_Setup.Controls.Add(this.Cmb_BoutBaseMode);
  this.Grb_Setup.Controls.Add(this.Lbl_BoutID);
  this.Grb_Setup.Controls.Add(this.Btn_BoutID_Write);
  this.Grb_Setup.Controls.Add(this.Cmb_BoutID);
  this.Grb_Setup.Controls.Add(this.Btn_Repeat_Write);
  this.Grb_Setup.Controls.Add(this.Pic_Repeat);
  this.Grb_Setup.Controls.Add(this.Lbl_Repeat);
  this.Grb_Setup.Controls.Add(this.Txb_Repeat);
  this.Grb_Setup.Controls.Add(this.Txb_TrackID);
  this.Grb_Setup.Controls.Add(this.Btn_TrackID_Write);
  this.Grb_Setup.Controls.Add(this.Lbl_TrackID);
  this.Grb_Setup.Controls.Add(this.Pic_TrackID);
  this.Grb_Setup.Controls.Add(this.Chb_TrackID);
  this.Grb_Setup.Dock = System.Windows.Forms.DockStyle.Fill;
  this.Grb_Setup.Location = new System.Drawing.Point(0, 0);
  this.Grb_Setup.Name = "Grb_Setup";
  this.Grb_Setup.Size = new System.Drawing.Size(631, 138);
  this.Grb_Setup.TabIndex = 32;
  this.Grb_Setup.TabStop = false;
  this.Grb_Setup.Text = "#";
  this.Pic_BoutTick.Image = ((System.Drawing.Image)(resources.GetObject("Pic_BoutTick.Image")));
  this.Pic_BoutTick.Location = new System.Drawing.Point(525, 35);
  this.Pic_BoutTick.Name = "Pic_BoutTick";
  this.Pic_BoutTick.Size = new System.Drawing.Size(20, 20);
  this.Pic_BoutTick.TabIndex = 48;
  this.Pic_BoutTick.TabStop = false;
  this.Btn_BoutTick_Write.Location = new System.Drawing.Point(463, 61);
  this.Btn_BoutTick_Write.Name = "Btn_BoutTick_Write";
  this.Btn_BoutTick_Write.Size = new System.Drawing.Size(56, 23);
  this.Btn_BoutTick_Write.TabIndex = 47;
  this.Btn_BoutTick_Write.Text = "Write";
  this.Btn_BoutTick_Write.UseVisualStyleBackColor = true;
  this.Btn_BoutTick_Write.Click += new System.EventHandler(this.Btn_BoutTick_Write_Click);
  this.Lbl_BoutTick.AutoSize = true;
  this.Lbl_BoutTick.Location = new System.Drawing.Point(463, 19);
  this.Lbl_BoutTick.Name = "Lbl_BoutTick";
  this.Lbl_BoutTick.Size = new System.Drawing.Size(28, 13);
  this.Lbl_BoutTick.TabIndex = 46;
  this.Lbl_BoutTick.Text = "Tick";
  this.Txb_BoutTick.Location = new System.Drawing.Point(463, 35);
  this.Txb_BoutTick.Name = "Txb_BoutTick";
  this.Txb_BoutTick.Size = new System.Drawing.Size(56, 20);
  this.Txb_BoutTick.TabIndex = 45;
  this.Txb_BoutTick.TextChanged += new System.EventHandler(this.Txb_BoutTick_TextChanged);
  this.Btn_BoutChangeMode_Write.Location = new System.Drawing.Point(393, 61);
  this.Btn_BoutChangeMode_Write.Name = "Btn_BoutChangeMode_Write";
  this.Btn_BoutChangeMode_Write.Size = new System.Drawing.Size(64, 23);
  this.Btn_BoutChangeMode_Write.TabIndex = 44;
  this.Btn_BoutChangeMode_Write.Text = "Write";
  this.Btn_BoutChangeMode_Write.UseVisualStyleBackColor = true;
  this.Btn_BoutChangeMode_Write.Click += new System.EventHandler(this.Btn_BoutChangeMode_Write_Click);
  this.Lbl_BoutChangeMode.AutoSize = true;
  this.Lbl_BoutChangeMode.Location = new System.Drawing.Point(390, 19);
  this.Lbl_BoutChangeMode.Name = "Lbl_BoutChangeMode";
  this.Lbl_BoutChangeMode.Size = new System.Drawing.Size(71, 13);
  this.Lbl_BoutChangeMode.TabIndex = 43;
  this.Lbl_BoutChangeMode.Text = "ChangeMode";
  this.Cmb_BoutChangeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
  this.Cmb_BoutChangeMode.FormattingEnabled = true;
  this.Cmb_BoutChangeMode.Location = new System.Drawing.Point(393, 35);
  this.Cmb_BoutChangeMode.Name = "Cmb_BoutChangeMode";
  this.Cmb_BoutChangeMode.Size = new System.Drawing.Size(64, 21);
  this.Cmb_BoutChangeMode.TabIndex = 42;
  this.Btn_BoutBaseMode_Write.Location = new System.Drawing.Point(323, 61);
  this.Btn_BoutBaseMode_Write.Name = "Btn_BoutBaseMode_Write";
  this.Btn_BoutBaseMode_Write.Size = new System.Drawing.Size(64, 23);
  this.Btn_BoutBaseMode_Write.TabIndex = 41;
  this.Btn_BoutBaseMode_Write.Text = "Write";
  this.Btn_BoutBaseMode_Write.UseVisualStyleBackColor = true;
  this.Btn_BoutBaseMode_Write.Click += new System.EventHandler(this.Btn_BoutBaseMode_Write_Click);
  this.Lbl_BoutBaseMode.AutoSize = true;
  this.Lbl_BoutBaseMode.Location = new System.Drawing.Point(320, 19);
  this.Lbl_BoutBaseMode.Name = "Lbl_BoutBaseMode";
  this.Lbl_BoutBaseMode.Size = new System.Drawing.Size(58, 13);
  this.Lbl_BoutBaseMode.TabIndex = 40;
  this.Lbl_BoutBaseMode.Text = "BaseMode";
  this.Cmb_BoutBaseMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
  this.Cmb_BoutBaseMode.FormattingEnabled = true;
  this.Cmb_BoutBaseMode.Location = new System.Drawing.Point(323, 35);
  this.Cmb_BoutBaseMode.Name = "Cmb_BoutBaseMode";
  this.Cmb_BoutBaseMode.Size = new System.Drawing.Size(64, 21);
  this.Cmb_BoutBaseMode.TabIndex = 39;
  this.Lbl_BoutID.AutoSize = true;
  this.Lbl_BoutID.Location = new System.Drawing.Point(250, 19);
  this.Lbl_BoutID.Name = "Lbl_BoutID";
  this.Lbl_BoutID.Size = new System.Drawing.Size(40, 13);
  this.Lbl_BoutID.TabIndex = 38;
  this.Lbl_BoutID.Text = "BoutID";
  this.Btn_BoutID_Write.Location = new System.Drawing.Point(253, 61);
  this.Btn_BoutID_Write.Name = "Btn_BoutID_Write";
  this.Btn_BoutID_Write.Size = new System.Drawing.Size(64, 23);
  this.Btn_BoutID_Write.TabIndex = 37;
  this.Btn_BoutID_Write.Text = "Write";
  this.Btn_BoutID_Write.UseVisualStyleBackColor = true;
  this.Btn_BoutID_Write.Click += new System.EventHandler(this.Btn_BoutID_Write_Click);
  this.Cmb_BoutID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
  this.Cmb_BoutID.FormattingEnabled = true;
  this.Cmb_BoutID.Location = new System.Drawing.Point(253, 35);
  this.Cmb_BoutID.Name = "Cmb_BoutID";
  this.Cmb_BoutID.Size = new System.Drawing.Size(64, 21);
  this.Cmb_BoutID.TabIndex = 36;
  this.Btn_Repeat_Write.Location = new System.Drawing.Point(165, 61);
  this.Btn_Repeat_Write.Name = "Btn_Repeat_Write";
  this.Btn_Repeat_Write.Size = new System.Drawing.Size(56, 23);
  this.Btn_Repeat_Write.TabIndex = 35;
  this.Btn_Repeat_Write.Text = "Write";
  this.Btn_Repeat_Write.UseVisualStyleBackColor = true;
  this.Btn_Repeat_Write.Click += new System.EventHandler(this.Btn_Repeat_Write_Click);
  this.Pic_Repeat.Image = ((System.Drawing.Image)(resources.GetObject("Pic_Repeat.Image")));
  this.Pic_Repeat.Location = new System.Drawing.Point(227, 35);
  this.Pic_Repeat.Name = "Pic_Repeat";
  this.Pic_Repeat.Size = new System.Drawing.Size(20, 20);
  this.Pic_Repeat.TabIndex = 34;
  this.Pic_Repeat.TabStop = false;
  this.Lbl_Repeat.AutoSize = true;
  this.Lbl_Repeat.Location = new System.Drawing.Point(162, 19);
  this.Lbl_Repeat.Name = "Lbl_Repeat";
  this.Lbl_Repeat.Size = new System.Drawing.Size(42, 13);
  this.Lbl_Repeat.TabIndex = 33;
  this.Lbl_Repeat.Text = "Repeat";
  this.Txb_Repeat.Location = new System.Drawing.Point(165, 35);
  this.Txb_Repeat.Name = "Txb_Repeat";
  this.Txb_Repeat.Size = new System.Drawing.Size(56, 20);
  this.Txb_Repeat.TabIndex = 32;
  this.Txb_Repeat.TextChanged += new System.EventHandler(this.Txb_Repeat_TextChanged);
  this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
  this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
  this.Controls.Add(this.Grb_Setup);
  this.Name = "DoorBell_BellChannelControl";
  this.Size = new System.Drawing.Size(631, 138);
  ((System.ComponentModel.ISupportInitialize)(this.Pic_TrackID)).EndInit();
  this.Grb_Setup.ResumeLayout(false);
  this.Grb_Setup.PerformLayout();
  ((System.ComponentModel.ISupportInitialize)(this.Pic_BoutTick)).EndInit();
  ((System.ComponentModel.ISupportInitialize)(this.Pic_Repeat)).EndInit();
  this.ResumeLayout(false);

}
}
#endregion
//
}
