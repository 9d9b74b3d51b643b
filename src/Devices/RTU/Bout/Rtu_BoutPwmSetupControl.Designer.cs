using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommunicLib.Devices.Common;

namespace CommunicLib.Devices.RTU.Bout
{
	partial class Rtu_BoutPwmSetupControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Component Designer generated code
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

		#region Component Designer generated

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Grb_BoutPwmSetup = new System.Windows.Forms.GroupBox();
			this.Btn_PwmFreqWrite = new System.Windows.Forms.Button();
			this.Txb_PwmFreq = new System.Windows.Forms.TextBox();
			this.Grb_BoutPwmSetup.SuspendLayout();
			this.SuspendLayout();
			// 
			// Grb_BoutPwmSetup
			// 
			this.Grb_BoutPwmSetup.Controls.Add(this.Btn_PwmFreqWrite);
			this.Grb_BoutPwmSetup.Controls.Add(this.Txb_PwmFreq);
			this.Grb_BoutPwmSetup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grb_BoutPwmSetup.Location = new System.Drawing.Point(0, 0);
			this.Grb_BoutPwmSetup.Name = "Grb_BoutPwmSetup";
			this.Grb_BoutPwmSetup.Size = new System.Drawing.Size(623, 50);
			this.Grb_BoutPwmSetup.TabIndex = 0;
			this.Grb_BoutPwmSetup.TabStop = false;
			this.Grb_BoutPwmSetup.Text = "BOUT PWM Setup";
			// 
			// Btn_PwmFreqWrite
			// 
			this.Btn_PwmFreqWrite.Location = new System.Drawing.Point(214, 17);
			this.Btn_PwmFreqWrite.Name = "Btn_PwmFreqWrite";
			this.Btn_PwmFreqWrite.Size = new System.Drawing.Size(75, 23);
			this.Btn_PwmFreqWrite.TabIndex = 1;
			this.Btn_PwmFreqWrite.Text = "W";
			this.Btn_PwmFreqWrite.UseVisualStyleBackColor = true;
			this.Btn_PwmFreqWrite.Click += new System.EventHandler(this.Btn_PwmFreqWrite_Click);
			// 
			// Txb_PwmFreq
			// 
			this.Txb_PwmFreq.Location = new System.Drawing.Point(56, 19);
			this.Txb_PwmFreq.Name = "Txb_PwmFreq";
			this.Txb_PwmFreq.Size = new System.Drawing.Size(152, 20);
			this.Txb_PwmFreq.TabIndex = 0;
			// 
			// Rtu_BoutPwmSetupControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Grb_BoutPwmSetup);
			this.Name = "Rtu_BoutPwmSetupControl";
			this.Size = new System.Drawing.Size(623, 50);
			this.Grb_BoutPwmSetup.ResumeLayout(false);
			this.Grb_BoutPwmSetup.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		#endregion

		private GroupBox Grb_BoutPwmSetup;
		private TextBox Txb_PwmFreq;
		private Button Btn_PwmFreqWrite;
	}
}
