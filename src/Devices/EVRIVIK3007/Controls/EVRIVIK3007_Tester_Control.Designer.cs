using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommunicLib.Devices.EVRIVIK3007.Controls
{
    public partial class EVRIVIK3007_Tester_Control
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EVRIVIK3007_Tester_Control));
            this.Tsp_Tester = new System.Windows.Forms.ToolStrip();
            this.Tsb_TesterInit = new System.Windows.Forms.ToolStripButton();
            this.Tsb_TesterStart = new System.Windows.Forms.ToolStripButton();
            this.Tsb_TesterStop = new System.Windows.Forms.ToolStripButton();
            this.Tsb_TesterSetup = new System.Windows.Forms.ToolStripButton();
            this.Dgv_Tester = new System.Windows.Forms.DataGridView();
            this.TestID = new MiscLib.DataGridView.DataGridViewImageTextBoxColumn();
            this.TestCaption = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TestValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TestResult = new MiscLib.DataGridView.DataGridViewImageTextBoxColumn();
            this.Iml_State = new System.Windows.Forms.ImageList(this.components);
            this.Sts_Tester = new System.Windows.Forms.StatusStrip();
            this.Lbl_TestResult = new System.Windows.Forms.Label();
            this.Tsp_Tester.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_Tester)).BeginInit();
            this.SuspendLayout();
            // 
            // Tsp_Tester
            // 
            this.Tsp_Tester.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_TesterInit,
            this.Tsb_TesterStart,
            this.Tsb_TesterStop,
            this.Tsb_TesterSetup});
            this.Tsp_Tester.Location = new System.Drawing.Point(0, 0);
            this.Tsp_Tester.Name = "Tsp_Tester";
            this.Tsp_Tester.Size = new System.Drawing.Size(707, 25);
            this.Tsp_Tester.TabIndex = 1;
            this.Tsp_Tester.Text = "toolStrip1";
            // 
            // Tsb_TesterInit
            // 
            this.Tsb_TesterInit.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_TesterInit.Image")));
            this.Tsb_TesterInit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_TesterInit.Name = "Tsb_TesterInit";
            this.Tsb_TesterInit.Size = new System.Drawing.Size(77, 22);
            this.Tsb_TesterInit.Text = "Tester Init";
            this.Tsb_TesterInit.Click += new System.EventHandler(this.Tsb_TesterInit_Click);
            // 
            // Tsb_TesterStart
            // 
            this.Tsb_TesterStart.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_TesterStart.Image")));
            this.Tsb_TesterStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_TesterStart.Name = "Tsb_TesterStart";
            this.Tsb_TesterStart.Size = new System.Drawing.Size(84, 22);
            this.Tsb_TesterStart.Text = "Tester Start";
            this.Tsb_TesterStart.Click += new System.EventHandler(this.Tsb_TesterStart_Click);
            // 
            // Tsb_TesterStop
            // 
            this.Tsb_TesterStop.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_TesterStop.Image")));
            this.Tsb_TesterStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_TesterStop.Name = "Tsb_TesterStop";
            this.Tsb_TesterStop.Size = new System.Drawing.Size(84, 22);
            this.Tsb_TesterStop.Text = "Tester Stop";
            this.Tsb_TesterStop.Click += new System.EventHandler(this.Tsb_TesterStop_Click);
            // 
            // Tsb_TesterSetup
            // 
            this.Tsb_TesterSetup.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_TesterSetup.Image")));
            this.Tsb_TesterSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_TesterSetup.Name = "Tsb_TesterSetup";
            this.Tsb_TesterSetup.Size = new System.Drawing.Size(90, 22);
            this.Tsb_TesterSetup.Text = "Tester Setup";
            this.Tsb_TesterSetup.Click += new System.EventHandler(this.Tsb_TesterSetup_Click);
            // 
            // Dgv_Tester
            // 
            this.Dgv_Tester.AllowUserToAddRows = false;
            this.Dgv_Tester.AllowUserToDeleteRows = false;
            this.Dgv_Tester.AllowUserToResizeRows = false;
            this.Dgv_Tester.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Dgv_Tester.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Dgv_Tester.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TestID,
            this.TestCaption,
            this.TestValue,
            this.TestResult});
            this.Dgv_Tester.Location = new System.Drawing.Point(3, 28);
            this.Dgv_Tester.Name = "Dgv_Tester";
            this.Dgv_Tester.ReadOnly = true;
            this.Dgv_Tester.Size = new System.Drawing.Size(704, 363);
            this.Dgv_Tester.TabIndex = 2;
            // 
            // TestID
            // 
            this.TestID.HeaderText = "ID";
            this.TestID.Image = null;
            this.TestID.Name = "TestID";
            this.TestID.ReadOnly = true;
            this.TestID.Width = 40;
            // 
            // TestCaption
            // 
            this.TestCaption.HeaderText = "Test";
            this.TestCaption.Name = "TestCaption";
            this.TestCaption.ReadOnly = true;
            this.TestCaption.Width = 256;
            // 
            // TestValue
            // 
            this.TestValue.HeaderText = "Value";
            this.TestValue.Name = "TestValue";
            this.TestValue.ReadOnly = true;
            // 
            // TestResult
            // 
            this.TestResult.HeaderText = "Result";
            this.TestResult.Image = null;
            this.TestResult.Name = "TestResult";
            this.TestResult.ReadOnly = true;
            // 
            // Iml_State
            // 
            this.Iml_State.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Iml_State.ImageStream")));
            this.Iml_State.TransparentColor = System.Drawing.Color.Transparent;
            this.Iml_State.Images.SetKeyName(0, "StateError.png");
            this.Iml_State.Images.SetKeyName(1, "StateInformation.png");
            this.Iml_State.Images.SetKeyName(2, "StateNew.png");
            this.Iml_State.Images.SetKeyName(3, "StateNone.png");
            this.Iml_State.Images.SetKeyName(4, "StateOk.png");
            this.Iml_State.Images.SetKeyName(5, "StateRefresh.png");
            this.Iml_State.Images.SetKeyName(6, "StateStart.png");
            this.Iml_State.Images.SetKeyName(7, "StateStop.png");
            this.Iml_State.Images.SetKeyName(8, "StateWait.png");
            this.Iml_State.Images.SetKeyName(9, "StateWarning.png");
            // 
            // Sts_Tester
            // 
            this.Sts_Tester.Location = new System.Drawing.Point(0, 467);
            this.Sts_Tester.Name = "Sts_Tester";
            this.Sts_Tester.Size = new System.Drawing.Size(707, 22);
            this.Sts_Tester.TabIndex = 3;
            this.Sts_Tester.Text = "statusStrip1";
            // 
            // Lbl_TestResult
            // 
            this.Lbl_TestResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Lbl_TestResult.AutoSize = true;
            this.Lbl_TestResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 32F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Lbl_TestResult.Location = new System.Drawing.Point(12, 406);
            this.Lbl_TestResult.Name = "Lbl_TestResult";
            this.Lbl_TestResult.Size = new System.Drawing.Size(97, 51);
            this.Lbl_TestResult.TabIndex = 4;
            this.Lbl_TestResult.Text = "???";
            // 
            // EVRIVIK3007_Tester_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Lbl_TestResult);
            this.Controls.Add(this.Sts_Tester);
            this.Controls.Add(this.Dgv_Tester);
            this.Controls.Add(this.Tsp_Tester);
            this.Name = "EVRIVIK3007_Tester_Control";
            this.Size = new System.Drawing.Size(707, 489);
            this.Tsp_Tester.ResumeLayout(false);
            this.Tsp_Tester.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_Tester)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip Tsp_Tester;
        private System.Windows.Forms.ToolStripButton Tsb_TesterInit;
        private System.Windows.Forms.ToolStripButton Tsb_TesterStart;
        private System.Windows.Forms.ToolStripButton Tsb_TesterStop;
        private System.Windows.Forms.ToolStripButton Tsb_TesterSetup;
        private System.Windows.Forms.DataGridView Dgv_Tester;
        private System.Windows.Forms.ImageList Iml_State;
        private System.Windows.Forms.StatusStrip Sts_Tester;
        private System.Windows.Forms.Label Lbl_TestResult;
        private MiscLib.DataGridView.DataGridViewImageTextBoxColumn TestID;
        private DataGridViewTextBoxColumn TestCaption;
        private DataGridViewTextBoxColumn TestValue;
        private MiscLib.DataGridView.DataGridViewImageTextBoxColumn TestResult;
    }
}
