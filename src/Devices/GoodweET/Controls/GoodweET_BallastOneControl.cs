/*
 * A WinForms control that shows one ballast record and lets the user write three level values
 * back. Assigning Ballast copies its mode, levels, state and percent into the combo box, text
 * boxes and gauge. Each Write button parses its text box to a short and raises the matching event
 * with the ballast's channel and that value. Subscribers act on the value; the control does not
 * change the Ballast object itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using CommunicLib.Devices.Common;

namespace CommunicLib.Devices.GoodweET.Controls {
    public class GoodweET_BallastOneControl : UserControl {

        #region [Properties]

        private int _Channel;

        /// <summary>
        /// The click handlers take the channel from Ballast, not from this property.
        /// </summary>
        public int Channel {
            get { return _Channel; }
            set { _Channel = value; }
        }

        private Data.GoodweETData_Ballast _Ballast;

        public Data.GoodweETData_Ballast Ballast {
            get { return _Ballast; }
            // Assigning null stores null but leaves the last shown values on screen.
            set {
                _Ballast = value;
                if (value != null) {
                    // This matches an item only because the constructor filled the combo box with
                    // the Modes enum values.
                    this.Cmb_Mode.SelectedItem = value.Mode;
                    this.Txb_LevelUp.Text = value.LevelUp.ToString();
                    this.Txb_LevelDn.Text = value.LevelDn.ToString();
                    this.Txb_LevelMax.Text = value.LevelMax.ToString();
                    this.Txb_State.Text = value.State.ToString();
                    this.Dvg_BallastPerc.Value = (float)value.Perc;
                }
            }
        }
        #endregion [Properties]

        #region [Event]

        [Browsable(true), Category("UserAction"), Description("Invoked when LevelUp changed")]
        public event EventHandler LevelUpChanged;

        [Browsable(true), Category("UserAction"), Description("Invoked when LevelDn changed")]
        public event EventHandler LevelDnChanged;

        [Browsable(true), Category("UserAction"), Description("Invoked when LevelMax changed")]
        public event EventHandler LevelMaxChanged;
        #endregion [Event]

        public GoodweET_BallastOneControl() {
            InitializeComponent();

            // This must follow InitializeComponent, which creates Cmb_Mode.
            this.Cmb_Mode.DataSource = Enum.GetValues(typeof(Data.GoodweETData_Ballast.Modes));
        }

        #region [Event Handler]

        /// <summary>
        /// Convert.ToInt16 throws on empty or non-numeric text and on values outside -32768..32767.
        /// For example, "40000" overflows. A null Ballast or an exception inside a subscriber also
        /// lands in the empty catch, so in any of these cases no event is raised and nothing is
        /// reported.
        /// </summary>
        private void Btn_LevelUp_Click(object sender, EventArgs e) {
            short val = 0;
            try {
                val = Convert.ToInt16(Txb_LevelUp.Text);
                Int16EventArgs arg = new Int16EventArgs() { Channel = this._Ballast.Channel, Value = val };
                LevelUpChanged?.Invoke(this, arg);
            } catch { }
        }

        /// <summary>
        /// Same parse-and-raise pattern as the LevelUp button, using the LevelDn box and event.
        /// </summary>
        private void Btn_LevelDn_Click(object sender, EventArgs e) {
            short val = 0;
            try {
                val = Convert.ToInt16(Txb_LevelDn.Text);
                Int16EventArgs arg = new Int16EventArgs() { Channel = this._Ballast.Channel, Value = val };
                LevelDnChanged?.Invoke(this, arg);
            } catch { }
        }

        /// <summary>
        /// Same parse-and-raise pattern, using the LevelMax box and event.
        /// </summary>
        private void Btn_LevelMax_Click(object sender, EventArgs e) {
            short val = 0;
            try {
                val = Convert.ToInt16(Txb_LevelMax.Text);
                Int16EventArgs arg = new Int16EventArgs() { Channel = this._Ballast.Channel, Value = val };
                LevelMaxChanged?.Invoke(this, arg);
            } catch { }
        }
        #endregion [Event Handler]

        #region [Dispose]

        /// <summary>
        /// This releases the designer container; child controls are released through base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion [Dispose]

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.Tlp_Ballast = new TableLayoutPanel();
            this.Dvg_BallastPerc = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
            this.Grb_Setup = new GroupBox();
            this.Txb_State = new TextBox();
            this.Lbl_State = new Label();
            this.Lbl_LevelMax = new Label();
            this.Btn_LevelMax = new Button();
            this.Txb_LevelMax = new TextBox();
            this.Btn_LevelDn = new Button();
            this.Lbl_LevelDn = new Label();
            this.Txb_LevelDn = new TextBox();
            this.Btn_LevelUp = new Button();
            this.Lbl_LevelUp = new Label();
            this.Txb_LevelUp = new TextBox();
            this.Cmb_Mode = new ComboBox();
            this.Lbl_Mode = new Label();
            this.Grb_Monitor = new GroupBox();
            this.Tlp_Ballast.SuspendLayout();
            this.Grb_Setup.SuspendLayout();
            this.Grb_Monitor.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tlp_Ballast
            // 
            this.Tlp_Ballast.ColumnCount = 2;
            this.Tlp_Ballast.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.Tlp_Ballast.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.Tlp_Ballast.Controls.Add(this.Grb_Setup, 0, 0);
            this.Tlp_Ballast.Controls.Add(this.Grb_Monitor, 1, 0);
            this.Tlp_Ballast.Dock = DockStyle.Fill;
            this.Tlp_Ballast.Location = new Point(0, 0);
            this.Tlp_Ballast.Name = "Tlp_Ballast";
            this.Tlp_Ballast.RowCount = 1;
            this.Tlp_Ballast.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.Tlp_Ballast.Size = new Size(472, 276);
            this.Tlp_Ballast.TabIndex = 0;
            // 
            // Dvg_BallastPerc
            // 
            this.Dvg_BallastPerc.BaseArcColor = Color.Black;
            this.Dvg_BallastPerc.BaseArcStart = 135;
            this.Dvg_BallastPerc.BaseArcSweep = 270;
            this.Dvg_BallastPerc.BaseArcWidth = 2;
            this.Dvg_BallastPerc.Dock = DockStyle.Fill;
            this.Dvg_BallastPerc.Error = false;
            this.Dvg_BallastPerc.Location = new Point(3, 16);
            this.Dvg_BallastPerc.Name = "Dvg_BallastPerc";
            this.Dvg_BallastPerc.Range_Idx = 0;
            this.Dvg_BallastPerc.RangeColor = Color.Red;
            this.Dvg_BallastPerc.RangeEnabled = false;
            this.Dvg_BallastPerc.RangesColor = new Color[] {
            Color.Red,
            Color.Orange,
            Color.Green,
            Color.Orange,
            Color.Red};
            this.Dvg_BallastPerc.RangesEnabled = new bool[5];
            this.Dvg_BallastPerc.RangesStartValue = new float[] {
            -50F,
            -30F,
            -10F,
            10F,
            30F};
            this.Dvg_BallastPerc.RangesStopValue = new float[] {
            -30F,
            -10F,
            10F,
            30F,
            50F};
            this.Dvg_BallastPerc.RangeStartValue = -50F;
            this.Dvg_BallastPerc.RangeStopValue = -30F;
            this.Dvg_BallastPerc.ScaleLinesMajorCount = 5;
            this.Dvg_BallastPerc.ScaleLinesMajorWidth = 2;
            this.Dvg_BallastPerc.ScaleMaxValue = 100F;
            this.Dvg_BallastPerc.ScaleMinValue = 0F;
            this.Dvg_BallastPerc.Size = new Size(224, 251);
            this.Dvg_BallastPerc.TabIndex = 5;
            this.Dvg_BallastPerc.Text = "Ballast Perc";
            this.Dvg_BallastPerc.Unit = "%";
            this.Dvg_BallastPerc.ValueFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Dvg_BallastPerc.ValueFontAutosize = true;
            this.Dvg_BallastPerc.ValueR = float.NaN;
            this.Dvg_BallastPerc.ValueS = float.NaN;
            this.Dvg_BallastPerc.ValueT = float.NaN;
            this.Dvg_BallastPerc.ValueView = true;
            // 
            // Grb_Setup
            // 
            this.Grb_Setup.Controls.Add(this.Txb_State);
            this.Grb_Setup.Controls.Add(this.Lbl_State);
            this.Grb_Setup.Controls.Add(this.Lbl_LevelMax);
            this.Grb_Setup.Controls.Add(this.Btn_LevelMax);
            this.Grb_Setup.Controls.Add(this.Txb_LevelMax);
            this.Grb_Setup.Controls.Add(this.Btn_LevelDn);
            this.Grb_Setup.Controls.Add(this.Lbl_LevelDn);
            this.Grb_Setup.Controls.Add(this.Txb_LevelDn);
            this.Grb_Setup.Controls.Add(this.Btn_LevelUp);
            this.Grb_Setup.Controls.Add(this.Lbl_LevelUp);
            this.Grb_Setup.Controls.Add(this.Txb_LevelUp);
            this.Grb_Setup.Controls.Add(this.Cmb_Mode);
            this.Grb_Setup.Controls.Add(this.Lbl_Mode);
            this.Grb_Setup.Dock = DockStyle.Fill;
            this.Grb_Setup.Location = new Point(3, 3);
            this.Grb_Setup.Name = "Grb_Setup";
            this.Grb_Setup.Size = new Size(230, 270);
            this.Grb_Setup.TabIndex = 0;
            this.Grb_Setup.TabStop = false;
            this.Grb_Setup.Text = "Setup";
            // 
            // Txb_State
            // 
            this.Txb_State.Location = new Point(77, 147);
            this.Txb_State.Name = "Txb_State";
            this.Txb_State.Size = new Size(121, 20);
            this.Txb_State.TabIndex = 24;
            // 
            // Lbl_State
            // 
            this.Lbl_State.AutoSize = true;
            this.Lbl_State.Location = new Point(37, 150);
            this.Lbl_State.Name = "Lbl_State";
            this.Lbl_State.Size = new Size(32, 13);
            this.Lbl_State.TabIndex = 23;
            this.Lbl_State.Text = "State";
            // 
            // Lbl_LevelMax
            // 
            this.Lbl_LevelMax.AutoSize = true;
            this.Lbl_LevelMax.Location = new Point(16, 102);
            this.Lbl_LevelMax.Name = "Lbl_LevelMax";
            this.Lbl_LevelMax.Size = new Size(55, 13);
            this.Lbl_LevelMax.TabIndex = 22;
            this.Lbl_LevelMax.Text = "Level max";
            // 
            // Btn_LevelMax
            // 
            this.Btn_LevelMax.Location = new Point(162, 97);
            this.Btn_LevelMax.Name = "Btn_LevelMax";
            this.Btn_LevelMax.Size = new Size(62, 23);
            this.Btn_LevelMax.TabIndex = 21;
            this.Btn_LevelMax.Text = "Write";
            this.Btn_LevelMax.UseVisualStyleBackColor = true;
            this.Btn_LevelMax.Click += new EventHandler(this.Btn_LevelMax_Click);
            // 
            // Txb_LevelMax
            // 
            this.Txb_LevelMax.Location = new Point(77, 99);
            this.Txb_LevelMax.Name = "Txb_LevelMax";
            this.Txb_LevelMax.Size = new Size(79, 20);
            this.Txb_LevelMax.TabIndex = 20;
            // 
            // Btn_LevelDn
            // 
            this.Btn_LevelDn.Location = new Point(162, 70);
            this.Btn_LevelDn.Name = "Btn_LevelDn";
            this.Btn_LevelDn.Size = new Size(62, 23);
            this.Btn_LevelDn.TabIndex = 19;
            this.Btn_LevelDn.Text = "Write";
            this.Btn_LevelDn.UseVisualStyleBackColor = true;
            this.Btn_LevelDn.Click += new EventHandler(this.Btn_LevelDn_Click);
            // 
            // Lbl_LevelDn
            // 
            this.Lbl_LevelDn.AutoSize = true;
            this.Lbl_LevelDn.Location = new Point(23, 76);
            this.Lbl_LevelDn.Name = "Lbl_LevelDn";
            this.Lbl_LevelDn.Size = new Size(48, 13);
            this.Lbl_LevelDn.TabIndex = 18;
            this.Lbl_LevelDn.Text = "Level dn";
            // 
            // Txb_LevelDn
            // 
            this.Txb_LevelDn.Location = new Point(77, 73);
            this.Txb_LevelDn.Name = "Txb_LevelDn";
            this.Txb_LevelDn.Size = new Size(79, 20);
            this.Txb_LevelDn.TabIndex = 17;
            // 
            // Btn_LevelUp
            // 
            this.Btn_LevelUp.Location = new Point(162, 44);
            this.Btn_LevelUp.Name = "Btn_LevelUp";
            this.Btn_LevelUp.Size = new Size(62, 23);
            this.Btn_LevelUp.TabIndex = 16;
            this.Btn_LevelUp.Text = "Write";
            this.Btn_LevelUp.UseVisualStyleBackColor = true;
            this.Btn_LevelUp.Click += new EventHandler(this.Btn_LevelUp_Click);
            // 
            // Lbl_LevelUp
            // 
            this.Lbl_LevelUp.AutoSize = true;
            this.Lbl_LevelUp.Location = new Point(23, 49);
            this.Lbl_LevelUp.Name = "Lbl_LevelUp";
            this.Lbl_LevelUp.Size = new Size(48, 13);
            this.Lbl_LevelUp.TabIndex = 15;
            this.Lbl_LevelUp.Text = "Level up";
            // 
            // Txb_LevelUp
            // 
            this.Txb_LevelUp.Location = new Point(77, 46);
            this.Txb_LevelUp.Name = "Txb_LevelUp";
            this.Txb_LevelUp.Size = new Size(79, 20);
            this.Txb_LevelUp.TabIndex = 14;
            // 
            // Cmb_Mode
            // 
            this.Cmb_Mode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Cmb_Mode.FormattingEnabled = true;
            this.Cmb_Mode.Location = new Point(77, 19);
            this.Cmb_Mode.Name = "Cmb_Mode";
            this.Cmb_Mode.Size = new Size(121, 21);
            this.Cmb_Mode.TabIndex = 10;
            // 
            // Lbl_Mode
            // 
            this.Lbl_Mode.AutoSize = true;
            this.Lbl_Mode.Location = new Point(37, 22);
            this.Lbl_Mode.Name = "Lbl_Mode";
            this.Lbl_Mode.Size = new Size(34, 13);
            this.Lbl_Mode.TabIndex = 9;
            this.Lbl_Mode.Text = "Mode";
            // 
            // Grb_Monitor
            // 
            this.Grb_Monitor.Controls.Add(this.Dvg_BallastPerc);
            this.Grb_Monitor.Dock = DockStyle.Fill;
            this.Grb_Monitor.Location = new Point(239, 3);
            this.Grb_Monitor.Name = "Grb_Monitor";
            this.Grb_Monitor.Size = new Size(230, 270);
            this.Grb_Monitor.TabIndex = 1;
            this.Grb_Monitor.TabStop = false;
            this.Grb_Monitor.Text = "Monitor";
            // 
            // GoodweET_BallastOneControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.Tlp_Ballast);
            this.Name = "GoodweET_BallastOneControl";
            this.Size = new Size(472, 276);
            this.Tlp_Ballast.ResumeLayout(false);
            this.Grb_Setup.ResumeLayout(false);
            this.Grb_Setup.PerformLayout();
            this.Grb_Monitor.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TableLayoutPanel Tlp_Ballast;
        private GroupBox Grb_Setup;
        /// <summary>
        /// The gauge is scaled from 0 to 100 with unit "%" and receives Ballast.Perc as a float.
        /// </summary>
        private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_BallastPerc;
        private ComboBox Cmb_Mode;
        private Label Lbl_Mode;
        private Button Btn_LevelUp;
        private Label Lbl_LevelUp;
        private TextBox Txb_LevelUp;
        private Button Btn_LevelDn;
        private Label Lbl_LevelDn;
        private TextBox Txb_LevelDn;
        private Label Lbl_LevelMax;
        private Button Btn_LevelMax;
        private TextBox Txb_LevelMax;
        private TextBox Txb_State;
        private Label Lbl_State;
        private GroupBox Grb_Monitor;
    }
}
