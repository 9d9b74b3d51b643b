namespace CommunicLib.Devices.Hart.Controls
{
    partial class BDdevice_MonitorControl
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BDdevice_MonitorControl));
            Grb_Measure = new System.Windows.Forms.GroupBox();
            Tlp_Data = new System.Windows.Forms.TableLayoutPanel();
            Tmr_MeasureAuto = new System.Windows.Forms.Timer(components);
            Tsp_Monitor = new System.Windows.Forms.ToolStrip();
            Tsb_Measure = new System.Windows.Forms.ToolStripButton();
            Tsb_DataRead = new System.Windows.Forms.ToolStripButton();
            Tsb_MeasureDataRead = new System.Windows.Forms.ToolStripButton();
            Tsb_MeasDataReadAuto = new System.Windows.Forms.ToolStripButton();
            Dvv_PrimaryValue = new MiscLib.DataValue.Controls.DataValueText2Control();
            Dvv_SecondaryValue = new MiscLib.DataValue.Controls.DataValueText2Control();
            Dvv_TertiaryValue = new MiscLib.DataValue.Controls.DataValueText2Control();
            Grb_Measure.SuspendLayout();
            Tlp_Data.SuspendLayout();
            Tsp_Monitor.SuspendLayout();
            SuspendLayout();
            // 
            // Grb_Measure
            // 
            Grb_Measure.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Grb_Measure.Controls.Add(Tlp_Data);
            Grb_Measure.Location = new System.Drawing.Point(3, 28);
            Grb_Measure.Name = "Grb_Measure";
            Grb_Measure.Size = new System.Drawing.Size(596, 380);
            Grb_Measure.TabIndex = 1;
            Grb_Measure.TabStop = false;
            Grb_Measure.Text = "Measure";
            // 
            // Tlp_Data
            // 
            Tlp_Data.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Tlp_Data.ColumnCount = 2;
            Tlp_Data.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            Tlp_Data.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            Tlp_Data.Controls.Add(Dvv_PrimaryValue, 0, 0);
            Tlp_Data.Controls.Add(Dvv_SecondaryValue, 1, 0);
            Tlp_Data.Controls.Add(Dvv_TertiaryValue, 1, 1);
            Tlp_Data.Location = new System.Drawing.Point(6, 19);
            Tlp_Data.Name = "Tlp_Data";
            Tlp_Data.RowCount = 2;
            Tlp_Data.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            Tlp_Data.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            Tlp_Data.Size = new System.Drawing.Size(584, 355);
            Tlp_Data.TabIndex = 21;
            // 
            // Tmr_MeasureAuto
            // 
            Tmr_MeasureAuto.Interval = 1000;
            Tmr_MeasureAuto.Tick += Tmr_MeasureAuto_Tick;
            // 
            // Tsp_Monitor
            // 
            Tsp_Monitor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { Tsb_Measure, Tsb_DataRead, Tsb_MeasureDataRead, Tsb_MeasDataReadAuto });
            Tsp_Monitor.Location = new System.Drawing.Point(0, 0);
            Tsp_Monitor.Name = "Tsp_Monitor";
            Tsp_Monitor.Size = new System.Drawing.Size(602, 25);
            Tsp_Monitor.TabIndex = 2;
            Tsp_Monitor.Text = "toolStrip1";
            // 
            // Tsb_Measure
            // 
            Tsb_Measure.Image = (System.Drawing.Image)resources.GetObject("Tsb_Measure.Image");
            Tsb_Measure.ImageTransparentColor = System.Drawing.Color.Magenta;
            Tsb_Measure.Name = "Tsb_Measure";
            Tsb_Measure.Size = new System.Drawing.Size(72, 22);
            Tsb_Measure.Text = "Measure";
            Tsb_Measure.Click += Tsb_Measure_Click;
            // 
            // Tsb_DataRead
            // 
            Tsb_DataRead.Image = (System.Drawing.Image)resources.GetObject("Tsb_DataRead.Image");
            Tsb_DataRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            Tsb_DataRead.Name = "Tsb_DataRead";
            Tsb_DataRead.Size = new System.Drawing.Size(80, 22);
            Tsb_DataRead.Text = "Data Read";
            Tsb_DataRead.Click += Tsb_DataRead_Click;
            // 
            // Tsb_MeasureDataRead
            // 
            Tsb_MeasureDataRead.Image = (System.Drawing.Image)resources.GetObject("Tsb_MeasureDataRead.Image");
            Tsb_MeasureDataRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            Tsb_MeasureDataRead.Name = "Tsb_MeasureDataRead";
            Tsb_MeasureDataRead.Size = new System.Drawing.Size(114, 22);
            Tsb_MeasureDataRead.Text = "Measure && Read";
            Tsb_MeasureDataRead.Click += Tsb_MeasureDataRead_Click;
            // 
            // Tsb_MeasDataReadAuto
            // 
            Tsb_MeasDataReadAuto.CheckOnClick = true;
            Tsb_MeasDataReadAuto.Image = (System.Drawing.Image)resources.GetObject("Tsb_MeasDataReadAuto.Image");
            Tsb_MeasDataReadAuto.ImageTransparentColor = System.Drawing.Color.Magenta;
            Tsb_MeasDataReadAuto.Name = "Tsb_MeasDataReadAuto";
            Tsb_MeasDataReadAuto.Size = new System.Drawing.Size(83, 22);
            Tsb_MeasDataReadAuto.Text = "Automatic";
            Tsb_MeasDataReadAuto.Click += Tsb_MeasDataReadAuto_Click;
            // 
            // Dvv_PrimaryValue
            // 
            Dvv_PrimaryValue.Text = "Primary Value";
            Dvv_PrimaryValue.ValueDateTime = new System.DateTime(0L);
            Dvv_PrimaryValue.Dock = System.Windows.Forms.DockStyle.Fill;
            Dvv_PrimaryValue.Error = false;
            Dvv_PrimaryValue.Format = "# ##0.00";
            Dvv_PrimaryValue.Location = new System.Drawing.Point(3, 3);
            Dvv_PrimaryValue.MinimumSize = new System.Drawing.Size(64, 24);
            Dvv_PrimaryValue.Name = "Dvv_PrimaryValue";
            Tlp_Data.SetRowSpan(Dvv_PrimaryValue, 2);
            Dvv_PrimaryValue.Size = new System.Drawing.Size(286, 349);
            Dvv_PrimaryValue.TabIndex = 0;
            Dvv_PrimaryValue.Unit = null;
            // 
            // Dvv_SecondaryValue
            // 
            Dvv_SecondaryValue.Text = "Secondary Value";
            Dvv_SecondaryValue.ValueDateTime = new System.DateTime(0L);
            Dvv_SecondaryValue.Dock = System.Windows.Forms.DockStyle.Fill;
            Dvv_SecondaryValue.Error = false;
            Dvv_SecondaryValue.Format = "# ##0.00";
            Dvv_SecondaryValue.Location = new System.Drawing.Point(295, 3);
            Dvv_SecondaryValue.MinimumSize = new System.Drawing.Size(64, 24);
            Dvv_SecondaryValue.Name = "Dvv_SecondaryValue";
            Dvv_SecondaryValue.Size = new System.Drawing.Size(286, 171);
            Dvv_SecondaryValue.TabIndex = 1;
            Dvv_SecondaryValue.Unit = null;
            // 
            // Dvv_TertiaryValue
            // 
            Dvv_TertiaryValue.Text = "Current Loop";
            Dvv_TertiaryValue.ValueDateTime = new System.DateTime(0L);
            Dvv_TertiaryValue.Dock = System.Windows.Forms.DockStyle.Fill;
            Dvv_TertiaryValue.Error = false;
            Dvv_TertiaryValue.Format = "# ##0.0";
            Dvv_TertiaryValue.Location = new System.Drawing.Point(295, 180);
            Dvv_TertiaryValue.MinimumSize = new System.Drawing.Size(64, 24);
            Dvv_TertiaryValue.Name = "Dvv_TerciaryValue";
            Dvv_TertiaryValue.Size = new System.Drawing.Size(286, 172);
            Dvv_TertiaryValue.TabIndex = 2;
            Dvv_TertiaryValue.Unit = "mA";
            // 
            // BDdevice_MonitorControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(Tsp_Monitor);
            Controls.Add(Grb_Measure);
            Name = "MonitorControl";
            Size = new System.Drawing.Size(602, 411);
            Grb_Measure.ResumeLayout(false);
            Tlp_Data.ResumeLayout(false);
            Tsp_Monitor.ResumeLayout(false);
            Tsp_Monitor.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private System.Windows.Forms.GroupBox Grb_Measure;
        private System.Windows.Forms.Timer Tmr_MeasureAuto;
        private System.Windows.Forms.TableLayoutPanel Tlp_Data;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvv_PrimaryValue;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvv_SecondaryValue;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvv_TertiaryValue;
        private System.Windows.Forms.ToolStrip Tsp_Monitor;
        private System.Windows.Forms.ToolStripButton Tsb_Measure;
        private System.Windows.Forms.ToolStripButton Tsb_DataRead;
        private System.Windows.Forms.ToolStripButton Tsb_MeasureDataRead;
        private System.Windows.Forms.ToolStripButton Tsb_MeasDataReadAuto;
    }
}
