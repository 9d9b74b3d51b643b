/*
 * A WinForms control that edits one voltage/current preset for a channel. Every edit of either
 * text box is parsed into the shared _Preset object, bad text is tinted, and the write button is
 * disabled. Clicking the button raises PresetClick carrying the preset. Setting Preset fills the
 * text boxes, whose TextChanged handlers parse the values straight back into the new object.
 * Channel is copied into the preset only when Preset is read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.ComponentModel;
using System.Drawing.Design;
using System.Globalization;
using CommunicLib.Devices.Voltcraft.Data;

namespace CommunicLib.Devices.Voltcraft.Controls
{
    public class Voltcraft_PresetControl : BaseUserControl
    {
        private int _Channel = 0;
        /// <summary>
        /// Holds the last values that parsed; ValueCheck writes into it on every text change.
        /// </summary>
        private VoltcraftData_Preset _Preset = new VoltcraftData_Preset();

        private IContainer components = null;

        private TableLayoutPanel Tlp_Main;
        private Button Btn_Write;
        private TextBox Txb_Voltage;
        private TextBox Txb_Current;
        private Label Lbl_Current;
        private Label Lbl_Voltage;

        public Voltcraft_PresetControl()
        {
            this.InitializeComponent();
        }

        #region Properties

        #region Buttons - (new)

        /// <summary>
        /// Re-runs ValueCheck so the write button's enabled state always combines this flag with
        /// the current parse result.
        /// </summary>
        public override bool Buttons
        {
            get { return base.Buttons; }
            set
            {
                base.Buttons = value;
                this.ValueCheck();
            }
        }

        #endregion Buttons

        #region Channel

        public int Channel
        {
            get { return this._Channel; }
            set
            {
                this._Channel = value;
            }
        }

        #endregion Channel

        #region Preset

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public VoltcraftData_Preset Preset
        {
            get
            {
                // The channel is synced here, so a preset assigned with another channel reports
                // _Channel once it is read.
                if (this._Preset.Channel != this._Channel)
                    this._Preset.Channel = this._Channel;

                    return this._Preset;
            }
            set
            {
                this._Preset = value;

                if (this._Preset != null)
                {
                    // The button caption shows the assigned preset's own channel, not _Channel.
                    this.Btn_Write.Text = string.Format("{0}", this._Preset.Channel);
                    // Invariant culture yields a '.' decimal point, which ValueCheck parses back
                    // to the same value.
                    this.Txb_Voltage.Text = this._Preset.Voltage.ToString(CultureInfo.InvariantCulture);
                    this.Txb_Current.Text = this._Preset.Current.ToString(CultureInfo.InvariantCulture);
                }
            }
        }

        #endregion Preset

        #region ButtonBackColor

        /// <summary>
        /// Write-only; any value other than OK or Error, such as Normal, restores the default
        /// visual-style background.
        /// </summary>
        public Voltcraft_ButtonBackResult ButtonBackColor
        {
            set
            {
                switch (value)
                {
                    case Voltcraft_ButtonBackResult.OK:
                        {
                            this.Btn_Write.BackColor = Color.GreenYellow;
                            break;
                        }

                    case Voltcraft_ButtonBackResult.Error:
                        {
                            this.Btn_Write.BackColor = Color.OrangeRed;
                            break;
                        }

                    default:
                        {
                            this.Btn_Write.UseVisualStyleBackColor = true;
                            break;
                        }
                }
            }
        }

        #endregion ButtonBackColor

        #endregion Properties

        #region Local methods

        private void ValueCheck()
        {
            // Clears any OK/Error colour left from an earlier write as soon as the values change.
            this.ButtonBackColor = Voltcraft_ButtonBackResult.Normal;

            Boolean error = false;

            try
            {
                // Commas become points, so "12,5" parses as 12.5 under invariant culture.
                String convStr = this.Txb_Voltage.Text.Trim().Replace(',', '.');

                // If parsing throws, for example on empty text, this assignment is skipped and the
                // preset keeps its last valid voltage.
                this._Preset.Voltage = Convert.ToSingle(convStr, CultureInfo.InvariantCulture);

                this.Txb_Voltage.BackColor = SystemColors.Window;
            }
            catch
            {
                error = true;

                this.Txb_Voltage.BackColor = Color.MistyRose;
            }

            try
            {
                String convStr = this.Txb_Current.Text.Trim().Replace(',', '.');

                // Same handling as voltage: bad text leaves the previous current in the preset.
                this._Preset.Current = Convert.ToSingle(convStr, CultureInfo.InvariantCulture);

                this.Txb_Current.BackColor = SystemColors.Window;
            }
            catch
            {
                error = true;

                this.Txb_Current.BackColor = Color.MistyRose;
            }

            // Enabled only when both fields parse and Buttons is true.
            this.Btn_Write.Enabled = !error && this.Buttons;
        }

        #endregion Local methods

        #region Events

        public event EventHandler PresetClick;

        #endregion Events

        #region Event handlers

        private void Btn_Write_Click(Object sender, EventArgs e)
        {
            // Reads through the Preset getter so the event carries the synced channel.
            Voltcraft_PresetEventArgs args = new Voltcraft_PresetEventArgs() { Preset = this.Preset };

            this.PresetClick?.Invoke(this, args);
        }

        private void Txb_Voltage_TextChanged(Object sender, EventArgs e)
        {
            this.ValueCheck();
        }

        private void Txb_Current_TextChanged(Object sender, EventArgs e)
        {
            this.ValueCheck();
        }

        #endregion Event handlers

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Five columns: button, "U" label, voltage box, "I" label, current box; the two boxes
        /// share the remaining width 50/50.
        /// </summary>
        private void InitializeComponent()
        {
            this.Tlp_Main = new TableLayoutPanel();
            this.Lbl_Current = new Label();
            this.Txb_Current = new TextBox();
            this.Txb_Voltage = new TextBox();
            this.Btn_Write = new Button();
            this.Lbl_Voltage = new Label();
            this.Tlp_Main.SuspendLayout();
            this.SuspendLayout();
            //
            // Tlp_Main
            //
            this.Tlp_Main.ColumnCount = 5;
            this.Tlp_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 24F));
            this.Tlp_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 22F));
            this.Tlp_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.Tlp_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 22F));
            this.Tlp_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.Tlp_Main.Controls.Add(this.Lbl_Current, 3, 0);
            this.Tlp_Main.Controls.Add(this.Txb_Current, 4, 0);
            this.Tlp_Main.Controls.Add(this.Txb_Voltage, 2, 0);
            this.Tlp_Main.Controls.Add(this.Btn_Write, 0, 0);
            this.Tlp_Main.Controls.Add(this.Lbl_Voltage, 1, 0);
            this.Tlp_Main.Dock = DockStyle.Fill;
            this.Tlp_Main.Location = new Point(0, 0);
            this.Tlp_Main.Name = "Tlp_Main";
            this.Tlp_Main.RowCount = 1;
            this.Tlp_Main.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.Tlp_Main.Size = new Size(387, 26);
            this.Tlp_Main.TabIndex = 0;
            //
            // Lbl_Current
            //
            this.Lbl_Current.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Lbl_Current.Location = new Point(208, 0);
            this.Lbl_Current.Margin = new Padding(3, 0, 1, 0);
            this.Lbl_Current.Name = "Lbl_Current";
            this.Lbl_Current.Size = new Size(18, 26);
            this.Lbl_Current.TabIndex = 73;
            this.Lbl_Current.Text = "I";
            this.Lbl_Current.TextAlign = ContentAlignment.MiddleRight;
            //
            // Txb_Current
            //
            this.Txb_Current.Dock = DockStyle.Fill;
            this.Txb_Current.Location = new Point(227, 3);
            this.Txb_Current.Margin = new Padding(0, 3, 3, 3);
            this.Txb_Current.Name = "Txb_Current";
            this.Txb_Current.Size = new Size(157, 20);
            this.Txb_Current.TabIndex = 7;
            this.Txb_Current.TextChanged += new EventHandler(this.Txb_Current_TextChanged);
            //
            // Txb_Voltage
            //
            this.Txb_Voltage.Dock = DockStyle.Fill;
            this.Txb_Voltage.Location = new Point(46, 3);
            this.Txb_Voltage.Margin = new Padding(0, 3, 3, 3);
            this.Txb_Voltage.Name = "Txb_Voltage";
            this.Txb_Voltage.Size = new Size(156, 20);
            this.Txb_Voltage.TabIndex = 6;
            this.Txb_Voltage.TextChanged += new EventHandler(this.Txb_Voltage_TextChanged);
            //
            // Btn_Write
            //
            this.Btn_Write.Location = new Point(1, 1);
            this.Btn_Write.Margin = new Padding(1);
            this.Btn_Write.Name = "Btn_Write";
            this.Btn_Write.Size = new Size(22, 24);
            this.Btn_Write.TabIndex = 1;
            this.Btn_Write.Text = "A";
            this.Btn_Write.UseVisualStyleBackColor = true;
            this.Btn_Write.Click += new EventHandler(this.Btn_Write_Click);
            //
            // Lbl_Voltage
            //
            this.Lbl_Voltage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Lbl_Voltage.Location = new Point(27, 0);
            this.Lbl_Voltage.Margin = new Padding(3, 0, 1, 0);
            this.Lbl_Voltage.Name = "Lbl_Voltage";
            this.Lbl_Voltage.Size = new Size(18, 26);
            this.Lbl_Voltage.TabIndex = 72;
            this.Lbl_Voltage.Text = "U";
            this.Lbl_Voltage.TextAlign = ContentAlignment.MiddleRight;
            //
            // Voltcraft_PresetControl
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.Tlp_Main);
            this.Name = "Voltcraft_PresetControl";
            this.Size = new Size(387, 26);
            this.Tlp_Main.ResumeLayout(false);
            this.Tlp_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
