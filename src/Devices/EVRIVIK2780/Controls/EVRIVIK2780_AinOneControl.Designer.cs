namespace CommunicLib.Devices.EVRIVIK2780.Controls
{
    partial class EVRIVIK2780_AinOneControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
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
            this.Grb_Analog = new System.Windows.Forms.GroupBox();
            this.Tlp_Input = new System.Windows.Forms.TableLayoutPanel();
            this.Dvt_ValueCalib = new MiscLib.DataValue.Controls.DataValueText2Control();
            this.Dvsv_ValueRaw = new MiscLib.DataValue.Controls.DataValueSmallTextControl();
            this.Grb_Analog.SuspendLayout();
            this.Tlp_Input.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grb_Analog
            // 
            this.Grb_Analog.Controls.Add(this.Tlp_Input);
            this.Grb_Analog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_Analog.Location = new System.Drawing.Point(0, 0);
            this.Grb_Analog.Name = "Grb_Analog";
            this.Grb_Analog.Size = new System.Drawing.Size(361, 298);
            this.Grb_Analog.TabIndex = 0;
            this.Grb_Analog.TabStop = false;
            this.Grb_Analog.Text = "Input #";
            // 
            // Tlp_Input
            // 
            this.Tlp_Input.ColumnCount = 1;
            this.Tlp_Input.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_Input.Controls.Add(this.Dvt_ValueCalib, 0, 0);
            this.Tlp_Input.Controls.Add(this.Dvsv_ValueRaw, 0, 1);
            this.Tlp_Input.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_Input.Location = new System.Drawing.Point(3, 16);
            this.Tlp_Input.Name = "Tlp_Input";
            this.Tlp_Input.RowCount = 2;
            this.Tlp_Input.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_Input.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.Tlp_Input.Size = new System.Drawing.Size(355, 279);
            this.Tlp_Input.TabIndex = 2;
            // 
            // Dvt_ValueCalib
            // 
            this.Dvt_ValueCalib.Text = "Calib";
            this.Dvt_ValueCalib.ValueDateTime = new System.DateTime(((long)(0)));
            this.Dvt_ValueCalib.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvt_ValueCalib.Error = false;
            this.Dvt_ValueCalib.Format = null;
            this.Dvt_ValueCalib.Location = new System.Drawing.Point(3, 3);
            this.Dvt_ValueCalib.MinimumSize = new System.Drawing.Size(64, 24);
            this.Dvt_ValueCalib.Name = "Dvv_ValueCalib";
            this.Dvt_ValueCalib.Size = new System.Drawing.Size(349, 241);
            this.Dvt_ValueCalib.TabIndex = 5;
            this.Dvt_ValueCalib.Unit = "";
            this.Dvt_ValueCalib.HighlightTime = 200;
            this.Dvt_ValueCalib.ViewType = MiscLib.DataValue.Controls.DataValueText2Control.ViewTypes.Value;
            // 
            // Dvsv_ValueRaw
            // 
            this.Dvsv_ValueRaw.Text = "RAW";
            this.Dvsv_ValueRaw.Format = null;
            this.Dvsv_ValueRaw.Location = new System.Drawing.Point(3, 250);
            this.Dvsv_ValueRaw.Name = "Dvsv_ValueRaw";
            this.Dvsv_ValueRaw.Size = new System.Drawing.Size(349, 26);
            this.Dvsv_ValueRaw.TabIndex = 6;
            this.Dvsv_ValueRaw.Unit = null;
            this.Dvsv_ValueRaw.HighlightTime = 200;
            // 
            // EVRIVIK2780_AinOneControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Grb_Analog);
            this.Name = "InputOneControl";
            this.Size = new System.Drawing.Size(361, 298);
            this.Grb_Analog.ResumeLayout(false);
            this.Tlp_Input.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.GroupBox Grb_Analog;
        private System.Windows.Forms.TableLayoutPanel Tlp_Input;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvt_ValueCalib;
        private MiscLib.DataValue.Controls.DataValueSmallTextControl Dvsv_ValueRaw;
    }
}
