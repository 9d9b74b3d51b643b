namespace CommunicLib.Devices.EVRIVIK2780.Controls
{
    partial class EVRIVIK2780_LedAllControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EVRIVIK2780_LedAllControl));
            this.Tls_Leds = new System.Windows.Forms.ToolStrip();
            this.Tsb_AllRead = new System.Windows.Forms.ToolStripButton();
            this.Tsb_AllOffWrite = new System.Windows.Forms.ToolStripButton();
            this.Tsb_AllOnWrite = new System.Windows.Forms.ToolStripButton();
            this.Tlp_Led = new System.Windows.Forms.TableLayoutPanel();
            this.LedN = new CommunicLib.Devices.EVRIVIK2780.Controls.EVRIVIK2780_LedOneControl();
            this.LedM = new CommunicLib.Devices.EVRIVIK2780.Controls.EVRIVIK2780_LedOneControl();
            this.LedL = new CommunicLib.Devices.EVRIVIK2780.Controls.EVRIVIK2780_LedOneControl();
            this.LedK = new CommunicLib.Devices.EVRIVIK2780.Controls.EVRIVIK2780_LedOneControl();
            this.LedJ = new CommunicLib.Devices.EVRIVIK2780.Controls.EVRIVIK2780_LedOneControl();
            this.LedI = new CommunicLib.Devices.EVRIVIK2780.Controls.EVRIVIK2780_LedOneControl();
            this.LedH = new CommunicLib.Devices.EVRIVIK2780.Controls.EVRIVIK2780_LedOneControl();
            this.LedG = new CommunicLib.Devices.EVRIVIK2780.Controls.EVRIVIK2780_LedOneControl();
            this.LedF = new CommunicLib.Devices.EVRIVIK2780.Controls.EVRIVIK2780_LedOneControl();
            this.LedE = new CommunicLib.Devices.EVRIVIK2780.Controls.EVRIVIK2780_LedOneControl();
            this.LedD = new CommunicLib.Devices.EVRIVIK2780.Controls.EVRIVIK2780_LedOneControl();
            this.LedC = new CommunicLib.Devices.EVRIVIK2780.Controls.EVRIVIK2780_LedOneControl();
            this.LedB = new CommunicLib.Devices.EVRIVIK2780.Controls.EVRIVIK2780_LedOneControl();
            this.LedA = new CommunicLib.Devices.EVRIVIK2780.Controls.EVRIVIK2780_LedOneControl();
            this.Tls_Leds.SuspendLayout();
            this.Tlp_Led.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tls_Leds
            // 
            this.Tls_Leds.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_AllRead,
            this.Tsb_AllOffWrite,
            this.Tsb_AllOnWrite});
            this.Tls_Leds.Location = new System.Drawing.Point(0, 0);
            this.Tls_Leds.Name = "Tls_Leds";
            this.Tls_Leds.Size = new System.Drawing.Size(898, 25);
            this.Tls_Leds.TabIndex = 0;
            this.Tls_Leds.Text = "toolStrip1";
            // 
            // Tsb_AllRead
            // 
            this.Tsb_AllRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_AllRead.Image")));
            this.Tsb_AllRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_AllRead.Name = "Tsb_AllRead";
            this.Tsb_AllRead.Size = new System.Drawing.Size(70, 22);
            this.Tsb_AllRead.Text = "All Read";
            this.Tsb_AllRead.Click += new System.EventHandler(this.Tsb_AllRead_Click);
            // 
            // Tsb_AllOffWrite
            // 
            this.Tsb_AllOffWrite.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_AllOffWrite.Image")));
            this.Tsb_AllOffWrite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_AllOffWrite.Name = "Tsb_AllOffWrite";
            this.Tsb_AllOffWrite.Size = new System.Drawing.Size(89, 22);
            this.Tsb_AllOffWrite.Text = "AllOff Write";
            this.Tsb_AllOffWrite.Click += new System.EventHandler(this.Tsb_AllOffWrite_Click);
            // 
            // Tsb_AllOnWrite
            // 
            this.Tsb_AllOnWrite.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_AllOnWrite.Image")));
            this.Tsb_AllOnWrite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_AllOnWrite.Name = "Tsb_AllOnWrite";
            this.Tsb_AllOnWrite.Size = new System.Drawing.Size(88, 22);
            this.Tsb_AllOnWrite.Text = "AllOn Write";
            this.Tsb_AllOnWrite.Click += new System.EventHandler(this.Tsb_AllOnWrite_Click);
            // 
            // Tlp_Led
            // 
            this.Tlp_Led.ColumnCount = 7;
            this.Tlp_Led.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.Tlp_Led.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.Tlp_Led.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.Tlp_Led.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.Tlp_Led.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.Tlp_Led.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.Tlp_Led.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.Tlp_Led.Controls.Add(this.LedN, 6, 1);
            this.Tlp_Led.Controls.Add(this.LedM, 5, 1);
            this.Tlp_Led.Controls.Add(this.LedL, 4, 1);
            this.Tlp_Led.Controls.Add(this.LedK, 3, 1);
            this.Tlp_Led.Controls.Add(this.LedJ, 2, 1);
            this.Tlp_Led.Controls.Add(this.LedI, 1, 1);
            this.Tlp_Led.Controls.Add(this.LedH, 0, 1);
            this.Tlp_Led.Controls.Add(this.LedG, 6, 0);
            this.Tlp_Led.Controls.Add(this.LedF, 5, 0);
            this.Tlp_Led.Controls.Add(this.LedE, 4, 0);
            this.Tlp_Led.Controls.Add(this.LedD, 3, 0);
            this.Tlp_Led.Controls.Add(this.LedC, 2, 0);
            this.Tlp_Led.Controls.Add(this.LedB, 1, 0);
            this.Tlp_Led.Controls.Add(this.LedA, 0, 0);
            this.Tlp_Led.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_Led.Location = new System.Drawing.Point(0, 25);
            this.Tlp_Led.Name = "Tlp_Led";
            this.Tlp_Led.RowCount = 2;
            this.Tlp_Led.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_Led.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_Led.Size = new System.Drawing.Size(898, 501);
            this.Tlp_Led.TabIndex = 1;
            // 
            // LedN
            // 
            this.LedN.Buttons = false;
            this.LedN.Channel = ((ushort)(13));
            this.LedN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LedN.LedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.LedN.Location = new System.Drawing.Point(771, 253);
            this.LedN.Mode = CommunicLib.Devices.EVRIVIK2780.Data.EVRIVIK2780Data_LedModes.Off;
            this.LedN.Name = "LedN";
            this.LedN.Size = new System.Drawing.Size(124, 245);
            this.LedN.TabIndex = 13;
            this.LedN.Xa = null;
            // 
            // LedM
            // 
            this.LedM.Buttons = false;
            this.LedM.Channel = ((ushort)(12));
            this.LedM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LedM.LedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.LedM.Location = new System.Drawing.Point(643, 253);
            this.LedM.Mode = CommunicLib.Devices.EVRIVIK2780.Data.EVRIVIK2780Data_LedModes.Off;
            this.LedM.Name = "LedM";
            this.LedM.Size = new System.Drawing.Size(122, 245);
            this.LedM.TabIndex = 12;
            this.LedM.Xa = null;
            // 
            // LedL
            // 
            this.LedL.Buttons = false;
            this.LedL.Channel = ((ushort)(11));
            this.LedL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LedL.LedColor = System.Drawing.Color.Red;
            this.LedL.Location = new System.Drawing.Point(515, 253);
            this.LedL.Mode = CommunicLib.Devices.EVRIVIK2780.Data.EVRIVIK2780Data_LedModes.Off;
            this.LedL.Name = "LedL";
            this.LedL.Size = new System.Drawing.Size(122, 245);
            this.LedL.TabIndex = 11;
            this.LedL.Xa = null;
            // 
            // LedK
            // 
            this.LedK.Buttons = false;
            this.LedK.Channel = ((ushort)(10));
            this.LedK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LedK.LedColor = System.Drawing.Color.Red;
            this.LedK.Location = new System.Drawing.Point(387, 253);
            this.LedK.Mode = CommunicLib.Devices.EVRIVIK2780.Data.EVRIVIK2780Data_LedModes.Off;
            this.LedK.Name = "LedK";
            this.LedK.Size = new System.Drawing.Size(122, 245);
            this.LedK.TabIndex = 10;
            this.LedK.Xa = null;
            // 
            // LedJ
            // 
            this.LedJ.Buttons = false;
            this.LedJ.Channel = ((ushort)(9));
            this.LedJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LedJ.LedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.LedJ.Location = new System.Drawing.Point(259, 253);
            this.LedJ.Mode = CommunicLib.Devices.EVRIVIK2780.Data.EVRIVIK2780Data_LedModes.Off;
            this.LedJ.Name = "LedJ";
            this.LedJ.Size = new System.Drawing.Size(122, 245);
            this.LedJ.TabIndex = 9;
            this.LedJ.Xa = null;
            // 
            // LedI
            // 
            this.LedI.Buttons = false;
            this.LedI.Channel = ((ushort)(8));
            this.LedI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LedI.LedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.LedI.Location = new System.Drawing.Point(131, 253);
            this.LedI.Mode = CommunicLib.Devices.EVRIVIK2780.Data.EVRIVIK2780Data_LedModes.Off;
            this.LedI.Name = "LedI";
            this.LedI.Size = new System.Drawing.Size(122, 245);
            this.LedI.TabIndex = 8;
            this.LedI.Xa = null;
            // 
            // LedH
            // 
            this.LedH.Buttons = false;
            this.LedH.Channel = ((ushort)(7));
            this.LedH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LedH.LedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.LedH.Location = new System.Drawing.Point(3, 253);
            this.LedH.Mode = CommunicLib.Devices.EVRIVIK2780.Data.EVRIVIK2780Data_LedModes.Off;
            this.LedH.Name = "LedH";
            this.LedH.Size = new System.Drawing.Size(122, 245);
            this.LedH.TabIndex = 7;
            this.LedH.Xa = null;
            // 
            // LedG
            // 
            this.LedG.Buttons = false;
            this.LedG.Channel = ((ushort)(6));
            this.LedG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LedG.LedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.LedG.Location = new System.Drawing.Point(771, 3);
            this.LedG.Mode = CommunicLib.Devices.EVRIVIK2780.Data.EVRIVIK2780Data_LedModes.Off;
            this.LedG.Name = "LedG";
            this.LedG.Size = new System.Drawing.Size(124, 244);
            this.LedG.TabIndex = 6;
            this.LedG.Xa = null;
            // 
            // LedF
            // 
            this.LedF.Buttons = false;
            this.LedF.Channel = ((ushort)(5));
            this.LedF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LedF.LedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.LedF.Location = new System.Drawing.Point(643, 3);
            this.LedF.Mode = CommunicLib.Devices.EVRIVIK2780.Data.EVRIVIK2780Data_LedModes.Off;
            this.LedF.Name = "LedF";
            this.LedF.Size = new System.Drawing.Size(122, 244);
            this.LedF.TabIndex = 5;
            this.LedF.Xa = null;
            // 
            // LedE
            // 
            this.LedE.Buttons = false;
            this.LedE.Channel = ((ushort)(4));
            this.LedE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LedE.LedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.LedE.Location = new System.Drawing.Point(515, 3);
            this.LedE.Mode = CommunicLib.Devices.EVRIVIK2780.Data.EVRIVIK2780Data_LedModes.Off;
            this.LedE.Name = "LedE";
            this.LedE.Size = new System.Drawing.Size(122, 244);
            this.LedE.TabIndex = 4;
            this.LedE.Xa = null;
            // 
            // LedD
            // 
            this.LedD.Buttons = false;
            this.LedD.Channel = ((ushort)(3));
            this.LedD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LedD.LedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.LedD.Location = new System.Drawing.Point(387, 3);
            this.LedD.Mode = CommunicLib.Devices.EVRIVIK2780.Data.EVRIVIK2780Data_LedModes.Off;
            this.LedD.Name = "LedD";
            this.LedD.Size = new System.Drawing.Size(122, 244);
            this.LedD.TabIndex = 3;
            this.LedD.Xa = null;
            // 
            // LedC
            // 
            this.LedC.Buttons = false;
            this.LedC.Channel = ((ushort)(2));
            this.LedC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LedC.LedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.LedC.Location = new System.Drawing.Point(259, 3);
            this.LedC.Mode = CommunicLib.Devices.EVRIVIK2780.Data.EVRIVIK2780Data_LedModes.Off;
            this.LedC.Name = "LedC";
            this.LedC.Size = new System.Drawing.Size(122, 244);
            this.LedC.TabIndex = 2;
            this.LedC.Xa = null;
            // 
            // LedB
            // 
            this.LedB.Buttons = false;
            this.LedB.Channel = ((ushort)(1));
            this.LedB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LedB.LedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.LedB.Location = new System.Drawing.Point(131, 3);
            this.LedB.Mode = CommunicLib.Devices.EVRIVIK2780.Data.EVRIVIK2780Data_LedModes.Off;
            this.LedB.Name = "LedB";
            this.LedB.Size = new System.Drawing.Size(122, 244);
            this.LedB.TabIndex = 1;
            this.LedB.Xa = null;
            // 
            // LedA
            // 
            this.LedA.Buttons = false;
            this.LedA.Channel = ((ushort)(0));
            this.LedA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LedA.LedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.LedA.Location = new System.Drawing.Point(3, 3);
            this.LedA.Mode = CommunicLib.Devices.EVRIVIK2780.Data.EVRIVIK2780Data_LedModes.Off;
            this.LedA.Name = "LedA";
            this.LedA.Size = new System.Drawing.Size(122, 244);
            this.LedA.TabIndex = 0;
            this.LedA.Xa = null;
            // 
            // EVRIVIK2780_LedAllControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tlp_Led);
            this.Controls.Add(this.Tls_Leds);
            this.Name = "EVRIVIK2780_LedAllControl";
            this.Size = new System.Drawing.Size(898, 526);
            this.Tls_Leds.ResumeLayout(false);
            this.Tls_Leds.PerformLayout();
            this.Tlp_Led.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip Tls_Leds;
        private System.Windows.Forms.TableLayoutPanel Tlp_Led;
        private EVRIVIK2780_LedOneControl LedN;
        private EVRIVIK2780_LedOneControl LedM;
        private EVRIVIK2780_LedOneControl LedL;
        private EVRIVIK2780_LedOneControl LedK;
        private EVRIVIK2780_LedOneControl LedJ;
        private EVRIVIK2780_LedOneControl LedI;
        private EVRIVIK2780_LedOneControl LedH;
        private EVRIVIK2780_LedOneControl LedG;
        private EVRIVIK2780_LedOneControl LedF;
        private EVRIVIK2780_LedOneControl LedE;
        private EVRIVIK2780_LedOneControl LedD;
        private EVRIVIK2780_LedOneControl LedC;
        private EVRIVIK2780_LedOneControl LedB;
        private EVRIVIK2780_LedOneControl LedA;
        private System.Windows.Forms.ToolStripButton Tsb_AllRead;
        private System.Windows.Forms.ToolStripButton Tsb_AllOffWrite;
        private System.Windows.Forms.ToolStripButton Tsb_AllOnWrite;
    }
}
