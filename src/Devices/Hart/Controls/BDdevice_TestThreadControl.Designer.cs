namespace CommunicLib.Devices.Hart.Controls
{
    partial class BDdevice_TestThreadControl
    {
        /// <summary> 
        /// Vyžaduje se proměnná návrháře.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Uvolněte všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">hodnota true, když by se měl spravovaný prostředek odstranit; jinak false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kód vygenerovaný pomocí Návrháře komponent

        /// <summary> 
        /// Metoda vyžadovaná pro podporu návrháře - neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            Grb_Thread = new System.Windows.Forms.GroupBox();
            BtnStop = new System.Windows.Forms.Button();
            BtnStart = new System.Windows.Forms.Button();
            Grb_Thread.SuspendLayout();
            SuspendLayout();
            // 
            // Grb_Thread
            // 
            Grb_Thread.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Grb_Thread.Controls.Add(BtnStop);
            Grb_Thread.Controls.Add(BtnStart);
            Grb_Thread.Location = new System.Drawing.Point(3, 3);
            Grb_Thread.Name = "Grb_Thread";
            Grb_Thread.Size = new System.Drawing.Size(341, 106);
            Grb_Thread.TabIndex = 1;
            Grb_Thread.TabStop = false;
            Grb_Thread.Text = "Thread";
            // 
            // BtnStop
            // 
            BtnStop.Location = new System.Drawing.Point(87, 19);
            BtnStop.Name = "BtnStop";
            BtnStop.Size = new System.Drawing.Size(75, 23);
            BtnStop.TabIndex = 3;
            BtnStop.Text = "Stop";
            BtnStop.UseVisualStyleBackColor = true;
            BtnStop.Click += BtnStop_Click;
            // 
            // BtnStart
            // 
            BtnStart.Location = new System.Drawing.Point(6, 19);
            BtnStart.Name = "BtnStart";
            BtnStart.Size = new System.Drawing.Size(75, 23);
            BtnStart.TabIndex = 2;
            BtnStart.Text = "Start";
            BtnStart.UseVisualStyleBackColor = true;
            BtnStart.Click += BtnStart_Click;
            // 
            // BDdevice_TestThreadControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(Grb_Thread);
            Name = "CtrTestThread";
            Size = new System.Drawing.Size(347, 219);
            Grb_Thread.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.GroupBox Grb_Thread;
        private System.Windows.Forms.Button BtnStop;
        private System.Windows.Forms.Button BtnStart;
    }
}
