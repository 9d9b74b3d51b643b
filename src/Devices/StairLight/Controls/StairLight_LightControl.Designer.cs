namespace CommunicLib.Devices.StairLight.Controls
{
    partial class StairLight_LightControl
    {
        /// <summary> 
        /// Требуется переменная конструктора.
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
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StairLight_LightControl));
            this.Tls_Light = new System.Windows.Forms.ToolStrip();
            this.Tsb_LightRead = new System.Windows.Forms.ToolStripButton();
            this.Sts_Light = new System.Windows.Forms.StatusStrip();
            this.Lbl_Mode = new System.Windows.Forms.Label();
            this.Cmb_Mode = new System.Windows.Forms.ComboBox();
            this.Btn_ModeWrite = new System.Windows.Forms.Button();
            this.Grb_Mode = new System.Windows.Forms.GroupBox();
            this.Lbl_Leds = new System.Windows.Forms.Label();
            this.Lbl_LedCount = new System.Windows.Forms.Label();
            this.Pic_ColorSpectrum = new System.Windows.Forms.PictureBox();
            this.Btn_LedCountWrite = new System.Windows.Forms.Button();
            this.Trb_LedCountValue = new System.Windows.Forms.TrackBar();
            this.Trb_Blue = new System.Windows.Forms.TrackBar();
            this.Trb_Green = new System.Windows.Forms.TrackBar();
            this.Btn_RgbWrite = new System.Windows.Forms.Button();
            this.Trb_Red = new System.Windows.Forms.TrackBar();
            this.Lbl_State = new System.Windows.Forms.Label();
            this.Txb_State = new System.Windows.Forms.TextBox();
            this.Btn_StepTickWrite = new System.Windows.Forms.Button();
            this.Txb_StepTick = new System.Windows.Forms.TextBox();
            this.Tls_Light.SuspendLayout();
            this.Grb_Mode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_ColorSpectrum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Trb_LedCountValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Trb_Blue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Trb_Green)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Trb_Red)).BeginInit();
            this.SuspendLayout();
            // 
            // Tls_Light
            // 
            this.Tls_Light.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_LightRead});
            this.Tls_Light.Location = new System.Drawing.Point(0, 0);
            this.Tls_Light.Name = "Tls_Light";
            this.Tls_Light.Size = new System.Drawing.Size(664, 25);
            this.Tls_Light.TabIndex = 0;
            this.Tls_Light.Text = "toolStrip1";
            // 
            // Tsb_LightRead
            // 
            this.Tsb_LightRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_LightRead.Image")));
            this.Tsb_LightRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_LightRead.Name = "Tsb_LightRead";
            this.Tsb_LightRead.Size = new System.Drawing.Size(83, 22);
            this.Tsb_LightRead.Text = "Light Read";
            this.Tsb_LightRead.Click += new System.EventHandler(this.Tsb_LightRead_Click);
            // 
            // Sts_Light
            // 
            this.Sts_Light.Location = new System.Drawing.Point(0, 451);
            this.Sts_Light.Name = "Sts_Light";
            this.Sts_Light.Size = new System.Drawing.Size(664, 22);
            this.Sts_Light.TabIndex = 1;
            this.Sts_Light.Text = "statusStrip1";
            // 
            // Lbl_Mode
            // 
            this.Lbl_Mode.AutoSize = true;
            this.Lbl_Mode.Location = new System.Drawing.Point(31, 33);
            this.Lbl_Mode.Name = "Lbl_Mode";
            this.Lbl_Mode.Size = new System.Drawing.Size(34, 13);
            this.Lbl_Mode.TabIndex = 2;
            this.Lbl_Mode.Text = "Mode";
            // 
            // Cmb_Mode
            // 
            this.Cmb_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_Mode.FormattingEnabled = true;
            this.Cmb_Mode.Location = new System.Drawing.Point(71, 29);
            this.Cmb_Mode.Name = "Cmb_Mode";
            this.Cmb_Mode.Size = new System.Drawing.Size(115, 21);
            this.Cmb_Mode.TabIndex = 3;
            // 
            // Btn_ModeWrite
            // 
            this.Btn_ModeWrite.Location = new System.Drawing.Point(201, 29);
            this.Btn_ModeWrite.Name = "Btn_ModeWrite";
            this.Btn_ModeWrite.Size = new System.Drawing.Size(75, 21);
            this.Btn_ModeWrite.TabIndex = 4;
            this.Btn_ModeWrite.Text = "Write";
            this.Btn_ModeWrite.UseVisualStyleBackColor = true;
            this.Btn_ModeWrite.Click += new System.EventHandler(this.Btn_ModeWrite_Click);
            // 
            // Grb_Mode
            // 
            this.Grb_Mode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.Grb_Mode.Controls.Add(this.Txb_StepTick);
            this.Grb_Mode.Controls.Add(this.Btn_StepTickWrite);
            this.Grb_Mode.Controls.Add(this.Lbl_Leds);
            this.Grb_Mode.Controls.Add(this.Lbl_LedCount);
            this.Grb_Mode.Controls.Add(this.Pic_ColorSpectrum);
            this.Grb_Mode.Controls.Add(this.Btn_LedCountWrite);
            this.Grb_Mode.Controls.Add(this.Trb_LedCountValue);
            this.Grb_Mode.Controls.Add(this.Trb_Blue);
            this.Grb_Mode.Controls.Add(this.Trb_Green);
            this.Grb_Mode.Controls.Add(this.Btn_RgbWrite);
            this.Grb_Mode.Controls.Add(this.Trb_Red);
            this.Grb_Mode.Controls.Add(this.Lbl_State);
            this.Grb_Mode.Controls.Add(this.Txb_State);
            this.Grb_Mode.Controls.Add(this.Cmb_Mode);
            this.Grb_Mode.Controls.Add(this.Btn_ModeWrite);
            this.Grb_Mode.Controls.Add(this.Lbl_Mode);
            this.Grb_Mode.Location = new System.Drawing.Point(3, 28);
            this.Grb_Mode.Name = "Grb_Mode";
            this.Grb_Mode.Size = new System.Drawing.Size(658, 200);
            this.Grb_Mode.TabIndex = 5;
            this.Grb_Mode.TabStop = false;
            this.Grb_Mode.Text = "Mode";
            // 
            // Lbl_Leds
            // 
            this.Lbl_Leds.AutoSize = true;
            this.Lbl_Leds.Location = new System.Drawing.Point(6, 137);
            this.Lbl_Leds.Name = "Lbl_Leds";
            this.Lbl_Leds.Size = new System.Drawing.Size(35, 13);
            this.Lbl_Leds.TabIndex = 15;
            this.Lbl_Leds.Text = "label1";
            // 
            // Lbl_LedCount
            // 
            this.Lbl_LedCount.AutoSize = true;
            this.Lbl_LedCount.Location = new System.Drawing.Point(6, 121);
            this.Lbl_LedCount.Name = "Lbl_LedCount";
            this.Lbl_LedCount.Size = new System.Drawing.Size(59, 13);
            this.Lbl_LedCount.TabIndex = 14;
            this.Lbl_LedCount.Text = "LED Count";
            // 
            // Pic_ColorSpectrum
            // 
            this.Pic_ColorSpectrum.Image = ((System.Drawing.Image)(resources.GetObject("Pic_ColorSpectrum.Image")));
            this.Pic_ColorSpectrum.Location = new System.Drawing.Point(282, 29);
            this.Pic_ColorSpectrum.Name = "Pic_ColorSpectrum";
            this.Pic_ColorSpectrum.Size = new System.Drawing.Size(151, 147);
            this.Pic_ColorSpectrum.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_ColorSpectrum.TabIndex = 13;
            this.Pic_ColorSpectrum.TabStop = false;
            this.Pic_ColorSpectrum.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Pic_ColorSpectrum_MouseClick);
            // 
            // Btn_LedCountWrite
            // 
            this.Btn_LedCountWrite.Location = new System.Drawing.Point(201, 121);
            this.Btn_LedCountWrite.Name = "Btn_LedCountWrite";
            this.Btn_LedCountWrite.Size = new System.Drawing.Size(75, 45);
            this.Btn_LedCountWrite.TabIndex = 12;
            this.Btn_LedCountWrite.Text = "Write";
            this.Btn_LedCountWrite.UseVisualStyleBackColor = true;
            this.Btn_LedCountWrite.Click += new System.EventHandler(this.Btn_LedCountWrite_Click);
            // 
            // Trb_LedCountValue
            // 
            this.Trb_LedCountValue.Location = new System.Drawing.Point(71, 121);
            this.Trb_LedCountValue.Maximum = 300;
            this.Trb_LedCountValue.Name = "Trb_LedCountValue";
            this.Trb_LedCountValue.Size = new System.Drawing.Size(115, 45);
            this.Trb_LedCountValue.SmallChange = 4;
            this.Trb_LedCountValue.TabIndex = 11;
            this.Trb_LedCountValue.TickFrequency = 16;
            // 
            // Trb_Blue
            // 
            this.Trb_Blue.Location = new System.Drawing.Point(439, 131);
            this.Trb_Blue.Maximum = 255;
            this.Trb_Blue.Name = "Trb_Blue";
            this.Trb_Blue.Size = new System.Drawing.Size(118, 45);
            this.Trb_Blue.SmallChange = 4;
            this.Trb_Blue.TabIndex = 10;
            this.Trb_Blue.TickFrequency = 16;
            // 
            // Trb_Green
            // 
            this.Trb_Green.Location = new System.Drawing.Point(439, 80);
            this.Trb_Green.Maximum = 255;
            this.Trb_Green.Name = "Trb_Green";
            this.Trb_Green.Size = new System.Drawing.Size(118, 45);
            this.Trb_Green.SmallChange = 4;
            this.Trb_Green.TabIndex = 9;
            this.Trb_Green.TickFrequency = 16;
            // 
            // Btn_RgbWrite
            // 
            this.Btn_RgbWrite.Location = new System.Drawing.Point(563, 29);
            this.Btn_RgbWrite.Name = "Btn_RgbWrite";
            this.Btn_RgbWrite.Size = new System.Drawing.Size(75, 147);
            this.Btn_RgbWrite.TabIndex = 8;
            this.Btn_RgbWrite.Text = "Write";
            this.Btn_RgbWrite.UseVisualStyleBackColor = true;
            this.Btn_RgbWrite.Click += new System.EventHandler(this.Btn_RgbWrite_Click);
            // 
            // Trb_Red
            // 
            this.Trb_Red.Location = new System.Drawing.Point(439, 29);
            this.Trb_Red.Maximum = 255;
            this.Trb_Red.Name = "Trb_Red";
            this.Trb_Red.Size = new System.Drawing.Size(118, 45);
            this.Trb_Red.SmallChange = 4;
            this.Trb_Red.TabIndex = 7;
            this.Trb_Red.TickFrequency = 16;
            // 
            // Lbl_State
            // 
            this.Lbl_State.AutoSize = true;
            this.Lbl_State.Location = new System.Drawing.Point(33, 83);
            this.Lbl_State.Name = "Lbl_State";
            this.Lbl_State.Size = new System.Drawing.Size(32, 13);
            this.Lbl_State.TabIndex = 6;
            this.Lbl_State.Text = "State";
            // 
            // Txb_State
            // 
            this.Txb_State.Location = new System.Drawing.Point(71, 80);
            this.Txb_State.Name = "Txb_State";
            this.Txb_State.Size = new System.Drawing.Size(115, 20);
            this.Txb_State.TabIndex = 5;
            // 
            // Btn_StepTickWrite
            // 
            this.Btn_StepTickWrite.Location = new System.Drawing.Point(201, 53);
            this.Btn_StepTickWrite.Name = "Btn_StepTickWrite";
            this.Btn_StepTickWrite.Size = new System.Drawing.Size(75, 21);
            this.Btn_StepTickWrite.TabIndex = 16;
            this.Btn_StepTickWrite.Text = "Write";
            this.Btn_StepTickWrite.UseVisualStyleBackColor = true;
            this.Btn_StepTickWrite.Click += new System.EventHandler(this.Btn_StepTickWrite_Click);
            // 
            // Txb_StepTick
            // 
            this.Txb_StepTick.Location = new System.Drawing.Point(71, 54);
            this.Txb_StepTick.Name = "Txb_StepTick";
            this.Txb_StepTick.Size = new System.Drawing.Size(100, 20);
            this.Txb_StepTick.TabIndex = 17;
            // 
            // StairLight_LightControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Grb_Mode);
            this.Controls.Add(this.Sts_Light);
            this.Controls.Add(this.Tls_Light);
            this.Name = "StairLight_LightControl";
            this.Size = new System.Drawing.Size(664, 473);
            this.Tls_Light.ResumeLayout(false);
            this.Tls_Light.PerformLayout();
            this.Grb_Mode.ResumeLayout(false);
            this.Grb_Mode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_ColorSpectrum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Trb_LedCountValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Trb_Blue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Trb_Green)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Trb_Red)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip Tls_Light;
        private System.Windows.Forms.ToolStripButton Tsb_LightRead;
        private System.Windows.Forms.StatusStrip Sts_Light;
        private System.Windows.Forms.Label Lbl_Mode;
        private System.Windows.Forms.ComboBox Cmb_Mode;
        private System.Windows.Forms.Button Btn_ModeWrite;
        private System.Windows.Forms.GroupBox Grb_Mode;
        private System.Windows.Forms.Label Lbl_State;
        private System.Windows.Forms.TextBox Txb_State;
        private System.Windows.Forms.Button Btn_RgbWrite;
        private System.Windows.Forms.TrackBar Trb_Red;
        private System.Windows.Forms.TrackBar Trb_Blue;
        private System.Windows.Forms.TrackBar Trb_Green;
        private System.Windows.Forms.Button Btn_LedCountWrite;
        private System.Windows.Forms.TrackBar Trb_LedCountValue;
        private System.Windows.Forms.PictureBox Pic_ColorSpectrum;
        private System.Windows.Forms.Label Lbl_Leds;
        private System.Windows.Forms.Label Lbl_LedCount;
        private System.Windows.Forms.Button Btn_StepTickWrite;
        private System.Windows.Forms.TextBox Txb_StepTick;
    }
}
