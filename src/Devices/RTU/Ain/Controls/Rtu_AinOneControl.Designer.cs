namespace CommunicLib.Devices.RTU.Ain.Controls
{
    partial class Rtu_AinOneControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Grb_Main = new System.Windows.Forms.GroupBox();
            this.Tlp_Ain = new System.Windows.Forms.TableLayoutPanel();
            this.Dvg_Value = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
            this.Pan_Ain = new System.Windows.Forms.Panel();
            this.Txb_ValueRAW = new System.Windows.Forms.TextBox();
            this.Lbl_ValueRAW = new System.Windows.Forms.Label();
            this.Txb_ValueCalib = new System.Windows.Forms.TextBox();
            this.Lbl_ValueCalib = new System.Windows.Forms.Label();
            this.Grb_Main.SuspendLayout();
            this.Tlp_Ain.SuspendLayout();
            this.Pan_Ain.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grb_Main
            // 
            this.Grb_Main.Controls.Add(this.Tlp_Ain);
            this.Grb_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_Main.Location = new System.Drawing.Point(0, 0);
            this.Grb_Main.Name = "Grb_Main";
            this.Grb_Main.Size = new System.Drawing.Size(528, 169);
            this.Grb_Main.TabIndex = 0;
            this.Grb_Main.TabStop = false;
            this.Grb_Main.Text = "AIN";
            // 
            // Tlp_Ain
            // 
            this.Tlp_Ain.ColumnCount = 2;
            this.Tlp_Ain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_Ain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_Ain.Controls.Add(this.Dvg_Value, 0, 0);
            this.Tlp_Ain.Controls.Add(this.Pan_Ain, 1, 0);
            this.Tlp_Ain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_Ain.Location = new System.Drawing.Point(3, 16);
            this.Tlp_Ain.Name = "Tlp_Ain";
            this.Tlp_Ain.RowCount = 1;
            this.Tlp_Ain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_Ain.Size = new System.Drawing.Size(522, 150);
            this.Tlp_Ain.TabIndex = 0;
            // 
            // Dvg_Value
            // 
            this.Dvg_Value.BaseArcColor = System.Drawing.Color.Black;
            this.Dvg_Value.BaseArcStart = 135;
            this.Dvg_Value.BaseArcSweep = 270;
            this.Dvg_Value.BaseArcWidth = 2;
            this.Dvg_Value.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvg_Value.Error = false;
            this.Dvg_Value.Location = new System.Drawing.Point(3, 3);
            this.Dvg_Value.Name = "Dvg_Value";
            this.Dvg_Value.Range_Idx = 0;
            this.Dvg_Value.RangeColor = System.Drawing.Color.Red;
            this.Dvg_Value.RangeEnabled = false;
            this.Dvg_Value.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.Red,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Green,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Red};
            this.Dvg_Value.RangesEnabled = new bool[] {
        false,
        false,
        false,
        false,
        false};
            this.Dvg_Value.RangesStartValue = new float[] {
        -50F,
        -30F,
        -10F,
        10F,
        30F};
            this.Dvg_Value.RangesStopValue = new float[] {
        -30F,
        -10F,
        10F,
        30F,
        50F};
            this.Dvg_Value.RangeStartValue = -50F;
            this.Dvg_Value.RangeStopValue = -30F;
            this.Dvg_Value.ScaleFormat = "0";
            this.Dvg_Value.ScaleLinesMajorCount = 5;
            this.Dvg_Value.ScaleLinesMajorWidth = 2;
            this.Dvg_Value.ScaleMaxAuto = true;
            this.Dvg_Value.ScaleMaxValue = 15F;
            this.Dvg_Value.ScaleMinAuto = true;
            this.Dvg_Value.ScaleMinValue = 0F;
            this.Dvg_Value.Size = new System.Drawing.Size(255, 144);
            this.Dvg_Value.TabIndex = 0;
            this.Dvg_Value.Text = "Value";
            this.Dvg_Value.Unit = "";
            this.Dvg_Value.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Dvg_Value.ValueFontAutosize = true;
            this.Dvg_Value.ValueR = float.NaN;
            this.Dvg_Value.ValueS = float.NaN;
            this.Dvg_Value.ValueT = float.NaN;
            this.Dvg_Value.ValueView = true;
            // 
            // Pan_Ain
            // 
            this.Pan_Ain.Controls.Add(this.Txb_ValueRAW);
            this.Pan_Ain.Controls.Add(this.Lbl_ValueRAW);
            this.Pan_Ain.Controls.Add(this.Txb_ValueCalib);
            this.Pan_Ain.Controls.Add(this.Lbl_ValueCalib);
            this.Pan_Ain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pan_Ain.Location = new System.Drawing.Point(264, 3);
            this.Pan_Ain.Name = "Pan_Ain";
            this.Pan_Ain.Size = new System.Drawing.Size(255, 144);
            this.Pan_Ain.TabIndex = 1;
            // 
            // Txb_ValueRAW
            // 
            this.Txb_ValueRAW.Location = new System.Drawing.Point(89, 40);
            this.Txb_ValueRAW.Name = "Txb_ValueRAW";
            this.Txb_ValueRAW.Size = new System.Drawing.Size(100, 20);
            this.Txb_ValueRAW.TabIndex = 3;
            // 
            // Lbl_ValueRAW
            // 
            this.Lbl_ValueRAW.AutoSize = true;
            this.Lbl_ValueRAW.Location = new System.Drawing.Point(20, 43);
            this.Lbl_ValueRAW.Name = "Lbl_ValueRAW";
            this.Lbl_ValueRAW.Size = new System.Drawing.Size(63, 13);
            this.Lbl_ValueRAW.TabIndex = 2;
            this.Lbl_ValueRAW.Text = "Value RAW";
            // 
            // Txb_ValueCalib
            // 
            this.Txb_ValueCalib.Location = new System.Drawing.Point(89, 14);
            this.Txb_ValueCalib.Name = "Txb_ValueCalib";
            this.Txb_ValueCalib.Size = new System.Drawing.Size(100, 20);
            this.Txb_ValueCalib.TabIndex = 1;
            // 
            // Lbl_ValueCalib
            // 
            this.Lbl_ValueCalib.AutoSize = true;
            this.Lbl_ValueCalib.Location = new System.Drawing.Point(23, 17);
            this.Lbl_ValueCalib.Name = "Lbl_ValueCalib";
            this.Lbl_ValueCalib.Size = new System.Drawing.Size(60, 13);
            this.Lbl_ValueCalib.TabIndex = 0;
            this.Lbl_ValueCalib.Text = "Value Calib";
            // 
            // Rtu_AinOneControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Grb_Main);
            this.Name = "Rtu_AinOneControl";
            this.Size = new System.Drawing.Size(528, 169);
            this.Grb_Main.ResumeLayout(false);
            this.Tlp_Ain.ResumeLayout(false);
            this.Pan_Ain.ResumeLayout(false);
            this.Pan_Ain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox Grb_Main;
        private System.Windows.Forms.TableLayoutPanel Tlp_Ain;
        private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_Value;
        private System.Windows.Forms.Panel Pan_Ain;
        private System.Windows.Forms.TextBox Txb_ValueRAW;
        private System.Windows.Forms.Label Lbl_ValueRAW;
        private System.Windows.Forms.TextBox Txb_ValueCalib;
        private System.Windows.Forms.Label Lbl_ValueCalib;
    }
}
