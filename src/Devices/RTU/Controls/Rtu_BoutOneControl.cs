/*
 * Shows one BOUT channel's state and turns each button press into an event that carries the
 * channel and a value. It writes nothing to a device itself; subscribers do. Assigning
 * SetupOutput, ExtSetup or AutoSetup fills the matching group box from that data, and SetupOutput
 * also sets which output controls are visible. Channel and Caption rebuild the group box titles.
 * The Up and Dn handlers compute their value from the last assigned SetupOutput, so that property
 * must be set before those buttons can be used.
 */
using CommunicLib.Devices.Common;
using CommunicLib.Devices.RTU.Bout;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CommunicLib.Devices.RTU.Controls
{
    public partial class Rtu_BoutOneControl : BaseUserControl
    {
        /// <summary>
        /// Zero-based channel index, shown as a letter by TextUpdate and copied into every event
        /// argument.
        /// </summary>
        private int _Channel;
        private string _Caption;
        private RtuData_BoutSetupOutput _Setup;

        public int Channel
        {
            get { return _Channel; }
            set { _Channel = value; TextUpdate(); }
        }

        /// <summary>
        /// Enables or disables every action button in all three group boxes together with the base
        /// state; text boxes and combo boxes stay editable either way.
        /// </summary>
        public override bool Buttons
        {
            get => base.Buttons;
            set
            {
                base.Buttons = value;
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

        public string Caption
        {
            get { return _Caption; }
            set { _Caption = value; TextUpdate(); }
        }

        /// <summary>
        /// Stores the value before TextUpdate and LayoutCheck run, because LayoutCheck reads
        /// _Setup. Assigning null keeps the old field contents and visibility.
        /// </summary>
        public RtuData_BoutSetupOutput SetupOutput
        {
            get { return _Setup; }
            set
            {
                _Setup = value;
                TextUpdate();
                LayoutCheck();
                if (value != null)
                {
                    Dvl_CurrOutput.Value = value.CurrOutput;
                    // The combo's DataSource holds the enum values, so this selects by enum value.
                    Cmb_Setup.SelectedItem = value.Setup;
                    Txb_Output.Text = value.OutputStr;
                    Txb_OnTotalTime.Text = value.OnTotalTimeStr;
                    Txb_OnTimes.Text = value.OnTimes.ToString();
                }
            }
        }


        private bool _ExtSetupEnabled;
        /// <summary>
        /// Enables or disables the whole PWM group box at once.
        /// </summary>
        public bool ExtSetupEnabled
        {
            get { return _ExtSetupEnabled; }
            set
            {
                _ExtSetupEnabled = value;
                Grb_ExtSetup.Enabled = value;
            }
        }

        private RtuData_BoutExtSetup _ExtSetup;
        public RtuData_BoutExtSetup ExtSetup
        {
            get { return _ExtSetup; }
            set
            {
                _ExtSetup = value;
                // Receiving data turns the group on, but assigning null neither clears the text
                // boxes nor disables the group.
                if (value != null)
                {
                    ExtSetupEnabled = true;
                    Txb_PwmMin.Text = value.PwmMin.ToString();
                    Txb_PwmMax.Text = value.PwmMax.ToString();
                    Txb_PwmSpeed.Text = value.PwmSpeed.ToString();
                    Txb_PwmOutTick.Text = value.PwmOutTick.ToString();
                }
            }
        }

        private bool _AutoSetupEnabled;
        public bool AutoSetupEnabled
        {
            get { return _AutoSetupEnabled; }
            set
            {
                _AutoSetupEnabled = value;
                Grb_AutoSetup.Enabled = value;
            }
        }

        private RtuData_BoutAutoSetup _AutoSetup;
        public RtuData_BoutAutoSetup AutoSetup
        {
            get { return _AutoSetup; }
            set
            {
                _AutoSetup = value;
                // As with ExtSetup, null leaves the combo selection and the group's enabled state
                // unchanged.
                if (value != null)
                {
                    AutoSetupEnabled = true;
                    Cmb_AutoMode.SelectedItem = value.AutoMode;
                }
            }
        }


        /// <summary>
        /// Each handler passes a UInt16EventArgs or UInt32EventArgs with Channel set, so
        /// subscribers cast e to read Value. Setup, Output, PwmMin, PwmMax, PwmSpeed and AutoMode
        /// use the 16-bit type; OnTotalTime, OnTimes and PwmTime use the 32-bit one.
        /// </summary>
        [Browsable(true)]
        [Category("UserAction")]
        [Description("Invoked when user clicks SetupWrite button")]
        public event EventHandler SetupWriteClick;


        [Browsable(true)]
        [Category("UserAction")]
        [Description("Invoked when user clicks OutputWrite button")]
        public event EventHandler OutputWriteClick;


        [Browsable(true)]
        [Category("UserAction")]
        [Description("Invoked when user clicks OnTotalTime button")]
        public event EventHandler OnTotalTimeWriteClick;

        [Browsable(true)]
        [Category("UserAction")]
        [Description("Invoked when user clicks OnTimesWrite button")]
        public event EventHandler OnTimesWriteClick;


        [Browsable(true)]
        [Category("UserAction")]
        [Description("Invoked when user clicks PwmMinWrite button")]
        public event EventHandler PwmMinWriteClick;

        [Browsable(true)]
        [Category("UserAction")]
        [Description("Invoked when user clicks PwmMaxWrite button")]
        public event EventHandler PwmMaxWriteClick;


        [Browsable(true)]
        [Category("UserAction")]
        [Description("Invoked when user clicks PwmSpeedWrite button")]
        public event EventHandler PwmSpeedWriteClick;

        /// <summary>
        /// Raised by the PWM OutTick "W" button with a 32-bit value.
        /// </summary>
        [Browsable(true)]
        [Category("UserAction")]
        [Description("Invoked when user clicks PwmTimeWrite button")]
        public event EventHandler PwmTimeWriteClick;


        [Browsable(true)]
        [Category("UserAction")]
        [Description("Invoked when user clicks AutoModeWrite button")]
        public event EventHandler AutoModeWriteClick;


        /// <summary>
        /// Channel 1 with Caption "Pump" gives "BOUT B Pump SetupOutput"; a null Caption is
        /// formatted as empty text. The other two titles are replaced with fixed text, so the
        /// designer's "BOUT ..." titles for them don't survive the first call.
        /// </summary>
        private void TextUpdate()
        {
            string controlsChannel = string.Format("BOUT {0} {1}", (char)((int)'A' + Channel), Caption);
            Grb_SetupOutput.Text = controlsChannel + " SetupOutput";
            Grb_ExtSetup.Text = "ExtSetup";
            Grb_AutoSetup.Text = "AutoSetup";
        }

        /// <summary>
        /// Pwm and Servo show Up, Dn and Hf and switch the LED to numeric display; any other setup
        /// hides those buttons and uses the normal LED type. With no data yet, visibility stays as
        /// the designer set it.
        /// </summary>
        private void LayoutCheck()
        {
            if (_Setup != null)
            {
                if (_Setup.Setup == RtuData_BoutSetups.Pwm || _Setup.Setup == RtuData_BoutSetups.Servo)
                {
                    Btn_OutputUp.Visible = true;
                    Btn_OutputDn.Visible = true;
                    Btn_OutputHalf.Visible = true;
                    Dvl_CurrOutput.ValueType = MiscLib.DataValue.Controls.DataValueLedControl.ValueTypes.Numeric;
                    Dvl_CurrOutput.Visible = true;
                }
                else
                {
                    Btn_OutputUp.Visible = false;
                    Btn_OutputDn.Visible = false;
                    Btn_OutputHalf.Visible = false;
                    Dvl_CurrOutput.ValueType = MiscLib.DataValue.Controls.DataValueLedControl.ValueTypes.Normal;
                    Dvl_CurrOutput.Visible = true;
                }
            }
        }


        /// <summary>
        /// Binding the enum values means SelectedItem and SelectedValue hold enum values, which the
        /// Setup and AutoMode handlers cast back to numbers.
        /// </summary>
        public Rtu_BoutOneControl()
        {
            InitializeComponent();
            Cmb_Setup.DataSource = Enum.GetValues(typeof(RtuData_BoutSetups));
            Cmb_AutoMode.DataSource = Enum.GetValues(typeof(RtuData_BoutAutoModes));
        }

        private void Btn_SetupSet_Click(object sender, EventArgs e)
        {
            // Sends the selected setup's underlying enum number as a ushort.
            UInt16EventArgs args = new UInt16EventArgs()
            {
                Channel = Channel,
                Value = (ushort)((RtuData_BoutSetups)Cmb_Setup.SelectedItem),
            };

            SetupWriteClick?.Invoke(this, args);
        }

        private void Btn_OutputOff_Click(object sender, EventArgs e)
        {
            // Off, On and Hf send the fixed values 0, 100 and 50, the same 0 to 100 range that Up
            // and Dn keep to.
            UInt16EventArgs args = new UInt16EventArgs()
            {
                Channel = Channel,
                Value = 0,

            };

            OutputWriteClick?.Invoke(this, args);
        }

        private void Btn_OutputOn_Click(object sender, EventArgs e)
        {
            UInt16EventArgs args = new UInt16EventArgs()
            {
                Channel = Channel,
                Value = 100,
            };

            OutputWriteClick?.Invoke(this, args);
        }

        private void Btn_OutputUp_Click(object sender, EventArgs e)
        {
            // Starts from the last requested output in SetupOutput, not from the text box, and
            // dereferences SetupOutput, so it needs data assigned first. 99 becomes 100; 100 or
            // anything above is sent as 100.
            ushort needOutput = SetupOutput.NeedOutput;
            if (SetupOutput.NeedOutput < 100)
            {
                needOutput++;
            }
            else
                needOutput = 100;
            UInt16EventArgs args = new UInt16EventArgs()
            {
                Channel = Channel,
                Value = needOutput,
            };

            OutputWriteClick?.Invoke(this, args);
        }

        private void Btn_OutputDn_Click(object sender, EventArgs e)
        {
            ushort needOutput = SetupOutput.NeedOutput;
            // Values above 100 are first pulled to 100, so 150 sends 99; 0 stays 0 instead of
            // wrapping to 65535.
            if (needOutput > 100)
            {
                needOutput = 100;
            }
            if (needOutput > 0)
            {
                needOutput--;
            }
            UInt16EventArgs args = new UInt16EventArgs()
            {
                Channel = Channel,
                Value = needOutput,
            };

            OutputWriteClick?.Invoke(this, args);
        }

        private void Btn_OutputHalf_Click(object sender, EventArgs e)
        {
            UInt16EventArgs args = new UInt16EventArgs()
            {
                Channel = Channel,
                Value = 50,
            };

            OutputWriteClick?.Invoke(this, args);
        }

        private void Btn_OnTotalTimeClr_Click(object sender, EventArgs e)
        {
            // A clear is sent as a write of 0 through the same event that a set uses.
            UInt32EventArgs args = new UInt32EventArgs()
            {
                Channel = Channel,
                Value = 0,
            };

            OnTotalTimeWriteClick?.Invoke(this, args);
        }

        private void Btn_OnTimesClr_Click(object sender, EventArgs e)
        {
            UInt32EventArgs args = new UInt32EventArgs()
            {
                Channel = Channel,
                Value = 0,
            };

            OnTimesWriteClick?.Invoke(this, args);
        }

        private void Btn_OnTimesSet_Click(object sender, EventArgs e)
        {
            // Empty or non-numeric text throws FormatException and negative or too-large text
            // throws OverflowException; neither is caught here, and no event is raised.
            uint value = Convert.ToUInt32(Txb_OnTimes.Text);
            UInt32EventArgs args = new UInt32EventArgs()
            {
                Channel = Channel,
                Value = value,
            };

            OnTimesWriteClick?.Invoke(this, args);
        }

        private void Btn_PwmMin_Write_Click(object sender, EventArgs e)
        {
            // Accepts 0 to 65535; "70000" throws OverflowException before any event is raised. The
            // Max and Speed handlers follow the same path.
            ushort value = Convert.ToUInt16(Txb_PwmMin.Text);
            UInt16EventArgs args = new UInt16EventArgs()
            {
                Channel = Channel,
                Value = value,
            };

            PwmMinWriteClick?.Invoke(this, args);
        }

        private void Btn_PwmMax_Write_Click(object sender, EventArgs e)
        {
            ushort value = Convert.ToUInt16(Txb_PwmMax.Text);
            UInt16EventArgs args = new UInt16EventArgs()
            {
                Channel = Channel,
                Value = value,
            };

            PwmMaxWriteClick?.Invoke(this, args);
        }

        private void Btn_PwmSpeed_Write_Click(object sender, EventArgs e)
        {
            ushort value = Convert.ToUInt16(Txb_PwmSpeed.Text);
            UInt16EventArgs args = new UInt16EventArgs()
            {
                Channel = Channel,
                Value = value,
            };

            PwmSpeedWriteClick?.Invoke(this, args);
        }

        private void Btn_PwmOutTick_Write_Click(object sender, EventArgs e)
        {
            // Unlike the other PWM fields this one is parsed as 32-bit, matching
            // PwmTimeWriteClick's UInt32EventArgs.
            uint value = Convert.ToUInt32(Txb_PwmOutTick.Text);
            UInt32EventArgs args = new UInt32EventArgs()
            {
                Channel = Channel,
                Value = value,
            };

            PwmTimeWriteClick?.Invoke(this, args);
        }

        private void Btn_AutoMode_Write_Click(object sender, EventArgs e)
        {
            // SelectedValue is the enum itself because no ValueMember is set, and Convert.ToUInt16
            // turns it into its underlying number.
            ushort value = Convert.ToUInt16(Cmb_AutoMode.SelectedValue);
            UInt16EventArgs args = new UInt16EventArgs()
            {
                Channel = Channel,
                Value = value,
            };

            AutoModeWriteClick?.Invoke(this, args);
        }
    }
}
