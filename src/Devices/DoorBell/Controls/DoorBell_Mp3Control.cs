/*
 * Provides the MP3 panel for a doorbell device. It shows the bell setup and the four per-channel
 * setups the device reports, and it turns toolbar clicks, per-channel edits and a raw command form
 * into write calls on the device. Data comes in through two device events, whose handlers move to
 * the UI thread and route channels 0 to 3 to views A to D. Outgoing calls go straight to the
 * DoorBell property, so a device must be assigned before any button is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CommunicLib.Devices.DoorBell.Controls
{
    public class DoorBell_Mp3Control : BaseUserControl, IDoorBellControl
    {
        #region Data

        // DataTypes
        private DoorBell_Device _DoorBell;
        
        // Properties
        public DoorBell_Device DoorBell
        {
            get { return _DoorBell; }
            // Both events are detached from the old device before the field changes and attached
            // to the new one only when it is non-null. Reassigning the same device therefore
            // leaves exactly one subscription per event.
            set
            {
                if (_DoorBell != null)
                {
                    _DoorBell.Event_Data_BellSetup -= new Data.Delegate_DoorBell_Data_BellSetup(Handler_Data_BellSetup);
                    _DoorBell.Event_Data_BellChannelSetup -= new Data.Delegate_DoorBell_Data_BellChannelSetup(Handler_Data_BellChannelSetup);
                }
                _DoorBell = value;
                if (value != null)
                {
                    value.Event_Data_BellSetup += new Data.Delegate_DoorBell_Data_BellSetup(Handler_Data_BellSetup);
                    value.Event_Data_BellChannelSetup += new Data.Delegate_DoorBell_Data_BellChannelSetup(Handler_Data_BellChannelSetup);
                }
            }
        }
        /// <summary>
        /// Enables or disables editing as a whole: the base flag, the four channel views and the
        /// Send button all follow one value, while the toolbar buttons are not changed here.
        /// </summary>
        public override bool Buttons
        {
            get
            {
                return base.Buttons;
            }
            set
            {
                base.Buttons = value;
                this.BellAView.Buttons = value;
                this.BellBView.Buttons = value;
                this.BellCView.Buttons = value;
                this.BellDView.Buttons = value;
                this.Btn_Send.Enabled = value;
            }
        }
        
        // Handlers
        private void Handler_Data_BellSetup(Data.DoorBell_Data_BellSetup BellSetup)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Data.Delegate_DoorBell_Data_BellSetup(Handler_Data_BellSetup), new object[] { BellSetup });
            }
            else
            {
                Data.DoorBell_Data_BellCommands E = BellSetup.CommandPack.Command;
                // Shows the enum name followed by its byte as two hex digits, so a value of 10
                // ends in "(0x0A)". A byte with no named member prints as the number itself, e.g.
                // "10 (0x0A)".
                Txb_Command.Text = string.Format("{0} (0x{1:X2})", E, (byte)BellSetup.CommandPack.Command);
                Txb_LastCommand.Text = BellSetup.CommandPack.Parameter.ToString();
                Txb_Volume.Text = BellSetup.Volume.ToString();
            }
        }
        private void Handler_Data_BellChannelSetup(int Channel, Data.DoorBell_Data_BellChannelSetup BellSetup)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Data.Delegate_DoorBell_Data_BellChannelSetup(Handler_Data_BellChannelSetup), new object[] { Channel, BellSetup });
            }
            else
            {
                // Channel picks which of the four views gets the setup, and any value outside 0 to
                // 3 is dropped without error.
                switch (Channel)
                {
                    case 0: this.BellAView.BellSetup = BellSetup;
                        break;
                    case 1: this.BellBView.BellSetup = BellSetup;
                        break;
                    case 2: this.BellCView.BellSetup = BellSetup;
                        break;
                    case 3: this.BellDView.BellSetup = BellSetup;
                        break;
                }
            }
        }
        #endregion

        // Constructors
        public DoorBell_Mp3Control()
        {
            InitializeComponent();
            // Clearing the property on disposal detaches both handlers, so later device events no
            // longer reach this control.
            this.Disposed += (s, e) => DoorBell = null;
        }

        // ToolStrip handlers
        private void Tsb_BellRead_Click(object sender, EventArgs e)
        {
            // Nothing from this call is read back here; shown values change only through the setup
            // event handlers above.
            this.DoorBell.BellSetup_Read();
        }
        
        private void Tsb_Next_Click(object sender, EventArgs e)
        {
            // Toolbar commands go out with feedback mode 1 and a zero parameter, the same fields
            // that Btn_Send fills from the checkbox and the two hex boxes.
            DoorBell.Mp3CmdPack_Write(Data.DoorBell_Data_BellCommands.PlayNextTrack, 1, 0);
        }

        private void Tsb_Previous_Click(object sender, EventArgs e)
        {
            DoorBell.Mp3CmdPack_Write(Data.DoorBell_Data_BellCommands.PlayPrevTrack, 1, 0);
        }
        
        private void Tsb_VolumeDn_Click(object sender, EventArgs e)
        {
            DoorBell.Mp3CmdPack_Write(Data.DoorBell_Data_BellCommands.DecreaseVolume, 1, 0);
        }

        private void Tsb_VolumeUp_Click(object sender, EventArgs e)
        {
            DoorBell.Mp3CmdPack_Write(Data.DoorBell_Data_BellCommands.IncreaseVolume, 1, 0);
        }
        
        #region BellView handlers
            
        private void BellView_TrackID_Click(object sender, EventArgs e)
        {
            // Every channel view's TrackID_Click is wired here, so each view must raise
            // UInt16EventArgs carrying its own channel. Any other args type makes this cast throw
            // InvalidCastException.
            Common.UInt16EventArgs E = (Common.UInt16EventArgs)(object)e;        
            DoorBell.BellTrack_Write(E.Channel, E.Value);
        }

        private void BellView_Repeat_Click(object sender, EventArgs e)
        {
            Common.UInt16EventArgs E = (Common.UInt16EventArgs)(object)e;        
            DoorBell.BellRepeat_Write(E.Channel, E.Value);
        }

        private void BellView_BoutID_Click(object sender, EventArgs e)
        {
            Common.UInt16EventArgs E = (Common.UInt16EventArgs)(object)e;        
            DoorBell.BellBoutID_Write(E.Channel, E.Value);
        }

        private void BellView_BoutBaseMode_Click(object sender, EventArgs e)
        {
            Common.UInt16EventArgs E = (Common.UInt16EventArgs)(object)e;        
            DoorBell.BellBoutBaseMode_Write(E.Channel, E.Value);
        }

        private void BellView_BoutChangeMode_Click(object sender, EventArgs e)
        {
            Common.UInt16EventArgs E = (Common.UInt16EventArgs)(object)e;        
            DoorBell.BellBoutChangeMode_Write(E.Channel, E.Value);
        }

        private void BellView_BoutTick_Click(object sender, EventArgs e)
        {
            // The tick value is 32-bit, so unlike the other channel handlers this one expects
            // UInt32EventArgs.
            Common.UInt32EventArgs E = (Common.UInt32EventArgs)(object)e;        
            DoorBell.BellBoutTick_Write(E.Channel, E.Value);
        }

        #endregion

        private void Btn_Send_Click(object sender, EventArgs e)
        {
            // Each field falls back to 0 when its text is empty, not hex, or outside the byte
            // range, because the parse exception is caught and ignored; the command is sent
            // anyway.
            byte Cmd = 0;
            try { Cmd = Convert.ToByte(Txb_Cmd.Text, 16); } catch { }
            byte FbMode = 0;
            if (Chb_Feedback.Checked) FbMode = 1;
            byte ParamH = 0;
            try { ParamH = Convert.ToByte(Txb_Parameter1.Text, 16); } catch { }
            byte ParamL = 0;
            try { ParamL = Convert.ToByte(Txb_Parameter2.Text, 16); } catch { }
            // Param1 becomes the high byte and Param2 the low byte, so "12" and "AB" give 0x12AB,
            // which is 4779.
            ushort Parameter = (ushort)(((int)ParamH << 8) | (int)ParamL);
            // Any byte is cast to the command enum, including values with no named member, so raw
            // codes can be sent from this form.
            DoorBell.Mp3CmdPack_Write((Data.DoorBell_Data_BellCommands)Cmd, FbMode, Parameter);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DoorBell_Mp3Control));
            this.Txb_Cmd = new System.Windows.Forms.TextBox();
            this.Chb_Feedback = new System.Windows.Forms.CheckBox();
            this.Txb_Parameter1 = new System.Windows.Forms.TextBox();
            this.Txb_Parameter2 = new System.Windows.Forms.TextBox();
            this.Btn_Send = new System.Windows.Forms.Button();
            this.Tls_Mp3 = new System.Windows.Forms.ToolStrip();
            this.Tsb_BellRead = new System.Windows.Forms.ToolStripButton();
            this.Tss_Bell = new System.Windows.Forms.ToolStripSeparator();
            this.Tsb_Next = new System.Windows.Forms.ToolStripButton();
            this.Tsb_Previous = new System.Windows.Forms.ToolStripButton();
            this.Tsb_VolumeDn = new System.Windows.Forms.ToolStripButton();
            this.Tsb_VolumeUp = new System.Windows.Forms.ToolStripButton();
            this.Lbl_Cmd = new System.Windows.Forms.Label();
            this.Lbl_Parameter1 = new System.Windows.Forms.Label();
            this.Lbl_Parameter2 = new System.Windows.Forms.Label();
            this.Grb_CmdPack = new System.Windows.Forms.GroupBox();
            this.Tlp_Bell = new System.Windows.Forms.TableLayoutPanel();
            this.BellAView = new CommunicLib.Devices.DoorBell.Controls.DoorBell_BellChannelControl();
            this.BellBView = new CommunicLib.Devices.DoorBell.Controls.DoorBell_BellChannelControl();
            this.BellCView = new CommunicLib.Devices.DoorBell.Controls.DoorBell_BellChannelControl();
            this.BellDView = new CommunicLib.Devices.DoorBell.Controls.DoorBell_BellChannelControl();
            this.Grb_Setup = new System.Windows.Forms.GroupBox();
            this.Lbl_Volume = new System.Windows.Forms.Label();
            this.Lbl_Parameter = new System.Windows.Forms.Label();
            this.Txb_Command = new System.Windows.Forms.TextBox();
            this.Lbl_Command = new System.Windows.Forms.Label();
            this.Txb_Volume = new System.Windows.Forms.TextBox();
            this.Txb_LastCommand = new System.Windows.Forms.TextBox();
            this.Tls_Mp3.SuspendLayout();
            this.Tlp_Bell.SuspendLayout();
            this.Grb_Setup.SuspendLayout();
            this.SuspendLayout();
            //
            // Txb_Cmd
            //
            this.Txb_Cmd.Location = new System.Drawing.Point(226, 38);
            this.Txb_Cmd.Name = "Txb_Cmd";
            this.Txb_Cmd.Size = new System.Drawing.Size(74, 20);
            this.Txb_Cmd.TabIndex = 0;
            //
            // Chb_Feedback
            //
            this.Chb_Feedback.AutoSize = true;
            this.Chb_Feedback.Location = new System.Drawing.Point(306, 40);
            this.Chb_Feedback.Name = "Chb_Feedback";
            this.Chb_Feedback.Size = new System.Drawing.Size(74, 17);
            this.Chb_Feedback.TabIndex = 1;
            this.Chb_Feedback.Text = "Feedback";
            this.Chb_Feedback.UseVisualStyleBackColor = true;
            //
            // Txb_Parameter1
            //
            this.Txb_Parameter1.Location = new System.Drawing.Point(226, 77);
            this.Txb_Parameter1.Name = "Txb_Parameter1";
            this.Txb_Parameter1.Size = new System.Drawing.Size(74, 20);
            this.Txb_Parameter1.TabIndex = 2;
            //
            // Txb_Parameter2
            //
            this.Txb_Parameter2.Location = new System.Drawing.Point(306, 77);
            this.Txb_Parameter2.Name = "Txb_Parameter2";
            this.Txb_Parameter2.Size = new System.Drawing.Size(74, 20);
            this.Txb_Parameter2.TabIndex = 3;
            //
            // Btn_Send
            //
            this.Btn_Send.Location = new System.Drawing.Point(386, 38);
            this.Btn_Send.Name = "Btn_Send";
            this.Btn_Send.Size = new System.Drawing.Size(41, 59);
            this.Btn_Send.TabIndex = 4;
            this.Btn_Send.Text = "Send";
            this.Btn_Send.UseVisualStyleBackColor = true;
            this.Btn_Send.Click += new System.EventHandler(this.Btn_Send_Click);
            //
            // Tls_Mp3
            //
            this.Tls_Mp3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_BellRead,
            this.Tss_Bell,
            this.Tsb_Next,
            this.Tsb_Previous,
            this.Tsb_VolumeDn,
            this.Tsb_VolumeUp});
            this.Tls_Mp3.Location = new System.Drawing.Point(0, 0);
            this.Tls_Mp3.Name = "Tls_Mp3";
            this.Tls_Mp3.Size = new System.Drawing.Size(796, 25);
            this.Tls_Mp3.TabIndex = 5;
            this.Tls_Mp3.Text = "toolStrip1";
            //
            // Tsb_BellRead
            // 
            this.Tsb_BellRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_BellRead.Image")));
            this.Tsb_BellRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_BellRead.Name = "Tsb_BellRead";
            this.Tsb_BellRead.Size = new System.Drawing.Size(75, 22);
            this.Tsb_BellRead.Text = "Bell Read";
            this.Tsb_BellRead.Click += new System.EventHandler(this.Tsb_BellRead_Click);
            //
            // Tss_Bell
            // 
            this.Tss_Bell.Name = "Tss_Bell";
            this.Tss_Bell.Size = new System.Drawing.Size(6, 25);
            //
            // Tsb_Next
            //
            this.Tsb_Next.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Tsb_Next.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Next.Image")));
            this.Tsb_Next.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_Next.Name = "Tsb_Next";
            this.Tsb_Next.Size = new System.Drawing.Size(23, 22);
            this.Tsb_Next.Text = "Next";
            this.Tsb_Next.Click += new System.EventHandler(this.Tsb_Next_Click);
            //
            // Tsb_Previous
            // 
            this.Tsb_Previous.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Tsb_Previous.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Previous.Image")));
            this.Tsb_Previous.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_Previous.Name = "Tsb_Previous";
            this.Tsb_Previous.Size = new System.Drawing.Size(23, 22);
            this.Tsb_Previous.Text = "toolStripButton1";
            this.Tsb_Previous.Click += new System.EventHandler(this.Tsb_Previous_Click);
            //
            // Tsb_VolumeDn
            // 
            this.Tsb_VolumeDn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Tsb_VolumeDn.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_VolumeDn.Image")));
            this.Tsb_VolumeDn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_VolumeDn.Name = "Tsb_VolumeDn";
            this.Tsb_VolumeDn.Size = new System.Drawing.Size(23, 22);
            this.Tsb_VolumeDn.Text = "Down";
            this.Tsb_VolumeDn.Click += new System.EventHandler(this.Tsb_VolumeDn_Click);
            //
            // Tsb_VolumeUp
            //
            this.Tsb_VolumeUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Tsb_VolumeUp.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_VolumeUp.Image")));
            this.Tsb_VolumeUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_VolumeUp.Name = "Tsb_VolumeUp";
            this.Tsb_VolumeUp.Size = new System.Drawing.Size(23, 22);
            this.Tsb_VolumeUp.Text = "Up";
            this.Tsb_VolumeUp.Click += new System.EventHandler(this.Tsb_VolumeUp_Click);
            //
            // Lbl_Cmd
            //
            this.Lbl_Cmd.AutoSize = true;
            this.Lbl_Cmd.Location = new System.Drawing.Point(223, 22);
            this.Lbl_Cmd.Name = "Lbl_Cmd";
            this.Lbl_Cmd.Size = new System.Drawing.Size(28, 13);
            this.Lbl_Cmd.TabIndex = 6;
            this.Lbl_Cmd.Text = "Cmd";
            //
            // Lbl_Parameter1
            // 
            this.Lbl_Parameter1.AutoSize = true;
            this.Lbl_Parameter1.Location = new System.Drawing.Point(223, 61);
            this.Lbl_Parameter1.Name = "Lbl_Parameter1";
            this.Lbl_Parameter1.Size = new System.Drawing.Size(43, 13);
            this.Lbl_Parameter1.TabIndex = 7;
            this.Lbl_Parameter1.Text = "Param1";
            //
            // Lbl_Parameter2
            //
            this.Lbl_Parameter2.AutoSize = true;
            this.Lbl_Parameter2.Location = new System.Drawing.Point(306, 61);
            this.Lbl_Parameter2.Name = "Lbl_Parameter2";
            this.Lbl_Parameter2.Size = new System.Drawing.Size(43, 13);
            this.Lbl_Parameter2.TabIndex = 8;
            this.Lbl_Parameter2.Text = "Param2";
            //
            // Grb_CmdPack
            //
            this.Grb_CmdPack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_CmdPack.Location = new System.Drawing.Point(619, 3);
            this.Grb_CmdPack.Name = "Grb_CmdPack";
            this.Tlp_Bell.SetRowSpan(this.Grb_CmdPack, 2);
            this.Grb_CmdPack.Size = new System.Drawing.Size(174, 278);
            this.Grb_CmdPack.TabIndex = 9;
            this.Grb_CmdPack.TabStop = false;
            this.Grb_CmdPack.Text = "Command";
            //
            // Tlp_Bell
            //
            this.Tlp_Bell.ColumnCount = 2;
            this.Tlp_Bell.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_Bell.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.Tlp_Bell.Controls.Add(this.BellAView, 0, 1);
            this.Tlp_Bell.Controls.Add(this.BellBView, 0, 2);
            this.Tlp_Bell.Controls.Add(this.BellCView, 0, 3);
            this.Tlp_Bell.Controls.Add(this.BellDView, 0, 4);
            this.Tlp_Bell.Controls.Add(this.Grb_CmdPack, 1, 0);
            this.Tlp_Bell.Controls.Add(this.Grb_Setup, 0, 0);
            this.Tlp_Bell.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_Bell.Location = new System.Drawing.Point(0, 25);
            this.Tlp_Bell.Name = "Tlp_Bell";
            this.Tlp_Bell.RowCount = 5;
            this.Tlp_Bell.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.Tlp_Bell.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Tlp_Bell.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Tlp_Bell.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Tlp_Bell.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Tlp_Bell.Size = new System.Drawing.Size(796, 537);
            this.Tlp_Bell.TabIndex = 10;
            //
            // BellAView
            //
            this.BellAView.BellSetup = null;
            this.BellAView.Buttons = false;
            this.BellAView.Channel = 0;
            this.BellAView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BellAView.Location = new System.Drawing.Point(3, 203);
            this.BellAView.Name = "BellAView";
            this.BellAView.Size = new System.Drawing.Size(610, 78);
            this.BellAView.TabIndex = 0;
            this.BellAView.TrackID_Click += new System.EventHandler(this.BellView_TrackID_Click);
            this.BellAView.Repeat_Click += new System.EventHandler(this.BellView_Repeat_Click);
            this.BellAView.BoutID_Click += new System.EventHandler(this.BellView_BoutID_Click);
            this.BellAView.BoutBaseMode_Click += new System.EventHandler(this.BellView_BoutBaseMode_Click);
            this.BellAView.BoutChangeMode_Click += new System.EventHandler(this.BellView_BoutChangeMode_Click);
            this.BellAView.BoutTick_Click += new System.EventHandler(this.BellView_BoutTick_Click);
            //
            // BellBView
            //
            this.BellBView.BellSetup = null;
            this.BellBView.Buttons = false;
            this.BellBView.Channel = 1;
            this.BellBView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BellBView.Location = new System.Drawing.Point(3, 287);
            this.BellBView.Name = "BellBView";
            this.BellBView.Size = new System.Drawing.Size(610, 78);
            this.BellBView.TabIndex = 1;
            this.BellBView.TrackID_Click += new System.EventHandler(this.BellView_TrackID_Click);
            this.BellBView.Repeat_Click += new System.EventHandler(this.BellView_Repeat_Click);
            this.BellBView.BoutID_Click += new System.EventHandler(this.BellView_BoutID_Click);
            this.BellBView.BoutBaseMode_Click += new System.EventHandler(this.BellView_BoutBaseMode_Click);
            this.BellBView.BoutChangeMode_Click += new System.EventHandler(this.BellView_BoutChangeMode_Click);
            this.BellBView.BoutTick_Click += new System.EventHandler(this.BellView_BoutTick_Click);
            //
            // BellCView
            //
            this.BellCView.BellSetup = null;
            this.BellCView.Buttons = false;
            this.BellCView.Channel = 2;
            this.BellCView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BellCView.Location = new System.Drawing.Point(3, 371);
            this.BellCView.Name = "BellCView";
            this.BellCView.Size = new System.Drawing.Size(610, 78);
            this.BellCView.TabIndex = 2;
            this.BellCView.TrackID_Click += new System.EventHandler(this.BellView_TrackID_Click);
            this.BellCView.Repeat_Click += new System.EventHandler(this.BellView_Repeat_Click);
            this.BellCView.BoutID_Click += new System.EventHandler(this.BellView_BoutID_Click);
            this.BellCView.BoutBaseMode_Click += new System.EventHandler(this.BellView_BoutBaseMode_Click);
            this.BellCView.BoutChangeMode_Click += new System.EventHandler(this.BellView_BoutChangeMode_Click);
            this.BellCView.BoutTick_Click += new System.EventHandler(this.BellView_BoutTick_Click);
            //
            // BellDView
            //
            this.BellDView.BellSetup = null;
            this.BellDView.Buttons = false;
            this.BellDView.Channel = 3;
            this.BellDView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BellDView.Location = new System.Drawing.Point(3, 455);
            this.BellDView.Name = "BellDView";
            this.BellDView.Size = new System.Drawing.Size(610, 79);
            this.BellDView.TabIndex = 3;
            this.BellDView.TrackID_Click += new System.EventHandler(this.BellView_TrackID_Click);
            this.BellDView.Repeat_Click += new System.EventHandler(this.BellView_Repeat_Click);
            this.BellDView.BoutID_Click += new System.EventHandler(this.BellView_BoutID_Click);
            this.BellDView.BoutBaseMode_Click += new System.EventHandler(this.BellView_BoutBaseMode_Click);
            this.BellDView.BoutChangeMode_Click += new System.EventHandler(this.BellView_BoutChangeMode_Click);
            this.BellDView.BoutTick_Click += new System.EventHandler(this.BellView_BoutTick_Click);
            //
            // Grb_Setup
            //
            this.Grb_Setup.Controls.Add(this.Lbl_Volume);
            this.Grb_Setup.Controls.Add(this.Lbl_Parameter);
            this.Grb_Setup.Controls.Add(this.Btn_Send);
            this.Grb_Setup.Controls.Add(this.Lbl_Parameter2);
            this.Grb_Setup.Controls.Add(this.Txb_Parameter1);
            this.Grb_Setup.Controls.Add(this.Txb_Parameter2);
            this.Grb_Setup.Controls.Add(this.Txb_Command);
            this.Grb_Setup.Controls.Add(this.Lbl_Command);
            this.Grb_Setup.Controls.Add(this.Lbl_Parameter1);
            this.Grb_Setup.Controls.Add(this.Txb_Cmd);
            this.Grb_Setup.Controls.Add(this.Chb_Feedback);
            this.Grb_Setup.Controls.Add(this.Txb_Volume);
            this.Grb_Setup.Controls.Add(this.Txb_LastCommand);
            this.Grb_Setup.Controls.Add(this.Lbl_Cmd);
            this.Grb_Setup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_Setup.Location = new System.Drawing.Point(3, 3);
            this.Grb_Setup.Name = "Grb_Setup";
            this.Grb_Setup.Size = new System.Drawing.Size(610, 194);
            this.Grb_Setup.TabIndex = 10;
            this.Grb_Setup.TabStop = false;
            this.Grb_Setup.Text = "Setup";
            //
            // Lbl_Volume
            //
            this.Lbl_Volume.AutoSize = true;
            this.Lbl_Volume.Location = new System.Drawing.Point(15, 117);
            this.Lbl_Volume.Name = "Lbl_Volume";
            this.Lbl_Volume.Size = new System.Drawing.Size(37, 13);
            this.Lbl_Volume.TabIndex = 10;
            this.Lbl_Volume.Text = "Param";
            //
            // Lbl_Parameter
            //
            this.Lbl_Parameter.AutoSize = true;
            this.Lbl_Parameter.Location = new System.Drawing.Point(15, 61);
            this.Lbl_Parameter.Name = "Lbl_Parameter";
            this.Lbl_Parameter.Size = new System.Drawing.Size(37, 13);
            this.Lbl_Parameter.TabIndex = 9;
            this.Lbl_Parameter.Text = "Param";
            //
            // Txb_Command
            //
            this.Txb_Command.Location = new System.Drawing.Point(18, 38);
            this.Txb_Command.Name = "Txb_Command";
            this.Txb_Command.ReadOnly = true;
            this.Txb_Command.Size = new System.Drawing.Size(159, 20);
            this.Txb_Command.TabIndex = 8;
            //
            // Lbl_Command
            //
            this.Lbl_Command.AutoSize = true;
            this.Lbl_Command.Location = new System.Drawing.Point(15, 22);
            this.Lbl_Command.Name = "Lbl_Command";
            this.Lbl_Command.Size = new System.Drawing.Size(28, 13);
            this.Lbl_Command.TabIndex = 7;
            this.Lbl_Command.Text = "Cmd";
            //
            // Txb_Volume
            //
            this.Txb_Volume.Location = new System.Drawing.Point(58, 114);
            this.Txb_Volume.Name = "Txb_Volume";
            this.Txb_Volume.Size = new System.Drawing.Size(111, 20);
            this.Txb_Volume.TabIndex = 1;
            //
            // Txb_LastCommand
            //
            this.Txb_LastCommand.Location = new System.Drawing.Point(18, 77);
            this.Txb_LastCommand.Name = "Txb_LastCommand";
            this.Txb_LastCommand.Size = new System.Drawing.Size(111, 20);
            this.Txb_LastCommand.TabIndex = 1;
            //
            // DoorBell_Mp3Control
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tlp_Bell);
            this.Controls.Add(this.Tls_Mp3);
            this.Name = "DoorBell_Mp3Control";
            this.Size = new System.Drawing.Size(796, 562);
            this.Tls_Mp3.ResumeLayout(false);
            this.Tls_Mp3.PerformLayout();
            this.Tlp_Bell.ResumeLayout(false);
            this.Grb_Setup.ResumeLayout(false);
            this.Grb_Setup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.TextBox Txb_Cmd;
        private System.Windows.Forms.CheckBox Chb_Feedback;
        private System.Windows.Forms.TextBox Txb_Parameter1;
        private System.Windows.Forms.TextBox Txb_Parameter2;
        private System.Windows.Forms.Button Btn_Send;
        private System.Windows.Forms.ToolStrip Tls_Mp3;
        private System.Windows.Forms.ToolStripButton Tsb_Next;
        private System.Windows.Forms.ToolStripButton Tsb_Previous;
        private System.Windows.Forms.Label Lbl_Cmd;
        private System.Windows.Forms.Label Lbl_Parameter1;
        private System.Windows.Forms.Label Lbl_Parameter2;
        private System.Windows.Forms.GroupBox Grb_CmdPack;
        private System.Windows.Forms.TableLayoutPanel Tlp_Bell;
        private DoorBell_BellChannelControl BellAView;
        private DoorBell_BellChannelControl BellBView;
        private DoorBell_BellChannelControl BellCView;
        private DoorBell_BellChannelControl BellDView;
        private System.Windows.Forms.ToolStripButton Tsb_BellRead;
        private System.Windows.Forms.ToolStripSeparator Tss_Bell;
        private System.Windows.Forms.GroupBox Grb_Setup;
        private System.Windows.Forms.TextBox Txb_LastCommand;
        private System.Windows.Forms.TextBox Txb_Command;
        private System.Windows.Forms.Label Lbl_Command;
        private System.Windows.Forms.ToolStripButton Tsb_VolumeDn;
        private System.Windows.Forms.ToolStripButton Tsb_VolumeUp;
        private System.Windows.Forms.Label Lbl_Parameter;
        private System.Windows.Forms.Label Lbl_Volume;
        private System.Windows.Forms.TextBox Txb_Volume;
    }
}
