namespace CommunicLib.Devices.DoorLight.Controls
{
    partial class DoorLight_InputOneControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbl_Channel = new System.Windows.Forms.Label();
            this.txt_Value = new System.Windows.Forms.TextBox();
            this.txt_Counter = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tmr_ValueNew = new System.Windows.Forms.Timer(this.components);
            this.tmr_CounterNew = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Channel
            // 
            this.lbl_Channel.AutoSize = true;
            this.lbl_Channel.Location = new System.Drawing.Point(3, 3);
            this.lbl_Channel.Name = "lbl_Channel";
            this.lbl_Channel.Size = new System.Drawing.Size(53, 13);
            this.lbl_Channel.TabIndex = 0;
            this.lbl_Channel.Text = "ChannelX";
            // 
            // txt_Value
            // 
            this.txt_Value.Location = new System.Drawing.Point(6, 19);
            this.txt_Value.Name = "txt_Value";
            this.txt_Value.Size = new System.Drawing.Size(50, 20);
            this.txt_Value.TabIndex = 1;
            // 
            // txt_Counter
            // 
            this.txt_Counter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Counter.Location = new System.Drawing.Point(62, 19);
            this.txt_Counter.Name = "txt_Counter";
            this.txt_Counter.Size = new System.Drawing.Size(83, 20);
            this.txt_Counter.TabIndex = 2;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(6, 45);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(50, 44);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // tmr_ValueNew
            // 
            this.tmr_ValueNew.Interval = 500;
            this.tmr_ValueNew.Tick += new System.EventHandler(this.Tmr_ValueNew_Tick);
            // 
            // tmr_CounterNew
            // 
            this.tmr_CounterNew.Interval = 500;
            this.tmr_CounterNew.Tick += new System.EventHandler(this.Tmr_ConterNew_Tick);
            // 
            // DoorLight_InputOneControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.txt_Counter);
            this.Controls.Add(this.txt_Value);
            this.Controls.Add(this.lbl_Channel);
            this.Name = "DLinput";
            this.Size = new System.Drawing.Size(148, 100);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_Channel;
        private System.Windows.Forms.TextBox txt_Value;
        private System.Windows.Forms.TextBox txt_Counter;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Timer tmr_ValueNew;
        private System.Windows.Forms.Timer tmr_CounterNew;
    }
}
