/*
 * A Windows Forms panel for viewing and writing a modem setup value on an RTU device that is an
 * RTU1 or RTU3 device. Assigning RtuDevice moves the control's subscription to the modem-setup
 * data event from the old device to the new one. Each event marshals to the UI thread and fills
 * the text box and status labels. The toolbar buttons ask the device to read or to write zero, and
 * Write sends the number typed in the text box. Dispose clears RtuDevice so the device no longer
 * holds this control's handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MiscLib.Components.StatusStripItems;
using CommunicLib.Devices.RTU3;
using CommunicLib.Devices.RTU1;
using CommunicLib.Devices.RTU.EspModem;

namespace CommunicLib.Devices.RTU.Modem.Controls
{
	public class Rtu_ModemControl : BaseUserControl
	{
		/// <summary>
		/// Change this only through RtuDevice, so that every event subscription is later matched by
		/// an unsubscription.
		/// </summary>
		private RTU_Device _RtuDevice;

		private ToolStrip Tls_Modem;
		private StatusStrip Sts_Main;
		private GroupBox Grb_Terminal;
		private TextBox Txb_Debug;
		private Button Btn_ModeWrite;
		private ToolStripButton Tsb_ModemAllRead;
		private CheckBox Chb_TermRcvChar;
		private CheckBox Chb_TermSndData;
		private CheckBox Chb_TermRcvData;
		private CheckBox Chb_TermTask;
		private ToolStripStatusLabel Tssl_UpdateDT;
		private StatusStripSeparator Tss_Modem;
		private ToolStripStatusLabel Tssl_Modem;
		private ToolStripStatusLabel Tssl_ModemGroupState;
		private ToolStripSeparator Tss_Read;
		private ToolStripButton Tsb_AllOff_Write;

		private IContainer components = null;

		public RTU_Device RtuDevice
		{
			get => _RtuDevice;
			set
			{
				// Unsubscribe from the old device first; otherwise it would keep calling this
				// control after the device is replaced.
				if (_RtuDevice is RTU1_Device oldRtu1) oldRtu1.Event_Data_EspModemSetup -= Handler_Data_EspModemSetup;
				if (_RtuDevice is RTU3_Device oldRtu3) oldRtu3.Event_Data_EspModemSetup -= Handler_Data_EspModemSetup;
				_RtuDevice = value;
				// Assigning null only detaches, leaving no device, and the click handlers then do
				// nothing.
				if (value != null)
				{
					if (value is RTU1_Device rTU1_Device) rTU1_Device.Event_Data_EspModemSetup += Handler_Data_EspModemSetup;
					if (value is RTU3_Device rTU3_Device) rTU3_Device.Event_Data_EspModemSetup += Handler_Data_EspModemSetup;
				}
			}
		}

		public override bool Buttons
		{
			get => base.Buttons;
			set
			{
				base.Buttons = value;
				// The toolbar follows the same enabled state, so Read and All OFF cannot be sent
				// while buttons are disabled.
				Tls_Modem.Enabled = value;
			}
		}

		private void Handler_Data_EspModemSetup(RtuData_EspModemSetup EspModemSetup)
		{
			// The event can arrive on a non-UI thread; BeginInvoke queues the same handler on the
			// UI thread without blocking the caller.
			if (InvokeRequired)
			{
				BeginInvoke(new Delegate_RtuData_EspModemSetup(Handler_Data_EspModemSetup), EspModemSetup);
				return;
			}
			// The text box takes the received Debug value, so pressing Write unchanged sends that
			// value back.
			Txb_Debug.Text = EspModemSetup.Debug.ToString();
			StatusStrip_UpdateDT(Tssl_UpdateDT, EspModemSetup, "");
			StatusStrip_GroupState(Tssl_ModemGroupState, EspModemSetup);
		}

		public Rtu_ModemControl()
		{
			InitializeComponent();
		}

		private void Tsb_ModemAllRead_Click(object sender, EventArgs e)
		{
			if (_RtuDevice is RTU1_Device rTU1_Device) rTU1_Device.EspModemSetup_Read();
			if (_RtuDevice is RTU3_Device rTU3_Device) rTU3_Device.EspModemSetup_Read();
		}

		private void Tsb_AllOff_Write_Click(object sender, EventArgs e)
		{
			// All OFF writes the value 0.
			if (_RtuDevice is RTU1_Device rTU1_Device) rTU1_Device.EspModemSetup_Write(0);
			if (_RtuDevice is RTU3_Device rTU3_Device) rTU3_Device.EspModemSetup_Write(0);
		}

		private void Btn_ModeWrite_Click(object sender, EventArgs e)
		{
			// Empty, non-numeric or out-of-range text (outside 0 to 65535) is ignored here, and no
			// write reaches the device.
			if (!ushort.TryParse(Txb_Debug.Text, out ushort Value)) return;
			// A device of any other type receives no write.
			if (_RtuDevice is RTU1_Device rTU1_Device) rTU1_Device.EspModemSetup_Write(Value);
			if (_RtuDevice is RTU3_Device rTU3_Device) rTU3_Device.EspModemSetup_Write(Value);
		}

		private void Chb_TermTask_Click(object sender, EventArgs e)
		{
		}

		private void Chb_TermRcvChar_Click(object sender, EventArgs e)
		{
		}

		private void Chb_TermRcvData_Click(object sender, EventArgs e)
		{
		}

		private void Chb_TermSndData_Click(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Going through the setter unsubscribes from the current device's event.
				RtuDevice = null;
			}
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the child controls and wires each click handler; the components container created
		/// here is disposed in Dispose.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Rtu_ModemControl));
			Tls_Modem = new ToolStrip();
			Tsb_ModemAllRead = new ToolStripButton();
			Sts_Main = new StatusStrip();
			Tssl_UpdateDT = new ToolStripStatusLabel();
			Tss_Modem = new StatusStripSeparator(components);
			Tssl_Modem = new ToolStripStatusLabel();
			Tssl_ModemGroupState = new ToolStripStatusLabel();
			Grb_Terminal = new GroupBox();
			Chb_TermSndData = new CheckBox();
			Chb_TermRcvData = new CheckBox();
			Chb_TermTask = new CheckBox();
			Chb_TermRcvChar = new CheckBox();
			Btn_ModeWrite = new Button();
			Txb_Debug = new TextBox();
			Tss_Read = new ToolStripSeparator();
			Tsb_AllOff_Write = new ToolStripButton();
			Tls_Modem.SuspendLayout();
			Sts_Main.SuspendLayout();
			Grb_Terminal.SuspendLayout();
			SuspendLayout();
			// 
			// Tls_Modem
			// 
			Tls_Modem.Items.AddRange(new ToolStripItem[] { Tsb_ModemAllRead, Tss_Read, Tsb_AllOff_Write });
			Tls_Modem.Location = new Point(0, 0);
			Tls_Modem.Name = "Tls_Modem";
			Tls_Modem.Size = new Size(441, 25);
			Tls_Modem.TabIndex = 0;
			Tls_Modem.Text = "toolStrip1";
			// 
			// Tsb_ModemAllRead
			// 
			Tsb_ModemAllRead.Image = (Image)resources.GetObject("Tsb_ModemAllRead.Image");
			Tsb_ModemAllRead.ImageTransparentColor = Color.Magenta;
			Tsb_ModemAllRead.Name = "Tsb_ModemAllRead";
			Tsb_ModemAllRead.Size = new Size(70, 22);
			Tsb_ModemAllRead.Text = "All Read";
			Tsb_ModemAllRead.Click += Tsb_ModemAllRead_Click;
			// 
			// Sts_Main
			// 
			Sts_Main.Items.AddRange(new ToolStripItem[] { Tssl_UpdateDT, Tss_Modem, Tssl_Modem, Tssl_ModemGroupState });
			Sts_Main.Location = new Point(0, 259);
			Sts_Main.Name = "Sts_Main";
			Sts_Main.Size = new Size(441, 23);
			Sts_Main.TabIndex = 1;
			Sts_Main.Text = "statusStrip1";
			// 
			// Tssl_UpdateDT
			// 
			Tssl_UpdateDT.Image = (Image)resources.GetObject("Tssl_UpdateDT.Image");
			Tssl_UpdateDT.Name = "Tssl_UpdateDT";
			Tssl_UpdateDT.Size = new Size(96, 18);
			Tssl_UpdateDT.Text = "Update: never";
			// 
			// Tss_Modem
			// 
			Tss_Modem.Name = "Tss_Modem";
			Tss_Modem.Size = new Size(6, 23);
			// 
			// Tssl_Modem
			// 
			Tssl_Modem.Name = "Tssl_Modem";
			Tssl_Modem.Size = new Size(49, 18);
			Tssl_Modem.Text = "Modem";
			// 
			// Tssl_ModemGroupState
			// 
			Tssl_ModemGroupState.Name = "Tssl_ModemGroupState";
			Tssl_ModemGroupState.Size = new Size(33, 18);
			Tssl_ModemGroupState.Text = "State";
			// 
			// Grb_Terminal
			// 
			Grb_Terminal.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			Grb_Terminal.Controls.Add(Chb_TermSndData);
			Grb_Terminal.Controls.Add(Chb_TermRcvData);
			Grb_Terminal.Controls.Add(Chb_TermTask);
			Grb_Terminal.Controls.Add(Chb_TermRcvChar);
			Grb_Terminal.Controls.Add(Btn_ModeWrite);
			Grb_Terminal.Controls.Add(Txb_Debug);
			Grb_Terminal.Location = new Point(3, 28);
			Grb_Terminal.Name = "Grb_Terminal";
			Grb_Terminal.Size = new Size(435, 116);
			Grb_Terminal.TabIndex = 2;
			Grb_Terminal.TabStop = false;
			Grb_Terminal.Text = "Terminal";
			// 
			// Chb_TermSndData
			// 
			Chb_TermSndData.AutoSize = true;
			Chb_TermSndData.Location = new Point(6, 88);
			Chb_TermSndData.Name = "Chb_TermSndData";
			Chb_TermSndData.Size = new Size(77, 17);
			Chb_TermSndData.TabIndex = 5;
			Chb_TermSndData.Text = "Send Data";
			Chb_TermSndData.UseVisualStyleBackColor = true;
			Chb_TermSndData.Click += Chb_TermSndData_Click;
			// 
			// Chb_TermRcvData
			// 
			Chb_TermRcvData.AutoSize = true;
			Chb_TermRcvData.Location = new Point(6, 65);
			Chb_TermRcvData.Name = "Chb_TermRcvData";
			Chb_TermRcvData.Size = new Size(92, 17);
			Chb_TermRcvData.TabIndex = 4;
			Chb_TermRcvData.Text = "Receive Data";
			Chb_TermRcvData.UseVisualStyleBackColor = true;
			Chb_TermRcvData.Click += Chb_TermRcvData_Click;
			// 
			// Chb_TermTask
			// 
			Chb_TermTask.AutoSize = true;
			Chb_TermTask.Location = new Point(6, 19);
			Chb_TermTask.Name = "Chb_TermTask";
			Chb_TermTask.Size = new Size(50, 17);
			Chb_TermTask.TabIndex = 3;
			Chb_TermTask.Text = "Task";
			Chb_TermTask.UseVisualStyleBackColor = true;
			Chb_TermTask.Click += Chb_TermTask_Click;
			// 
			// Chb_TermRcvChar
			// 
			Chb_TermRcvChar.AutoSize = true;
			Chb_TermRcvChar.Location = new Point(6, 42);
			Chb_TermRcvChar.Name = "Chb_TermRcvChar";
			Chb_TermRcvChar.Size = new Size(96, 17);
			Chb_TermRcvChar.TabIndex = 2;
			Chb_TermRcvChar.Text = "Receive Chars";
			Chb_TermRcvChar.UseVisualStyleBackColor = true;
			Chb_TermRcvChar.Click += Chb_TermRcvChar_Click;
			// 
			// Btn_ModeWrite
			// 
			Btn_ModeWrite.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			Btn_ModeWrite.Location = new Point(329, 45);
			Btn_ModeWrite.Name = "Btn_ModeWrite";
			Btn_ModeWrite.Size = new Size(100, 23);
			Btn_ModeWrite.TabIndex = 1;
			Btn_ModeWrite.Text = "Write";
			Btn_ModeWrite.UseVisualStyleBackColor = true;
			Btn_ModeWrite.Click += Btn_ModeWrite_Click;
			// 
			// Txb_Debug
			// 
			Txb_Debug.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			Txb_Debug.Location = new Point(329, 19);
			Txb_Debug.Name = "Txb_Debug";
			Txb_Debug.Size = new Size(100, 20);
			Txb_Debug.TabIndex = 0;
			// 
			// Tss_Read
			// 
			Tss_Read.Name = "Tss_Read";
			Tss_Read.Size = new Size(6, 25);
			// 
			// Tsb_AllOff_Write
			// 
			Tsb_AllOff_Write.Image = (Image)resources.GetObject("Tsb_AllOff_Write.Image");
			Tsb_AllOff_Write.ImageTransparentColor = Color.Magenta;
			Tsb_AllOff_Write.Name = "Tsb_AllOff_Write";
			Tsb_AllOff_Write.Size = new Size(65, 22);
			Tsb_AllOff_Write.Text = "All OFF";
			Tsb_AllOff_Write.Click += Tsb_AllOff_Write_Click;
			// 
			// Rtu_ModemControl
			// 
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(Grb_Terminal);
			Controls.Add(Sts_Main);
			Controls.Add(Tls_Modem);
			Name = "Rtu_ModemControl";
			Size = new Size(441, 282);
			Tls_Modem.ResumeLayout(false);
			Tls_Modem.PerformLayout();
			Sts_Main.ResumeLayout(false);
			Sts_Main.PerformLayout();
			Grb_Terminal.ResumeLayout(false);
			Grb_Terminal.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
