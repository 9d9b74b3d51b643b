namespace CommunicLib.Devices.INCO.Controls {
   partial class INCO_Main_Control {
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
            this.Tab_Main = new System.Windows.Forms.TabControl();
            this.Tab_Monitor = new System.Windows.Forms.TabPage();
            this.INCO_Monitor = new CommunicLib.Devices.INCO.Controls.INCO_Monitor_Control();
            this.Tab_Setup = new System.Windows.Forms.TabPage();
            this.INCO_Setup = new CommunicLib.Devices.INCO.Controls.INCO_Setup_Control();
            this.Tab_Main.SuspendLayout();
            this.Tab_Monitor.SuspendLayout();
            this.Tab_Setup.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tab_Main
            // 
            this.Tab_Main.Controls.Add(this.Tab_Monitor);
            this.Tab_Main.Controls.Add(this.Tab_Setup);
            this.Tab_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tab_Main.Location = new System.Drawing.Point(0, 0);
            this.Tab_Main.Name = "Tab_Main";
            this.Tab_Main.SelectedIndex = 0;
            this.Tab_Main.Size = new System.Drawing.Size(640, 480);
            this.Tab_Main.TabIndex = 0;
            // 
            // Tab_Monitor
            // 
            this.Tab_Monitor.Controls.Add(this.INCO_Monitor);
            this.Tab_Monitor.Location = new System.Drawing.Point(4, 22);
            this.Tab_Monitor.Name = "Tab_Monitor";
            this.Tab_Monitor.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_Monitor.Size = new System.Drawing.Size(632, 454);
            this.Tab_Monitor.TabIndex = 0;
            this.Tab_Monitor.Text = "Monitor";
            this.Tab_Monitor.UseVisualStyleBackColor = true;
            // 
            // INCO_Monitor
            // 
            this.INCO_Monitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.INCO_Monitor.Location = new System.Drawing.Point(3, 3);
            this.INCO_Monitor.Name = "INCO_Monitor";
            this.INCO_Monitor.Size = new System.Drawing.Size(626, 448);
            this.INCO_Monitor.TabIndex = 0;
            // 
            // Tab_Setup
            // 
            this.Tab_Setup.Controls.Add(this.INCO_Setup);
            this.Tab_Setup.Location = new System.Drawing.Point(4, 22);
            this.Tab_Setup.Name = "Tab_Setup";
            this.Tab_Setup.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_Setup.Size = new System.Drawing.Size(632, 454);
            this.Tab_Setup.TabIndex = 1;
            this.Tab_Setup.Text = "Setup";
            this.Tab_Setup.UseVisualStyleBackColor = true;
            // 
            // INCO_Setup
            // 
            this.INCO_Setup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.INCO_Setup.Location = new System.Drawing.Point(3, 3);
            this.INCO_Setup.Name = "INCO_Setup";
            this.INCO_Setup.Size = new System.Drawing.Size(626, 448);
            this.INCO_Setup.TabIndex = 1;
            // 
            // INCO_Main_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tab_Main);
            this.Name = "INCO_Main_Control";
            this.Size = new System.Drawing.Size(640, 480);
            this.Tab_Main.ResumeLayout(false);
            this.Tab_Monitor.ResumeLayout(false);
            this.Tab_Setup.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl Tab_Main;
        private System.Windows.Forms.TabPage Tab_Monitor;
        private INCO_Monitor_Control INCO_Monitor;
        private System.Windows.Forms.TabPage Tab_Setup;
        private INCO_Setup_Control INCO_Setup;


    }
}
