/*
 * A WinForms control that shows a device data group's state icon, state text and read interval.
 * Assigning DataGroupInfo stores the group and refreshes the three child controls straight away.
 */
using CommunicLib.Devices.BaseData;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CommunicLib.Devices.BaseData
{
    public class DeviceDataGroupControl : UserControl
    {
        private DeviceDataGroup _DataGroupInfo;

        /// <summary>
        /// Write-only. Each assignment redraws the display at once, so the labels keep their
        /// designer text until a group is first set.
        /// </summary>
        internal DeviceDataGroup DataGroupInfo
        {
            set
            {
                _DataGroupInfo = value;
                InfoUpdate();
            }
        }

        #region Component Designer generated code
        private IContainer components = null;
        private GroupBox Grb_Main;
        private Label Lbl_State;
        private PictureBox Pic_State;
        private Label Lbl_Interval;

        public DeviceDataGroupControl()
        {
            InitializeComponent();
        }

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
            this.Grb_Main = new System.Windows.Forms.GroupBox();
            this.Lbl_Interval = new System.Windows.Forms.Label();
            this.Lbl_State = new System.Windows.Forms.Label();
            this.Pic_State = new System.Windows.Forms.PictureBox();
            this.Grb_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_State)).BeginInit();
            this.SuspendLayout();
            // 
            // Grb_Main
            // 
            this.Grb_Main.Controls.Add(this.Lbl_Interval);
            this.Grb_Main.Controls.Add(this.Lbl_State);
            this.Grb_Main.Controls.Add(this.Pic_State);
            this.Grb_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_Main.Location = new System.Drawing.Point(0, 0);
            this.Grb_Main.Name = "Grb_Main";
            this.Grb_Main.Size = new System.Drawing.Size(591, 150);
            this.Grb_Main.TabIndex = 0;
            this.Grb_Main.TabStop = false;
            this.Grb_Main.Text = "Group Info";
            // 
            // Lbl_Interval
            // 
            this.Lbl_Interval.Location = new System.Drawing.Point(128, 19);
            this.Lbl_Interval.Name = "Lbl_Interval";
            this.Lbl_Interval.Size = new System.Drawing.Size(94, 16);
            this.Lbl_Interval.TabIndex = 2;
            this.Lbl_Interval.Text = "Interval";
            this.Lbl_Interval.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_State
            // 
            this.Lbl_State.Location = new System.Drawing.Point(28, 19);
            this.Lbl_State.Name = "Lbl_State";
            this.Lbl_State.Size = new System.Drawing.Size(94, 16);
            this.Lbl_State.TabIndex = 1;
            this.Lbl_State.Text = "State";
            this.Lbl_State.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Pic_State
            // 
            this.Pic_State.Location = new System.Drawing.Point(6, 19);
            this.Pic_State.Name = "Pic_GroupState";
            this.Pic_State.Size = new System.Drawing.Size(16, 16);
            this.Pic_State.TabIndex = 0;
            this.Pic_State.TabStop = false;
            // 
            // DeviceDataGroupControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Grb_Main);
            this.Name = "DeviceDataGroupControl";
            this.Size = new System.Drawing.Size(591, 150);
            this.Grb_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_State)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// Copies the stored group's image, state and interval into the child controls. It is
        /// called only from the setter, right after the group is stored.
        /// </summary>
        private void InfoUpdate()
        {
            Pic_State.Image = _DataGroupInfo.StateImage;
            Lbl_State.Text = _DataGroupInfo.GroupState.ToString() ?? "";
            // For example, an interval of 500 is shown as "Interval=500".
            Lbl_Interval.Text = string.Format("Interval={0}", _DataGroupInfo.GroupReadInterval);
        }

    }
}
