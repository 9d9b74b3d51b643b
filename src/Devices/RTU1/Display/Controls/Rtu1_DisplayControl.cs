/*
 * Shows and edits the display state of one RTU1 device in a WinForms control. Assigning Rtu1Dev
 * subscribes to the device's display event. Each event is marshalled to the UI thread and copied
 * into the text boxes, combo box, checkbox and status strip. The buttons send an options, view or
 * step write to the device, and when a write returns false they start a full display read instead.
 * Disposing the control clears Rtu1Dev so the device no longer calls into it.
 */
namespace CommunicLib.Devices.RTU1.Display.Controls
{
    using CommunicLib.Devices.Telridor;
    using CommunicLib.Devices.Telridor.Display;
    using CommunicLib.Devices.RTU1.Display;
    using MiscLib.Calendars;
    using MiscLib.Components.StatusStripItems;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Rtu1_DisplayControl : BaseUserControl
    {
        private Rtu1_Device _Rtu1Dev;
        private ToolStrip Tls_Display;
        private ToolStripButton Tsb_DisplayAllRead;
        private StatusStrip Sts_Main;
        private GroupBox Grb_Options;
        private GroupBox Grb_Keys;
        private TextBox Txb_EncoderState;
        private Label Lbl_EncoderState;
        private GroupBox Grb_Views;
        private TextBox Txb_ViewState;
        private Label Lbl_View;
        private TextBox Txb_Step;
        private Label Lbl_Step;
        private ComboBox Cmb_ViewState;
        private CheckBox Chb_OptStepManual;
        private ToolStripStatusLabel Tssl_UpdateDT;
        private StatusStripSeparator statusStripSeparator1;
        private ToolStripStatusLabel Tssl_DisplayDisabled;
        private TableLayoutPanel Tlp_Display;
        private Button Btn_ViewWrite;
        private Button Btn_StepManualWrite;
        private Button Btn_StepDn;
        private StatusStripSeparator Tss_Display;
        private ToolStripStatusLabel Tssl_Display;
        private ToolStripStatusLabel Tssl_DisplayGroupState;
        /// <summary>
        /// Holds the status strip separators, which are created with it, and is disposed in
        /// Dispose.
        /// </summary>
        private IContainer components = null;

        public Rtu1_Device Rtu1Dev
        {
            get
            {
                return this._Rtu1Dev;
            }
            set
            {
                if (this._Rtu1Dev != null)
                {
                    this._Rtu1Dev.Event_Data_Display -= new CommunicLib.Devices.RTU1.Display.Delegate_Rtu1Data_Display(this.Handler_Data_Display);
                }
                this._Rtu1Dev = value;
                if (value != null)
                {
                    // The handler is attached only for a non-null device. The previous device's
                    // handler is detached first.
                    value.Event_Data_Display += new CommunicLib.Devices.RTU1.Display.Delegate_Rtu1Data_Display(this.Handler_Data_Display);
                }
            }
        }

        public override bool Buttons
        {
            get
            {
                return base.Buttons;
            }
            set
            {
                base.Buttons = value;
                // Also enables or disables the toolstrip that holds All Read, together with the
                // base buttons.
                this.Tls_Display.Enabled = value;
            }
        }

        private void Handler_Data_Display(Rtu1Data_Display Display)
        {
            // The device event may arrive on another thread. BeginInvoke queues the same handler
            // on the UI thread without blocking the caller, and that second call takes the else
            // branch.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new CommunicLib.Devices.RTU1.Display.Delegate_Rtu1Data_Display(this.Handler_Data_Display), new object[] { Display });
            }
            else
            {
                // Bit 0 of Options drives the Step manual box. The value 0xffff, tested below,
                // also has that bit set, so a disabled display shows the box checked.
                this.Chb_OptStepManual.Checked = (Display.Options & 1) > 0;
                this.Txb_EncoderState.Text = Display.EncState.ToString();
                this.Txb_ViewState.Text = Display.ViewState.ToString();
                this.Txb_Step.Text = Display.StepState.ToString();
                this.Cmb_ViewState.SelectedItem = (TelridorData_DisplayViews)Display.ViewState;
                this.Tssl_UpdateDT.Text = string.Format("{0:yyyy-MM-dd HH:mm:ss}", Display.GroupReadDT);
                // The Display disabled label shows only when Options is exactly 0xffff, and any
                // other value hides it again.
                this.Tssl_DisplayDisabled.Visible = Display.Options == 0xffff;
                this.Tssl_DisplayGroupState.Image = Display.StateImage;
                this.Tssl_DisplayGroupState.Text = string.Format("{0} (@{1}) {2}", Display.GroupState, NSF2K.TimeSpan2String(Display.GroupReadInterval), Display.Stat);
            }
        }

