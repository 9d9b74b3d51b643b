/*
 * A WinForms user control for one binary-output channel of an RTU1 device. The host pushes device
 * data in through SetupOutput, ExtSetup and AutoSetup, and each setter copies that data into the
 * text boxes, combo boxes and the LED indicator. Each button handler does not write anything
 * itself: it packs the current Channel and a value into a UInt16EventArgs or UInt32EventArgs and
 * raises an event for the host to act on. Channel and Caption both rebuild the group titles
 * through TextUpdate. The Up and Dn handlers read from the last assigned SetupOutput, so that
 * property must be set before those buttons are clicked.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using CommunicLib.Devices.Common;
using CommunicLib.Devices.RTU1.Bout;
namespace CommunicLib.Devices.RTU1.Controls
{
  /// <summary>
  /// Контрол RTU1_BoutOne - работа с одним каналом бинарного выхода
  /// </summary>
  public class Rtu1_BoutOneControl : BaseUserControl
  {
    // методы и свойства
    #region свойства

    /// <summary>
    /// Номер канала
    /// </summary>
    public int Channel
    {
      get { return _Channel; }
      set
      {
        // Setting the channel redraws the titles at once, so the letter shown always follows this
        // value; Caption may still be null then, and string concatenation treats null as empty.
        _Channel = value;
        TextUpdate();
      }
    }
    /// <summary>
    /// Backing field for Channel; it is copied into every event argument the handlers raise.
    /// </summary>
    private int _Channel;

    /// <summary>
    /// Свойство Buttons
    /// </summary>
    public override bool Buttons
    {
      get { return base.Buttons; }
      set
      {
        base.Buttons = value;
        // This sets Enabled on every button of the control, fourteen in all. A button inside a
        // disabled group box still cannot be used, even while this property is true.
        Btn_SetupSet.Enabled = value;
        Btn_OutputOff.Enabled = value;
        Btn_OutputOn.Enabled = value;
        Btn_OutputUp.Enabled = value;
        Btn_OutputDn.Enabled = value;
        Btn_OutputHalf.Enabled = value;
        Btn_OnTotalTimeClr.Enabled = value;
        Btn_OnTimesClr.Enabled = value;
        Btn_OnTimesSet.Enabled = value;
        Btn_PwmMin_Write.Enabled = value;
        Btn_PwmMax_Write.Enabled = value;
        Btn_PwmSpeed_Write.Enabled = value;
        Btn_PwmOutTick_Write.Enabled = value;
        Btn_AutoMode_Write.Enabled = value;
      }
    }

    /// <summary>
    /// Заголовок контрола
    /// </summary>
    public string Caption
    {
      get { return _Caption; }
      set
      {
        _Caption = value;
        // Like Channel, a new caption immediately rebuilds the SetupOutput group title.
        TextUpdate();
      }
    }
    private string _Caption;

    /// <summary>
    /// Свойство SetupOutput
    /// </summary>
    public Rtu1Data_BoutSetupOutput SetupOutput
    {
      get { return _Setup; }
      set
      {
        // A null value is stored, but the controls keep showing the previous data, because the
        // update below is skipped.
        _Setup = value;
        if (value != null)
        {
          Cmb_Setup.SelectedItem = value.Setup;
          // Pwm and Servo outputs get the Up, Dn and Hf buttons and a Double LED display; every
          // other setup hides those buttons and shows the output as a Bool LED.
          if (value.Setup == Rtu1Data_BoutSetups.Pwm || value.Setup == Rtu1Data_BoutSetups.Servo)
          {
            Btn_OutputUp.Visible = true;
            Btn_OutputDn.Visible = true;
            Btn_OutputHalf.Visible = true;
            // The LED sits 3 pixels to the right of the Hf button. With the designer layout that
            // is 282 + 3 + 33 = 318.
            Dvl_CurrOutput.Left = Btn_OutputHalf.Left + 3 + Btn_OutputHalf.Width;
            Dvl_CurrOutput.ValueType = MiscLib.DataValue.Controls.DataValueLedControl.ValueTypes.Double;
            Dvl_CurrOutput.Visible = true;
            Dvl_CurrOutput.Value = (int)value.CurrOutput;
          }
          else
          {
            Btn_OutputUp.Visible = false;
            Btn_OutputDn.Visible = false;
            Btn_OutputHalf.Visible = false;
            // With the step buttons hidden, the LED moves into the freed space at the Up button's
            // left edge, 243 with the designer layout.
            Dvl_CurrOutput.Left = Btn_OutputUp.Left;
            Dvl_CurrOutput.ValueType = MiscLib.DataValue.Controls.DataValueLedControl.ValueTypes.Bool;
            Dvl_CurrOutput.Visible = true;
            // Both branches cast CurrOutput to int before handing it to the LED control.
            Dvl_CurrOutput.Value = (int)value.CurrOutput;
          }
          Txb_Output.Text = value.OutputStr;
          Txb_OnTotalTime.Text = value.OnTotalTimeStr;
          // Txb_OnTimes is read back by Btn_OnTimesSet_Click, so what is shown here is what gets
          // sent if the user presses Set without editing.
          Txb_OnTimes.Text = value.OnTimes.ToString();
        }
      }
    }
    private Rtu1Data_BoutSetupOutput _Setup;

    /// <summary>
    /// Свойство ExtSetupEnabled
    /// </summary>
    public bool ExtSetupEnabled
    {
      get { return _ExtSetupEnabled; }
      set
      {
        _ExtSetupEnabled = value;
        // This one flag enables or disables both the ExtSetup and the AutoSetup groups, together
        // with the write buttons inside them.
        Grb_ExtSetup.Enabled = value;
        Grb_AutoSetup.Enabled = value;
      }
    }
    private bool _ExtSetupEnabled;

    /// <summary>
    /// Свойство ExtSetup
    /// </summary>
    public Rtu1Data_BoutExtSetup ExtSetup
    {
      get { return _ExtSetup; }
      set
      {
        _ExtSetup = value;
        if (value != null)
        {
          // A non-null ExtSetup enables both setup groups through ExtSetupEnabled. A null value
          // leaves both the enabled state and the text boxes unchanged.
          ExtSetupEnabled = true;
          Txb_PwmMin.Text = value.PwmMin.ToString();
          Txb_PwmMax.Text = value.PwmMax.ToString();
          Txb_PwmSpeed.Text = value.PwmSpeed.ToString();
          Txb_PwmOutTick.Text = value.PwmOutTick.ToString();
        }
      }
    }
    private Rtu1Data_BoutExtSetup _ExtSetup;

    /// <summary>
    /// Свойство AutoSetupEnabled
    /// </summary>
    public bool AutoSetupEnabled {get; set;}

    /// <summary>
    /// Свойство AutoSetup
    /// </summary>
    public Rtu1Data_BoutAutoSetup AutoSetup
    {
      get { return _AutoSetup; }
      set
      {
        _AutoSetup = value;
        if (value != null)
        {
          // This only sets the auto-property. Grb_AutoSetup is enabled through ExtSetupEnabled,
          // not through this flag.
          AutoSetupEnabled = true;
          // The item matches an entry only if it is a value of the enum the combo box was filled
          // with in the constructor.
          Cmb_AutoMode.SelectedItem = value.AutoMode;
        }
      }
    }
    private Rtu1Data_BoutAutoSetup _AutoSetup;

    #endregion свойства

    #region Events

    /// <summary>
    /// Event SetupWriteClick
    /// </summary>
    [Browsable(true), Category("UserAction"), Description("Invoked when user clicks SetupWrite button")]
    public event EventHandler SetupWriteClick;

    /// <summary>
    /// Event OutputWriteClick
    /// </summary>
    [Browsable(true), Category("UserAction"), Description("Invoked when user clicks OutputWrite button")]
    public event EventHandler OutputWriteClick;

    /// <summary>
    /// Event OnTotalTimeWriteClick
    /// </summary>
    [Browsable(true), Category("UserAction"), Description("Invoked when user clicks OnTotalTime button")]
    public event EventHandler OnTotalTimeWriteClick;

    /// <summary>
    /// Event OnTimesWriteClick
    /// </summary>
    [Browsable(true), Category("UserAction"), Description("Invoked when user clicks OnTimesWrite button")]
    public event EventHandler OnTimesWriteClick;

    /// <summary>
    /// Event PwmMinWriteClick
    /// </summary>
    [Browsable(true), Category("UserAction"), Description("Invoked when user clicks PwmMinWrite button")]
    public event EventHandler PwmMinWriteClick;

    /// <summary>
    /// Event PwmMaxWriteClick
    /// </summary>
    [Browsable(true), Category("UserAction"), Description("Invoked when user clicks PwmMaxWrite button")]
    public event EventHandler PwmMaxWriteClick;

    /// <summary>
    /// Event PwmSpeedWriteClick
    /// </summary>
    [Browsable(true), Category("UserAction"), Description("Invoked when user clicks PwmSpeedWrite button")]
    public event EventHandler PwmSpeedWriteClick;

    /// <summary>
    /// Event PwmTimeWriteClick
    /// </summary>
    [Browsable(true), Category("UserAction"), Description("Invoked when user clicks PwmTimeWrite button")]
    public event EventHandler PwmTimeWriteClick;

    /// <summary>
    /// Event AutoModeWriteClick
    /// </summary>
    [Browsable(true), Category("UserAction"), Description("Invoked when user clicks AutoModeWrite button")]
    public event EventHandler AutoModeWriteClick;

    #endregion Events

    #region Methods

    /// <summary>
    /// TextUpdate
    /// </summary>
    private void TextUpdate()
    {
      // 65 is the character code of 'A', so channel 0 shows as 'A' and channel 2 as 'C'. For
      // example, channel 1 with caption "Pump" gives "BOUT B Pump SetupOutput".
      string sto ="BOUT " + (char)(65 + Channel) + " " + Caption;
      Grb_SetupOutput.Text = sto + " " + "SetupOutput";
      // The other two groups get fixed titles that replace the designer text; only the SetupOutput
      // title carries the channel letter and caption.
      Grb_ExtSetup.Text = "ExtSetup";
      Grb_AutoSetup.Text = "AutoSetup";
    }

    #endregion Methods

    #region Init / Dispose

    /// <summary>
    /// Конструктор класса
    /// </summary>
    public Rtu1_BoutOneControl()
      : base()
    {
      InitializeComponent();
      // This must run after InitializeComponent, which creates the combo boxes. Binding to
      // Enum.GetValues makes each item a boxed enum value, which the SetupOutput and AutoSetup
      // setters select and the click handlers convert back to numbers.
      Cmb_Setup.DataSource = Enum.GetValues(typeof(Rtu1Data_BoutSetups));
      Cmb_AutoMode.DataSource = Enum.GetValues(typeof(Rtu1Data_BoutAutoModes));
    }
    
    #endregion Init / Dispose

    #region Handlers

    /// <summary>
    /// Btn_SetupSet_Click
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">EventArgs</param>
    private void Btn_SetupSet_Click(object sender, EventArgs e)
    {
      UInt16EventArgs ea = new UInt16EventArgs();
      ea.Channel = Channel;
      // The item is first unboxed to its exact enum type and only then converted to UInt16;
      // casting the boxed object straight to UInt16 would fail unless the enum's underlying type
      // were UInt16.
      ea.Value = (UInt16)(Rtu1Data_BoutSetups)Cmb_Setup.SelectedItem;
      // With no subscriber the click does nothing; this null check pattern repeats in every
      // handler.
      if (SetupWriteClick != null) SetupWriteClick(this, ea);
    }

    /// <summary>
    /// Btn_OutputOff_Click
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">EventArgs</param>
    private void Btn_OutputOff_Click(object sender, EventArgs e)
    {
      UInt16EventArgs ea = new UInt16EventArgs();
      ea.Channel = Channel;
      // Off sends 0, On sends 100 and Hf sends 50, the same 0 to 100 range that the Up and Dn
      // handlers clamp to.
      ea.Value = 0;
      if (OutputWriteClick != null) OutputWriteClick(this, ea);
    }

    /// <summary>
    /// Btn_OutputOn_Click
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">EventArgs</param>
    private void Btn_OutputOn_Click(object sender, EventArgs e)
    {
      UInt16EventArgs ea = new UInt16EventArgs();
      ea.Channel = Channel;
      ea.Value = 100;
      if (OutputWriteClick != null) OutputWriteClick(this, ea);
    }

    /// <summary>
    /// Btn_OutputUp_Click
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">EventArgs</param>
    private void Btn_OutputUp_Click(object sender, EventArgs e)
    {
      // A null SetupOutput throws NullReferenceException here. The value comes from the stored
      // data, not from a local counter, so clicking twice before the host refreshes SetupOutput
      // sends the same value twice.
      UInt16 up = SetupOutput.NeedOutput;
      // Up steps by one and caps at 100: 37 sends 38, and 100 or anything above it, such as 150,
      // sends 100.
      if (SetupOutput.NeedOutput < 100) up++;
      else up = 100;
      UInt16EventArgs ea = new UInt16EventArgs();
      ea.Channel = Channel;
      ea.Value = up;
      if (OutputWriteClick != null) OutputWriteClick(this, ea);
    }

    /// <summary>
    /// Btn_OutputDn_Click
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">EventArgs</param>
    private void Btn_OutputDn_Click(object sender, EventArgs e)
    {
      UInt16 dn = SetupOutput.NeedOutput;
      // Dn clamps first and then decrements, so 150 becomes 100 and sends 99. The dn > 0 check
      // keeps 0 at 0 instead of wrapping the UInt16 to 65535.
      if (dn > 100) dn = 100;
      if (dn > 0) dn--;
      UInt16EventArgs ea = new UInt16EventArgs();
      ea.Channel = Channel;
      ea.Value = dn;
      if (OutputWriteClick != null) OutputWriteClick(this, ea);
    }

    /// <summary>
    /// Btn_OutputHalf_Click
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">EventArgs</param>
    private void Btn_OutputHalf_Click(object sender, EventArgs e)
    {
      UInt16EventArgs ea = new UInt16EventArgs();
      ea.Channel = Channel;
      ea.Value = 50;
      if (OutputWriteClick != null) OutputWriteClick(this, ea);
    }

    /// <summary>
    /// Btn_OnTotalTimeClr_Click
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">EventArgs</param>
    private void Btn_OnTotalTimeClr_Click(object sender, EventArgs e)
    {
      // Clearing total on-time sends 0 in a UInt32EventArgs. OnTimesClr and OnTimesSet both raise
      // OnTimesWriteClick with the same argument type.
      UInt32EventArgs ea = new UInt32EventArgs();
      ea.Channel = Channel;
      ea.Value = 0;
      if (OnTotalTimeWriteClick != null) OnTotalTimeWriteClick(this, ea);
    }

    /// <summary>
    /// Btn_OnTimesClr_Click
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">EventArgs</param>
    private void Btn_OnTimesClr_Click(object sender, EventArgs e)
    {
      UInt32EventArgs ea = new UInt32EventArgs();
      ea.Channel = Channel;
      ea.Value = 0;
      if (OnTimesWriteClick != null) OnTimesWriteClick(this, ea);
    }

    /// <summary>
    /// Btn_OnTimesSet_Click
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">EventArgs</param>
    private void Btn_OnTimesSet_Click(object sender, EventArgs e)
    {
      // Convert.ToUInt32 throws FormatException for empty or non-numeric text and
      // OverflowException for negative values or values above 4294967295. Nothing here catches
      // either exception, so it leaves the click handler.
      UInt32 average = Convert.ToUInt32(Txb_OnTimes.Text);
      UInt32EventArgs ea = new UInt32EventArgs();
      ea.Channel = Channel;
      ea.Value = average;
      if (OnTimesWriteClick != null) OnTimesWriteClick(this, ea);
    }

    /// <summary>
    /// Btn_PwmMin_Write_Click
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">EventArgs</param>
    private void Btn_PwmMin_Write_Click(object sender, EventArgs e)
    {
      // Convert.ToUInt16 accepts 0 to 65535. Input such as "70000" throws OverflowException and
      // "abc" throws FormatException, and no event is raised in either case.
      UInt16 step = Convert.ToUInt16(Txb_PwmMin.Text);
      UInt16EventArgs ea = new UInt16EventArgs();
      ea.Channel = Channel;
      ea.Value = step;
      if (PwmMinWriteClick != null) PwmMinWriteClick(this, ea);
    }

    /// <summary>
    /// Btn_PwmMax_Write_Click
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">EventArgs</param>
    private void Btn_PwmMax_Write_Click(object sender, EventArgs e)
    {
      // Same conversion and exception behaviour as PWM Min, sent through PwmMaxWriteClick.
      UInt16 temp = Convert.ToUInt16(Txb_PwmMax.Text);
      UInt16EventArgs ea = new UInt16EventArgs();
      ea.Channel = Channel;
      ea.Value = temp;
      if (PwmMaxWriteClick != null) PwmMaxWriteClick(this, ea);
    }

    /// <summary>
    /// Btn_PwmSpeed_Write_Click
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">EventArgs</param>
    private void Btn_PwmSpeed_Write_Click(object sender, EventArgs e)
    {
      // Same UInt16 parsing as PWM Min and Max; the value goes out through PwmSpeedWriteClick.
      UInt16 temp = Convert.ToUInt16(Txb_PwmSpeed.Text);
      UInt16EventArgs ea = new UInt16EventArgs();
      ea.Channel = Channel;
      ea.Value = temp;
      if (PwmSpeedWriteClick != null) PwmSpeedWriteClick(this, ea);
    }

    /// <summary>
    /// Btn_PwmOutTick_Write_Click
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">EventArgs</param>
    private void Btn_PwmOutTick_Write_Click(object sender, EventArgs e)
    {
      // OutTick is parsed as UInt32, not UInt16, and goes out through PwmTimeWriteClick, so hosts
      // must subscribe to that event to receive it.
      UInt32 dt = Convert.ToUInt32(Txb_PwmOutTick.Text);
      UInt32EventArgs ea = new UInt32EventArgs();
      ea.Channel = Channel;
      ea.Value = dt;
      if (PwmTimeWriteClick != null) PwmTimeWriteClick(this, ea);
    }

    /// <summary>
    /// Btn_AutoMode_Write_Click
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">EventArgs</param>
    private void Btn_AutoMode_Write_Click(object sender, EventArgs e)
    {
      // With the enum-array DataSource and no ValueMember, SelectedValue holds the selected enum
      // value, and Convert.ToUInt16 turns it into its numeric value.
      UInt16 start = Convert.ToUInt16(Cmb_AutoMode.SelectedValue);
      UInt16EventArgs ea = new UInt16EventArgs();
      ea.Channel = Channel;
      ea.Value = start;
      if (AutoModeWriteClick != null) AutoModeWriteClick(this, ea);
    }

    #endregion Handlers

    #region Compnent Designer generated code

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
      // Only the designer component container is disposed here; child controls are released by the
      // base Dispose.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary> 
    /// Требуемый метод для поддержки конструктора - не изменяйте 
    /// содержимое этого метода с помощью редактора кода.
    /// </summary>
    private void InitializeComponent()
    {
      this.Grb_SetupOutput = new System.Windows.Forms.GroupBox();
      this.Dvl_CurrOutput = new MiscLib.DataValue.Controls.DataValueLedControl();
      this.Btn_OutputHalf = new System.Windows.Forms.Button();
      this.Cmb_Setup = new System.Windows.Forms.ComboBox();
      this.Btn_OnTimesSet = new System.Windows.Forms.Button();
      this.Btn_OnTimesClr = new System.Windows.Forms.Button();
      this.Txb_OnTimes = new System.Windows.Forms.TextBox();
      this.Lbl_OnTimes = new System.Windows.Forms.Label();
      this.Btn_OnTotalTimeClr = new System.Windows.Forms.Button();
      this.Txb_OnTotalTime = new System.Windows.Forms.TextBox();
      this.Lbl_OnTotalTime = new System.Windows.Forms.Label();
      this.Btn_OutputDn = new System.Windows.Forms.Button();
      this.Btn_OutputUp = new System.Windows.Forms.Button();
      this.Txb_Output = new System.Windows.Forms.TextBox();
      this.Lbl_Output = new System.Windows.Forms.Label();
      this.Btn_OutputOn = new System.Windows.Forms.Button();
      this.Btn_OutputOff = new System.Windows.Forms.Button();
      this.Btn_SetupSet = new System.Windows.Forms.Button();
      this.Lbl_Setup = new System.Windows.Forms.Label();
      this.Btn_PwmOutTick_Write = new System.Windows.Forms.Button();
      this.Lbl_PwmOutTick = new System.Windows.Forms.Label();
      this.Txb_PwmOutTick = new System.Windows.Forms.TextBox();
      this.Btn_PwmSpeed_Write = new System.Windows.Forms.Button();
      this.Txb_PwmSpeed = new System.Windows.Forms.TextBox();
      this.Lbl_PwmSpeed = new System.Windows.Forms.Label();
      this.Btn_PwmMax_Write = new System.Windows.Forms.Button();
      this.Lbl_PwmMax = new System.Windows.Forms.Label();
      this.Txb_PwmMax = new System.Windows.Forms.TextBox();
      this.Btn_PwmMin_Write = new System.Windows.Forms.Button();
      this.Lbl_PwmMin = new System.Windows.Forms.Label();
      this.Txb_PwmMin = new System.Windows.Forms.TextBox();
      this.Tlp_Bout = new System.Windows.Forms.TableLayoutPanel();
      this.Grb_ExtSetup = new System.Windows.Forms.GroupBox();
      this.Grb_AutoSetup = new System.Windows.Forms.GroupBox();
      this.Btn_AutoMode_Write = new System.Windows.Forms.Button();
      this.Cmb_AutoMode = new System.Windows.Forms.ComboBox();
      this.Lbl_AutoMode = new System.Windows.Forms.Label();
      this.Grb_SetupOutput.SuspendLayout();
      this.Tlp_Bout.SuspendLayout();
      this.Grb_ExtSetup.SuspendLayout();
      this.Grb_AutoSetup.SuspendLayout();
      this.SuspendLayout();
      // 
      // Grb_SetupOutput
      // 
      this.Grb_SetupOutput.Controls.Add(this.Dvl_CurrOutput);
      this.Grb_SetupOutput.Controls.Add(this.Btn_OutputHalf);
      this.Grb_SetupOutput.Controls.Add(this.Cmb_Setup);
      this.Grb_SetupOutput.Controls.Add(this.Btn_OnTimesSet);
      this.Grb_SetupOutput.Controls.Add(this.Btn_OnTimesClr);
      this.Grb_SetupOutput.Controls.Add(this.Txb_OnTimes);
      this.Grb_SetupOutput.Controls.Add(this.Lbl_OnTimes);
      this.Grb_SetupOutput.Controls.Add(this.Btn_OnTotalTimeClr);
      this.Grb_SetupOutput.Controls.Add(this.Txb_OnTotalTime);
      this.Grb_SetupOutput.Controls.Add(this.Lbl_OnTotalTime);
      this.Grb_SetupOutput.Controls.Add(this.Btn_OutputDn);
      this.Grb_SetupOutput.Controls.Add(this.Btn_OutputUp);
      this.Grb_SetupOutput.Controls.Add(this.Txb_Output);
      this.Grb_SetupOutput.Controls.Add(this.Lbl_Output);
      this.Grb_SetupOutput.Controls.Add(this.Btn_OutputOn);
      this.Grb_SetupOutput.Controls.Add(this.Btn_OutputOff);
      this.Grb_SetupOutput.Controls.Add(this.Btn_SetupSet);
      this.Grb_SetupOutput.Controls.Add(this.Lbl_Setup);
      this.Grb_SetupOutput.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Grb_SetupOutput.Location = new System.Drawing.Point(3, 3);
      this.Grb_SetupOutput.Name = "Grb_SetupOutput";
      this.Grb_SetupOutput.Size = new System.Drawing.Size(466, 137);
      this.Grb_SetupOutput.TabIndex = 0;
      this.Grb_SetupOutput.TabStop = false;
      this.Grb_SetupOutput.Text = "BOUT SetupOutput";
      // 
      // Dvl_CurrOutput
      // 
      this.Dvl_CurrOutput.LedOnColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
      this.Dvl_CurrOutput.Location = new System.Drawing.Point(321, 29);
      this.Dvl_CurrOutput.Name = "Dvl_CurrOutput";
      this.Dvl_CurrOutput.Size = new System.Drawing.Size(59, 51);
      this.Dvl_CurrOutput.TabIndex = 30;
      this.Dvl_CurrOutput.Text = "dataValueLedControl1";
      this.Dvl_CurrOutput.TextPosition = MiscLib.DataValue.Controls.DataValueLedControl.TextPositions.Combined;
      this.Dvl_CurrOutput.ValueDateTime = new System.DateTime(((long)(0)));
      // 
      // Btn_OutputHalf
      // 
      this.Btn_OutputHalf.Location = new System.Drawing.Point(282, 43);
      this.Btn_OutputHalf.Name = "Btn_OutputHalf";
      this.Btn_OutputHalf.Size = new System.Drawing.Size(33, 23);
      this.Btn_OutputHalf.TabIndex = 29;
      this.Btn_OutputHalf.Text = "Hf";
      this.Btn_OutputHalf.UseVisualStyleBackColor = true;
      this.Btn_OutputHalf.Click += new System.EventHandler(this.Btn_OutputHalf_Click);
      // 
      // Cmb_Setup
      // 
      this.Cmb_Setup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Cmb_Setup.FormattingEnabled = true;
      this.Cmb_Setup.Location = new System.Drawing.Point(85, 19);
      this.Cmb_Setup.Name = "Cmb_Setup";
      this.Cmb_Setup.Size = new System.Drawing.Size(74, 21);
      this.Cmb_Setup.TabIndex = 28;
      // 
      // Btn_OnTimesSet
      // 
      this.Btn_OnTimesSet.Location = new System.Drawing.Point(204, 95);
      this.Btn_OnTimesSet.Name = "Btn_OnTimesSet";
      this.Btn_OnTimesSet.Size = new System.Drawing.Size(33, 23);
      this.Btn_OnTimesSet.TabIndex = 27;
      this.Btn_OnTimesSet.Text = "Set";
      this.Btn_OnTimesSet.UseVisualStyleBackColor = true;
      this.Btn_OnTimesSet.Click += new System.EventHandler(this.Btn_OnTimesSet_Click);
      // 
      // Btn_OnTimesClr
      // 
      this.Btn_OnTimesClr.Location = new System.Drawing.Point(165, 95);
      this.Btn_OnTimesClr.Name = "Btn_OnTimesClr";
      this.Btn_OnTimesClr.Size = new System.Drawing.Size(33, 23);
      this.Btn_OnTimesClr.TabIndex = 26;
      this.Btn_OnTimesClr.Text = "Clr";
      this.Btn_OnTimesClr.UseVisualStyleBackColor = true;
      this.Btn_OnTimesClr.Click += new System.EventHandler(this.Btn_OnTimesClr_Click);
      // 
      // Txb_OnTimes
      // 
      this.Txb_OnTimes.Location = new System.Drawing.Point(85, 97);
      this.Txb_OnTimes.Name = "Txb_OnTimes";
      this.Txb_OnTimes.Size = new System.Drawing.Size(74, 20);
      this.Txb_OnTimes.TabIndex = 25;
      // 
      // Lbl_OnTimes
      // 
      this.Lbl_OnTimes.AutoSize = true;
      this.Lbl_OnTimes.Location = new System.Drawing.Point(30, 100);
      this.Lbl_OnTimes.Name = "Lbl_OnTimes";
      this.Lbl_OnTimes.Size = new System.Drawing.Size(49, 13);
      this.Lbl_OnTimes.TabIndex = 24;
      this.Lbl_OnTimes.Text = "OnTimes";
      // 
      // Btn_OnTotalTimeClr
      // 
      this.Btn_OnTotalTimeClr.Location = new System.Drawing.Point(165, 69);
      this.Btn_OnTotalTimeClr.Name = "Btn_OnTotalTimeClr";
      this.Btn_OnTotalTimeClr.Size = new System.Drawing.Size(33, 23);
      this.Btn_OnTotalTimeClr.TabIndex = 23;
      this.Btn_OnTotalTimeClr.Text = "Clr";
      this.Btn_OnTotalTimeClr.UseVisualStyleBackColor = true;
      this.Btn_OnTotalTimeClr.Click += new System.EventHandler(this.Btn_OnTotalTimeClr_Click);
      // 
      // Txb_OnTotalTime
      // 
      this.Txb_OnTotalTime.Location = new System.Drawing.Point(85, 71);
      this.Txb_OnTotalTime.Name = "Txb_OnTotalTime";
      this.Txb_OnTotalTime.Size = new System.Drawing.Size(74, 20);
      this.Txb_OnTotalTime.TabIndex = 22;
      // 
      // Lbl_OnTotalTime
      // 
      this.Lbl_OnTotalTime.AutoSize = true;
      this.Lbl_OnTotalTime.Location = new System.Drawing.Point(11, 74);
      this.Lbl_OnTotalTime.Name = "Lbl_OnTotalTime";
      this.Lbl_OnTotalTime.Size = new System.Drawing.Size(68, 13);
      this.Lbl_OnTotalTime.TabIndex = 21;
      this.Lbl_OnTotalTime.Text = "OnTotalTime";
      // 
      // Btn_OutputDn
      // 
      this.Btn_OutputDn.Location = new System.Drawing.Point(243, 57);
      this.Btn_OutputDn.Name = "Btn_OutputDn";
      this.Btn_OutputDn.Size = new System.Drawing.Size(33, 23);
      this.Btn_OutputDn.TabIndex = 20;
      this.Btn_OutputDn.Text = "Dn";
      this.Btn_OutputDn.UseVisualStyleBackColor = true;
      this.Btn_OutputDn.Click += new System.EventHandler(this.Btn_OutputDn_Click);
      // 
      // Btn_OutputUp
      // 
      this.Btn_OutputUp.Location = new System.Drawing.Point(243, 29);
      this.Btn_OutputUp.Name = "Btn_OutputUp";
      this.Btn_OutputUp.Size = new System.Drawing.Size(33, 23);
      this.Btn_OutputUp.TabIndex = 19;
      this.Btn_OutputUp.Text = "Up";
      this.Btn_OutputUp.UseVisualStyleBackColor = true;
      this.Btn_OutputUp.Click += new System.EventHandler(this.Btn_OutputUp_Click);
      // 
      // Txb_Output
      // 
      this.Txb_Output.Location = new System.Drawing.Point(56, 45);
      this.Txb_Output.Name = "Txb_Output";
      this.Txb_Output.Size = new System.Drawing.Size(103, 20);
      this.Txb_Output.TabIndex = 17;
      // 
      // Lbl_Output
      // 
      this.Lbl_Output.AutoSize = true;
      this.Lbl_Output.Location = new System.Drawing.Point(11, 48);
      this.Lbl_Output.Name = "Lbl_Output";
      this.Lbl_Output.Size = new System.Drawing.Size(39, 13);
      this.Lbl_Output.TabIndex = 16;
      this.Lbl_Output.Text = "Output";
      // 
      // Btn_OutputOn
      // 
      this.Btn_OutputOn.Location = new System.Drawing.Point(204, 43);
      this.Btn_OutputOn.Name = "Btn_OutputOn";
      this.Btn_OutputOn.Size = new System.Drawing.Size(33, 23);
      this.Btn_OutputOn.TabIndex = 15;
      this.Btn_OutputOn.Text = "On";
      this.Btn_OutputOn.UseVisualStyleBackColor = true;
      this.Btn_OutputOn.Click += new System.EventHandler(this.Btn_OutputOn_Click);
      // 
      // Btn_OutputOff
      // 
      this.Btn_OutputOff.Location = new System.Drawing.Point(165, 43);
      this.Btn_OutputOff.Name = "Btn_OutputOff";
      this.Btn_OutputOff.Size = new System.Drawing.Size(33, 23);
      this.Btn_OutputOff.TabIndex = 14;
      this.Btn_OutputOff.Text = "Off";
      this.Btn_OutputOff.UseVisualStyleBackColor = true;
      this.Btn_OutputOff.Click += new System.EventHandler(this.Btn_OutputOff_Click);
      // 
      // Btn_SetupSet
      // 
      this.Btn_SetupSet.Location = new System.Drawing.Point(165, 17);
      this.Btn_SetupSet.Name = "Btn_SetupSet";
      this.Btn_SetupSet.Size = new System.Drawing.Size(33, 23);
      this.Btn_SetupSet.TabIndex = 13;
      this.Btn_SetupSet.Text = "Set";
      this.Btn_SetupSet.UseVisualStyleBackColor = true;
      this.Btn_SetupSet.Click += new System.EventHandler(this.Btn_SetupSet_Click);
      // 
      // Lbl_Setup
      // 
      this.Lbl_Setup.AutoSize = true;
      this.Lbl_Setup.Location = new System.Drawing.Point(44, 22);
      this.Lbl_Setup.Name = "Lbl_Setup";
      this.Lbl_Setup.Size = new System.Drawing.Size(35, 13);
      this.Lbl_Setup.TabIndex = 11;
      this.Lbl_Setup.Text = "Setup";
      // 
      // Btn_PwmOutTick_Write
      // 
      this.Btn_PwmOutTick_Write.Location = new System.Drawing.Point(160, 96);
      this.Btn_PwmOutTick_Write.Name = "Btn_PwmOutTick_Write";
      this.Btn_PwmOutTick_Write.Size = new System.Drawing.Size(33, 23);
      this.Btn_PwmOutTick_Write.TabIndex = 35;
      this.Btn_PwmOutTick_Write.Text = "W";
      this.Btn_PwmOutTick_Write.UseVisualStyleBackColor = true;
      this.Btn_PwmOutTick_Write.Click += new System.EventHandler(this.Btn_PwmOutTick_Write_Click);
      // 
      // Lbl_PwmOutTick
      // 
      this.Lbl_PwmOutTick.AutoSize = true;
      this.Lbl_PwmOutTick.Location = new System.Drawing.Point(9, 100);
      this.Lbl_PwmOutTick.Name = "Lbl_PwmOutTick";
      this.Lbl_PwmOutTick.Size = new System.Drawing.Size(75, 13);
      this.Lbl_PwmOutTick.TabIndex = 34;
      this.Lbl_PwmOutTick.Text = "PWM OutTick";
      // 
      // Txb_PwmOutTick
      // 
      this.Txb_PwmOutTick.Location = new System.Drawing.Point(90, 97);
      this.Txb_PwmOutTick.Name = "Txb_PwmOutTick";
      this.Txb_PwmOutTick.Size = new System.Drawing.Size(64, 20);
      this.Txb_PwmOutTick.TabIndex = 33;
      // 
      // Btn_PwmSpeed_Write
      // 
      this.Btn_PwmSpeed_Write.Location = new System.Drawing.Point(160, 70);
      this.Btn_PwmSpeed_Write.Name = "Btn_PwmSpeed_Write";
      this.Btn_PwmSpeed_Write.Size = new System.Drawing.Size(33, 23);
      this.Btn_PwmSpeed_Write.TabIndex = 32;
      this.Btn_PwmSpeed_Write.Text = "W";
      this.Btn_PwmSpeed_Write.UseVisualStyleBackColor = true;
      this.Btn_PwmSpeed_Write.Click += new System.EventHandler(this.Btn_PwmSpeed_Write_Click);
      // 
      // Txb_PwmSpeed
      // 
      this.Txb_PwmSpeed.Location = new System.Drawing.Point(90, 71);
      this.Txb_PwmSpeed.Name = "Txb_PwmSpeed";
      this.Txb_PwmSpeed.Size = new System.Drawing.Size(64, 20);
      this.Txb_PwmSpeed.TabIndex = 31;
      // 
      // Lbl_PwmSpeed
      // 
      this.Lbl_PwmSpeed.AutoSize = true;
      this.Lbl_PwmSpeed.Location = new System.Drawing.Point(16, 74);
      this.Lbl_PwmSpeed.Name = "Lbl_PwmSpeed";
      this.Lbl_PwmSpeed.Size = new System.Drawing.Size(68, 13);
      this.Lbl_PwmSpeed.TabIndex = 30;
      this.Lbl_PwmSpeed.Text = "PWM Speed";
      // 
      // Btn_PwmMax_Write
      // 
      this.Btn_PwmMax_Write.Location = new System.Drawing.Point(160, 43);
      this.Btn_PwmMax_Write.Name = "Btn_PwmMax_Write";
      this.Btn_PwmMax_Write.Size = new System.Drawing.Size(33, 23);
      this.Btn_PwmMax_Write.TabIndex = 29;
      this.Btn_PwmMax_Write.Text = "W";
      this.Btn_PwmMax_Write.UseVisualStyleBackColor = true;
      this.Btn_PwmMax_Write.Click += new System.EventHandler(this.Btn_PwmMax_Write_Click);
      // 
      // Lbl_PwmMax
      // 
      this.Lbl_PwmMax.AutoSize = true;
      this.Lbl_PwmMax.Location = new System.Drawing.Point(27, 47);
      this.Lbl_PwmMax.Name = "Lbl_PwmMax";
      this.Lbl_PwmMax.Size = new System.Drawing.Size(57, 13);
      this.Lbl_PwmMax.TabIndex = 28;
      this.Lbl_PwmMax.Text = "PWM Max";
      // 
      // Txb_PwmMax
      // 
      this.Txb_PwmMax.Location = new System.Drawing.Point(90, 44);
      this.Txb_PwmMax.Name = "Txb_PwmMax";
      this.Txb_PwmMax.Size = new System.Drawing.Size(64, 20);
      this.Txb_PwmMax.TabIndex = 27;
      // 
      // Btn_PwmMin_Write
      // 
      this.Btn_PwmMin_Write.Location = new System.Drawing.Point(160, 17);
      this.Btn_PwmMin_Write.Name = "Btn_PwmMin_Write";
      this.Btn_PwmMin_Write.Size = new System.Drawing.Size(33, 23);
      this.Btn_PwmMin_Write.TabIndex = 26;
      this.Btn_PwmMin_Write.Text = "W";
      this.Btn_PwmMin_Write.UseVisualStyleBackColor = true;
      this.Btn_PwmMin_Write.Click += new System.EventHandler(this.Btn_PwmMin_Write_Click);
      // 
      // Lbl_PwmMin
      // 
      this.Lbl_PwmMin.AutoSize = true;
      this.Lbl_PwmMin.Location = new System.Drawing.Point(30, 21);
      this.Lbl_PwmMin.Name = "Lbl_PwmMin";
      this.Lbl_PwmMin.Size = new System.Drawing.Size(54, 13);
      this.Lbl_PwmMin.TabIndex = 25;
      this.Lbl_PwmMin.Text = "PWM Min";
      // 
      // Txb_PwmMin
      // 
      this.Txb_PwmMin.Location = new System.Drawing.Point(90, 18);
      this.Txb_PwmMin.Name = "Txb_PwmMin";
      this.Txb_PwmMin.Size = new System.Drawing.Size(64, 20);
      this.Txb_PwmMin.TabIndex = 24;
      // 
      // Tlp_Bout
      // 
      this.Tlp_Bout.ColumnCount = 3;
      this.Tlp_Bout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.Tlp_Bout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 208F));
      this.Tlp_Bout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
      this.Tlp_Bout.Controls.Add(this.Grb_SetupOutput, 0, 0);
      this.Tlp_Bout.Controls.Add(this.Grb_ExtSetup, 1, 0);
      this.Tlp_Bout.Controls.Add(this.Grb_AutoSetup, 2, 0);
      this.Tlp_Bout.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Tlp_Bout.Location = new System.Drawing.Point(0, 0);
      this.Tlp_Bout.Name = "Tlp_Bout";
      this.Tlp_Bout.RowCount = 1;
      this.Tlp_Bout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.Tlp_Bout.Size = new System.Drawing.Size(820, 143);
      this.Tlp_Bout.TabIndex = 1;
      // 
      // Grb_ExtSetup
      // 
      this.Grb_ExtSetup.Controls.Add(this.Btn_PwmOutTick_Write);
      this.Grb_ExtSetup.Controls.Add(this.Btn_PwmMax_Write);
      this.Grb_ExtSetup.Controls.Add(this.Lbl_PwmOutTick);
      this.Grb_ExtSetup.Controls.Add(this.Txb_PwmMin);
      this.Grb_ExtSetup.Controls.Add(this.Txb_PwmOutTick);
      this.Grb_ExtSetup.Controls.Add(this.Lbl_PwmMin);
      this.Grb_ExtSetup.Controls.Add(this.Btn_PwmSpeed_Write);
      this.Grb_ExtSetup.Controls.Add(this.Btn_PwmMin_Write);
      this.Grb_ExtSetup.Controls.Add(this.Txb_PwmSpeed);
      this.Grb_ExtSetup.Controls.Add(this.Txb_PwmMax);
      this.Grb_ExtSetup.Controls.Add(this.Lbl_PwmSpeed);
      this.Grb_ExtSetup.Controls.Add(this.Lbl_PwmMax);
      this.Grb_ExtSetup.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Grb_ExtSetup.Location = new System.Drawing.Point(475, 3);
      this.Grb_ExtSetup.Name = "Grb_ExtSetup";
      this.Grb_ExtSetup.Size = new System.Drawing.Size(202, 137);
      this.Grb_ExtSetup.TabIndex = 1;
      this.Grb_ExtSetup.TabStop = false;
      this.Grb_ExtSetup.Text = "BOUT ExtSetup";
      // 
      // Grb_AutoSetup
      // 
      this.Grb_AutoSetup.Controls.Add(this.Btn_AutoMode_Write);
      this.Grb_AutoSetup.Controls.Add(this.Cmb_AutoMode);
      this.Grb_AutoSetup.Controls.Add(this.Lbl_AutoMode);
      this.Grb_AutoSetup.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Grb_AutoSetup.Location = new System.Drawing.Point(683, 3);
      this.Grb_AutoSetup.Name = "Grb_AutoSetup";
      this.Grb_AutoSetup.Size = new System.Drawing.Size(134, 137);
      this.Grb_AutoSetup.TabIndex = 2;
      this.Grb_AutoSetup.TabStop = false;
      this.Grb_AutoSetup.Text = "BOUT AutoSetup";
      // 
      // Btn_AutoMode_Write
      // 
      this.Btn_AutoMode_Write.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_AutoMode_Write.Location = new System.Drawing.Point(9, 64);
      this.Btn_AutoMode_Write.Name = "Btn_AutoMode_Write";
      this.Btn_AutoMode_Write.Size = new System.Drawing.Size(119, 23);
      this.Btn_AutoMode_Write.TabIndex = 30;
      this.Btn_AutoMode_Write.Text = "Write";
      this.Btn_AutoMode_Write.UseVisualStyleBackColor = true;
      this.Btn_AutoMode_Write.Click += new System.EventHandler(this.Btn_AutoMode_Write_Click);
      // 
      // Cmb_AutoMode
      // 
      this.Cmb_AutoMode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.Cmb_AutoMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Cmb_AutoMode.FormattingEnabled = true;
      this.Cmb_AutoMode.Location = new System.Drawing.Point(9, 38);
      this.Cmb_AutoMode.Name = "Cmb_AutoMode";
      this.Cmb_AutoMode.Size = new System.Drawing.Size(119, 21);
      this.Cmb_AutoMode.TabIndex = 29;
      // 
      // Lbl_AutoMode
      // 
      this.Lbl_AutoMode.AutoSize = true;
      this.Lbl_AutoMode.Location = new System.Drawing.Point(6, 22);
      this.Lbl_AutoMode.Name = "Lbl_AutoMode";
      this.Lbl_AutoMode.Size = new System.Drawing.Size(34, 13);
      this.Lbl_AutoMode.TabIndex = 12;
      this.Lbl_AutoMode.Text = "Mode";
      // 
      // Rtu1_BoutOneControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.Tlp_Bout);
      this.Name = "Rtu1_BoutOneControl";
      this.Size = new System.Drawing.Size(820, 143);
      this.Grb_SetupOutput.ResumeLayout(false);
      this.Grb_SetupOutput.PerformLayout();
      this.Tlp_Bout.ResumeLayout(false);
      this.Grb_ExtSetup.ResumeLayout(false);
      this.Grb_ExtSetup.PerformLayout();
      this.Grb_AutoSetup.ResumeLayout(false);
      this.Grb_AutoSetup.PerformLayout();
      this.ResumeLayout(false);

    }

    /// <summary>
    /// Designer-created child controls. Dvl_CurrOutput's position, value type and value are changed
    /// at runtime by the SetupOutput setter, and the designer location only applies until the first
    /// assignment.
    /// </summary>
    private System.Windows.Forms.GroupBox Grb_SetupOutput;
    private System.Windows.Forms.Button Btn_SetupSet;
    private System.Windows.Forms.Label Lbl_Setup;
    private System.Windows.Forms.TextBox Txb_Output;
    private System.Windows.Forms.Label Lbl_Output;
    private System.Windows.Forms.Button Btn_OutputOn;
    private System.Windows.Forms.Button Btn_OutputOff;
    private System.Windows.Forms.Button Btn_OutputUp;
    private System.Windows.Forms.Button Btn_OutputDn;
    private System.Windows.Forms.Button Btn_OnTotalTimeClr;
    private System.Windows.Forms.TextBox Txb_OnTotalTime;
    private System.Windows.Forms.Label Lbl_OnTotalTime;
    private System.Windows.Forms.Label Lbl_PwmMin;
    private System.Windows.Forms.TextBox Txb_PwmMin;
    private System.Windows.Forms.Button Btn_PwmMin_Write;
    private System.Windows.Forms.Button Btn_PwmMax_Write;
    private System.Windows.Forms.Label Lbl_PwmMax;
    private System.Windows.Forms.TextBox Txb_PwmMax;
    private System.Windows.Forms.Button Btn_PwmSpeed_Write;
    private System.Windows.Forms.TextBox Txb_PwmSpeed;
    private System.Windows.Forms.Label Lbl_PwmSpeed;
    private System.Windows.Forms.TextBox Txb_PwmOutTick;
    private System.Windows.Forms.Button Btn_PwmOutTick_Write;
    private System.Windows.Forms.Label Lbl_PwmOutTick;
    /// <summary>
    /// Three columns: SetupOutput fills the remaining width, ExtSetup is fixed at 208 pixels and
    /// AutoSetup at 140, so only the first group grows when the control is resized.
    /// </summary>
    private System.Windows.Forms.TableLayoutPanel Tlp_Bout;
    private System.Windows.Forms.GroupBox Grb_ExtSetup;
    private System.Windows.Forms.Button Btn_OnTimesClr;
    private System.Windows.Forms.TextBox Txb_OnTimes;
    private System.Windows.Forms.Label Lbl_OnTimes;
    private System.Windows.Forms.Button Btn_OnTimesSet;
    private System.Windows.Forms.ComboBox Cmb_Setup;
    private System.Windows.Forms.GroupBox Grb_AutoSetup;
    private System.Windows.Forms.Label Lbl_AutoMode;
    private System.Windows.Forms.Button Btn_AutoMode_Write;
    private System.Windows.Forms.ComboBox Cmb_AutoMode;
    private System.Windows.Forms.Button Btn_OutputHalf;
    private MiscLib.DataValue.Controls.DataValueLedControl Dvl_CurrOutput;

    # endregion Compnent Designer generated code
  }
 // class - Rtu1_BoutOneControl
}
