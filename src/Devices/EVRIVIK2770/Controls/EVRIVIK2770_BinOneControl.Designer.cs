using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using MiscLib.DataValue.Controls;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.EVRIVIK2770.Controls
{
	partial class EVRIVIK2770_BinOneControl
	{
        #region Components

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private GroupBox Grb_Input;
        internal DataValueLedControl Dvl_Value;

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Initialize

        /// <summary>
        /// Инициализация компонентов
        /// </summary>
        private void InitializeComponent()
        {
            this.Grb_Input = new System.Windows.Forms.GroupBox();
            this.Dvl_Value = new MiscLib.DataValue.Controls.DataValueLedControl();
            this.Grb_Input.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grb_Input
            // 
            this.Grb_Input.Controls.Add(this.Dvl_Value);
            this.Grb_Input.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_Input.Location = new System.Drawing.Point(0, 0);
            this.Grb_Input.Name = "Grb_Input";
            this.Grb_Input.Size = new System.Drawing.Size(185, 171);
            this.Grb_Input.TabIndex = 1;
            this.Grb_Input.TabStop = false;
            this.Grb_Input.Text = "C";
            // 
            // Dvl_Value
            // 
            this.Dvl_Value.BackColor = System.Drawing.SystemColors.Window;
            this.Dvl_Value.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvl_Value.LedOffColor = System.Drawing.Color.Silver;
            this.Dvl_Value.Location = new System.Drawing.Point(3, 16);
            this.Dvl_Value.Name = "Dvl_Value";
            this.Dvl_Value.Size = new System.Drawing.Size(179, 152);
            this.Dvl_Value.TabIndex = 8;
            this.Dvl_Value.Text = "dataValueLedControl1";
            this.Dvl_Value.ValueDateTime = new System.DateTime(((long)(0)));
            // 
            // EVRIVIK2770_BinOneControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Grb_Input);
            this.MinimumSize = new System.Drawing.Size(40, 56);
            this.Name = "EVRIVIK2770_BinOneControl";
            this.Size = new System.Drawing.Size(185, 171);
            this.Grb_Input.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
