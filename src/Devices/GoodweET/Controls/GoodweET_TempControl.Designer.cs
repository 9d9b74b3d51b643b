namespace CommunicLib.Devices.GoodweET.Controls
{
    partial class GoodweET_TempControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GoodweET_TempControl));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.Tssl_UpdateDT = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tsb_Refresh = new System.Windows.Forms.ToolStripButton();
            this.Dvst_TempAir = new MiscLib.DataValue.Controls.DataValueSmallTextControl();
            this.Dvst_TempModule = new MiscLib.DataValue.Controls.DataValueSmallTextControl();
            this.Dvst_TempRadiator = new MiscLib.DataValue.Controls.DataValueSmallTextControl();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_Refresh});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(307, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tssl_UpdateDT});
            this.statusStrip1.Location = new System.Drawing.Point(0, 236);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(307, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // Tssl_UpdateDT
            // 
            this.Tssl_UpdateDT.Image = ((System.Drawing.Image)(resources.GetObject("Tssl_UpdateDT.Image")));
            this.Tssl_UpdateDT.Name = "Tssl_UpdateDT";
            this.Tssl_UpdateDT.Size = new System.Drawing.Size(74, 17);
            this.Tssl_UpdateDT.Text = "UpdateDT";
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
            // Dvst_TempAir
            // 
            this.Dvst_TempAir.Dock = System.Windows.Forms.DockStyle.Top;
            this.Dvst_TempAir.Location = new System.Drawing.Point(0, 25);
            this.Dvst_TempAir.Name = "Dvst_TempAir";
            this.Dvst_TempAir.Size = new System.Drawing.Size(307, 24);
            this.Dvst_TempAir.TabIndex = 2;
            this.Dvst_TempAir.Text = "Temp Air";
            this.Dvst_TempAir.Unit = "°C";
            this.Dvst_TempAir.ValueBackColor = System.Drawing.SystemColors.Control;
            this.Dvst_TempAir.ValueDateTime = new System.DateTime(((long)(0)));
            this.Dvst_TempAir.ViewType = MiscLib.DataValue.Controls.DataValueSmallTextControl.ViewTypes.String;
            // 
            // Dvst_TempModule
            // 
            this.Dvst_TempModule.Dock = System.Windows.Forms.DockStyle.Top;
            this.Dvst_TempModule.Location = new System.Drawing.Point(0, 49);
            this.Dvst_TempModule.Name = "Dvst_TempModule";
            this.Dvst_TempModule.Size = new System.Drawing.Size(307, 24);
            this.Dvst_TempModule.TabIndex = 3;
            this.Dvst_TempModule.Text = "Temp Module";
            this.Dvst_TempModule.Unit = "°C";
            this.Dvst_TempModule.ValueBackColor = System.Drawing.SystemColors.Control;
            this.Dvst_TempModule.ValueDateTime = new System.DateTime(((long)(0)));
            this.Dvst_TempModule.ViewType = MiscLib.DataValue.Controls.DataValueSmallTextControl.ViewTypes.String;
            // 
            // Dvst_TempRadiator
            // 
            this.Dvst_TempRadiator.Dock = System.Windows.Forms.DockStyle.Top;
            this.Dvst_TempRadiator.Location = new System.Drawing.Point(0, 73);
            this.Dvst_TempRadiator.Name = "Dvst_TempRadiator";
            this.Dvst_TempRadiator.Size = new System.Drawing.Size(307, 24);
            this.Dvst_TempRadiator.TabIndex = 4;
            this.Dvst_TempRadiator.Text = "Temp Radiator";
            this.Dvst_TempRadiator.Unit = "°C";
            this.Dvst_TempRadiator.ValueBackColor = System.Drawing.SystemColors.Control;
            this.Dvst_TempRadiator.ValueDateTime = new System.DateTime(((long)(0)));
            this.Dvst_TempRadiator.ViewType = MiscLib.DataValue.Controls.DataValueSmallTextControl.ViewTypes.String;
            // 
            // GoodweET_TempControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Dvst_TempRadiator);
            this.Controls.Add(this.Dvst_TempModule);
            this.Controls.Add(this.Dvst_TempAir);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "GoodweET_TempControl";
            this.Size = new System.Drawing.Size(307, 258);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_UpdateDT;
        private System.Windows.Forms.ToolStripButton Tsb_Refresh;
        private MiscLib.DataValue.Controls.DataValueSmallTextControl Dvst_TempAir;
        private MiscLib.DataValue.Controls.DataValueSmallTextControl Dvst_TempModule;
        private MiscLib.DataValue.Controls.DataValueSmallTextControl Dvst_TempRadiator;
    }
}
