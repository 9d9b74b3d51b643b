/*
 * Shows four output channels and one shared PWM setup of an RTU1 device in a single WinForms
 * control: it sends user edits to the device and displays the data the device reports back.
 * Assigning Rtu1Device subscribes the control to four device data events, and the handlers move
 * each event onto the UI thread before a Data_ method routes it by channel index 0–3 to
 * BoutAView–BoutDView or to BoutPwmSetupView. The write handlers receive the child views' click
 * events and call the matching device write; where a failure branch exists, it re-reads the
 * affected group so the views can be refreshed from the device. The toolbar reads every group, or
 * writes one fixed output value to all four channels.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CommunicLib.Devices.Common;
using CommunicLib.Devices.RTU;
using CommunicLib.Devices.RTU.Controls;
using CommunicLib.Devices.RTU1;
using CommunicLib.Devices.RTU.Bout;

namespace CommunicLib.Devices.RTU1.Bout.Controls
{
    public class Rtu1_BoutAllControl : BaseUserControl
    {
#region Constructor
        public Rtu1_BoutAllControl()
        {
            InitializeComponent();
        }
#endregion
#region Rtu1Device
        /// <summary>
        /// Backing store for Rtu1Device; the setter keeps the event subscriptions in step with
        /// whichever device this field holds.
        /// </summary>
        private RTU1_Device _Rtu1Device;

        [DefaultValue(null)]
        public RTU1_Device Rtu1Device
        {
            get
            {
                return _Rtu1Device;
            }
            set
            {
                // Detach from the previous device first; otherwise it would keep calling into this
                // control after replacement. Removal works because a new delegate built from the
                // same target and method compares equal to the one added.
                if (_Rtu1Device != null)
                {
                    _Rtu1Device.Event_Data_BoutSetupOutput
                        -= new Delegate_RtuData_BoutSetupOutput(Handler_Data_BoutSetupOutput);
                    _Rtu1Device.Event_Data_BoutExtSetup
                        -= new Delegate_RtuData_BoutExtSetup(Handler_Data_BoutExtSetup);
                    _Rtu1Device.Event_Data_BoutAutoSetup
                        -= new Delegate_RtuData_BoutAutoSetup(Handler_Data_BoutAutoSetup);
                    _Rtu1Device.Event_Data_BoutPwmSetup
                        -= new Delegate_RtuData_BoutPwmSetup(Handler_Data_BoutPwmSetup);
                }
                // Reassigning the same device unsubscribes and then resubscribes it, so handlers
                // never pile up; assigning null just detaches.
                _Rtu1Device = value; 
                if (value != null)
                {
                    value.Event_Data_BoutSetupOutput
                        += new Delegate_RtuData_BoutSetupOutput(Handler_Data_BoutSetupOutput);
                    value.Event_Data_BoutExtSetup
                        += new Delegate_RtuData_BoutExtSetup(Handler_Data_BoutExtSetup);
                    value.Event_Data_BoutAutoSetup
                        += new Delegate_RtuData_BoutAutoSetup(Handler_Data_BoutAutoSetup);
                    value.Event_Data_BoutPwmSetup
                        += new Delegate_RtuData_BoutPwmSetup(Handler_Data_BoutPwmSetup);
                }
            }
        }
#endregion
#region Buttons
        /// <summary>
        /// Enables or disables the three toolbar buttons and the four channel views together with
        /// the base flag.
        /// </summary>
        [DefaultValue(false)]
        public override bool Buttons
        {
            get
            {
                return base.Buttons;
            }
            set
            {
                base.Buttons = value;
                Tsb_AllRead.Enabled = value;
                Tsb_AllOffWrite.Enabled = value;
                Tsb_AllOnWrite.Enabled = value;
                BoutAView.Buttons = value;
                BoutBView.Buttons = value;
                BoutCView.Buttons = value;
                BoutDView.Buttons = value;
            }
        }
#endregion
#region Tsb_AllRead_Click
        private void Tsb_AllRead_Click(object sender, EventArgs e)
        {
            // With no device attached, the click throws instead of doing nothing.
            if (_Rtu1Device == null) throw new NullReferenceException();
	        // Reads run in order: output data, extended setup, auto setup, then PWM setup. Nothing
	        // here touches the views directly; they change only through the Data_ methods and the
	        // PWM handler below.
	        if (!_Rtu1Device.BoutAll_Data_Read())
            {
            }
	        if (!_Rtu1Device.BoutAll_ExtSetup_Read())
            {
            }
	        if (!_Rtu1Device.BoutAll_AutoSetup_Read())
            {
            }
            if (!_Rtu1Device.Bout_PwmSetup_Read())
	        {
	        }
        }
#endregion
#region Tsb_AllOffWrite_Click
        private void Tsb_AllOffWrite_Click(object sender, EventArgs e)
        {
	        if (_Rtu1Device == null) throw new NullReferenceException();
	        // Channels 0–3 match the Channel values 0–3 given to BoutAView–BoutDView in
	        // InitializeComponent.
	        for (int iChannel = 0; iChannel < 4; iChannel++)
	        {
		        // The same per-channel output write a view's output click uses, with the fixed
		        // value 0.
		        if (!_Rtu1Device.BoutOne_Output_Write(iChannel, 0))
		        {
		        }
	        }
        }
#endregion
#region Tsb_AllOnWrite_Click
        private void Tsb_AllOnWrite_Click(object sender, EventArgs e)
        {
	        if (_Rtu1Device == null) throw new NullReferenceException();
	        for (int iChannel = 0; iChannel < 4; iChannel++)
	        {
		        // Same loop as All Off, with the fixed value 100.
		        if (!_Rtu1Device.BoutOne_Output_Write(iChannel, 100))
		        {
		        }
	        }
        }
#endregion
#region BoutView_SetupWriteClick
        private void BoutView_SetupWriteClick(object sender, EventArgs e)
        {
	        // All four views share this handler, so the channel in the event args is what
	        // identifies the one that raised it; args of any other type cause an
	        // InvalidCastException.
	        int iChannel = ((UInt16EventArgs)e).Channel;
	        ushort wValue = ((UInt16EventArgs)e).Value;
	        if (_Rtu1Device != null)
	        {
		        _Rtu1Device.BoutOne_Setup_Write(iChannel, wValue);
	        }
        }
#endregion
#region BoutView_OutputWriteClick
	    private void BoutView_OutputWriteClick(object sender, EventArgs e)
	    {
		    int iChannel = ((UInt16EventArgs)e).Channel;
		    ushort wValue = ((UInt16EventArgs)e).Value;
		    if (_Rtu1Device != null)
		    {
			    // A failed output write triggers a read of all output data, so the views can be
			    // refreshed from the device's current values.
			    if (!_Rtu1Device.BoutOne_Output_Write(iChannel, wValue))
			    {
			        //error
			        _Rtu1Device.BoutAll_Data_Read();
    			}
		    }
	    }
#endregion
#region BoutView_OnTotalTimeWriteClick
        private void BoutView_OnTotalTimeWriteClick(object sender, EventArgs e)
        {
	        // Time and count edits arrive as UInt32EventArgs, unlike the 16-bit ones, and their
	        // channel is cast to int.
	        int iChannel = (int)((UInt32EventArgs)e).Channel;
	        ushort wValue = (ushort)((UInt32EventArgs)e).Value;
	        if (_Rtu1Device != null)
	        {
		        // The full 32-bit Value is passed to the device call, not the narrowed wValue.
		        if (!_Rtu1Device.BoutOne_TotalTime_Write(iChannel, ((UInt32EventArgs)e).Value))
		        {
		        //error
		        _Rtu1Device.BoutAll_Data_Read();
		        }
	        }
        }
#endregion
#region BoutView_OnTimesWriteClick
        private void BoutView_OnTimesWriteClick(object sender, EventArgs e)
        {
	        int iChannel = (int)((UInt32EventArgs)e).Channel;
	        ushort wValue = (ushort)((UInt32EventArgs)e).Value;
	        if (_Rtu1Device != null)
	        {
		        // Same pattern as the total-time write; a failure triggers a read of all output
		        // data.
		        if (!_Rtu1Device.BoutOne_Times_Write(iChannel, ((UInt32EventArgs)e).Value))
		        {
		        //error
		        _Rtu1Device.BoutAll_Data_Read();
		        }
	        }
        }
#endregion
#region BoutView_PwmMinWriteWriteClick
        private void BoutView_PwmMinWriteWriteClick(object sender, EventArgs e)
        {
	        int iChannel = ((UInt16EventArgs)e).Channel;
	        ushort wValue = ((UInt16EventArgs)e).Value;
	        // PWM min, max, speed and time writes fall back to re-reading the extended setup
	        // group, not the output data.
	        if (!_Rtu1Device.BoutOne_PwmMin_Write(((UInt16EventArgs)e).Channel, ((UInt16EventArgs)e).Value))
	        {
		    //error
		        _Rtu1Device.BoutAll_ExtSetup_Read();
	        }
        }
#endregion
#region BoutView_PwmMaxWriteWriteClick
        private void BoutView_PwmMaxWriteWriteClick(object sender, EventArgs e)
        {
	        int iChannel = ((UInt16EventArgs)e).Channel;
	        ushort wValue = ((UInt16EventArgs)e).Value;
	        if (!_Rtu1Device.BoutOne_PwmMax_Write(iChannel, wValue))
	        {
		    //error
		        _Rtu1Device.BoutAll_ExtSetup_Read();
	        }
        }
#endregion
#region BoutView_PwmSpeedWriteClick
        private void BoutView_PwmSpeedWriteClick(object sender, EventArgs e)
        {
	        int iChannel = ((UInt16EventArgs)e).Channel;
	        ushort wValue = ((UInt16EventArgs)e).Value;
	        if (!_Rtu1Device.BoutOne_PwmSpeed_Write(iChannel, wValue))
	        {
		    //error
		        _Rtu1Device.BoutAll_ExtSetup_Read();
	        }
        }
#endregion
#region BoutView_PwmTimeWriteClick
        private void BoutView_PwmTimeWriteClick(object sender, EventArgs e)
        {
	        int iChannel = (int)((UInt32EventArgs)e).Channel;
	        ushort wValue = (ushort)((UInt32EventArgs)e).Value;
	        // The value is cast to ushort before it is written, so only its low 16 bits are sent;
	        // for example, 70000 becomes 4464.
	        if (!_Rtu1Device.BoutOne_PwmTime_Write(iChannel, wValue))
	        {
		    //error
		        _Rtu1Device.BoutAll_ExtSetup_Read();
	        }
        }
#endregion
#region BoutView_AutoModeWriteClick
        private void BoutView_AutoModeWriteClick(object sender, EventArgs e)
        {
	        int iChannel = ((UInt16EventArgs)e).Channel;
	        ushort wValue = ((UInt16EventArgs)e).Value;
	        // A failed auto-mode write triggers a read of the auto setup group.
	        if (!_Rtu1Device.BoutOne_AutoMode_Write(iChannel, wValue))
	        {
		    //error
		        _Rtu1Device.BoutAll_AutoSetup_Read();
	        }
        }
#endregion
#region BoutPwmSetupView_FreqWriteClick
        private void BoutPwmSetupView_FreqWriteClick(object sender, EventArgs e)
        {
	        // Only Value is used; the frequency is one device-wide setting, matching the
	        // channel-less PWM setup event.
	        var id_freq = ((UInt16EventArgs)e).Value;
            if (!_Rtu1Device.Bout_PwmSetup_Freq_Write(id_freq))
	        {
		        //error
		        _Rtu1Device.Bout_PwmSetup_Read();
	        }
        }
#endregion
#region Data...
        /// <summary>
        /// Runs on the UI thread. A Channel outside 0–3 updates no view but still updates the
        /// status strip; for example, Channel 2 fills BoutCView and shows "Bout Setup #2".
        /// </summary>
        public void Data_OneBoutSetupOutput(int Channel, RtuData_BoutSetupOutput SetupOutput)
        {
	        switch (Channel)
	        {
	            case 0:             BoutAView.SetupOutput = SetupOutput;         break;
		        case 1:             BoutBView.SetupOutput = SetupOutput;         break;
		        case 2:             BoutCView.SetupOutput = SetupOutput;         break;
		        case 3:             BoutDView.SetupOutput = SetupOutput;         break;
	        }
	        StatusStrip_UpdateDT(Tssl_UpdateDT, SetupOutput, "");
	        // Records which channel's setup arrived most recently.
	        Tssl_BoutSetup.Text = string.Format("Bout Setup #{0}", Channel);
	        StatusStrip_GroupState(Tssl_BoutSetupGroupState, SetupOutput);
        }

	    public void Data_OneBoutExtSetup(int Channel, RtuData_BoutExtSetup ExtSetup)
	    {
	        switch (Channel)
	        {
	            case 0:             BoutAView.ExtSetup = ExtSetup;               break;
	            case 1:             BoutBView.ExtSetup = ExtSetup;               break;
	            case 2:             BoutCView.ExtSetup = ExtSetup;               break;
	            case 3:             BoutDView.ExtSetup = ExtSetup;               break;
	        }
	        StatusStrip_UpdateDT(Tssl_UpdateDT, ExtSetup, "");
	        Tssl_BoutExtSetup.Text = string.Format("Bout ExtSetup #{0}", Channel);
	        StatusStrip_GroupState(Tssl_BoutExtSetupGroupState, ExtSetup);
	    }

	    /// <summary>
	    /// Unlike the other two Data_ methods, this one leaves the status strip untouched.
	    /// </summary>
	    public void Data_OneBoutAutoSetup(int Channel, RtuData_BoutAutoSetup AutoSetup)
	    {
	        switch (Channel)
	        {
	            case 0:             BoutAView.AutoSetup = AutoSetup;             break;
	            case 1:             BoutBView.AutoSetup = AutoSetup;             break;
	            case 2:             BoutCView.AutoSetup = AutoSetup;             break;
	            case 3:             BoutDView.AutoSetup = AutoSetup;             break;
	        }
	    }

        /// <summary>
        /// Device events may be raised off the UI thread. BeginInvoke posts the same handler to the
        /// UI thread without waiting, and there InvokeRequired is false, so the Data_ method runs.
        /// BeginInvoke needs the control's window handle to exist.
        /// </summary>
        private void Handler_Data_BoutSetupOutput(int Channel, RtuData_BoutSetupOutput SetupOutput)
        {
            if (InvokeRequired)
            {
                BeginInvoke(
                    new Delegate_RtuData_BoutSetupOutput(Handler_Data_BoutSetupOutput),
                    Channel, SetupOutput);
            }
            else
            {
                Data_OneBoutSetupOutput(Channel, SetupOutput);
            }
        }

	    private void Handler_Data_BoutExtSetup(int Channel, RtuData_BoutExtSetup ExtSetup)
	    {
            if (InvokeRequired)
            {
                BeginInvoke(
                    new Delegate_RtuData_BoutExtSetup(Handler_Data_BoutExtSetup),
                    Channel, ExtSetup);
            }
            else
            {
                Data_OneBoutExtSetup(Channel, ExtSetup);
            }
	    }

	    private void Handler_Data_BoutAutoSetup(int Channel, RtuData_BoutAutoSetup AutoSetup)
	    {
            if (InvokeRequired)
            {
                BeginInvoke(
                    new Delegate_RtuData_BoutAutoSetup(Handler_Data_BoutAutoSetup),
                    Channel, AutoSetup);
            }
            else
            {
                Data_OneBoutAutoSetup(Channel, AutoSetup);
            }
	    }

	    /// <summary>
	    /// PWM setup has no channel, so it goes straight to the single shared view.
	    /// </summary>
	    private void Handler_Data_BoutPwmSetup(RtuData_BoutPwmSetup BoutPwmSetup)
	    {
            if (InvokeRequired)
            {
                BeginInvoke(
                    new Delegate_RtuData_BoutPwmSetup(Handler_Data_BoutPwmSetup),
                    BoutPwmSetup);
            }
            else
            {
	            BoutPwmSetupView.PwmSetup = BoutPwmSetup;
            }
	    }
#endregion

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
            // The components container owns the two StatusStripSeparator items created with it in
            // InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rtu1_BoutAllControl));
            this.Tls_Bout = new System.Windows.Forms.ToolStrip();
            this.Tsb_AllRead = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Tsb_AllOffWrite = new System.Windows.Forms.ToolStripButton();
            this.Tsb_AllOnWrite = new System.Windows.Forms.ToolStripButton();
            this.Tlp_BoutAll = new System.Windows.Forms.TableLayoutPanel();
            this.BoutAView = new CommunicLib.Devices.RTU.Controls.Rtu_BoutOneControl();
            this.BoutBView = new CommunicLib.Devices.RTU.Controls.Rtu_BoutOneControl();
            this.BoutCView = new CommunicLib.Devices.RTU.Controls.Rtu_BoutOneControl();
            this.BoutDView = new CommunicLib.Devices.RTU.Controls.Rtu_BoutOneControl();
            this.BoutPwmSetupView = new CommunicLib.Devices.RTU.Bout.Rtu_BoutPwmSetupControl();
            this.Sts_Main = new System.Windows.Forms.StatusStrip();
            this.Tssl_UpdateDT = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tss_BoutSetup = new MiscLib.Components.StatusStripItems.StatusStripSeparator(this.components);
            this.Tssl_BoutSetup = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tssl_BoutSetupGroupState = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tss_BoutExtSetup = new MiscLib.Components.StatusStripItems.StatusStripSeparator(this.components);
            this.Tssl_BoutExtSetup = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tssl_BoutExtSetupGroupState = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tls_Bout.SuspendLayout();
            this.Tlp_BoutAll.SuspendLayout();
            this.Sts_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tls_Bout
            // 
            this.Tls_Bout.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_AllRead,
            this.toolStripSeparator1,
            this.Tsb_AllOffWrite,
            this.Tsb_AllOnWrite});
            this.Tls_Bout.Location = new System.Drawing.Point(0, 0);
            this.Tls_Bout.Name = "Tls_Bout";
            this.Tls_Bout.Size = new System.Drawing.Size(830, 25);
            this.Tls_Bout.TabIndex = 0;
            this.Tls_Bout.Text = "toolStrip1";
            // 
            // Tsb_AllRead
            // 
            this.Tsb_AllRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_AllRead.Image")));
            this.Tsb_AllRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_AllRead.Name = "Tsb_AllRead";
            this.Tsb_AllRead.Size = new System.Drawing.Size(70, 22);
            this.Tsb_AllRead.Text = "All Read";
            this.Tsb_AllRead.Click += new System.EventHandler(this.Tsb_AllRead_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // Tsb_AllOffWrite
            // 
            this.Tsb_AllOffWrite.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_AllOffWrite.Image")));
            this.Tsb_AllOffWrite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_AllOffWrite.Name = "Tsb_AllOffWrite";
            this.Tsb_AllOffWrite.Size = new System.Drawing.Size(61, 22);
            this.Tsb_AllOffWrite.Text = "All Off";
            this.Tsb_AllOffWrite.Click += new System.EventHandler(this.Tsb_AllOffWrite_Click);
            // 
            // Tsb_AllOnWrite
            // 
            this.Tsb_AllOnWrite.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_AllOnWrite.Image")));
            this.Tsb_AllOnWrite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_AllOnWrite.Name = "Tsb_AllOnWrite";
            this.Tsb_AllOnWrite.Size = new System.Drawing.Size(60, 22);
            this.Tsb_AllOnWrite.Text = "All On";
            this.Tsb_AllOnWrite.Click += new System.EventHandler(this.Tsb_AllOnWrite_Click);
            // 
            // Tlp_BoutAll
            // 
            this.Tlp_BoutAll.ColumnCount = 1;
            this.Tlp_BoutAll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_BoutAll.Controls.Add(this.BoutAView, 0, 0);
            this.Tlp_BoutAll.Controls.Add(this.BoutBView, 0, 1);
            this.Tlp_BoutAll.Controls.Add(this.BoutCView, 0, 2);
            this.Tlp_BoutAll.Controls.Add(this.BoutDView, 0, 3);
            this.Tlp_BoutAll.Controls.Add(this.BoutPwmSetupView, 0, 4);
            this.Tlp_BoutAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_BoutAll.Location = new System.Drawing.Point(0, 25);
            this.Tlp_BoutAll.Name = "Tlp_BoutAll";
            this.Tlp_BoutAll.RowCount = 5;
            this.Tlp_BoutAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Tlp_BoutAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Tlp_BoutAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Tlp_BoutAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Tlp_BoutAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.Tlp_BoutAll.Size = new System.Drawing.Size(830, 534);
            this.Tlp_BoutAll.TabIndex = 1;
            // 
            // BoutAView
            // 
            this.BoutAView.AutoSetup = null;
            this.BoutAView.AutoSetupEnabled = false;
            this.BoutAView.BeginComm = false;
            this.BoutAView.Buttons = false;
            this.BoutAView.Caption = null;
            this.BoutAView.Channel = 0;
            this.BoutAView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BoutAView.ExtSetup = null;
            this.BoutAView.ExtSetupEnabled = false;
            this.BoutAView.Location = new System.Drawing.Point(3, 3);
            this.BoutAView.Name = "BoutAView";
            this.BoutAView.SetupOutput = null;
            this.BoutAView.Size = new System.Drawing.Size(824, 111);
            this.BoutAView.TabIndex = 0;
            this.BoutAView.SetupWriteClick += new System.EventHandler(this.BoutView_SetupWriteClick);
            this.BoutAView.OutputWriteClick += new System.EventHandler(this.BoutView_OutputWriteClick);
            this.BoutAView.OnTotalTimeWriteClick += new System.EventHandler(this.BoutView_OnTotalTimeWriteClick);
            this.BoutAView.OnTimesWriteClick += new System.EventHandler(this.BoutView_OnTimesWriteClick);
            this.BoutAView.PwmMinWriteClick += new System.EventHandler(this.BoutView_PwmMinWriteWriteClick);
            this.BoutAView.PwmMaxWriteClick += new System.EventHandler(this.BoutView_PwmMaxWriteWriteClick);
            this.BoutAView.PwmSpeedWriteClick += new System.EventHandler(this.BoutView_PwmSpeedWriteClick);
            this.BoutAView.PwmTimeWriteClick += new System.EventHandler(this.BoutView_PwmTimeWriteClick);
            this.BoutAView.AutoModeWriteClick += new System.EventHandler(this.BoutView_AutoModeWriteClick);
            // 
            // BoutBView
            // 
            this.BoutBView.AutoSetup = null;
            this.BoutBView.AutoSetupEnabled = false;
            this.BoutBView.BeginComm = false;
            this.BoutBView.Buttons = false;
            this.BoutBView.Caption = null;
            this.BoutBView.Channel = 1;
            this.BoutBView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BoutBView.ExtSetup = null;
            this.BoutBView.ExtSetupEnabled = false;
            this.BoutBView.Location = new System.Drawing.Point(3, 120);
            this.BoutBView.Name = "BoutBView";
            this.BoutBView.SetupOutput = null;
            this.BoutBView.Size = new System.Drawing.Size(824, 111);
            this.BoutBView.TabIndex = 1;
            this.BoutBView.SetupWriteClick += new System.EventHandler(this.BoutView_SetupWriteClick);
            this.BoutBView.OutputWriteClick += new System.EventHandler(this.BoutView_OutputWriteClick);
            this.BoutBView.OnTotalTimeWriteClick += new System.EventHandler(this.BoutView_OnTotalTimeWriteClick);
            this.BoutBView.OnTimesWriteClick += new System.EventHandler(this.BoutView_OnTimesWriteClick);
            this.BoutBView.PwmMinWriteClick += new System.EventHandler(this.BoutView_PwmMinWriteWriteClick);
            this.BoutBView.PwmMaxWriteClick += new System.EventHandler(this.BoutView_PwmMaxWriteWriteClick);
            this.BoutBView.PwmSpeedWriteClick += new System.EventHandler(this.BoutView_PwmSpeedWriteClick);
            this.BoutBView.PwmTimeWriteClick += new System.EventHandler(this.BoutView_PwmTimeWriteClick);
            this.BoutBView.AutoModeWriteClick += new System.EventHandler(this.BoutView_AutoModeWriteClick);
            // 
            // BoutCView
            // 
            this.BoutCView.AutoSetup = null;
            this.BoutCView.AutoSetupEnabled = false;
            this.BoutCView.BeginComm = false;
            this.BoutCView.Buttons = false;
            this.BoutCView.Caption = null;
            this.BoutCView.Channel = 2;
            this.BoutCView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BoutCView.ExtSetup = null;
            this.BoutCView.ExtSetupEnabled = false;
            this.BoutCView.Location = new System.Drawing.Point(3, 237);
            this.BoutCView.Name = "BoutCView";
            this.BoutCView.SetupOutput = null;
            this.BoutCView.Size = new System.Drawing.Size(824, 111);
            this.BoutCView.TabIndex = 2;
            this.BoutCView.SetupWriteClick += new System.EventHandler(this.BoutView_SetupWriteClick);
            this.BoutCView.OutputWriteClick += new System.EventHandler(this.BoutView_OutputWriteClick);
            this.BoutCView.OnTotalTimeWriteClick += new System.EventHandler(this.BoutView_OnTotalTimeWriteClick);
            this.BoutCView.OnTimesWriteClick += new System.EventHandler(this.BoutView_OnTimesWriteClick);
            this.BoutCView.PwmMinWriteClick += new System.EventHandler(this.BoutView_PwmMinWriteWriteClick);
            this.BoutCView.PwmMaxWriteClick += new System.EventHandler(this.BoutView_PwmMaxWriteWriteClick);
            this.BoutCView.PwmSpeedWriteClick += new System.EventHandler(this.BoutView_PwmSpeedWriteClick);
            this.BoutCView.PwmTimeWriteClick += new System.EventHandler(this.BoutView_PwmTimeWriteClick);
            this.BoutCView.AutoModeWriteClick += new System.EventHandler(this.BoutView_AutoModeWriteClick);
            // 
            // BoutDView
            // 
            this.BoutDView.AutoSetup = null;
            this.BoutDView.AutoSetupEnabled = false;
            this.BoutDView.BeginComm = false;
            this.BoutDView.Buttons = false;
            this.BoutDView.Caption = null;
            this.BoutDView.Channel = 3;
            this.BoutDView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BoutDView.ExtSetup = null;
            this.BoutDView.ExtSetupEnabled = false;
            this.BoutDView.Location = new System.Drawing.Point(3, 354);
            this.BoutDView.Name = "BoutDView";
            this.BoutDView.SetupOutput = null;
            this.BoutDView.Size = new System.Drawing.Size(824, 111);
            this.BoutDView.TabIndex = 3;
            this.BoutDView.SetupWriteClick += new System.EventHandler(this.BoutView_SetupWriteClick);
            this.BoutDView.OutputWriteClick += new System.EventHandler(this.BoutView_OutputWriteClick);
            this.BoutDView.OnTotalTimeWriteClick += new System.EventHandler(this.BoutView_OnTotalTimeWriteClick);
            this.BoutDView.OnTimesWriteClick += new System.EventHandler(this.BoutView_OnTimesWriteClick);
            this.BoutDView.PwmMinWriteClick += new System.EventHandler(this.BoutView_PwmMinWriteWriteClick);
            this.BoutDView.PwmMaxWriteClick += new System.EventHandler(this.BoutView_PwmMaxWriteWriteClick);
            this.BoutDView.PwmSpeedWriteClick += new System.EventHandler(this.BoutView_PwmSpeedWriteClick);
            this.BoutDView.PwmTimeWriteClick += new System.EventHandler(this.BoutView_PwmTimeWriteClick);
            this.BoutDView.AutoModeWriteClick += new System.EventHandler(this.BoutView_AutoModeWriteClick);
            // 
            // BoutPwmSetupView
            // 
            this.BoutPwmSetupView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BoutPwmSetupView.Location = new System.Drawing.Point(3, 471);
            this.BoutPwmSetupView.Name = "BoutPwmSetupView";
            this.BoutPwmSetupView.PwmSetup = null;
            this.BoutPwmSetupView.Size = new System.Drawing.Size(824, 60);
            this.BoutPwmSetupView.TabIndex = 4;
            this.BoutPwmSetupView.FreqWriteClick += new System.EventHandler(this.BoutPwmSetupView_FreqWriteClick);
            // 
            // Sts_Main
            // 
            this.Sts_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tssl_UpdateDT,
            this.Tss_BoutSetup,
            this.Tssl_BoutSetup,
            this.Tssl_BoutSetupGroupState,
            this.Tss_BoutExtSetup,
            this.Tssl_BoutExtSetup,
            this.Tssl_BoutExtSetupGroupState});
            this.Sts_Main.Location = new System.Drawing.Point(0, 559);
            this.Sts_Main.Name = "Sts_Main";
            this.Sts_Main.Size = new System.Drawing.Size(830, 23);
            this.Sts_Main.TabIndex = 42;
            this.Sts_Main.Text = "statusStrip1";
            // 
            // Tssl_UpdateDT
            // 
            this.Tssl_UpdateDT.Image = ((System.Drawing.Image)(resources.GetObject("Tssl_UpdateDT.Image")));
            this.Tssl_UpdateDT.Name = "Tssl_UpdateDT";
            this.Tssl_UpdateDT.Size = new System.Drawing.Size(96, 18);
            this.Tssl_UpdateDT.Text = "Update: never";
            // 
            // Tss_BoutSetup
            // 
            this.Tss_BoutSetup.Name = "Tss_BoutSetup";
            this.Tss_BoutSetup.Size = new System.Drawing.Size(6, 23);
            // 
            // Tssl_BoutSetup
            // 
            this.Tssl_BoutSetup.Name = "Tssl_BoutSetup";
            this.Tssl_BoutSetup.Size = new System.Drawing.Size(32, 18);
            this.Tssl_BoutSetup.Text = "Bout";
            // 
            // Tssl_BoutSetupGroupState
            // 
            this.Tssl_BoutSetupGroupState.Name = "Tssl_BoutSetupGroupState";
            this.Tssl_BoutSetupGroupState.Size = new System.Drawing.Size(33, 18);
            this.Tssl_BoutSetupGroupState.Text = "State";
            // 
            // Tss_BoutExtSetup
            // 
            this.Tss_BoutExtSetup.Name = "Tss_BoutExtSetup";
            this.Tss_BoutExtSetup.Size = new System.Drawing.Size(6, 23);
            // 
            // Tssl_BoutExtSetup
            // 
            this.Tssl_BoutExtSetup.Name = "Tssl_BoutExtSetup";
            this.Tssl_BoutExtSetup.Size = new System.Drawing.Size(51, 18);
            this.Tssl_BoutExtSetup.Text = "Bout Ext";
            // 
            // Tssl_BoutExtSetupGroupState
            // 
            this.Tssl_BoutExtSetupGroupState.Name = "Tssl_BoutExtSetupGroupState";
            this.Tssl_BoutExtSetupGroupState.Size = new System.Drawing.Size(33, 18);
            this.Tssl_BoutExtSetupGroupState.Text = "State";
            // 
            // Rtu1_BoutAllControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tlp_BoutAll);
            this.Controls.Add(this.Tls_Bout);
            this.Controls.Add(this.Sts_Main);
            this.Name = "Rtu1_BoutAllControl";
            this.Size = new System.Drawing.Size(830, 582);
            this.Tls_Bout.ResumeLayout(false);
            this.Tls_Bout.PerformLayout();
            this.Tlp_BoutAll.ResumeLayout(false);
            this.Sts_Main.ResumeLayout(false);
            this.Sts_Main.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Designer-created fields; InitializeComponent builds and wires them.
        /// </summary>
        private System.Windows.Forms.ToolStrip Tls_Bout;
        private System.Windows.Forms.TableLayoutPanel Tlp_BoutAll;
        /// <summary>
        /// The four channel views sit in rows 0–3 of Tlp_BoutAll at 25% each, and BoutPwmSetupView
        /// takes a fixed 64-pixel fifth row.
        /// </summary>
        private Rtu_BoutOneControl BoutAView;
        private Rtu_BoutOneControl BoutBView;
        private Rtu_BoutOneControl BoutCView;
        private Rtu_BoutOneControl BoutDView;
        private Rtu_BoutPwmSetupControl BoutPwmSetupView;
        private ToolStripButton Tsb_AllRead;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton Tsb_AllOffWrite;
        private ToolStripButton Tsb_AllOnWrite;
        private StatusStrip Sts_Main;
        /// <summary>
        /// Starts as "Update: never" until the first setup or extended setup data arrives.
        /// </summary>
        private ToolStripStatusLabel Tssl_UpdateDT;
        private MiscLib.Components.StatusStripItems.StatusStripSeparator Tss_BoutSetup;
        private ToolStripStatusLabel Tssl_BoutSetup;
        /// <summary>
        /// Group-state labels for the setup and extended setup groups, filled by
        /// StatusStrip_GroupState in the Data_ methods.
        /// </summary>
        private ToolStripStatusLabel Tssl_BoutSetupGroupState;
        private MiscLib.Components.StatusStripItems.StatusStripSeparator Tss_BoutExtSetup;
        private ToolStripStatusLabel Tssl_BoutExtSetup;
        private ToolStripStatusLabel Tssl_BoutExtSetupGroupState;
    }
}
