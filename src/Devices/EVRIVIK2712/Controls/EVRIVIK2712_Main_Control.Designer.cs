namespace CommunicLib.Devices.EVRIVIK2712.Controls
{
    partial class EVRIVIK2712_Main_Control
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
            this.Tab_Main = new System.Windows.Forms.TabControl();
            this.Tab_Monitor = new System.Windows.Forms.TabPage();
            this.EVRIVIK2712_Monitor = new EVRIVIK2712_Monitor_Control();
            this.Tab_Setup = new System.Windows.Forms.TabPage();
            this.EVRIVIK2712_Setup = new EVRIVIK2712_Setup_Control();
            this.Tab_Test = new System.Windows.Forms.TabPage();
            this.EVRIVIK2712_Test = new EVRIVIK2712_Test_Control();
            this.Tab_Main.SuspendLayout();
            this.Tab_Monitor.SuspendLayout();
            this.Tab_Setup.SuspendLayout();
            this.Tab_Test.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tab_Main
            // 
            this.Tab_Main.Controls.Add(this.Tab_Monitor);
            this.Tab_Main.Controls.Add(this.Tab_Setup);
            this.Tab_Main.Controls.Add(this.Tab_Test);
            this.Tab_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tab_Main.Location = new System.Drawing.Point(0, 0);
            this.Tab_Main.Name = "Tab_Main";
            this.Tab_Main.SelectedIndex = 0;
            this.Tab_Main.Size = new System.Drawing.Size(713, 501);
            this.Tab_Main.TabIndex = 12;
            // 
            // Tab_Monitor
            // 
            this.Tab_Monitor.Controls.Add(this.EVRIVIK2712_Monitor);
            this.Tab_Monitor.Location = new System.Drawing.Point(4, 22);
            this.Tab_Monitor.Name = "Tab_Monitor";
            this.Tab_Monitor.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_Monitor.Size = new System.Drawing.Size(705, 475);
            this.Tab_Monitor.TabIndex = 0;
            this.Tab_Monitor.Text = "Monitor";
            this.Tab_Monitor.UseVisualStyleBackColor = true;
            // 
            // EVRIVIK2712_Monitor
            // 
            this.EVRIVIK2712_Monitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EVRIVIK2712_Monitor.Location = new System.Drawing.Point(3, 3);
            this.EVRIVIK2712_Monitor.Name = "EVRIVIK2712_Monitor";
            this.EVRIVIK2712_Monitor.Size = new System.Drawing.Size(699, 469);
            this.EVRIVIK2712_Monitor.TabIndex = 0;
            // 
            // Tab_Setup
            // 
            this.Tab_Setup.Controls.Add(this.EVRIVIK2712_Setup);
            this.Tab_Setup.Location = new System.Drawing.Point(4, 22);
            this.Tab_Setup.Name = "Tab_Setup";
            this.Tab_Setup.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_Setup.Size = new System.Drawing.Size(705, 475);
            this.Tab_Setup.TabIndex = 1;
            this.Tab_Setup.Text = "Setup";
            this.Tab_Setup.UseVisualStyleBackColor = true;
            // 
            // EVRIVIK2712_Setup
            // 
            this.EVRIVIK2712_Setup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EVRIVIK2712_Setup.Location = new System.Drawing.Point(3, 3);
            this.EVRIVIK2712_Setup.Name = "EVRIVIK2712_Setup";
            this.EVRIVIK2712_Setup.Size = new System.Drawing.Size(699, 469);
            this.EVRIVIK2712_Setup.TabIndex = 0;
            // 
            // Tab_Test
            // 
            this.Tab_Test.Controls.Add(this.EVRIVIK2712_Test);
            this.Tab_Test.Location = new System.Drawing.Point(4, 22);
            this.Tab_Test.Name = "Tab_Test";
            this.Tab_Test.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_Test.Size = new System.Drawing.Size(705, 475);
            this.Tab_Test.TabIndex = 2;
            this.Tab_Test.Text = "Test";
            this.Tab_Test.UseVisualStyleBackColor = true;
            // 
            // EVRIVIK2712_Test
            // 
            this.EVRIVIK2712_Test.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EVRIVIK2712_Test.Location = new System.Drawing.Point(3, 3);
            this.EVRIVIK2712_Test.Name = "EVRIVIK2712_Test";
            this.EVRIVIK2712_Test.Size = new System.Drawing.Size(699, 469);
            this.EVRIVIK2712_Test.TabIndex = 0;
            // 
            // EVRIVIK2712_Main_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tab_Main);
            this.Name = "EVRIVIK2712_Main_Control";
            this.Size = new System.Drawing.Size(713, 501);
            this.Tab_Main.ResumeLayout(false);
            this.Tab_Monitor.ResumeLayout(false);
            this.Tab_Setup.ResumeLayout(false);
            this.Tab_Test.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl Tab_Main;
        private System.Windows.Forms.TabPage Tab_Monitor;
        private System.Windows.Forms.TabPage Tab_Setup;
        private EVRIVIK2712_Setup_Control EVRIVIK2712_Setup;
        private EVRIVIK2712_Monitor_Control EVRIVIK2712_Monitor;
        private System.Windows.Forms.TabPage Tab_Test;
        private EVRIVIK2712_Test_Control EVRIVIK2712_Test;
    }
}
