namespace CommunicLib.Devices.GoodweET.Controls
{
    partial class GoodweET_LoadsControl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                GoodweET = null;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GoodweET_LoadsControl));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Tsb_Refresh = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.Tssl_UpdateDT = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tlp_Loads = new System.Windows.Forms.TableLayoutPanel();
            this.Dvg_LoadBackup_X_Power = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
            this.Dvg_Load_X_Power = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
            this.Dvg_Load_T_Power = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
            this.Dvg_Load_S_Power = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
            this.Dvg_Load_R_Power = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
            this.Tssl_LoadGroupState = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tssl_Load = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tss_Meter = new MiscLib.Components.StatusStripItems.StatusStripSeparator(this.components);
            this.statusStripSeparator1 = new MiscLib.Components.StatusStripItems.StatusStripSeparator(this.components);
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.Tlp_Loads.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_Refresh});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(561, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Tsb_Refresh
            // 
            this.Tsb_Refresh.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Refresh.Image")));
            this.Tsb_Refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_Refresh.Name = "Tsb_Refresh";
            this.Tsb_Refresh.Size = new System.Drawing.Size(66, 22);
            this.Tsb_Refresh.Text = "Refresh";
            this.Tsb_Refresh.Click += new System.EventHandler(this.Tsb_Refresh_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tssl_UpdateDT,
            this.statusStripSeparator1,
            this.Tssl_Load,
            this.Tssl_LoadGroupState,
            this.Tss_Meter});
            this.statusStrip1.Location = new System.Drawing.Point(0, 367);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(561, 23);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // Tssl_UpdateDT
            // 
            this.Tssl_UpdateDT.Image = ((System.Drawing.Image)(resources.GetObject("Tssl_UpdateDT.Image")));
            this.Tssl_UpdateDT.Name = "Tssl_UpdateDT";
            this.Tssl_UpdateDT.Size = new System.Drawing.Size(74, 18);
            this.Tssl_UpdateDT.Text = "UpdateDT";
            // 
            // Tlp_Loads
            // 
            this.Tlp_Loads.ColumnCount = 4;
            this.Tlp_Loads.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.Tlp_Loads.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22F));
            this.Tlp_Loads.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22F));
            this.Tlp_Loads.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22F));
            this.Tlp_Loads.Controls.Add(this.Dvg_LoadBackup_X_Power, 0, 1);
            this.Tlp_Loads.Controls.Add(this.Dvg_Load_X_Power, 0, 0);
            this.Tlp_Loads.Controls.Add(this.Dvg_Load_T_Power, 3, 0);
            this.Tlp_Loads.Controls.Add(this.Dvg_Load_S_Power, 2, 0);
            this.Tlp_Loads.Controls.Add(this.Dvg_Load_R_Power, 1, 0);
            this.Tlp_Loads.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_Loads.Location = new System.Drawing.Point(0, 25);
            this.Tlp_Loads.Name = "Tlp_Loads";
            this.Tlp_Loads.RowCount = 2;
            this.Tlp_Loads.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_Loads.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_Loads.Size = new System.Drawing.Size(561, 342);
            this.Tlp_Loads.TabIndex = 2;
            // 
            // Dvg_LoadBackup_X_Power
            // 
            this.Dvg_LoadBackup_X_Power.BaseArcColor = System.Drawing.Color.Black;
            this.Dvg_LoadBackup_X_Power.BaseArcStart = 135;
            this.Dvg_LoadBackup_X_Power.BaseArcSweep = 270;
            this.Dvg_LoadBackup_X_Power.BaseArcWidth = 2;
            this.Dvg_LoadBackup_X_Power.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvg_LoadBackup_X_Power.Error = false;
            this.Dvg_LoadBackup_X_Power.Location = new System.Drawing.Point(3, 174);
            this.Dvg_LoadBackup_X_Power.Name = "Dvg_LoadBackup_X_Power";
            this.Dvg_LoadBackup_X_Power.Range_Idx = 0;
            this.Dvg_LoadBackup_X_Power.RangeColor = System.Drawing.Color.Red;
            this.Dvg_LoadBackup_X_Power.RangeEnabled = false;
            this.Dvg_LoadBackup_X_Power.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.Red,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Green,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Red};
            this.Dvg_LoadBackup_X_Power.RangesEnabled = new bool[] {
        false,
        false,
        false,
        false,
        false};
            this.Dvg_LoadBackup_X_Power.RangesStartValue = new float[] {
        -50F,
        -30F,
        -10F,
        10F,
        30F};
            this.Dvg_LoadBackup_X_Power.RangesStopValue = new float[] {
        -30F,
        -10F,
        10F,
        30F,
        50F};
            this.Dvg_LoadBackup_X_Power.RangeStartValue = -50F;
            this.Dvg_LoadBackup_X_Power.RangeStopValue = -30F;
            this.Dvg_LoadBackup_X_Power.ScaleLinesMajorCount = 5;
            this.Dvg_LoadBackup_X_Power.ScaleLinesMajorWidth = 2;
            this.Dvg_LoadBackup_X_Power.ScaleMaxValue = 100F;
            this.Dvg_LoadBackup_X_Power.ScaleMinValue = 0F;
            this.Dvg_LoadBackup_X_Power.Size = new System.Drawing.Size(184, 165);
            this.Dvg_LoadBackup_X_Power.TabIndex = 4;
            this.Dvg_LoadBackup_X_Power.Text = "LoadBackup Total Power";
            this.Dvg_LoadBackup_X_Power.Unit = "W";
            this.Dvg_LoadBackup_X_Power.Value = 0F;
            this.Dvg_LoadBackup_X_Power.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Dvg_LoadBackup_X_Power.ValueFontAutosize = true;
            this.Dvg_LoadBackup_X_Power.ValueR = float.NaN;
            this.Dvg_LoadBackup_X_Power.ValueS = float.NaN;
            this.Dvg_LoadBackup_X_Power.ValueT = float.NaN;
            this.Dvg_LoadBackup_X_Power.ValueView = true;
            // 
            // Dvg_Load_X_Power
            // 
            this.Dvg_Load_X_Power.BaseArcColor = System.Drawing.Color.Black;
            this.Dvg_Load_X_Power.BaseArcStart = 135;
            this.Dvg_Load_X_Power.BaseArcSweep = 270;
            this.Dvg_Load_X_Power.BaseArcWidth = 2;
            this.Dvg_Load_X_Power.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvg_Load_X_Power.Error = false;
            this.Dvg_Load_X_Power.Location = new System.Drawing.Point(3, 3);
            this.Dvg_Load_X_Power.Name = "Dvg_Load_X_Power";
            this.Dvg_Load_X_Power.Range_Idx = 0;
            this.Dvg_Load_X_Power.RangeColor = System.Drawing.Color.Red;
            this.Dvg_Load_X_Power.RangeEnabled = false;
            this.Dvg_Load_X_Power.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.Red,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Green,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Red};
            this.Dvg_Load_X_Power.RangesEnabled = new bool[] {
        false,
        false,
        false,
        false,
        false};
            this.Dvg_Load_X_Power.RangesStartValue = new float[] {
        -50F,
        -30F,
        -10F,
        10F,
        30F};
            this.Dvg_Load_X_Power.RangesStopValue = new float[] {
        -30F,
        -10F,
        10F,
        30F,
        50F};
            this.Dvg_Load_X_Power.RangeStartValue = -50F;
            this.Dvg_Load_X_Power.RangeStopValue = -30F;
            this.Dvg_Load_X_Power.ScaleExponent = 3;
            this.Dvg_Load_X_Power.ScaleFormat = "0.0";
            this.Dvg_Load_X_Power.ScaleLinesMajorCount = 5;
            this.Dvg_Load_X_Power.ScaleLinesMajorWidth = 2;
            this.Dvg_Load_X_Power.ScaleMaxValue = 2800F;
            this.Dvg_Load_X_Power.ScaleMinValue = 0F;
            this.Dvg_Load_X_Power.Size = new System.Drawing.Size(184, 165);
            this.Dvg_Load_X_Power.TabIndex = 3;
            this.Dvg_Load_X_Power.Text = "Load Total Power";
            this.Dvg_Load_X_Power.Unit = "W";
            this.Dvg_Load_X_Power.Value = 0F;
            this.Dvg_Load_X_Power.Value3Type = MiscLib.DataValueGauge.Controls.DataValueGauge2Control.Value3Types.DVG_Format;
            this.Dvg_Load_X_Power.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Dvg_Load_X_Power.ValueFontAutosize = true;
            this.Dvg_Load_X_Power.ValueR = float.NaN;
            this.Dvg_Load_X_Power.ValueS = float.NaN;
            this.Dvg_Load_X_Power.ValueT = float.NaN;
            this.Dvg_Load_X_Power.ValueView = true;
            // 
            // Dvg_Load_T_Power
            // 
            this.Dvg_Load_T_Power.BaseArcColor = System.Drawing.Color.Black;
            this.Dvg_Load_T_Power.BaseArcStart = 135;
            this.Dvg_Load_T_Power.BaseArcSweep = 270;
            this.Dvg_Load_T_Power.BaseArcWidth = 2;
            this.Dvg_Load_T_Power.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvg_Load_T_Power.Error = false;
            this.Dvg_Load_T_Power.Location = new System.Drawing.Point(439, 3);
            this.Dvg_Load_T_Power.Name = "Dvg_Load_T_Power";
            this.Dvg_Load_T_Power.Range_Idx = 0;
            this.Dvg_Load_T_Power.RangeColor = System.Drawing.Color.Red;
            this.Dvg_Load_T_Power.RangeEnabled = false;
            this.Dvg_Load_T_Power.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.Red,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Green,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Red};
            this.Dvg_Load_T_Power.RangesEnabled = new bool[] {
        false,
        false,
        false,
        false,
        false};
            this.Dvg_Load_T_Power.RangesStartValue = new float[] {
        -50F,
        -30F,
        -10F,
        10F,
        30F};
            this.Dvg_Load_T_Power.RangesStopValue = new float[] {
        -30F,
        -10F,
        10F,
        30F,
        50F};
            this.Dvg_Load_T_Power.RangeStartValue = -50F;
            this.Dvg_Load_T_Power.RangeStopValue = -30F;
            this.Dvg_Load_T_Power.ScaleExponent = 3;
            this.Dvg_Load_T_Power.ScaleLinesMajorCount = 5;
            this.Dvg_Load_T_Power.ScaleLinesMajorWidth = 2;
            this.Dvg_Load_T_Power.ScaleMaxValue = 1800F;
            this.Dvg_Load_T_Power.ScaleMinValue = 0F;
            this.Dvg_Load_T_Power.Size = new System.Drawing.Size(119, 165);
            this.Dvg_Load_T_Power.TabIndex = 2;
            this.Dvg_Load_T_Power.Text = "Load T Power";
            this.Dvg_Load_T_Power.Unit = "W";
            this.Dvg_Load_T_Power.Value = 0F;
            this.Dvg_Load_T_Power.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Dvg_Load_T_Power.ValueFontAutosize = true;
            this.Dvg_Load_T_Power.ValueR = float.NaN;
            this.Dvg_Load_T_Power.ValueS = float.NaN;
            this.Dvg_Load_T_Power.ValueT = float.NaN;
            this.Dvg_Load_T_Power.ValueView = true;
            // 
            // Dvg_Load_S_Power
            // 
            this.Dvg_Load_S_Power.BaseArcColor = System.Drawing.Color.Black;
            this.Dvg_Load_S_Power.BaseArcStart = 135;
            this.Dvg_Load_S_Power.BaseArcSweep = 270;
            this.Dvg_Load_S_Power.BaseArcWidth = 2;
            this.Dvg_Load_S_Power.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvg_Load_S_Power.Error = false;
            this.Dvg_Load_S_Power.Location = new System.Drawing.Point(316, 3);
            this.Dvg_Load_S_Power.Name = "Dvg_Load_S_Power";
            this.Dvg_Load_S_Power.Range_Idx = 0;
            this.Dvg_Load_S_Power.RangeColor = System.Drawing.Color.Red;
            this.Dvg_Load_S_Power.RangeEnabled = false;
            this.Dvg_Load_S_Power.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.Red,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Green,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Red};
            this.Dvg_Load_S_Power.RangesEnabled = new bool[] {
        false,
        false,
        false,
        false,
        false};
            this.Dvg_Load_S_Power.RangesStartValue = new float[] {
        -50F,
        -30F,
        -10F,
        10F,
        30F};
            this.Dvg_Load_S_Power.RangesStopValue = new float[] {
        -30F,
        -10F,
        10F,
        30F,
        50F};
            this.Dvg_Load_S_Power.RangeStartValue = -50F;
            this.Dvg_Load_S_Power.RangeStopValue = -30F;
            this.Dvg_Load_S_Power.ScaleExponent = 3;
            this.Dvg_Load_S_Power.ScaleLinesMajorCount = 5;
            this.Dvg_Load_S_Power.ScaleLinesMajorWidth = 2;
            this.Dvg_Load_S_Power.ScaleMaxValue = 1800F;
            this.Dvg_Load_S_Power.ScaleMinValue = 0F;
            this.Dvg_Load_S_Power.Size = new System.Drawing.Size(117, 165);
            this.Dvg_Load_S_Power.TabIndex = 1;
            this.Dvg_Load_S_Power.Text = "Load S Power";
            this.Dvg_Load_S_Power.Unit = "W";
            this.Dvg_Load_S_Power.Value = 0F;
            this.Dvg_Load_S_Power.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Dvg_Load_S_Power.ValueFontAutosize = true;
            this.Dvg_Load_S_Power.ValueR = float.NaN;
            this.Dvg_Load_S_Power.ValueS = float.NaN;
            this.Dvg_Load_S_Power.ValueT = float.NaN;
            this.Dvg_Load_S_Power.ValueView = true;
            // 
            // Dvg_Load_R_Power
            // 
            this.Dvg_Load_R_Power.BaseArcColor = System.Drawing.Color.Black;
            this.Dvg_Load_R_Power.BaseArcStart = 135;
            this.Dvg_Load_R_Power.BaseArcSweep = 270;
            this.Dvg_Load_R_Power.BaseArcWidth = 2;
            this.Dvg_Load_R_Power.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvg_Load_R_Power.Error = false;
            this.Dvg_Load_R_Power.Location = new System.Drawing.Point(193, 3);
            this.Dvg_Load_R_Power.Name = "Dvg_Load_R_Power";
            this.Dvg_Load_R_Power.Padding = new System.Windows.Forms.Padding(3);
            this.Dvg_Load_R_Power.Range_Idx = 0;
            this.Dvg_Load_R_Power.RangeColor = System.Drawing.Color.Red;
            this.Dvg_Load_R_Power.RangeEnabled = false;
            this.Dvg_Load_R_Power.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.Red,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Green,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Red};
            this.Dvg_Load_R_Power.RangesEnabled = new bool[] {
        false,
        false,
        false,
        false,
        false};
            this.Dvg_Load_R_Power.RangesStartValue = new float[] {
        -50F,
        -30F,
        -10F,
        10F,
        30F};
            this.Dvg_Load_R_Power.RangesStopValue = new float[] {
        -30F,
        -10F,
        10F,
        30F,
        50F};
            this.Dvg_Load_R_Power.RangeStartValue = -50F;
            this.Dvg_Load_R_Power.RangeStopValue = -30F;
            this.Dvg_Load_R_Power.ScaleExponent = 3;
            this.Dvg_Load_R_Power.ScaleLinesMajorCount = 5;
            this.Dvg_Load_R_Power.ScaleLinesMajorWidth = 2;
            this.Dvg_Load_R_Power.ScaleMaxValue = 1800F;
            this.Dvg_Load_R_Power.ScaleMinValue = 0F;
            this.Dvg_Load_R_Power.Size = new System.Drawing.Size(117, 165);
            this.Dvg_Load_R_Power.TabIndex = 0;
            this.Dvg_Load_R_Power.Text = "Load R Power";
            this.Dvg_Load_R_Power.Unit = "W";
            this.Dvg_Load_R_Power.Value = 0F;
            this.Dvg_Load_R_Power.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Dvg_Load_R_Power.ValueFontAutosize = true;
            this.Dvg_Load_R_Power.ValueR = float.NaN;
            this.Dvg_Load_R_Power.ValueS = float.NaN;
            this.Dvg_Load_R_Power.ValueT = float.NaN;
            this.Dvg_Load_R_Power.ValueView = true;
            // 
            // Tssl_LoadGroupState
            // 
            this.Tssl_LoadGroupState.Name = "Tssl_LoadGroupState";
            this.Tssl_LoadGroupState.Size = new System.Drawing.Size(33, 18);
            this.Tssl_LoadGroupState.Text = "State";
            // 
            // Tssl_Load
            // 
            this.Tssl_Load.Name = "Tssl_Load";
            this.Tssl_Load.Size = new System.Drawing.Size(33, 18);
            this.Tssl_Load.Text = "Load";
            // 
            // Tss_Meter
            // 
            this.Tss_Meter.Name = "Tss_Meter";
            this.Tss_Meter.Size = new System.Drawing.Size(6, 23);
            // 
            // statusStripSeparator1
            // 
            this.statusStripSeparator1.Name = "statusStripSeparator1";
            this.statusStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // GoodweET_LoadsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tlp_Loads);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "GoodweET_LoadsControl";
            this.Size = new System.Drawing.Size(561, 390);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.Tlp_Loads.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.TableLayoutPanel Tlp_Loads;
        private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_Load_R_Power;
        private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_Load_T_Power;
        private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_Load_S_Power;
        private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_Load_X_Power;
        private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_LoadBackup_X_Power;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_UpdateDT;
        private System.Windows.Forms.ToolStripButton Tsb_Refresh;
        private MiscLib.Components.StatusStripItems.StatusStripSeparator statusStripSeparator1;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_LoadGroupState;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_Load;
        private MiscLib.Components.StatusStripItems.StatusStripSeparator Tss_Meter;
    }
}
