namespace CommunicLib.Devices.GoodweET.Controls
{
    partial class GoodweET_DeviceInfoControl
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GoodweET_DeviceInfoControl));
            this.Tls_Main = new System.Windows.Forms.ToolStrip();
            this.Tsb_Refresh = new System.Windows.Forms.ToolStripButton();
            this.Sts_Main = new System.Windows.Forms.StatusStrip();
            this.Tssl_UpdateDT = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStripSeparator1 = new MiscLib.Components.StatusStripItems.StatusStripSeparator(this.components);
            this.Tssl_Device = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tssl_DeviceGroupState = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tss_Meter = new MiscLib.Components.StatusStripItems.StatusStripSeparator(this.components);
            this.Dvst_SerialNumber = new MiscLib.DataValue.Controls.DataValueSmallTextControl();
            this.Dvst_DeviceType = new MiscLib.DataValue.Controls.DataValueSmallTextControl();
            this.Dvst_Firmware = new MiscLib.DataValue.Controls.DataValueSmallTextControl();
            this.Dvst_DSP = new MiscLib.DataValue.Controls.DataValueSmallTextControl();
            this.Dvst_ARM = new MiscLib.DataValue.Controls.DataValueSmallTextControl();
            this.Dvst_DSP_Firmware = new MiscLib.DataValue.Controls.DataValueSmallTextControl();
            this.Dvst_ARM_Firmware = new MiscLib.DataValue.Controls.DataValueSmallTextControl();
            this.Tlp_Main = new System.Windows.Forms.TableLayoutPanel();
            this.Dvg_TempAir = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
            this.Tls_Main.SuspendLayout();
            this.Sts_Main.SuspendLayout();
            this.Tlp_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tls_Main
            // 
            this.Tls_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_Refresh});
            this.Tls_Main.Location = new System.Drawing.Point(0, 0);
            this.Tls_Main.Name = "Tls_Main";
            this.Tls_Main.Size = new System.Drawing.Size(638, 25);
            this.Tls_Main.TabIndex = 1;
            this.Tls_Main.Text = "toolStrip1";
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
            // Sts_Main
            // 
            this.Sts_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tssl_UpdateDT,
            this.statusStripSeparator1,
            this.Tssl_Device,
            this.Tssl_DeviceGroupState,
            this.Tss_Meter});
            this.Sts_Main.Location = new System.Drawing.Point(0, 530);
            this.Sts_Main.Name = "Sts_Main";
            this.Sts_Main.Size = new System.Drawing.Size(638, 23);
            this.Sts_Main.TabIndex = 2;
            this.Sts_Main.Text = "statusStrip1";
            // 
            // Tssl_UpdateDT
            // 
            this.Tssl_UpdateDT.Image = ((System.Drawing.Image)(resources.GetObject("Tssl_UpdateDT.Image")));
            this.Tssl_UpdateDT.Name = "Tssl_UpdateDT";
            this.Tssl_UpdateDT.Size = new System.Drawing.Size(74, 18);
            this.Tssl_UpdateDT.Text = "UpdateDT";
            // 
            // statusStripSeparator1
            // 
            this.statusStripSeparator1.Name = "statusStripSeparator1";
            this.statusStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // Tssl_Device
            // 
            this.Tssl_Device.Name = "Tssl_Device";
            this.Tssl_Device.Size = new System.Drawing.Size(42, 18);
            this.Tssl_Device.Text = "Device";
            // 
            // Tssl_DeviceGroupState
            // 
            this.Tssl_DeviceGroupState.Name = "Tssl_DeviceGroupState";
            this.Tssl_DeviceGroupState.Size = new System.Drawing.Size(33, 18);
            this.Tssl_DeviceGroupState.Text = "State";
            // 
            // Tss_Meter
            // 
            this.Tss_Meter.Name = "Tss_Meter";
            this.Tss_Meter.Size = new System.Drawing.Size(6, 23);
            // 
            // Dvst_SerialNumber
            // 
            this.Tlp_Main.SetColumnSpan(this.Dvst_SerialNumber, 2);
            this.Dvst_SerialNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvst_SerialNumber.Location = new System.Drawing.Point(3, 59);
            this.Dvst_SerialNumber.Name = "Dvst_SerialNumber";
            this.Dvst_SerialNumber.Size = new System.Drawing.Size(632, 50);
            this.Dvst_SerialNumber.TabIndex = 18;
            this.Dvst_SerialNumber.Text = "SerialNumber";
            this.Dvst_SerialNumber.ValueBackColor = System.Drawing.SystemColors.Control;
            this.Dvst_SerialNumber.ValueDateTime = new System.DateTime(((long)(0)));
            this.Dvst_SerialNumber.ViewType = MiscLib.DataValue.Controls.DataValueSmallTextControl.ViewTypes.String;
            // 
            // Dvst_DeviceType
            // 
            this.Tlp_Main.SetColumnSpan(this.Dvst_DeviceType, 2);
            this.Dvst_DeviceType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvst_DeviceType.Location = new System.Drawing.Point(3, 3);
            this.Dvst_DeviceType.Name = "Dvst_DeviceType";
            this.Dvst_DeviceType.Size = new System.Drawing.Size(632, 50);
            this.Dvst_DeviceType.TabIndex = 19;
            this.Dvst_DeviceType.Text = "DeviceType";
            this.Dvst_DeviceType.ValueBackColor = System.Drawing.SystemColors.Control;
            this.Dvst_DeviceType.ValueDateTime = new System.DateTime(((long)(0)));
            this.Dvst_DeviceType.ViewType = MiscLib.DataValue.Controls.DataValueSmallTextControl.ViewTypes.String;
            // 
            // Dvst_Firmware
            // 
            this.Tlp_Main.SetColumnSpan(this.Dvst_Firmware, 2);
            this.Dvst_Firmware.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvst_Firmware.Location = new System.Drawing.Point(3, 115);
            this.Dvst_Firmware.Name = "Dvst_Firmware";
            this.Dvst_Firmware.Size = new System.Drawing.Size(632, 50);
            this.Dvst_Firmware.TabIndex = 20;
            this.Dvst_Firmware.Text = "Firmware";
            this.Dvst_Firmware.ValueBackColor = System.Drawing.SystemColors.Control;
            this.Dvst_Firmware.ValueDateTime = new System.DateTime(((long)(0)));
            this.Dvst_Firmware.ViewType = MiscLib.DataValue.Controls.DataValueSmallTextControl.ViewTypes.String;
            // 
            // Dvst_DSP
            // 
            this.Tlp_Main.SetColumnSpan(this.Dvst_DSP, 2);
            this.Dvst_DSP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvst_DSP.Location = new System.Drawing.Point(3, 171);
            this.Dvst_DSP.Name = "Dvst_DSP";
            this.Dvst_DSP.Size = new System.Drawing.Size(632, 50);
            this.Dvst_DSP.TabIndex = 21;
            this.Dvst_DSP.Text = "DSP";
            this.Dvst_DSP.ValueBackColor = System.Drawing.SystemColors.Control;
            this.Dvst_DSP.ValueDateTime = new System.DateTime(((long)(0)));
            this.Dvst_DSP.ViewType = MiscLib.DataValue.Controls.DataValueSmallTextControl.ViewTypes.String;
            // 
            // Dvst_ARM
            // 
            this.Tlp_Main.SetColumnSpan(this.Dvst_ARM, 2);
            this.Dvst_ARM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvst_ARM.Location = new System.Drawing.Point(3, 227);
            this.Dvst_ARM.Name = "Dvst_ARM";
            this.Dvst_ARM.Size = new System.Drawing.Size(632, 50);
            this.Dvst_ARM.TabIndex = 23;
            this.Dvst_ARM.Text = "ARM";
            this.Dvst_ARM.ValueBackColor = System.Drawing.SystemColors.Control;
            this.Dvst_ARM.ValueDateTime = new System.DateTime(((long)(0)));
            this.Dvst_ARM.ViewType = MiscLib.DataValue.Controls.DataValueSmallTextControl.ViewTypes.String;
            // 
            // Dvst_DSP_Firmware
            // 
            this.Tlp_Main.SetColumnSpan(this.Dvst_DSP_Firmware, 2);
            this.Dvst_DSP_Firmware.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvst_DSP_Firmware.Location = new System.Drawing.Point(3, 283);
            this.Dvst_DSP_Firmware.Name = "Dvst_DSP_Firmware";
            this.Dvst_DSP_Firmware.Size = new System.Drawing.Size(632, 50);
            this.Dvst_DSP_Firmware.TabIndex = 25;
            this.Dvst_DSP_Firmware.Text = "DSP Firmware";
            this.Dvst_DSP_Firmware.ValueBackColor = System.Drawing.SystemColors.Control;
            this.Dvst_DSP_Firmware.ValueDateTime = new System.DateTime(((long)(0)));
            this.Dvst_DSP_Firmware.ViewType = MiscLib.DataValue.Controls.DataValueSmallTextControl.ViewTypes.String;
            // 
            // Dvst_ARM_Firmware
            // 
            this.Tlp_Main.SetColumnSpan(this.Dvst_ARM_Firmware, 2);
            this.Dvst_ARM_Firmware.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvst_ARM_Firmware.Location = new System.Drawing.Point(3, 339);
            this.Dvst_ARM_Firmware.Name = "Dvst_ARM_Firmware";
            this.Dvst_ARM_Firmware.Size = new System.Drawing.Size(632, 50);
            this.Dvst_ARM_Firmware.TabIndex = 26;
            this.Dvst_ARM_Firmware.Text = "ARM Firmware";
            this.Dvst_ARM_Firmware.ValueBackColor = System.Drawing.SystemColors.Control;
            this.Dvst_ARM_Firmware.ValueDateTime = new System.DateTime(((long)(0)));
            this.Dvst_ARM_Firmware.ViewType = MiscLib.DataValue.Controls.DataValueSmallTextControl.ViewTypes.String;
            // 
            // Tlp_Main
            // 
            this.Tlp_Main.ColumnCount = 2;
            this.Tlp_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_Main.Controls.Add(this.Dvg_TempAir, 0, 7);
            this.Tlp_Main.Controls.Add(this.Dvst_DeviceType, 0, 0);
            this.Tlp_Main.Controls.Add(this.Dvst_SerialNumber, 0, 1);
            this.Tlp_Main.Controls.Add(this.Dvst_ARM_Firmware, 0, 6);
            this.Tlp_Main.Controls.Add(this.Dvst_Firmware, 0, 2);
            this.Tlp_Main.Controls.Add(this.Dvst_DSP_Firmware, 0, 5);
            this.Tlp_Main.Controls.Add(this.Dvst_DSP, 0, 3);
            this.Tlp_Main.Controls.Add(this.Dvst_ARM, 0, 4);
            this.Tlp_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_Main.Location = new System.Drawing.Point(0, 25);
            this.Tlp_Main.Name = "Tlp_Main";
            this.Tlp_Main.RowCount = 8;
            this.Tlp_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.Tlp_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.Tlp_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.Tlp_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.Tlp_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.Tlp_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.Tlp_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.Tlp_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.22222F));
            this.Tlp_Main.Size = new System.Drawing.Size(638, 505);
            this.Tlp_Main.TabIndex = 27;
            // 
            // Dvg_TempAir
            // 
            this.Dvg_TempAir.BaseArcColor = System.Drawing.Color.Black;
            this.Dvg_TempAir.BaseArcStart = 135;
            this.Dvg_TempAir.BaseArcSweep = 270;
            this.Dvg_TempAir.BaseArcWidth = 2;
            this.Dvg_TempAir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvg_TempAir.Error = false;
            this.Dvg_TempAir.Location = new System.Drawing.Point(3, 395);
            this.Dvg_TempAir.Name = "Dvg_TempAir";
            this.Dvg_TempAir.Range_Idx = 0;
            this.Dvg_TempAir.RangeColor = System.Drawing.Color.Red;
            this.Dvg_TempAir.RangeEnabled = false;
            this.Dvg_TempAir.RangesColor = new System.Drawing.Color[] {
            System.Drawing.Color.Red,
            System.Drawing.Color.Orange,
            System.Drawing.Color.Green,
            System.Drawing.Color.Orange,
            System.Drawing.Color.Red};
            this.Dvg_TempAir.RangesEnabled = new bool[] {
            false,
            false,
            false,
            false,
            false};
            this.Dvg_TempAir.RangesStartValue = new float[] {
            -50F,
            -30F,
            -10F,
            10F,
            30F};
            this.Dvg_TempAir.RangesStopValue = new float[] {
            -30F,
            -10F,
            10F,
            30F,
            50F};
            this.Dvg_TempAir.RangeStartValue = -50F;
            this.Dvg_TempAir.RangeStopValue = -30F;
            this.Dvg_TempAir.ScaleLinesMajorCount = 5;
            this.Dvg_TempAir.ScaleLinesMajorWidth = 2;
            this.Dvg_TempAir.ScaleMaxValue = 100F;
            this.Dvg_TempAir.ScaleMinValue = 0F;
            this.Dvg_TempAir.Size = new System.Drawing.Size(313, 107);
            this.Dvg_TempAir.TabIndex = 27;
            this.Dvg_TempAir.Text = "Temp Air";
            this.Dvg_TempAir.Unit = "°C";
            this.Dvg_TempAir.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Dvg_TempAir.ValueFontAutosize = true;
            this.Dvg_TempAir.ValueR = float.NaN;
            this.Dvg_TempAir.ValueS = float.NaN;
            this.Dvg_TempAir.ValueT = float.NaN;
            this.Dvg_TempAir.ValueView = true;
            // 
            // GoodweET_DeviceInfoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tlp_Main);
            this.Controls.Add(this.Sts_Main);
            this.Controls.Add(this.Tls_Main);
            this.Name = "GoodweET_DeviceInfoControl";
            this.Size = new System.Drawing.Size(638, 553);
            this.Tls_Main.ResumeLayout(false);
            this.Tls_Main.PerformLayout();
            this.Sts_Main.ResumeLayout(false);
            this.Sts_Main.PerformLayout();
            this.Tlp_Main.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip Tls_Main;
        private System.Windows.Forms.ToolStripButton Tsb_Refresh;
        private System.Windows.Forms.StatusStrip Sts_Main;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_UpdateDT;
        private MiscLib.DataValue.Controls.DataValueSmallTextControl Dvst_SerialNumber;
        private MiscLib.DataValue.Controls.DataValueSmallTextControl Dvst_DeviceType;
        private MiscLib.DataValue.Controls.DataValueSmallTextControl Dvst_Firmware;
        private MiscLib.DataValue.Controls.DataValueSmallTextControl Dvst_DSP;
        private MiscLib.DataValue.Controls.DataValueSmallTextControl Dvst_ARM;
        private MiscLib.DataValue.Controls.DataValueSmallTextControl Dvst_DSP_Firmware;
        private MiscLib.DataValue.Controls.DataValueSmallTextControl Dvst_ARM_Firmware;
        private MiscLib.Components.StatusStripItems.StatusStripSeparator statusStripSeparator1;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_DeviceGroupState;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_Device;
        private MiscLib.Components.StatusStripItems.StatusStripSeparator Tss_Meter;
        private System.Windows.Forms.TableLayoutPanel Tlp_Main;
        private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_TempAir;
    }
}