        public Rtu1_DisplayControl()
        {
            this.InitializeComponent();
            // Binding the enum values means SelectedValue returns a TelridorData_DisplayViews, which
            // the view write casts to ushort.
            this.Cmb_ViewState.DataSource = Enum.GetValues(typeof(TelridorData_DisplayViews));
            // Stays hidden until the first display event sets its state.
            this.Tssl_DisplayDisabled.Visible = false;
        }

        private void Tsb_DisplayAllRead_Click(object sender, EventArgs e)
        {
            this.Rtu1Dev.Display_Read();
        }

        private void Btn_StepManualWrite_Click(object sender, EventArgs e)
        {
            // Always writes options value 1, whatever the checkbox shows. A false return triggers
            // Display_Read.
            if (!this.Rtu1Dev.Display_Options_Write(1))
            {
                this.Rtu1Dev.Display_Read();
            }
        }

        private void Btn_ViewWrite_Click(object sender, EventArgs e)
        {
            TelridorData_DisplayViews views = (TelridorData_DisplayViews)this.Cmb_ViewState.SelectedValue;
            // Follows the options write: the enum value is sent as its ushort number, and a false
            // return triggers a display read.
            if (!this.Rtu1Dev.Display_ViewState_Write((ushort)views))
            {
                this.Rtu1Dev.Display_Read();
            }
        }

