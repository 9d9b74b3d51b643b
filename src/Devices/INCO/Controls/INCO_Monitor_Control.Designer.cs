namespace CommunicLib.Devices.INCO.Controls
{
   partial class INCO_Monitor_Control {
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
            this.Btn_MonitorRead = new System.Windows.Forms.Button();
            this.Pic_MonitorRead = new System.Windows.Forms.PictureBox();
            this.Grb_Rele = new System.Windows.Forms.GroupBox();
            this.Btn_RelayOn = new System.Windows.Forms.Button();
            this.Grb_Led = new System.Windows.Forms.GroupBox();
            this.Btn_LedOn = new System.Windows.Forms.Button();
            this.Btn_LedOff = new System.Windows.Forms.Button();
            this.Grb_ID = new System.Windows.Forms.GroupBox();
            this.Txb_ID = new System.Windows.Forms.TextBox();
            this.Btn_IDClear = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_MonitorRead)).BeginInit();
            this.Grb_Rele.SuspendLayout();
            this.Grb_Led.SuspendLayout();
            this.Grb_ID.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn_MonitorRead
            // 
            this.Btn_MonitorRead.Location = new System.Drawing.Point(3, 3);
            this.Btn_MonitorRead.Name = "Btn_MonitorRead";
            this.Btn_MonitorRead.Size = new System.Drawing.Size(75, 23);
            this.Btn_MonitorRead.TabIndex = 10;
            this.Btn_MonitorRead.Text = "Read";
            this.Btn_MonitorRead.UseVisualStyleBackColor = true;
            this.Btn_MonitorRead.Click += new System.EventHandler(this.Btn_MonitorRead_Click);
            // 
            // Pic_MonitorRead
            // 
            this.Pic_MonitorRead.Location = new System.Drawing.Point(84, 3);
            this.Pic_MonitorRead.Name = "Pic_MonitorRead";
            this.Pic_MonitorRead.Size = new System.Drawing.Size(24, 23);
            this.Pic_MonitorRead.TabIndex = 11;
            this.Pic_MonitorRead.TabStop = false;
            // 
            // Grb_Rele
            // 
            this.Grb_Rele.Controls.Add(this.Btn_RelayOn);
            this.Grb_Rele.Location = new System.Drawing.Point(3, 105);
            this.Grb_Rele.Name = "Grb_Rele";
            this.Grb_Rele.Size = new System.Drawing.Size(331, 57);
            this.Grb_Rele.TabIndex = 12;
            this.Grb_Rele.TabStop = false;
            this.Grb_Rele.Text = "Relay";
            // 
            // Btn_RelayOn
            // 
            this.Btn_RelayOn.Location = new System.Drawing.Point(103, 19);
            this.Btn_RelayOn.Name = "Btn_RelayOn";
            this.Btn_RelayOn.Size = new System.Drawing.Size(75, 23);
            this.Btn_RelayOn.TabIndex = 0;
            this.Btn_RelayOn.Text = "ON";
            this.Btn_RelayOn.UseVisualStyleBackColor = true;
            this.Btn_RelayOn.Click += new System.EventHandler(this.Btn_RelayOn_Click);
            // 
            // Grb_Led
            // 
            this.Grb_Led.Controls.Add(this.Btn_LedOff);
            this.Grb_Led.Controls.Add(this.Btn_LedOn);
            this.Grb_Led.Location = new System.Drawing.Point(3, 168);
            this.Grb_Led.Name = "Grb_Led";
            this.Grb_Led.Size = new System.Drawing.Size(331, 57);
            this.Grb_Led.TabIndex = 12;
            this.Grb_Led.TabStop = false;
            this.Grb_Led.Text = "Led";
            // 
            // Btn_LedOn
            // 
            this.Btn_LedOn.Location = new System.Drawing.Point(103, 19);
            this.Btn_LedOn.Name = "Btn_LedOn";
            this.Btn_LedOn.Size = new System.Drawing.Size(75, 23);
            this.Btn_LedOn.TabIndex = 0;
            this.Btn_LedOn.Text = "ON";
            this.Btn_LedOn.UseVisualStyleBackColor = true;
            this.Btn_LedOn.Click += new System.EventHandler(this.Btn_LedOn_Click);
            // 
            // Btn_LedOff
            // 
            this.Btn_LedOff.Location = new System.Drawing.Point(184, 19);
            this.Btn_LedOff.Name = "Btn_LedOff";
            this.Btn_LedOff.Size = new System.Drawing.Size(75, 23);
            this.Btn_LedOff.TabIndex = 1;
            this.Btn_LedOff.Text = "OFF";
            this.Btn_LedOff.UseVisualStyleBackColor = true;
            this.Btn_LedOff.Click += new System.EventHandler(this.Btn_LedOff_Click);
            // 
            // Grb_ID
            // 
            this.Grb_ID.Controls.Add(this.Btn_IDClear);
            this.Grb_ID.Controls.Add(this.Txb_ID);
            this.Grb_ID.Location = new System.Drawing.Point(3, 32);
            this.Grb_ID.Name = "Grb_ID";
            this.Grb_ID.Size = new System.Drawing.Size(331, 67);
            this.Grb_ID.TabIndex = 13;
            this.Grb_ID.TabStop = false;
            this.Grb_ID.Text = "ID";
            // 
            // Txb_ID
            // 
            this.Txb_ID.Location = new System.Drawing.Point(16, 28);
            this.Txb_ID.Name = "Txb_ID";
            this.Txb_ID.Size = new System.Drawing.Size(147, 20);
            this.Txb_ID.TabIndex = 0;
            // 
            // Btn_IDClear
            // 
            this.Btn_IDClear.Location = new System.Drawing.Point(184, 26);
            this.Btn_IDClear.Name = "Btn_IDClear";
            this.Btn_IDClear.Size = new System.Drawing.Size(75, 23);
            this.Btn_IDClear.TabIndex = 1;
            this.Btn_IDClear.Text = "Clear";
            this.Btn_IDClear.UseVisualStyleBackColor = true;
            this.Btn_IDClear.Click += new System.EventHandler(this.Btn_IDClear_Click);
            // 
            // INCO_Main_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Grb_ID);
            this.Controls.Add(this.Grb_Led);
            this.Controls.Add(this.Grb_Rele);
            this.Controls.Add(this.Btn_MonitorRead);
            this.Controls.Add(this.Pic_MonitorRead);
            this.Name = "INCO_Main_Control";
            this.Size = new System.Drawing.Size(346, 240);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_MonitorRead)).EndInit();
            this.Grb_Rele.ResumeLayout(false);
            this.Grb_Led.ResumeLayout(false);
            this.Grb_ID.ResumeLayout(false);
            this.Grb_ID.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button Btn_MonitorRead;
        private System.Windows.Forms.PictureBox Pic_MonitorRead;
        private System.Windows.Forms.GroupBox Grb_Rele;
        private System.Windows.Forms.Button Btn_RelayOn;
        private System.Windows.Forms.GroupBox Grb_Led;
        private System.Windows.Forms.Button Btn_LedOn;
        private System.Windows.Forms.Button Btn_LedOff;
        private System.Windows.Forms.GroupBox Grb_ID;
        private System.Windows.Forms.TextBox Txb_ID;
        private System.Windows.Forms.Button Btn_IDClear;



    }
}
