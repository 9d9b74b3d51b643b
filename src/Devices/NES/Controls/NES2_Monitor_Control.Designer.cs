namespace CommunicLib.Devices.NES.Controls
{
    partial class NES2_Monitor_Control
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NES2_Monitor_Control));
            this.Tls_Monitor = new System.Windows.Forms.ToolStrip();
            this.Tsb_CoilsRead = new System.Windows.Forms.ToolStripButton();
            this.Tsb_DiscreteRead = new System.Windows.Forms.ToolStripButton();
            this.Tsb_InputRead = new System.Windows.Forms.ToolStripButton();
            this.Grb_Coils = new System.Windows.Forms.GroupBox();
            this.Chb_Reset = new System.Windows.Forms.CheckBox();
            this.Chb_ActTestBat = new System.Windows.Forms.CheckBox();
            this.Chb_ActTKT = new System.Windows.Forms.CheckBox();
            this.Chb_ActKB = new System.Windows.Forms.CheckBox();
            this.Chb_ActUIerr = new System.Windows.Forms.CheckBox();
            this.Chb_ActI = new System.Windows.Forms.CheckBox();
            this.Chb_ActU = new System.Windows.Forms.CheckBox();
            this.Btn_ActRunOffWrite = new System.Windows.Forms.Button();
            this.Btn_ActRunOnWrite = new System.Windows.Forms.Button();
            this.Chb_ActE = new System.Windows.Forms.CheckBox();
            this.Chb_ActRun = new System.Windows.Forms.CheckBox();
            this.Grb_Discrete = new System.Windows.Forms.GroupBox();
            this.Chb_ErrDevice = new System.Windows.Forms.CheckBox();
            this.Grb_Input = new System.Windows.Forms.GroupBox();
            this.Lbl_Ein = new System.Windows.Forms.Label();
            this.Txb_InputEin = new System.Windows.Forms.TextBox();
            this.Lbl_Iout = new System.Windows.Forms.Label();
            this.Txb_InputIout = new System.Windows.Forms.TextBox();
            this.Lbl_Uout = new System.Windows.Forms.Label();
            this.Txb_InputUout = new System.Windows.Forms.TextBox();
            this.Tls_Monitor.SuspendLayout();
            this.Grb_Coils.SuspendLayout();
            this.Grb_Discrete.SuspendLayout();
            this.Grb_Input.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tls_Monitor
            // 
            this.Tls_Monitor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_CoilsRead,
            this.Tsb_DiscreteRead,
            this.Tsb_InputRead});
            this.Tls_Monitor.Location = new System.Drawing.Point(0, 0);
            this.Tls_Monitor.Name = "Tls_Monitor";
            this.Tls_Monitor.Size = new System.Drawing.Size(660, 25);
            this.Tls_Monitor.TabIndex = 0;
            this.Tls_Monitor.Text = "toolStrip1";
            // 
            // Tsb_CoilsRead
            // 
            this.Tsb_CoilsRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_CoilsRead.Image")));
            this.Tsb_CoilsRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_CoilsRead.Name = "Tsb_CoilsRead";
            this.Tsb_CoilsRead.Size = new System.Drawing.Size(82, 22);
            this.Tsb_CoilsRead.Text = "Colis Read";
            this.Tsb_CoilsRead.Click += new System.EventHandler(this.Tsb_CoilsRead_Click);
            // 
            // Tsb_DiscreteRead
            // 
            this.Tsb_DiscreteRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_DiscreteRead.Image")));
            this.Tsb_DiscreteRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_DiscreteRead.Name = "Tsb_DiscreteRead";
            this.Tsb_DiscreteRead.Size = new System.Drawing.Size(98, 22);
            this.Tsb_DiscreteRead.Text = "Discrete Read";
            this.Tsb_DiscreteRead.Click += new System.EventHandler(this.Tsb_DiscreteRead_Click);
            // 
            // Tsb_InputRead
            // 
            this.Tsb_InputRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_InputRead.Image")));
            this.Tsb_InputRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_InputRead.Name = "Tsb_InputRead";
            this.Tsb_InputRead.Size = new System.Drawing.Size(84, 22);
            this.Tsb_InputRead.Text = "Input Read";
            this.Tsb_InputRead.Click += new System.EventHandler(this.Tsb_InputRead_Click);
            // 
            // Grb_Coils
            // 
            this.Grb_Coils.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.Grb_Coils.Controls.Add(this.Chb_Reset);
            this.Grb_Coils.Controls.Add(this.Chb_ActTestBat);
            this.Grb_Coils.Controls.Add(this.Chb_ActTKT);
            this.Grb_Coils.Controls.Add(this.Chb_ActKB);
            this.Grb_Coils.Controls.Add(this.Chb_ActUIerr);
            this.Grb_Coils.Controls.Add(this.Chb_ActI);
            this.Grb_Coils.Controls.Add(this.Chb_ActU);
            this.Grb_Coils.Controls.Add(this.Btn_ActRunOffWrite);
            this.Grb_Coils.Controls.Add(this.Btn_ActRunOnWrite);
            this.Grb_Coils.Controls.Add(this.Chb_ActE);
            this.Grb_Coils.Controls.Add(this.Chb_ActRun);
            this.Grb_Coils.Location = new System.Drawing.Point(3, 28);
            this.Grb_Coils.Name = "Grb_Coils";
            this.Grb_Coils.Size = new System.Drawing.Size(188, 392);
            this.Grb_Coils.TabIndex = 1;
            this.Grb_Coils.TabStop = false;
            this.Grb_Coils.Text = "Coils";
            // 
            // Chb_Reset
            // 
            this.Chb_Reset.AutoSize = true;
            this.Chb_Reset.Location = new System.Drawing.Point(6, 203);
            this.Chb_Reset.Name = "Chb_Reset";
            this.Chb_Reset.Size = new System.Drawing.Size(54, 17);
            this.Chb_Reset.TabIndex = 8;
            this.Chb_Reset.Text = "Reset";
            this.Chb_Reset.UseVisualStyleBackColor = true;
            // 
            // Chb_ActTestBat
            // 
            this.Chb_ActTestBat.AutoSize = true;
            this.Chb_ActTestBat.Location = new System.Drawing.Point(6, 180);
            this.Chb_ActTestBat.Name = "Chb_ActTestBat";
            this.Chb_ActTestBat.Size = new System.Drawing.Size(82, 17);
            this.Chb_ActTestBat.TabIndex = 7;
            this.Chb_ActTestBat.Text = "Act TestBat";
            this.Chb_ActTestBat.UseVisualStyleBackColor = true;
            // 
            // Chb_ActTKT
            // 
            this.Chb_ActTKT.AutoSize = true;
            this.Chb_ActTKT.Location = new System.Drawing.Point(6, 157);
            this.Chb_ActTKT.Name = "Chb_ActTKT";
            this.Chb_ActTKT.Size = new System.Drawing.Size(66, 17);
            this.Chb_ActTKT.TabIndex = 6;
            this.Chb_ActTKT.Text = "Act TKT";
            this.Chb_ActTKT.UseVisualStyleBackColor = true;
            // 
            // Chb_ActKB
            // 
            this.Chb_ActKB.AutoSize = true;
            this.Chb_ActKB.Location = new System.Drawing.Point(6, 134);
            this.Chb_ActKB.Name = "Chb_ActKB";
            this.Chb_ActKB.Size = new System.Drawing.Size(59, 17);
            this.Chb_ActKB.TabIndex = 5;
            this.Chb_ActKB.Text = "Act KB";
            this.Chb_ActKB.UseVisualStyleBackColor = true;
            // 
            // Chb_ActUIerr
            // 
            this.Chb_ActUIerr.AutoSize = true;
            this.Chb_ActUIerr.Location = new System.Drawing.Point(6, 111);
            this.Chb_ActUIerr.Name = "Chb_ActUIerr";
            this.Chb_ActUIerr.Size = new System.Drawing.Size(68, 17);
            this.Chb_ActUIerr.TabIndex = 4;
            this.Chb_ActUIerr.Text = "Act UIerr";
            this.Chb_ActUIerr.UseVisualStyleBackColor = true;
            // 
            // Chb_ActI
            // 
            this.Chb_ActI.AutoSize = true;
            this.Chb_ActI.Location = new System.Drawing.Point(6, 88);
            this.Chb_ActI.Name = "Chb_ActI";
            this.Chb_ActI.Size = new System.Drawing.Size(48, 17);
            this.Chb_ActI.TabIndex = 3;
            this.Chb_ActI.Text = "Act I";
            this.Chb_ActI.UseVisualStyleBackColor = true;
            // 
            // Chb_ActU
            // 
            this.Chb_ActU.AutoSize = true;
            this.Chb_ActU.Location = new System.Drawing.Point(6, 65);
            this.Chb_ActU.Name = "Chb_ActU";
            this.Chb_ActU.Size = new System.Drawing.Size(53, 17);
            this.Chb_ActU.TabIndex = 2;
            this.Chb_ActU.Text = "Act U";
            this.Chb_ActU.UseVisualStyleBackColor = true;
            // 
            // Btn_ActRunOffWrite
            // 
            this.Btn_ActRunOffWrite.Location = new System.Drawing.Point(133, 15);
            this.Btn_ActRunOffWrite.Name = "Btn_ActRunOffWrite";
            this.Btn_ActRunOffWrite.Size = new System.Drawing.Size(50, 23);
            this.Btn_ActRunOffWrite.TabIndex = 1;
            this.Btn_ActRunOffWrite.Text = "OFF";
            this.Btn_ActRunOffWrite.UseVisualStyleBackColor = true;
            this.Btn_ActRunOffWrite.Click += new System.EventHandler(this.Btn_ActRunOffWrite_Click);
            // 
            // Btn_ActRunOnWrite
            // 
            this.Btn_ActRunOnWrite.Location = new System.Drawing.Point(77, 15);
            this.Btn_ActRunOnWrite.Name = "Btn_ActRunOnWrite";
            this.Btn_ActRunOnWrite.Size = new System.Drawing.Size(50, 23);
            this.Btn_ActRunOnWrite.TabIndex = 1;
            this.Btn_ActRunOnWrite.Text = "ON";
            this.Btn_ActRunOnWrite.UseVisualStyleBackColor = true;
            this.Btn_ActRunOnWrite.Click += new System.EventHandler(this.Btn_ActRunOnWrite_Click);
            // 
            // Chb_ActE
            // 
            this.Chb_ActE.AutoSize = true;
            this.Chb_ActE.Location = new System.Drawing.Point(6, 42);
            this.Chb_ActE.Name = "Chb_ActE";
            this.Chb_ActE.Size = new System.Drawing.Size(52, 17);
            this.Chb_ActE.TabIndex = 0;
            this.Chb_ActE.Text = "Act E";
            this.Chb_ActE.UseVisualStyleBackColor = true;
            // 
            // Chb_ActRun
            // 
            this.Chb_ActRun.AutoSize = true;
            this.Chb_ActRun.Location = new System.Drawing.Point(6, 19);
            this.Chb_ActRun.Name = "Chb_ActRun";
            this.Chb_ActRun.Size = new System.Drawing.Size(65, 17);
            this.Chb_ActRun.TabIndex = 0;
            this.Chb_ActRun.Text = "Act Run";
            this.Chb_ActRun.UseVisualStyleBackColor = true;
            // 
            // Grb_Discrete
            // 
            this.Grb_Discrete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.Grb_Discrete.Controls.Add(this.Chb_ErrDevice);
            this.Grb_Discrete.Location = new System.Drawing.Point(197, 28);
            this.Grb_Discrete.Name = "Grb_Discrete";
            this.Grb_Discrete.Size = new System.Drawing.Size(179, 392);
            this.Grb_Discrete.TabIndex = 2;
            this.Grb_Discrete.TabStop = false;
            this.Grb_Discrete.Text = "Discrete";
            // 
            // Chb_ErrDevice
            // 
            this.Chb_ErrDevice.AutoSize = true;
            this.Chb_ErrDevice.Location = new System.Drawing.Point(6, 19);
            this.Chb_ErrDevice.Name = "Chb_ErrDevice";
            this.Chb_ErrDevice.Size = new System.Drawing.Size(86, 17);
            this.Chb_ErrDevice.TabIndex = 1;
            this.Chb_ErrDevice.Text = "ERR Device";
            this.Chb_ErrDevice.UseVisualStyleBackColor = true;
            // 
            // Grb_Input
            // 
            this.Grb_Input.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.Grb_Input.Controls.Add(this.Lbl_Ein);
            this.Grb_Input.Controls.Add(this.Txb_InputEin);
            this.Grb_Input.Controls.Add(this.Lbl_Iout);
            this.Grb_Input.Controls.Add(this.Txb_InputIout);
            this.Grb_Input.Controls.Add(this.Lbl_Uout);
            this.Grb_Input.Controls.Add(this.Txb_InputUout);
            this.Grb_Input.Location = new System.Drawing.Point(382, 28);
            this.Grb_Input.Name = "Grb_Input";
            this.Grb_Input.Size = new System.Drawing.Size(175, 392);
            this.Grb_Input.TabIndex = 3;
            this.Grb_Input.TabStop = false;
            this.Grb_Input.Text = "Input";
            // 
            // Lbl_Ein
            // 
            this.Lbl_Ein.AutoSize = true;
            this.Lbl_Ein.Location = new System.Drawing.Point(24, 73);
            this.Lbl_Ein.Name = "Lbl_Ein";
            this.Lbl_Ein.Size = new System.Drawing.Size(22, 13);
            this.Lbl_Ein.TabIndex = 5;
            this.Lbl_Ein.Text = "Ein";
            // 
            // Txb_InputEin
            // 
            this.Txb_InputEin.Location = new System.Drawing.Point(65, 70);
            this.Txb_InputEin.Name = "Txb_InputEin";
            this.Txb_InputEin.Size = new System.Drawing.Size(100, 20);
            this.Txb_InputEin.TabIndex = 4;
            // 
            // Lbl_Iout
            // 
            this.Lbl_Iout.AutoSize = true;
            this.Lbl_Iout.Location = new System.Drawing.Point(24, 47);
            this.Lbl_Iout.Name = "Lbl_Iout";
            this.Lbl_Iout.Size = new System.Drawing.Size(25, 13);
            this.Lbl_Iout.TabIndex = 3;
            this.Lbl_Iout.Text = "Iout";
            // 
            // Txb_InputIout
            // 
            this.Txb_InputIout.Location = new System.Drawing.Point(65, 44);
            this.Txb_InputIout.Name = "Txb_InputIout";
            this.Txb_InputIout.Size = new System.Drawing.Size(100, 20);
            this.Txb_InputIout.TabIndex = 2;
            // 
            // Lbl_Uout
            // 
            this.Lbl_Uout.AutoSize = true;
            this.Lbl_Uout.Location = new System.Drawing.Point(24, 21);
            this.Lbl_Uout.Name = "Lbl_Uout";
            this.Lbl_Uout.Size = new System.Drawing.Size(30, 13);
            this.Lbl_Uout.TabIndex = 1;
            this.Lbl_Uout.Text = "Uout";
            // 
            // Txb_InputUout
            // 
            this.Txb_InputUout.Location = new System.Drawing.Point(65, 18);
            this.Txb_InputUout.Name = "Txb_InputUout";
            this.Txb_InputUout.Size = new System.Drawing.Size(100, 20);
            this.Txb_InputUout.TabIndex = 0;
            // 
            // NES2_Monitor_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Grb_Input);
            this.Controls.Add(this.Grb_Discrete);
            this.Controls.Add(this.Grb_Coils);
            this.Controls.Add(this.Tls_Monitor);
            this.Name = "NES2_Monitor_Control";
            this.Size = new System.Drawing.Size(660, 423);
            this.Tls_Monitor.ResumeLayout(false);
            this.Tls_Monitor.PerformLayout();
            this.Grb_Coils.ResumeLayout(false);
            this.Grb_Coils.PerformLayout();
            this.Grb_Discrete.ResumeLayout(false);
            this.Grb_Discrete.PerformLayout();
            this.Grb_Input.ResumeLayout(false);
            this.Grb_Input.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip Tls_Monitor;
        private System.Windows.Forms.ToolStripButton Tsb_DiscreteRead;
        private System.Windows.Forms.ToolStripButton Tsb_CoilsRead;
        private System.Windows.Forms.GroupBox Grb_Coils;
        private System.Windows.Forms.Button Btn_ActRunOffWrite;
        private System.Windows.Forms.Button Btn_ActRunOnWrite;
        private System.Windows.Forms.CheckBox Chb_ActRun;
        private System.Windows.Forms.CheckBox Chb_ActI;
        private System.Windows.Forms.CheckBox Chb_ActU;
        private System.Windows.Forms.CheckBox Chb_ActE;
        private System.Windows.Forms.CheckBox Chb_Reset;
        private System.Windows.Forms.CheckBox Chb_ActTestBat;
        private System.Windows.Forms.CheckBox Chb_ActTKT;
        private System.Windows.Forms.CheckBox Chb_ActKB;
        private System.Windows.Forms.CheckBox Chb_ActUIerr;
        private System.Windows.Forms.GroupBox Grb_Discrete;
        private System.Windows.Forms.CheckBox Chb_ErrDevice;
        private System.Windows.Forms.ToolStripButton Tsb_InputRead;
        private System.Windows.Forms.GroupBox Grb_Input;
        private System.Windows.Forms.TextBox Txb_InputUout;
        private System.Windows.Forms.Label Lbl_Iout;
        private System.Windows.Forms.TextBox Txb_InputIout;
        private System.Windows.Forms.Label Lbl_Uout;
        private System.Windows.Forms.Label Lbl_Ein;
        private System.Windows.Forms.TextBox Txb_InputEin;

    }
}
