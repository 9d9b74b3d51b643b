/*
 * Shows a microcontroller application's state in one group box. Assigning McuStmAppInfo fills the
 * read-only boxes from that object's formatting helpers and paints the version box yellow. An 800
 * ms one-shot timer then applies the data's own colours. A 1 s timer, switched by the Live check
 * box, keeps rewriting the run time, and the assignment path leaves that box alone while it runs.
 * The Reset, Loader and Clear buttons do no work themselves: they raise events for the host to
 * handle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MiscLib;
using MiscLib.Components.TextBoxs;
using CommunicLib.Devices.Mcu.McuWorkMode;
namespace CommunicLib.Devices.Mcu.McuStmApp
{
	[DefaultEvent("ResetClick")] //default event to be hooked when control is dropped on Form
	public class DeviceData_McuStmAppControl : BaseUserControl
	{
		/// <summary>
		/// Stays null until the host assigns data, and both timer handlers allow for that.
		/// </summary>
		private DeviceData_McuStmAppInfo _McuStmAppInfo = null;

		#region ... gui ...
		private GroupBox Grb_MCU;
		private HighlightTextBox Txb_MCU_RunTime;
		private Label Lbl_MCU_RunTime;
		private HighlightTextBox Txb_MCU_ResetCount;
		private Label Lbl_MCU_ResetCount;
		private HighlightTextBox Txb_MCU_Heap;
		private Label Lbl_MCU_Heap;
		private HighlightTextBox Txb_MCU_FreeMemory;
		private Label Lbl_MCU_FreeMemory;
		private HighlightTextBox Txb_MCU_Temp;
		private Label Lbl_MCU_Temp;
		private HighlightTextBox Txb_MCU_Vdd;
		private Label Lbl_MCU_Vdd;
		private Button Btn_Reset;
		private HighlightTextBox Txb_MCU_Mode;
		private Label Lbl_MCU_Mode;
		private Button Btn_MCUSR_Clear;
		private HighlightTextBox Txb_MCU_SR;
		private Label Lbl_MCU_SR;
		private HighlightTextBox Txb_Version;
		private Label Lbl_Version;
		private Label Lbl_VersionOld;
		private CheckBox Chb_RunTimeLive;
		private Timer Tmr_RunTimeLive;
		private Timer Tmr_NewValue;
		private IContainer components = null;
		private Button Btn_Loader;
		#endregion ... gui ...

		#region ... properties ...
		[DefaultValue(false)]
		public override bool Buttons
		{
			// Enables or disables all three action buttons together.
			set
			{
				Btn_Reset.Enabled = value;
				Btn_Loader.Enabled = value;
				Btn_MCUSR_Clear.Enabled = value;
			}
		}

		public DeviceData_McuStmAppInfo McuStmAppInfo
		{
			get { return _McuStmAppInfo; }
			set
			{
				// Assigning null only clears the stored reference, so the boxes keep the last
				// values shown.
				_McuStmAppInfo = value;

				if (value != null)
				{
					Txb_Version.Text = value.Version.ToString();
					// Yellow marks fresh data. Tmr_NewValue later replaces it with
					// Version.BackColor.
					Txb_Version.BackColor = Color.Yellow;
					Lbl_VersionOld.Visible = value.Version.NeedReplace();
					Txb_MCU_Mode.Text = value.WorkMode_ToString();
					Txb_MCU_FreeMemory.Text = value.FreeMemory_ToString();
					Txb_MCU_Heap.Text = value.Heap_ToString();

					// While Live is on, Tmr_RunTimeLive owns this box, so this snapshot would
					// overwrite the ticking value.
					if (!Chb_RunTimeLive.Checked)
					{
						Txb_MCU_RunTime.Text = value.RunTime_ToString();
					}

					Txb_MCU_SR.Text = value.McuSR.ToString();
					Txb_MCU_SR.BackColor = value.McuSR.BackColor;
					Txb_MCU_Vdd.Text = value.Vdd_ToString();
					Txb_MCU_Vdd.BackColor = value.Vdd_BackColor;
					Txb_MCU_Temp.Text = value.Temp_ToString();
					Txb_MCU_Temp.BackColor = value.Temp_BackColor;
					Txb_MCU_ResetCount.Text = value.ResetCount.ToString();

					// Starts the one-shot timer. Its tick disables the timer first and then
					// applies the final colours.
					Tmr_NewValue.Enabled = true;
				}
			}
		}
		#endregion ... properties ...

		public DeviceData_McuStmAppControl()
		{
			InitializeComponent();

			// Hidden until an assigned Version reports NeedReplace.
			Lbl_VersionOld.Visible = false;
		}

		#region ... event handlers ...
		private void Tmr_NewValue_Tick(object sender, EventArgs e)
		{
			Tmr_NewValue.Enabled = false;
			// The data may have been set to null after the timer started.
			if (McuStmAppInfo == null)
			{
				return;
			}

			Txb_Version.BackColor = McuStmAppInfo.Version.BackColor;
			Txb_MCU_SR.BackColor = McuStmAppInfo.McuSR.BackColor;
			Txb_MCU_Vdd.BackColor = McuStmAppInfo.Vdd_BackColor;
			Txb_MCU_Temp.BackColor = McuStmAppInfo.Temp_BackColor;
		}

		private void Tmr_RunTimeLive_Tick(object sender, EventArgs e)
		{
			// With no data the null-conditional yields null, which leaves the box empty.
			Txb_MCU_RunTime.Text = McuStmAppInfo?.RunTimeLive_ToString();
		}

		private void Btn_Reset_Click(object sender, EventArgs e)
		{
			ResetClick?.Invoke(this, e);
		}

		private void Btn_Loader_Click(object sender, EventArgs e)
		{
			// The mode travels inside WorkModeEventArgs even though the event is declared as
			// EventHandler. Handlers must cast e to read it.
			WorkModeEventArgs args = new WorkModeEventArgs{ Mode = DeviceData_McuWorkModes.Loader };

			WorkModeClick?.Invoke(this, args);
		}

		private void Btn_Clear_Click(object sender, EventArgs e)
		{
			ClearClick?.Invoke(this, e);
		}

		private void Chb_RunTimeLive_CheckedChanged(object sender, EventArgs e)
		{
			// Unchecking stops updates and leaves the last live text until the next assignment
			// writes the snapshot value.
			Tmr_RunTimeLive.Enabled = Chb_RunTimeLive.Checked;
		}
		#endregion ... event handlers ...

		#region events
		[Category("UserAction"), Description("Invoked when user clicks Reset button"), Browsable(true)]
		public event EventHandler ResetClick;
		[Category("UserAction"), Description("Invoked when user clicks WorkMode button"), Browsable(true)]
		public event EventHandler WorkModeClick;
		[Category("UserAction"), Description("Invoked when user clicks Clear button"), Browsable(true)]
		public event EventHandler ClearClick;
		#endregion
		#region ... designer ...
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.Grb_MCU = new System.Windows.Forms.GroupBox();
            this.Btn_Loader = new System.Windows.Forms.Button();
            this.Chb_RunTimeLive = new System.Windows.Forms.CheckBox();
            this.Lbl_VersionOld = new System.Windows.Forms.Label();
            this.Txb_MCU_RunTime = new MiscLib.Components.TextBoxs.HighlightTextBox(this.components);
            this.Lbl_MCU_RunTime = new System.Windows.Forms.Label();
            this.Txb_MCU_ResetCount = new MiscLib.Components.TextBoxs.HighlightTextBox(this.components);
            this.Lbl_MCU_ResetCount = new System.Windows.Forms.Label();
            this.Txb_MCU_Heap = new MiscLib.Components.TextBoxs.HighlightTextBox(this.components);
            this.Lbl_MCU_Heap = new System.Windows.Forms.Label();
            this.Txb_MCU_FreeMemory = new MiscLib.Components.TextBoxs.HighlightTextBox(this.components);
            this.Lbl_MCU_FreeMemory = new System.Windows.Forms.Label();
            this.Txb_MCU_Temp = new MiscLib.Components.TextBoxs.HighlightTextBox(this.components);
            this.Lbl_MCU_Temp = new System.Windows.Forms.Label();
            this.Txb_MCU_Vdd = new MiscLib.Components.TextBoxs.HighlightTextBox(this.components);
            this.Lbl_MCU_Vdd = new System.Windows.Forms.Label();
            this.Btn_Reset = new System.Windows.Forms.Button();
            this.Txb_MCU_Mode = new MiscLib.Components.TextBoxs.HighlightTextBox(this.components);
            this.Lbl_MCU_Mode = new System.Windows.Forms.Label();
            this.Btn_MCUSR_Clear = new System.Windows.Forms.Button();
            this.Txb_MCU_SR = new MiscLib.Components.TextBoxs.HighlightTextBox(this.components);
            this.Lbl_MCU_SR = new System.Windows.Forms.Label();
            this.Txb_Version = new MiscLib.Components.TextBoxs.HighlightTextBox(this.components);
            this.Lbl_Version = new System.Windows.Forms.Label();
            this.Tmr_RunTimeLive = new System.Windows.Forms.Timer(this.components);
            this.Tmr_NewValue = new System.Windows.Forms.Timer(this.components);
            this.Grb_MCU.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grb_MCU
            // 
            this.Grb_MCU.Controls.Add(this.Btn_Loader);
            this.Grb_MCU.Controls.Add(this.Chb_RunTimeLive);
            this.Grb_MCU.Controls.Add(this.Lbl_VersionOld);
            this.Grb_MCU.Controls.Add(this.Txb_MCU_RunTime);
            this.Grb_MCU.Controls.Add(this.Lbl_MCU_RunTime);
            this.Grb_MCU.Controls.Add(this.Txb_MCU_ResetCount);
            this.Grb_MCU.Controls.Add(this.Lbl_MCU_ResetCount);
            this.Grb_MCU.Controls.Add(this.Txb_MCU_Heap);
            this.Grb_MCU.Controls.Add(this.Lbl_MCU_Heap);
            this.Grb_MCU.Controls.Add(this.Txb_MCU_FreeMemory);
            this.Grb_MCU.Controls.Add(this.Lbl_MCU_FreeMemory);
            this.Grb_MCU.Controls.Add(this.Txb_MCU_Temp);
            this.Grb_MCU.Controls.Add(this.Lbl_MCU_Temp);
            this.Grb_MCU.Controls.Add(this.Txb_MCU_Vdd);
            this.Grb_MCU.Controls.Add(this.Lbl_MCU_Vdd);
            this.Grb_MCU.Controls.Add(this.Btn_Reset);
            this.Grb_MCU.Controls.Add(this.Txb_MCU_Mode);
            this.Grb_MCU.Controls.Add(this.Lbl_MCU_Mode);
            this.Grb_MCU.Controls.Add(this.Btn_MCUSR_Clear);
            this.Grb_MCU.Controls.Add(this.Txb_MCU_SR);
            this.Grb_MCU.Controls.Add(this.Lbl_MCU_SR);
            this.Grb_MCU.Controls.Add(this.Txb_Version);
            this.Grb_MCU.Controls.Add(this.Lbl_Version);
            this.Grb_MCU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_MCU.Location = new System.Drawing.Point(0, 0);
            this.Grb_MCU.Name = "Grb_MCU";
            this.Grb_MCU.Size = new System.Drawing.Size(558, 141);
            this.Grb_MCU.TabIndex = 6;
            this.Grb_MCU.TabStop = false;
            this.Grb_MCU.Text = "MCU";
            // 
            // Btn_Loader
            // 
            this.Btn_Loader.Location = new System.Drawing.Point(211, 17);
            this.Btn_Loader.Name = "Btn_Loader";
            this.Btn_Loader.Size = new System.Drawing.Size(48, 23);
            this.Btn_Loader.TabIndex = 27;
            this.Btn_Loader.Text = "Loader";
            this.Btn_Loader.UseVisualStyleBackColor = true;
            this.Btn_Loader.Click += new System.EventHandler(this.Btn_Loader_Click);
            // 
            // Chb_RunTimeLive
            // 
            this.Chb_RunTimeLive.AutoSize = true;
            this.Chb_RunTimeLive.Location = new System.Drawing.Point(464, 77);
            this.Chb_RunTimeLive.Name = "Chb_RunTimeLive";
            this.Chb_RunTimeLive.Size = new System.Drawing.Size(46, 17);
            this.Chb_RunTimeLive.TabIndex = 26;
            this.Chb_RunTimeLive.Text = "Live";
            this.Chb_RunTimeLive.UseVisualStyleBackColor = true;
            this.Chb_RunTimeLive.CheckedChanged += new System.EventHandler(this.Chb_RunTimeLive_CheckedChanged);
            // 
            // Lbl_VersionOld
            // 
            this.Lbl_VersionOld.AutoSize = true;
            this.Lbl_VersionOld.BackColor = System.Drawing.Color.Red;
            this.Lbl_VersionOld.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Lbl_VersionOld.ForeColor = System.Drawing.Color.Yellow;
            this.Lbl_VersionOld.Location = new System.Drawing.Point(157, 48);
            this.Lbl_VersionOld.Name = "Lbl_VersionOld";
            this.Lbl_VersionOld.Size = new System.Drawing.Size(64, 13);
            this.Lbl_VersionOld.TabIndex = 25;
            this.Lbl_VersionOld.Text = "Vymeniť!!!";
            // 
            // Txb_MCU_RunTime
            // 
            this.Txb_MCU_RunTime.Location = new System.Drawing.Point(464, 100);
            this.Txb_MCU_RunTime.Name = "Txb_MCU_RunTime";
            this.Txb_MCU_RunTime.ReadOnly = true;
            this.Txb_MCU_RunTime.Size = new System.Drawing.Size(70, 20);
            this.Txb_MCU_RunTime.TabIndex = 24;
            // 
            // Lbl_MCU_RunTime
            // 
            this.Lbl_MCU_RunTime.AutoSize = true;
            this.Lbl_MCU_RunTime.Location = new System.Drawing.Point(405, 103);
            this.Lbl_MCU_RunTime.Name = "Lbl_MCU_RunTime";
            this.Lbl_MCU_RunTime.Size = new System.Drawing.Size(53, 13);
            this.Lbl_MCU_RunTime.TabIndex = 23;
            this.Lbl_MCU_RunTime.Text = "Run Time";
            // 
            // Txb_MCU_ResetCount
            // 
            this.Txb_MCU_ResetCount.Location = new System.Drawing.Point(319, 100);
            this.Txb_MCU_ResetCount.Name = "Txb_MCU_ResetCount";
            this.Txb_MCU_ResetCount.ReadOnly = true;
            this.Txb_MCU_ResetCount.Size = new System.Drawing.Size(70, 20);
            this.Txb_MCU_ResetCount.TabIndex = 22;
            // 
            // Lbl_MCU_ResetCount
            // 
            this.Lbl_MCU_ResetCount.AutoSize = true;
            this.Lbl_MCU_ResetCount.Location = new System.Drawing.Point(247, 104);
            this.Lbl_MCU_ResetCount.Name = "Lbl_MCU_ResetCount";
            this.Lbl_MCU_ResetCount.Size = new System.Drawing.Size(66, 13);
            this.Lbl_MCU_ResetCount.TabIndex = 21;
            this.Lbl_MCU_ResetCount.Text = "Reset Count";
            // 
            // Txb_MCU_Heap
            // 
            this.Txb_MCU_Heap.Location = new System.Drawing.Point(81, 97);
            this.Txb_MCU_Heap.Name = "Txb_MCU_Heap";
            this.Txb_MCU_Heap.ReadOnly = true;
            this.Txb_MCU_Heap.Size = new System.Drawing.Size(70, 20);
            this.Txb_MCU_Heap.TabIndex = 20;
            // 
            // Lbl_MCU_Heap
            // 
            this.Lbl_MCU_Heap.AutoSize = true;
            this.Lbl_MCU_Heap.Location = new System.Drawing.Point(41, 100);
            this.Lbl_MCU_Heap.Name = "Lbl_MCU_Heap";
            this.Lbl_MCU_Heap.Size = new System.Drawing.Size(33, 13);
            this.Lbl_MCU_Heap.TabIndex = 19;
            this.Lbl_MCU_Heap.Text = "Heap";
            // 
            // Txb_MCU_FreeMemory
            // 
            this.Txb_MCU_FreeMemory.Location = new System.Drawing.Point(81, 71);
            this.Txb_MCU_FreeMemory.Name = "Txb_MCU_FreeMemory";
            this.Txb_MCU_FreeMemory.ReadOnly = true;
            this.Txb_MCU_FreeMemory.Size = new System.Drawing.Size(70, 20);
            this.Txb_MCU_FreeMemory.TabIndex = 18;
            // 
            // Lbl_MCU_FreeMemory
            // 
            this.Lbl_MCU_FreeMemory.AutoSize = true;
            this.Lbl_MCU_FreeMemory.Location = new System.Drawing.Point(7, 74);
            this.Lbl_MCU_FreeMemory.Name = "Lbl_MCU_FreeMemory";
            this.Lbl_MCU_FreeMemory.Size = new System.Drawing.Size(68, 13);
            this.Lbl_MCU_FreeMemory.TabIndex = 17;
            this.Lbl_MCU_FreeMemory.Text = "Free Memory";
            // 
            // Txb_MCU_Temp
            // 
            this.Txb_MCU_Temp.Location = new System.Drawing.Point(319, 71);
            this.Txb_MCU_Temp.Name = "Txb_MCU_Temp";
            this.Txb_MCU_Temp.ReadOnly = true;
            this.Txb_MCU_Temp.Size = new System.Drawing.Size(70, 20);
            this.Txb_MCU_Temp.TabIndex = 16;
            // 
            // Lbl_MCU_Temp
            // 
            this.Lbl_MCU_Temp.AutoSize = true;
            this.Lbl_MCU_Temp.Location = new System.Drawing.Point(279, 74);
            this.Lbl_MCU_Temp.Name = "Lbl_MCU_Temp";
            this.Lbl_MCU_Temp.Size = new System.Drawing.Size(34, 13);
            this.Lbl_MCU_Temp.TabIndex = 15;
            this.Lbl_MCU_Temp.Text = "Temp";
            // 
            // Txb_MCU_Vdd
            // 
            this.Txb_MCU_Vdd.Location = new System.Drawing.Point(319, 45);
            this.Txb_MCU_Vdd.Name = "Txb_MCU_Vdd";
            this.Txb_MCU_Vdd.ReadOnly = true;
            this.Txb_MCU_Vdd.Size = new System.Drawing.Size(70, 20);
            this.Txb_MCU_Vdd.TabIndex = 14;
            // 
            // Lbl_MCU_Vdd
            // 
            this.Lbl_MCU_Vdd.AutoSize = true;
            this.Lbl_MCU_Vdd.Location = new System.Drawing.Point(287, 48);
            this.Lbl_MCU_Vdd.Name = "Lbl_MCU_Vdd";
            this.Lbl_MCU_Vdd.Size = new System.Drawing.Size(26, 13);
            this.Lbl_MCU_Vdd.TabIndex = 13;
            this.Lbl_MCU_Vdd.Text = "Vdd";
            // 
            // Btn_Reset
            // 
            this.Btn_Reset.Location = new System.Drawing.Point(157, 17);
            this.Btn_Reset.Name = "Btn_Reset";
            this.Btn_Reset.Size = new System.Drawing.Size(48, 23);
            this.Btn_Reset.TabIndex = 12;
            this.Btn_Reset.Text = "Reset";
            this.Btn_Reset.UseVisualStyleBackColor = true;
            this.Btn_Reset.Click += new System.EventHandler(this.Btn_Reset_Click);
            // 
            // Txb_MCU_Mode
            // 
            this.Txb_MCU_Mode.Location = new System.Drawing.Point(81, 19);
            this.Txb_MCU_Mode.Name = "Txb_MCU_Mode";
            this.Txb_MCU_Mode.ReadOnly = true;
            this.Txb_MCU_Mode.Size = new System.Drawing.Size(70, 20);
            this.Txb_MCU_Mode.TabIndex = 11;
            // 
            // Lbl_MCU_Mode
            // 
            this.Lbl_MCU_Mode.AutoSize = true;
            this.Lbl_MCU_Mode.Location = new System.Drawing.Point(41, 22);
            this.Lbl_MCU_Mode.Name = "Lbl_MCU_Mode";
            this.Lbl_MCU_Mode.Size = new System.Drawing.Size(34, 13);
            this.Lbl_MCU_Mode.TabIndex = 10;
            this.Lbl_MCU_Mode.Text = "Mode";
            // 
            // Btn_MCUSR_Clear
            // 
            this.Btn_MCUSR_Clear.Location = new System.Drawing.Point(486, 17);
            this.Btn_MCUSR_Clear.Name = "Btn_MCUSR_Clear";
            this.Btn_MCUSR_Clear.Size = new System.Drawing.Size(48, 23);
            this.Btn_MCUSR_Clear.TabIndex = 9;
            this.Btn_MCUSR_Clear.Text = "Clear";
            this.Btn_MCUSR_Clear.UseVisualStyleBackColor = true;
            this.Btn_MCUSR_Clear.Click += new System.EventHandler(this.Btn_Clear_Click);
            // 
            // Txb_MCU_SR
            // 
            this.Txb_MCU_SR.Location = new System.Drawing.Point(319, 19);
            this.Txb_MCU_SR.Name = "Txb_MCU_SR";
            this.Txb_MCU_SR.ReadOnly = true;
            this.Txb_MCU_SR.Size = new System.Drawing.Size(161, 20);
            this.Txb_MCU_SR.TabIndex = 8;
            // 
            // Lbl_MCU_SR
            // 
            this.Lbl_MCU_SR.AutoSize = true;
            this.Lbl_MCU_SR.Location = new System.Drawing.Point(276, 22);
            this.Lbl_MCU_SR.Name = "Lbl_MCU_SR";
            this.Lbl_MCU_SR.Size = new System.Drawing.Size(37, 13);
            this.Lbl_MCU_SR.TabIndex = 7;
            this.Lbl_MCU_SR.Text = "Status";
            // 
            // Txb_Version
            // 
            this.Txb_Version.Location = new System.Drawing.Point(81, 45);
            this.Txb_Version.Name = "Txb_Version";
            this.Txb_Version.ReadOnly = true;
            this.Txb_Version.Size = new System.Drawing.Size(70, 20);
            this.Txb_Version.TabIndex = 6;
            // 
            // Lbl_Version
            // 
            this.Lbl_Version.AutoSize = true;
            this.Lbl_Version.Location = new System.Drawing.Point(13, 48);
            this.Lbl_Version.Name = "Lbl_Version";
            this.Lbl_Version.Size = new System.Drawing.Size(62, 13);
            this.Lbl_Version.TabIndex = 5;
            this.Lbl_Version.Text = "Version FW";
            // 
            // Tmr_RunTimeLive
            // 
            this.Tmr_RunTimeLive.Interval = 1000;
            this.Tmr_RunTimeLive.Tick += new System.EventHandler(this.Tmr_RunTimeLive_Tick);
            // 
            // Tmr_NewValue
            // 
            this.Tmr_NewValue.Interval = 800;
            this.Tmr_NewValue.Tick += new System.EventHandler(this.Tmr_NewValue_Tick);
            // 
            // DeviceData_McuStmAppControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Grb_MCU);
            this.Name = "DeviceData_McuStmAppControl";
            this.Size = new System.Drawing.Size(558, 141);
            this.Grb_MCU.ResumeLayout(false);
            this.Grb_MCU.PerformLayout();
            this.ResumeLayout(false);

		}		

		#endregion
		#endregion ... designer ...
	}
}