        private void Btn_StepDn_Click(object sender, EventArgs e)
        {
            // Does nothing on empty or non-numeric text, or on a value outside 0..65535.
            ushort step;
            if (!ushort.TryParse(this.Txb_Step.Text, out step))
            {
                return;
            }
            // Unchecked ushort arithmetic wraps, so text 5 writes 4 and text 0 writes 65535.
            step = (ushort)(step - 1);
            if (!this.Rtu1Dev.Display_Step_Write(step))
            {
                this.Rtu1Dev.Display_Read();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Going through the property setter detaches Handler_Data_Display from the device,
                // so it stops raising events into this disposed control.
                this.Rtu1Dev = null;
            }
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control with a toolstrip holding All Read at the top and a status strip at
        /// the bottom. Between them is a table of three equal columns holding the Options, Keys and
        /// Views group boxes. The click handlers for all four buttons are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Rtu1_DisplayControl));
            this.Tls_Display = new ToolStrip();
            this.Tsb_DisplayAllRead = new ToolStripButton();
            this.Sts_Main = new StatusStrip();
            this.Tssl_UpdateDT = new ToolStripStatusLabel();
            this.statusStripSeparator1 = new StatusStripSeparator(this.components);
            this.Tssl_DisplayDisabled = new ToolStripStatusLabel();
            this.Grb_Options = new GroupBox();
            this.Btn_StepManualWrite = new Button();
            this.Chb_OptStepManual = new CheckBox();
            this.Grb_Keys = new GroupBox();
            this.Txb_EncoderState = new TextBox();
            this.Lbl_EncoderState = new Label();
            this.Grb_Views = new GroupBox();
            this.Btn_StepDn = new Button();
            this.Btn_ViewWrite = new Button();
            this.Cmb_ViewState = new ComboBox();
            this.Txb_Step = new TextBox();
            this.Lbl_Step = new Label();
            this.Txb_ViewState = new TextBox();
            this.Lbl_View = new Label();
            this.Tlp_Display = new TableLayoutPanel();
            this.Tssl_Display = new ToolStripStatusLabel();
            this.Tssl_DisplayGroupState = new ToolStripStatusLabel();
            this.Tss_Display = new StatusStripSeparator(this.components);
            this.Tls_Display.SuspendLayout();
            this.Sts_Main.SuspendLayout();
            this.Grb_Options.SuspendLayout();
            this.Grb_Keys.SuspendLayout();
            this.Grb_Views.SuspendLayout();
            this.Tlp_Display.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tls_Display
            // 
            this.Tls_Display.Items.AddRange(new ToolStripItem[] { this.Tsb_DisplayAllRead });
            this.Tls_Display.Location = new Point(0, 0);
            this.Tls_Display.Name = "Tls_Display";
            this.Tls_Display.Size = new Size(840, 25);
            this.Tls_Display.TabIndex = 1;
            this.Tls_Display.Text = "toolStrip1";
            // 
            // Tsb_DisplayAllRead
            // 
            this.Tsb_DisplayAllRead.Image = (Image)resources.GetObject("Tsb_DisplayAllRead.Image");
            this.Tsb_DisplayAllRead.ImageTransparentColor = Color.Magenta;
            this.Tsb_DisplayAllRead.Name = "Tsb_DisplayAllRead";
            this.Tsb_DisplayAllRead.Size = new Size(70, 22);
            this.Tsb_DisplayAllRead.Text = "All Read";
            this.Tsb_DisplayAllRead.Click += new EventHandler(this.Tsb_DisplayAllRead_Click);
            // 
            // Sts_Main
            // 
            this.Sts_Main.Items.AddRange(new ToolStripItem[] { this.Tssl_UpdateDT, this.statusStripSeparator1, this.Tssl_DisplayDisabled, this.Tss_Display, this.Tssl_Display, this.Tssl_DisplayGroupState });
            this.Sts_Main.Location = new Point(0, 459);
            this.Sts_Main.Name = "Sts_Main";
            this.Sts_Main.Size = new Size(840, 23);
            this.Sts_Main.TabIndex = 2;
            this.Sts_Main.Text = "statusStrip1";
            // 
            // Tssl_UpdateDT
            // 
            this.Tssl_UpdateDT.Image = (Image)resources.GetObject("Tssl_UpdateDT.Image");
            this.Tssl_UpdateDT.Name = "Tssl_UpdateDT";
            this.Tssl_UpdateDT.Size = new Size(96, 18);
            this.Tssl_UpdateDT.Text = "Update: never";
            // 
            // statusStripSeparator1
            // 
            this.statusStripSeparator1.Name = "statusStripSeparator1";
            this.statusStripSeparator1.Size = new Size(6, 23);
            // 
            // Tssl_DisplayDisabled
            // 
            this.Tssl_DisplayDisabled.Image = (Image)resources.GetObject("Tssl_DisplayDisabled.Image");
            this.Tssl_DisplayDisabled.Name = "Tssl_DisplayDisabled";
            this.Tssl_DisplayDisabled.Size = new Size(108, 18);
            this.Tssl_DisplayDisabled.Text = "Display disabled";
            // 
            // Grb_Options
            // 
            this.Grb_Options.Controls.Add(this.Btn_StepManualWrite);
            this.Grb_Options.Controls.Add(this.Chb_OptStepManual);
            this.Grb_Options.Dock = DockStyle.Fill;
            this.Grb_Options.Location = new Point(3, 3);
            this.Grb_Options.Name = "Grb_Options";
            this.Grb_Options.Size = new Size(274, 428);
            this.Grb_Options.TabIndex = 3;
            this.Grb_Options.TabStop = false;
            this.Grb_Options.Text = "Options";
            // 
            // Btn_StepManualWrite
            // 
            this.Btn_StepManualWrite.Location = new Point(97, 15);
            this.Btn_StepManualWrite.Name = "Btn_StepManualWrite";
            this.Btn_StepManualWrite.Size = new Size(75, 23);
            this.Btn_StepManualWrite.TabIndex = 1;
            this.Btn_StepManualWrite.Text = "Manual";
            this.Btn_StepManualWrite.UseVisualStyleBackColor = true;
            this.Btn_StepManualWrite.Click += new EventHandler(this.Btn_StepManualWrite_Click);
            // 
            // Chb_OptStepManual
            // 
            this.Chb_OptStepManual.AutoSize = true;
            this.Chb_OptStepManual.Location = new Point(6, 19);
            this.Chb_OptStepManual.Name = "Chb_OptStepManual";
            this.Chb_OptStepManual.Size = new Size(85, 17);
            this.Chb_OptStepManual.TabIndex = 0;
            this.Chb_OptStepManual.Text = "Step manual";
            this.Chb_OptStepManual.UseVisualStyleBackColor = true;
            // 
            // Grb_Keys
            // 
            this.Grb_Keys.Controls.Add(this.Txb_EncoderState);
            this.Grb_Keys.Controls.Add(this.Lbl_EncoderState);
            this.Grb_Keys.Dock = DockStyle.Fill;
            this.Grb_Keys.Location = new Point(283, 3);
            this.Grb_Keys.Name = "Grb_Keys";
            this.Grb_Keys.Size = new Size(274, 428);
            this.Grb_Keys.TabIndex = 3;
            this.Grb_Keys.TabStop = false;
            this.Grb_Keys.Text = "Keys";
            // 
            // Txb_EncoderState
            // 
            this.Txb_EncoderState.Location = new Point(9, 32);
            this.Txb_EncoderState.Name = "Txb_EncoderState";
            this.Txb_EncoderState.Size = new Size(100, 20);
            this.Txb_EncoderState.TabIndex = 1;
            // 
            // Lbl_EncoderState
            // 
            this.Lbl_EncoderState.AutoSize = true;
            this.Lbl_EncoderState.Location = new Point(6, 16);
            this.Lbl_EncoderState.Name = "Lbl_EncoderState";
            this.Lbl_EncoderState.Size = new Size(47, 13);
            this.Lbl_EncoderState.TabIndex = 0;
            this.Lbl_EncoderState.Text = "Encoder";
            // 
            // Grb_Views
            // 
            this.Grb_Views.Controls.Add(this.Btn_StepDn);
            this.Grb_Views.Controls.Add(this.Btn_ViewWrite);
            this.Grb_Views.Controls.Add(this.Cmb_ViewState);
            this.Grb_Views.Controls.Add(this.Txb_Step);
            this.Grb_Views.Controls.Add(this.Lbl_Step);
            this.Grb_Views.Controls.Add(this.Txb_ViewState);
            this.Grb_Views.Controls.Add(this.Lbl_View);
            this.Grb_Views.Dock = DockStyle.Fill;
            this.Grb_Views.Location = new Point(563, 3);
            this.Grb_Views.Name = "Grb_Views";
            this.Grb_Views.Size = new Size(274, 428);
            this.Grb_Views.TabIndex = 4;
            this.Grb_Views.TabStop = false;
            this.Grb_Views.Text = "Views";
            // 
            // Btn_StepDn
            // 
            this.Btn_StepDn.Location = new Point(9, 142);
            this.Btn_StepDn.Name = "Btn_StepDn";
            this.Btn_StepDn.Size = new Size(41, 23);
            this.Btn_StepDn.TabIndex = 4;
            this.Btn_StepDn.Text = "<<";
            this.Btn_StepDn.UseVisualStyleBackColor = true;
            this.Btn_StepDn.Click += new EventHandler(this.Btn_StepDn_Click);
            // 
            // Btn_ViewWrite
            // 
            this.Btn_ViewWrite.Location = new Point(114, 56);
            this.Btn_ViewWrite.Name = "Btn_ViewWrite";
            this.Btn_ViewWrite.Size = new Size(75, 23);
            this.Btn_ViewWrite.TabIndex = 3;
            this.Btn_ViewWrite.Text = "Write";
            this.Btn_ViewWrite.UseVisualStyleBackColor = true;
            this.Btn_ViewWrite.Click += new EventHandler(this.Btn_ViewWrite_Click);
            // 
            // Cmb_ViewState
            // 
            this.Cmb_ViewState.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Cmb_ViewState.FormattingEnabled = true;
            this.Cmb_ViewState.Location = new Point(9, 58);
            this.Cmb_ViewState.Name = "Cmb_ViewState";
            this.Cmb_ViewState.Size = new Size(99, 21);
            this.Cmb_ViewState.TabIndex = 2;
            // 
            // Txb_Step
            // 
            this.Txb_Step.Location = new Point(9, 116);
            this.Txb_Step.Name = "Txb_Step";
            this.Txb_Step.Size = new Size(100, 20);
            this.Txb_Step.TabIndex = 1;
            // 
            // Lbl_Step
            // 
            this.Lbl_Step.AutoSize = true;
            this.Lbl_Step.Location = new Point(6, 100);
            this.Lbl_Step.Name = "Lbl_Step";
            this.Lbl_Step.Size = new Size(29, 13);
            this.Lbl_Step.TabIndex = 0;
            this.Lbl_Step.Text = "Step";
            // 
            // Txb_ViewState
            // 
            this.Txb_ViewState.Location = new Point(9, 32);
            this.Txb_ViewState.Name = "Txb_ViewState";
            this.Txb_ViewState.Size = new Size(100, 20);
            this.Txb_ViewState.TabIndex = 1;
            // 
            // Lbl_View
            // 
            this.Lbl_View.AutoSize = true;
            this.Lbl_View.Location = new Point(6, 16);
            this.Lbl_View.Name = "Lbl_View";
            this.Lbl_View.Size = new Size(30, 13);
            this.Lbl_View.TabIndex = 0;
            this.Lbl_View.Text = "View";
            // 
            // Tlp_Display
            // 
            this.Tlp_Display.ColumnCount = 3;
            this.Tlp_Display.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
            this.Tlp_Display.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
            this.Tlp_Display.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
            this.Tlp_Display.Controls.Add(this.Grb_Views, 2, 0);
            this.Tlp_Display.Controls.Add(this.Grb_Options, 0, 0);
            this.Tlp_Display.Controls.Add(this.Grb_Keys, 1, 0);
            this.Tlp_Display.Dock = DockStyle.Fill;
            this.Tlp_Display.Location = new Point(0, 25);
            this.Tlp_Display.Name = "Tlp_Display";
            this.Tlp_Display.RowCount = 1;
            this.Tlp_Display.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.Tlp_Display.Size = new Size(840, 434);
            this.Tlp_Display.TabIndex = 5;
            // 
            // Tssl_Display
            // 
            this.Tssl_Display.Name = "Tssl_Display";
            this.Tssl_Display.Size = new Size(45, 18);
            this.Tssl_Display.Text = "Display";
            // 
            // Tssl_DisplayGroupState
            // 
            this.Tssl_DisplayGroupState.Name = "Tssl_DisplayGroupState";
            this.Tssl_DisplayGroupState.Size = new Size(33, 18);
            this.Tssl_DisplayGroupState.Text = "State";
            // 
            // Tss_Display
            // 
            this.Tss_Display.Name = "Tss_Display";
            this.Tss_Display.Size = new Size(6, 23);
            // 
            // Rtu1_DisplayControl
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.Tlp_Display);
            this.Controls.Add(this.Sts_Main);
            this.Controls.Add(this.Tls_Display);
            this.Name = "Rtu1_DisplayControl";
            this.Size = new Size(840, 482);
            this.Tls_Display.ResumeLayout(false);
            this.Tls_Display.PerformLayout();
            this.Sts_Main.ResumeLayout(false);
            this.Sts_Main.PerformLayout();
            this.Grb_Options.ResumeLayout(false);
            this.Grb_Options.PerformLayout();
            this.Grb_Keys.ResumeLayout(false);
            this.Grb_Keys.PerformLayout();
            this.Grb_Views.ResumeLayout(false);
            this.Grb_Views.PerformLayout();
            this.Tlp_Display.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
