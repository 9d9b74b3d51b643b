using System;

namespace CommunicLib.Devices.EVRIVIK2780.Controls
{
    partial class EVRIVIK2780_LedOneControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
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
            this.Grb_LedOne = new System.Windows.Forms.GroupBox();
            this.Dvl_Value = new MiscLib.DataValue.Controls.DataValueLedControl();
            this.Btn_LedBlinkFast = new System.Windows.Forms.Button();
            this.Btn_LedBlink = new System.Windows.Forms.Button();
            this.Btn_LedOn = new System.Windows.Forms.Button();
            this.Btn_LedOff = new System.Windows.Forms.Button();
            this.Txb_Mode = new System.Windows.Forms.TextBox();
            this.Lbl_Mode = new System.Windows.Forms.Label();
            this.Tmr_Blink = new System.Windows.Forms.Timer(this.components);
            this.Grb_LedOne.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grb_LedOne
            // 
            this.Grb_LedOne.Controls.Add(this.Dvl_Value);
            this.Grb_LedOne.Controls.Add(this.Btn_LedBlinkFast);
            this.Grb_LedOne.Controls.Add(this.Btn_LedBlink);
            this.Grb_LedOne.Controls.Add(this.Btn_LedOn);
            this.Grb_LedOne.Controls.Add(this.Btn_LedOff);
            this.Grb_LedOne.Controls.Add(this.Txb_Mode);
            this.Grb_LedOne.Controls.Add(this.Lbl_Mode);
            this.Grb_LedOne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_LedOne.Location = new System.Drawing.Point(0, 0);
            this.Grb_LedOne.Name = "Grb_LedOne";
            this.Grb_LedOne.Size = new System.Drawing.Size(92, 162);
            this.Grb_LedOne.TabIndex = 1;
            this.Grb_LedOne.TabStop = false;
            this.Grb_LedOne.Text = "Led";
            // 
            // Dvl_Value
            // 
            this.Dvl_Value.BackColor = System.Drawing.SystemColors.Window;
            this.Dvl_Value.LedOnColor = System.Drawing.Color.LightGray;
            this.Dvl_Value.Location = new System.Drawing.Point(3, 44);
            this.Dvl_Value.Name = "Dvl_Value";
            this.Dvl_Value.Size = new System.Drawing.Size(76, 49);
            this.Dvl_Value.TabIndex = 7;
            this.Dvl_Value.Text = "dataValueLedControl1";
            // 
            // Btn_LedBlinkFast
            // 
            this.Btn_LedBlinkFast.Location = new System.Drawing.Point(44, 128);
            this.Btn_LedBlinkFast.Name = "Btn_LedBlinkFast";
            this.Btn_LedBlinkFast.Size = new System.Drawing.Size(35, 23);
            this.Btn_LedBlinkFast.TabIndex = 6;
            this.Btn_LedBlinkFast.Text = "BF";
            this.Btn_LedBlinkFast.UseVisualStyleBackColor = true;
            this.Btn_LedBlinkFast.Click += new System.EventHandler(this.Btn_LedBlinkFast_Click);
            // 
            // Btn_LedBlink
            // 
            this.Btn_LedBlink.Location = new System.Drawing.Point(3, 128);
            this.Btn_LedBlink.Name = "Btn_LedBlink";
            this.Btn_LedBlink.Size = new System.Drawing.Size(35, 23);
            this.Btn_LedBlink.TabIndex = 5;
            this.Btn_LedBlink.Text = "BL";
            this.Btn_LedBlink.UseVisualStyleBackColor = true;
            this.Btn_LedBlink.Click += new System.EventHandler(this.Btn_LedBlink_Click);
            // 
            // Btn_LedOn
            // 
            this.Btn_LedOn.Location = new System.Drawing.Point(44, 99);
            this.Btn_LedOn.Name = "Btn_LedOn";
            this.Btn_LedOn.Size = new System.Drawing.Size(35, 23);
            this.Btn_LedOn.TabIndex = 4;
            this.Btn_LedOn.Text = "ON";
            this.Btn_LedOn.UseVisualStyleBackColor = true;
            this.Btn_LedOn.Click += new System.EventHandler(this.Btn_LedOn_Click);
            // 
            // Btn_LedOff
            // 
            this.Btn_LedOff.Location = new System.Drawing.Point(3, 99);
            this.Btn_LedOff.Name = "Btn_LedOff";
            this.Btn_LedOff.Size = new System.Drawing.Size(35, 23);
            this.Btn_LedOff.TabIndex = 3;
            this.Btn_LedOff.Text = "OFF";
            this.Btn_LedOff.UseVisualStyleBackColor = true;
            this.Btn_LedOff.Click += new System.EventHandler(this.Btn_LedOff_Click);
            // 
            // Txb_Mode
            // 
            this.Txb_Mode.Location = new System.Drawing.Point(44, 18);
            this.Txb_Mode.Name = "Txb_Mode";
            this.Txb_Mode.Size = new System.Drawing.Size(35, 20);
            this.Txb_Mode.TabIndex = 1;
            // 
            // Lbl_Mode
            // 
            this.Lbl_Mode.AutoSize = true;
            this.Lbl_Mode.Location = new System.Drawing.Point(4, 21);
            this.Lbl_Mode.Name = "Lbl_Mode";
            this.Lbl_Mode.Size = new System.Drawing.Size(34, 13);
            this.Lbl_Mode.TabIndex = 0;
            this.Lbl_Mode.Text = "Mode";
            // 
            // Tmr_Blink
            // 
            this.Tmr_Blink.Tick += new System.EventHandler(this.Tmr_Blink_Tick);
            // 
            // EVRIVIK2780_LedOneControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Grb_LedOne);
            this.Name = "EVRIVIK2780_LedOneControl";
            this.Size = new System.Drawing.Size(92, 162);
            this.Grb_LedOne.ResumeLayout(false);
            this.Grb_LedOne.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox Grb_LedOne;
        private System.Windows.Forms.Button Btn_LedOff;
        private System.Windows.Forms.Button Btn_LedOn;
        private System.Windows.Forms.Button Btn_LedBlink;
        private System.Windows.Forms.Button Btn_LedBlinkFast;
        private System.Windows.Forms.TextBox Txb_Mode;
        private System.Windows.Forms.Label Lbl_Mode;
        private System.Windows.Forms.Timer Tmr_Blink;
        private MiscLib.DataValue.Controls.DataValueLedControl Dvl_Value;
    }
}
