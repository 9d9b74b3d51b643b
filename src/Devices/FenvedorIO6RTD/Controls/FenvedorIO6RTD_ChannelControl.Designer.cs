namespace CommunicLib.Devices.FenvedorIO6RTD.Controls
{
    partial class FenvedorIO6RTD_ChannelControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FenvedorIO6RTD_ChannelControl));
            this.txt_ValueRAW = new System.Windows.Forms.TextBox();
            this.lbl_Channel = new System.Windows.Forms.Label();
            this.pic_Status = new System.Windows.Forms.PictureBox();
            this.Iml_States = new System.Windows.Forms.ImageList(this.components);
            this.Grb_Channel = new System.Windows.Forms.GroupBox();
            this.Dvv_Value = new MiscLib.DataValue.Controls.DataValueText2Control();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Status)).BeginInit();
            this.Grb_Channel.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_ValueRAW
            // 
            this.txt_ValueRAW.Location = new System.Drawing.Point(54, 19);
            this.txt_ValueRAW.Name = "txt_ValueRAW";
            this.txt_ValueRAW.Size = new System.Drawing.Size(45, 20);
            this.txt_ValueRAW.TabIndex = 24;
            // 
            // lbl_Channel
            // 
            this.lbl_Channel.AutoSize = true;
            this.lbl_Channel.Location = new System.Drawing.Point(17, 22);
            this.lbl_Channel.Name = "lbl_Channel";
            this.lbl_Channel.Size = new System.Drawing.Size(31, 13);
            this.lbl_Channel.TabIndex = 23;
            this.lbl_Channel.Text = "Input";
            // 
            // pic_Status
            // 
            this.pic_Status.Location = new System.Drawing.Point(105, 16);
            this.pic_Status.Name = "pic_Status";
            this.pic_Status.Size = new System.Drawing.Size(24, 24);
            this.pic_Status.TabIndex = 25;
            this.pic_Status.TabStop = false;
            // 
            // Iml_States
            // 
            this.Iml_States.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Iml_States.ImageStream")));
            this.Iml_States.TransparentColor = System.Drawing.Color.Transparent;
            this.Iml_States.Images.SetKeyName(0, "view");
            this.Iml_States.Images.SetKeyName(1, "ok");
            this.Iml_States.Images.SetKeyName(2, "attention3");
            // 
            // Grb_Channel
            // 
            this.Grb_Channel.Controls.Add(this.Dvv_Value);
            this.Grb_Channel.Controls.Add(this.txt_ValueRAW);
            this.Grb_Channel.Controls.Add(this.lbl_Channel);
            this.Grb_Channel.Controls.Add(this.pic_Status);
            this.Grb_Channel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_Channel.Location = new System.Drawing.Point(0, 0);
            this.Grb_Channel.Name = "Grb_Channel";
            this.Grb_Channel.Size = new System.Drawing.Size(426, 176);
            this.Grb_Channel.TabIndex = 28;
            this.Grb_Channel.TabStop = false;
            // 
            // Dvv_Value
            // 
            this.Dvv_Value.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Dvv_Value.TextPosition = MiscLib.DataValue.Controls.DataValueText2Control.TextPositions.Center;
            this.Dvv_Value.ValueDateTime = new System.DateTime(((long)(0)));
            this.Dvv_Value.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.Disable;
            this.Dvv_Value.Format = "# ##0.0";
            this.Dvv_Value.Location = new System.Drawing.Point(54, 46);
            this.Dvv_Value.MinimumSize = new System.Drawing.Size(120, 60);
            this.Dvv_Value.Name = "Dvv_Value";
            this.Dvv_Value.Size = new System.Drawing.Size(366, 124);
            this.Dvv_Value.TabIndex = 56;
            this.Dvv_Value.Unit = "";
            this.Dvv_Value.Value = 0;
            this.Dvv_Value.HighlightTime = 500;
            // 
            // FenvedorIO6RTD_ChannelControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Grb_Channel);
            this.Name = "FenvedorIO6RTD_ChannelControl";
            this.Size = new System.Drawing.Size(426, 176);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Status)).EndInit();
            this.Grb_Channel.ResumeLayout(false);
            this.Grb_Channel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pic_Status;
        private System.Windows.Forms.TextBox txt_ValueRAW;
        private System.Windows.Forms.Label lbl_Channel;
        private System.Windows.Forms.ImageList Iml_States;
        private System.Windows.Forms.GroupBox Grb_Channel;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvv_Value;
    }
}
