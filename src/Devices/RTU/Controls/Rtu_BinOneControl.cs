/*
 * Displays and edits one bin of an RTU device as a WinForms user control. The owner pushes device
 * data in through the BinVolumeSetup, BinSetup and BinInputVolume properties, which copy their
 * fields into a volume counter, an input LED and editable text boxes. Each text edit re-parses all
 * four boxes and shows a warning picture beside each box that does not parse. Each "W" button
 * re-parses its own box and, on success, raises a public event carrying the channel and value. The
 * owner does the actual write to the device.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommunicLib.Devices.Common;
using CommunicLib.Devices.RTU.Bin;
using MiscLib.DataValue.Controls;

namespace CommunicLib.Devices.RTU.Controls
{
    /// <summary>
    /// User control which represents one of two bins.
    /// </summary>
    public class Rtu_BinOneControl : BaseUserControl
    {
        /// <summary>
        /// Bin index used both for the group caption letter and as the Channel of every raised
        /// event argument.
        /// </summary>
        private int _Channel;
        private int _InputValue;
        /// <summary>
        /// Last data objects assigned by the owner; the getters return them unchanged, and the
        /// controls show whichever was assigned most recently.
        /// </summary>
        private RtuData_BinVolumeSetup _BinVolumeSetup;
        private RtuData_BinSetup _BinSetup;
        private RtuData_BinInputVolume _BinInputVolume;
        /// <summary>
        /// Designer-created child controls, built in InitializeComponent; they are null until the
        /// constructor has called it.
        /// </summary>
        private GroupBox Grb_Bin;
        private Label Lbl_State;
        private TextBox Txb_Counter;
        private Label Lbl_Cnt;
        private Button Btn_CntSet;
        private Button Btn_FilterWrite;
        private TextBox Txb_Filter;
        private Label Lbl_Filter;
        private Button Btn_IncWrite;
        private TextBox Txb_Inc;
        private Label Lbl_Inc;
        private Button Btn_TopWrite;
        private TextBox Txb_Top;
        private Label Lbl_Top;
        private DataValueCounter2Control Dvc_Volume;
        private PictureBox Pic_Counter;
        private PictureBox Pic_Top;
        private PictureBox Pic_Increment;
        private PictureBox Pic_Filter;
        private DataValueLedControl Dvl_Input;
        private Label Lbl_Input;

        /// <summary>
        /// Channel number in range 0 .. 1.
        /// </summary>
        public int Channel
        {
            get
            {
                return _Channel;
            }
            set
            {
                // Maps 0 to "BIN A" and 1 to "BIN B"; setting Channel later replaces any text
                // suffix added by the data setters.
                _Channel = value;
                Grb_Bin.Text = "BIN " + (char)('A' + value);
            }
        }

        /// <summary>
        /// Enables or disables all user buttons.
        /// </summary>
        public override bool Buttons
        {
            get
            {
                return base.Buttons;
            }
            set
            {
                // Sets the base flag first and then mirrors it onto each of the four write
                // buttons.
                base.Buttons = value;
                Btn_CntSet.Enabled = value;
                Btn_FilterWrite.Enabled = value;
                Btn_IncWrite.Enabled = value;
                Btn_TopWrite.Enabled = value;
            }
        }

        /// <summary>
        /// Input volume state.
        /// </summary>
        public int InputValue
        {
            get
            {
                return _InputValue;
            }
            set
            {
                // Shows the raw number both on the LED and as label text, unlike BinInputVolume,
                // which shows a 1/0 LED and a state string.
                _InputValue = value;
                Dvl_Input.Value = value;
                Lbl_Input.Text = value.ToString();
            }
        }

        /// <summary>
        /// Current state of bin represented with required controls.
        /// </summary>
        public RtuData_BinVolumeSetup BinVolumeSetup
        {
            get
            {
                return _BinVolumeSetup;
            }
            set
            {
                _BinVolumeSetup = value;
                // A null assignment clears the stored object but leaves the controls showing their
                // previous values.
                if (value != null)
                {
                    Grb_Bin.Text = "BIN " + (char)('A' + _Channel) + " " + value.Text;
                    Dvc_Volume.Value = value.Volume;
                    // Writing the text boxes raises TextChanged, so each assignment here re-runs
                    // ValuesCheck and refreshes the warning icons.
                    Txb_Counter.Text = value.Cnt_ToString();
                    Dvc_Volume.Unit = value.Unit;
                    Txb_Filter.Text = value.Filter.ToString();
                    Txb_Inc.Text = value.Inc_ToString();
                    Txb_Top.Text = value.Top_ToString();
                }
            }
        }

        /// <summary>
        /// Current setup of bin represented with required controls.
        /// </summary>
        public RtuData_BinSetup BinSetup
        {
            get
            {
                return _BinSetup;
            }
            set
            {
                // Updates unit and setup boxes only; volume and counter keep whatever the last
                // state object set.
                _BinSetup = value;
                if (value != null)
                {
                    Grb_Bin.Text = "BIN " + (char)('A' + _Channel) + " " + value.Text;
                    Dvc_Volume.Unit = value.Unit;
                    Txb_Filter.Text = value.Filter.ToString();
                    Txb_Inc.Text = value.Inc_ToString();
                    Txb_Top.Text = value.Top_ToString();
                }
            }
        }

        /// <summary>
        /// Current state of bin represented with required controls.
        /// </summary>
        public RtuData_BinInputVolume BinInputVolume
        {
            get
            {
                return _BinInputVolume;
            }
            set
            {
                _BinInputVolume = value;
                if (value != null)
                {
                    // Converts the boolean input into the LED's numeric value: true gives 1, false
                    // gives 0.
                    Dvl_Input.Value = value.InValue ? 1 : 0;
                    Lbl_Input.Text = value.InState_ToString();
                    Dvc_Volume.Value = value.Volume;
                    Txb_Counter.Text = value.Cnt_ToString();
                }
            }
        }

        /// <summary>
        /// Invoked when user clicks CntSet button.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("UserAction")]
        [System.ComponentModel.Description("Invoked when user clicks CntSet button")]
        public event EventHandler CntSetClick;

        /// <summary>
        /// Invoked when user clicks FilterSet button.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("UserAction")]
        [System.ComponentModel.Description("Invoked when user clicks FilterSet button")]
        public event EventHandler FilterSetClick;

        /// <summary>
        /// Invoked when user clicks IncSet button.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("UserAction")]
        [System.ComponentModel.Description("Invoked when user clicks IncSet button")]
        public event EventHandler IncSetClick;

        /// <summary>
        /// Invoked when user clicks TopSet button.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("UserAction")]
        [System.ComponentModel.Description("Invoked when user clicks TopSet button")]
        public event EventHandler TopSetClick;

        /// <summary>
        /// Checks every box, not just the edited one, so the icons always match the current text of
        /// all four. Counter, Inc and Top must parse as ulong and Filter as uint. NumberStyles.None
        /// rejects signs, spaces and separators, so "12" passes and " 12" or "-1" show the icon.
        /// The returned flag starts false and nothing in the method changes it.
        /// </summary>
        private bool ValuesCheck()
        {
            bool error = false;
            ulong ulongData;
            uint intData;
            if (ulong.TryParse(Txb_Counter.Text, System.Globalization.NumberStyles.None, System.Globalization.CultureInfo.InvariantCulture, out ulongData))
            {
                Pic_Counter.Visible = false;
            }
            else
            {
                Pic_Counter.Visible = true;
            }
            if (ulong.TryParse(Txb_Inc.Text, System.Globalization.NumberStyles.None, System.Globalization.CultureInfo.InvariantCulture, out ulongData))
            {
                Pic_Increment.Visible = false;
            }
            else
            {
                Pic_Increment.Visible = true;
            }
            if (ulong.TryParse(Txb_Top.Text, System.Globalization.NumberStyles.None, System.Globalization.CultureInfo.InvariantCulture, out ulongData))
            {
                Pic_Top.Visible = false;
            }
            else
            {
                Pic_Top.Visible = true;
            }
            if (uint.TryParse(Txb_Filter.Text, System.Globalization.NumberStyles.None, System.Globalization.CultureInfo.InvariantCulture, out intData))
            {
                Pic_Filter.Visible = false;
            }
            else
            {
                Pic_Filter.Visible = true;
            }
            return error;
        }

        /// <summary>
        /// Creates the Rtu_BinOneControl.
        /// </summary>
        public Rtu_BinOneControl()
        {
            // Hides the warning icons after the designer has created them, so none appear until
            // the first text change is checked.
            InitializeComponent();
            Pic_Counter.Visible = false;
            Pic_Filter.Visible = false;
            Pic_Increment.Visible = false;
            Pic_Top.Visible = false;
        }

        #region UserActions

        private void Txb_Counter_TextChanged(object sender, EventArgs e)
        {
            // All four TextChanged handlers delegate to the same full check.
            ValuesCheck();
        }

        private void Txb_Filter_TextChanged(object sender, EventArgs e)
        {
            ValuesCheck();
        }

        private void Txb_Inc_TextChanged(object sender, EventArgs e)
        {
            ValuesCheck();
        }

        private void Txb_Top_TextChanged(object sender, EventArgs e)
        {
            ValuesCheck();
        }

        private void Btn_CntSet_Click(object sender, EventArgs e)
        {
            ulong value;
            // Parses with the default integer style and current culture, separately from
            // ValuesCheck. A box whose warning icon is showing can still be sent when this parse
            // accepts it, for example text with surrounding spaces. On failure nothing is raised.
            if (!ulong.TryParse(Txb_Counter.Text, out value))
            {
                return;
            }
            // The event is declared as EventHandler, so subscribers must cast the argument to
            // UInt64EventArgs to read Channel and Value.
            UInt64EventArgs args = new UInt64EventArgs()
            {
                Channel = Channel,
                Value = value,
            };
            // Checks for subscribers before invoking; with none, the click does nothing further.
            if (CntSetClick != null)
            {
                CntSetClick(this, args);
            }
        }

        private void Btn_FilterWrite_Click(object sender, EventArgs e)
        {
            ulong value;
            // Filter is parsed as ulong here, while ValuesCheck tests it as uint. A number above
            // uint's range is therefore flagged yet still raised.
            if (!ulong.TryParse(Txb_Filter.Text, out value))
            {
                return;
            }
            UInt64EventArgs args = new UInt64EventArgs()
            {
                Channel = Channel,
                Value = value,
            };
            if (FilterSetClick != null)
            {
                FilterSetClick(this, args);
            }
        }

        private void Btn_IncWrite_Click(object sender, EventArgs e)
        {
            ulong value;
            // Same flow as the counter button: parse, build arguments with the current Channel,
            // then raise IncSetClick if subscribed.
            if (!ulong.TryParse(Txb_Inc.Text, out value))
            {
                return;
            }
            UInt64EventArgs args = new UInt64EventArgs()
            {
                Channel = Channel,
                Value = value,
            };
            if (IncSetClick != null)
            {
                IncSetClick(this, args);
            }
        }

        private void Btn_TopWrite_Click(object sender, EventArgs e)
        {
            ulong value;
            // Same flow for Top, raising TopSetClick.
            if (!ulong.TryParse(Txb_Top.Text, out value))
            {
                return;
            }
            UInt64EventArgs args = new UInt64EventArgs()
            {
                Channel = Channel,
                Value = value,
            };
            if (TopSetClick != null)
            {
                TopSetClick(this, args);
            }
        }
        #endregion

        #region Component Designer generated code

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
            // Disposes the designer container only on explicit disposal; the base class then
            // releases the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the child controls. The group box fills the control. The volume
        /// counter is set to 6 integer and 3 decimal digits. The TextChanged and Click handlers
        /// above are wired here, so renaming a handler requires changing its wiring line as well.
        /// The picture images come from the control's resource file by name.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rtu_BinOneControl));
            this.Grb_Bin = new System.Windows.Forms.GroupBox();
            this.Lbl_Input = new System.Windows.Forms.Label();
            this.Dvl_Input = new MiscLib.DataValue.Controls.DataValueLedControl();
            this.Pic_Top = new System.Windows.Forms.PictureBox();
            this.Pic_Increment = new System.Windows.Forms.PictureBox();
            this.Pic_Filter = new System.Windows.Forms.PictureBox();
            this.Pic_Counter = new System.Windows.Forms.PictureBox();
            this.Dvc_Volume = new MiscLib.DataValue.Controls.DataValueCounter2Control();
            this.Btn_TopWrite = new System.Windows.Forms.Button();
            this.Txb_Top = new System.Windows.Forms.TextBox();
            this.Lbl_Top = new System.Windows.Forms.Label();
            this.Btn_IncWrite = new System.Windows.Forms.Button();
            this.Btn_FilterWrite = new System.Windows.Forms.Button();
            this.Btn_CntSet = new System.Windows.Forms.Button();
            this.Txb_Inc = new System.Windows.Forms.TextBox();
            this.Lbl_Inc = new System.Windows.Forms.Label();
            this.Txb_Filter = new System.Windows.Forms.TextBox();
            this.Lbl_Filter = new System.Windows.Forms.Label();
            this.Txb_Counter = new System.Windows.Forms.TextBox();
            this.Lbl_Cnt = new System.Windows.Forms.Label();
            this.Lbl_State = new System.Windows.Forms.Label();
            this.Grb_Bin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Top)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Increment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Filter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Counter)).BeginInit();
            this.SuspendLayout();
            // 
            // Grb_Bin
            // 
            this.Grb_Bin.Controls.Add(this.Lbl_Input);
            this.Grb_Bin.Controls.Add(this.Dvl_Input);
            this.Grb_Bin.Controls.Add(this.Pic_Top);
            this.Grb_Bin.Controls.Add(this.Pic_Increment);
            this.Grb_Bin.Controls.Add(this.Pic_Filter);
            this.Grb_Bin.Controls.Add(this.Pic_Counter);
            this.Grb_Bin.Controls.Add(this.Dvc_Volume);
            this.Grb_Bin.Controls.Add(this.Btn_TopWrite);
            this.Grb_Bin.Controls.Add(this.Txb_Top);
            this.Grb_Bin.Controls.Add(this.Lbl_Top);
            this.Grb_Bin.Controls.Add(this.Btn_IncWrite);
            this.Grb_Bin.Controls.Add(this.Btn_FilterWrite);
            this.Grb_Bin.Controls.Add(this.Btn_CntSet);
            this.Grb_Bin.Controls.Add(this.Txb_Inc);
            this.Grb_Bin.Controls.Add(this.Lbl_Inc);
            this.Grb_Bin.Controls.Add(this.Txb_Filter);
            this.Grb_Bin.Controls.Add(this.Lbl_Filter);
            this.Grb_Bin.Controls.Add(this.Txb_Counter);
            this.Grb_Bin.Controls.Add(this.Lbl_Cnt);
            this.Grb_Bin.Controls.Add(this.Lbl_State);
            this.Grb_Bin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_Bin.Location = new System.Drawing.Point(0, 0);
            this.Grb_Bin.Name = "Grb_Bin";
            this.Grb_Bin.Size = new System.Drawing.Size(240, 217);
            this.Grb_Bin.TabIndex = 0;
            this.Grb_Bin.TabStop = false;
            this.Grb_Bin.Text = "Bin";
            // 
            // Lbl_Input
            // 
            this.Lbl_Input.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Lbl_Input.Location = new System.Drawing.Point(116, 19);
            this.Lbl_Input.Name = "Lbl_Input";
            this.Lbl_Input.Size = new System.Drawing.Size(118, 18);
            this.Lbl_Input.TabIndex = 35;
            this.Lbl_Input.Text = "???";
            this.Lbl_Input.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Dvl_Input
            // 
            this.Dvl_Input.BackColor = System.Drawing.SystemColors.Control;
            this.Dvl_Input.LedOffColor = System.Drawing.Color.LightGray;
            this.Dvl_Input.LedOnColor = System.Drawing.Color.Lime;
            this.Dvl_Input.Location = new System.Drawing.Point(56, 19);
            this.Dvl_Input.Name = "Dvl_Input";
            this.Dvl_Input.Size = new System.Drawing.Size(54, 18);
            this.Dvl_Input.TabIndex = 34;
            this.Dvl_Input.Text = "dataValueLedControl1";
            // 
            // Pic_Top
            // 
            this.Pic_Top.Image = ((System.Drawing.Image)(resources.GetObject("Pic_Top.Image")));
            this.Pic_Top.Location = new System.Drawing.Point(162, 181);
            this.Pic_Top.Name = "Pic_Top";
            this.Pic_Top.Size = new System.Drawing.Size(20, 20);
            this.Pic_Top.TabIndex = 33;
            this.Pic_Top.TabStop = false;
            // 
            // Pic_Increment
            // 
            this.Pic_Increment.Image = ((System.Drawing.Image)(resources.GetObject("Pic_Increment.Image")));
            this.Pic_Increment.Location = new System.Drawing.Point(162, 155);
            this.Pic_Increment.Name = "Pic_Increment";
            this.Pic_Increment.Size = new System.Drawing.Size(20, 20);
            this.Pic_Increment.TabIndex = 32;
            this.Pic_Increment.TabStop = false;
            // 
            // Pic_Filter
            // 
            this.Pic_Filter.Image = ((System.Drawing.Image)(resources.GetObject("Pic_Filter.Image")));
            this.Pic_Filter.Location = new System.Drawing.Point(162, 129);
            this.Pic_Filter.Name = "Pic_Filter";
            this.Pic_Filter.Size = new System.Drawing.Size(20, 20);
            this.Pic_Filter.TabIndex = 31;
            this.Pic_Filter.TabStop = false;
            // 
            // Pic_Counter
            // 
            this.Pic_Counter.Image = ((System.Drawing.Image)(resources.GetObject("Pic_Counter.Image")));
            this.Pic_Counter.Location = new System.Drawing.Point(162, 103);
            this.Pic_Counter.Name = "Pic_Counter";
            this.Pic_Counter.Size = new System.Drawing.Size(20, 20);
            this.Pic_Counter.TabIndex = 30;
            this.Pic_Counter.TabStop = false;
            // 
            // Dvc_Volume
            // 
            this.Dvc_Volume.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Dvc_Volume.DecimalDigit = 3;
            this.Dvc_Volume.IntegerDigit = 6;
            this.Dvc_Volume.Location = new System.Drawing.Point(6, 43);
            this.Dvc_Volume.MinimumSize = new System.Drawing.Size(0, 24);
            this.Dvc_Volume.Name = "Dvc_Volume";
            this.Dvc_Volume.Size = new System.Drawing.Size(228, 52);
            this.Dvc_Volume.TabIndex = 8;
            this.Dvc_Volume.Text = "Volume";
            this.Dvc_Volume.Value = 0D;
            this.Dvc_Volume.ValueDateTime = new System.DateTime(((long)(0)));
            // 
            // Btn_TopWrite
            // 
            this.Btn_TopWrite.Location = new System.Drawing.Point(188, 179);
            this.Btn_TopWrite.Name = "Btn_TopWrite";
            this.Btn_TopWrite.Size = new System.Drawing.Size(36, 23);
            this.Btn_TopWrite.TabIndex = 5;
            this.Btn_TopWrite.Text = "W";
            this.Btn_TopWrite.UseVisualStyleBackColor = true;
            this.Btn_TopWrite.Click += new System.EventHandler(this.Btn_TopWrite_Click);
            // 
            // Txb_Top
            // 
            this.Txb_Top.Location = new System.Drawing.Point(56, 181);
            this.Txb_Top.Name = "Txb_Top";
            this.Txb_Top.Size = new System.Drawing.Size(100, 20);
            this.Txb_Top.TabIndex = 4;
            this.Txb_Top.TextChanged += new System.EventHandler(this.Txb_Top_TextChanged);
            // 
            // Lbl_Top
            // 
            this.Lbl_Top.AutoSize = true;
            this.Lbl_Top.Location = new System.Drawing.Point(24, 184);
            this.Lbl_Top.Name = "Lbl_Top";
            this.Lbl_Top.Size = new System.Drawing.Size(26, 13);
            this.Lbl_Top.TabIndex = 3;
            this.Lbl_Top.Text = "Top";
            // 
            // Btn_IncWrite
            // 
            this.Btn_IncWrite.Location = new System.Drawing.Point(188, 153);
            this.Btn_IncWrite.Name = "Btn_IncWrite";
            this.Btn_IncWrite.Size = new System.Drawing.Size(36, 23);
            this.Btn_IncWrite.TabIndex = 2;
            this.Btn_IncWrite.Text = "W";
            this.Btn_IncWrite.UseVisualStyleBackColor = true;
            this.Btn_IncWrite.Click += new System.EventHandler(this.Btn_IncWrite_Click);
            // 
            // Btn_FilterWrite
            // 
            this.Btn_FilterWrite.Location = new System.Drawing.Point(188, 127);
            this.Btn_FilterWrite.Name = "Btn_FilterWrite";
            this.Btn_FilterWrite.Size = new System.Drawing.Size(36, 23);
            this.Btn_FilterWrite.TabIndex = 2;
            this.Btn_FilterWrite.Text = "W";
            this.Btn_FilterWrite.UseVisualStyleBackColor = true;
            this.Btn_FilterWrite.Click += new System.EventHandler(this.Btn_FilterWrite_Click);
            // 
            // Btn_CntSet
            // 
            this.Btn_CntSet.Location = new System.Drawing.Point(188, 101);
            this.Btn_CntSet.Name = "Btn_CntSet";
            this.Btn_CntSet.Size = new System.Drawing.Size(36, 23);
            this.Btn_CntSet.TabIndex = 2;
            this.Btn_CntSet.Text = "W";
            this.Btn_CntSet.UseVisualStyleBackColor = true;
            this.Btn_CntSet.Click += new System.EventHandler(this.Btn_CntSet_Click);
            // 
            // Txb_Inc
            // 
            this.Txb_Inc.Location = new System.Drawing.Point(56, 155);
            this.Txb_Inc.Name = "Txb_Inc";
            this.Txb_Inc.Size = new System.Drawing.Size(100, 20);
            this.Txb_Inc.TabIndex = 1;
            this.Txb_Inc.TextChanged += new System.EventHandler(this.Txb_Inc_TextChanged);
            // 
            // Lbl_Inc
            // 
            this.Lbl_Inc.AutoSize = true;
            this.Lbl_Inc.Location = new System.Drawing.Point(25, 158);
            this.Lbl_Inc.Name = "Lbl_Inc";
            this.Lbl_Inc.Size = new System.Drawing.Size(22, 13);
            this.Lbl_Inc.TabIndex = 0;
            this.Lbl_Inc.Text = "Inc";
            // 
            // Txb_Filter
            // 
            this.Txb_Filter.Location = new System.Drawing.Point(56, 129);
            this.Txb_Filter.Name = "Txb_Filter";
            this.Txb_Filter.Size = new System.Drawing.Size(100, 20);
            this.Txb_Filter.TabIndex = 1;
            this.Txb_Filter.TextChanged += new System.EventHandler(this.Txb_Filter_TextChanged);
            // 
            // Lbl_Filter
            // 
            this.Lbl_Filter.AutoSize = true;
            this.Lbl_Filter.Location = new System.Drawing.Point(18, 132);
            this.Lbl_Filter.Name = "Lbl_Filter";
            this.Lbl_Filter.Size = new System.Drawing.Size(29, 13);
            this.Lbl_Filter.TabIndex = 0;
            this.Lbl_Filter.Text = "Filter";
            // 
            // Txb_Counter
            // 
            this.Txb_Counter.Location = new System.Drawing.Point(56, 103);
            this.Txb_Counter.Name = "Txb_Counter";
            this.Txb_Counter.Size = new System.Drawing.Size(100, 20);
            this.Txb_Counter.TabIndex = 1;
            this.Txb_Counter.TextChanged += new System.EventHandler(this.Txb_Counter_TextChanged);
            // 
            // Lbl_Cnt
            // 
            this.Lbl_Cnt.AutoSize = true;
            this.Lbl_Cnt.Location = new System.Drawing.Point(6, 106);
            this.Lbl_Cnt.Name = "Lbl_Cnt";
            this.Lbl_Cnt.Size = new System.Drawing.Size(44, 13);
            this.Lbl_Cnt.TabIndex = 0;
            this.Lbl_Cnt.Text = "Counter";
            // 
            // Lbl_State
            // 
            this.Lbl_State.AutoSize = true;
            this.Lbl_State.Location = new System.Drawing.Point(18, 20);
            this.Lbl_State.Name = "Lbl_State";
            this.Lbl_State.Size = new System.Drawing.Size(32, 13);
            this.Lbl_State.TabIndex = 0;
            this.Lbl_State.Text = "State";
            // 
            // Rtu_BinOneControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Grb_Bin);
            this.Name = "Rtu1_BinOneControl";
            this.Size = new System.Drawing.Size(240, 217);
            this.Grb_Bin.ResumeLayout(false);
            this.Grb_Bin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Top)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Increment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Filter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Counter)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
