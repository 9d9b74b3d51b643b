using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace CommunicLib.Devices.RTU.Display.Controls {
  partial class Rtu_DisplayControl {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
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
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rtu_DisplayControl));
      this.Tls_Display = new System.Windows.Forms.ToolStrip();
      this.Tsb_DisplayAllRead = new System.Windows.Forms.ToolStripButton();
      this.Sts_Main = new System.Windows.Forms.StatusStrip();
      this.Tssl_UpdateDT = new System.Windows.Forms.ToolStripStatusLabel();
      this.statusStripSeparator1 = new MiscLib.Components.StatusStripItems.StatusStripSeparator(this.components);
      this.Tssl_DisplayDisabled = new System.Windows.Forms.ToolStripStatusLabel();
      this.Tss_Display = new MiscLib.Components.StatusStripItems.StatusStripSeparator(this.components);
      this.Tssl_Display = new System.Windows.Forms.ToolStripStatusLabel();
      this.Tssl_DisplayGroupState = new System.Windows.Forms.ToolStripStatusLabel();
      this.Grb_Options = new System.Windows.Forms.GroupBox();
      this.Btn_StepManualWrite = new System.Windows.Forms.Button();
      this.Chb_OptStepManual = new System.Windows.Forms.CheckBox();
      this.Grb_Keys = new System.Windows.Forms.GroupBox();
      this.Txb_EncoderState = new System.Windows.Forms.TextBox();
      this.Lbl_EncoderState = new System.Windows.Forms.Label();
      this.Grb_Views = new System.Windows.Forms.GroupBox();
      this.Btn_StepDn = new System.Windows.Forms.Button();
      this.Btn_ViewWrite = new System.Windows.Forms.Button();
      this.Cmb_ViewState = new System.Windows.Forms.ComboBox();
      this.Txb_Step = new System.Windows.Forms.TextBox();
      this.Lbl_Step = new System.Windows.Forms.Label();
      this.Txb_ViewState = new System.Windows.Forms.TextBox();
      this.Lbl_View = new System.Windows.Forms.Label();
      this.Tlp_Display = new System.Windows.Forms.TableLayoutPanel();
      this.Btn_StepAutoWrite = new System.Windows.Forms.Button();
      this.Tls_Display.SuspendLayout();
      this.Sts_Main.SuspendLayout();
      this.Grb_Options.SuspendLayout();
      this.Grb_Keys.SuspendLayout();
      this.Grb_Views.SuspendLayout();
      this.Tlp_Display.SuspendLayout();
      this.SuspendLayout();
      // 
      // Tls_Display
      // 
      this.Tls_Display.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_DisplayAllRead});
      this.Tls_Display.Location = new System.Drawing.Point(0, 0);
      this.Tls_Display.Name = "Tls_Display";
      this.Tls_Display.Size = new System.Drawing.Size(840, 25);
      this.Tls_Display.TabIndex = 1;
      this.Tls_Display.Text = "toolStrip1";
      // 
      // Tsb_DisplayAllRead
      // 
      this.Tsb_DisplayAllRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_DisplayAllRead.Image")));
      this.Tsb_DisplayAllRead.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Tsb_DisplayAllRead.Name = "Tsb_DisplayAllRead";
      this.Tsb_DisplayAllRead.Size = new System.Drawing.Size(70, 22);
      this.Tsb_DisplayAllRead.Text = "All Read";
      this.Tsb_DisplayAllRead.Click += new System.EventHandler(this.Tsb_DisplayAllRead_Click);
      // 
      // Sts_Main
      // 
      this.Sts_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tssl_UpdateDT,
            this.statusStripSeparator1,
            this.Tssl_DisplayDisabled,
            this.Tss_Display,
            this.Tssl_Display,
            this.Tssl_DisplayGroupState});
      this.Sts_Main.Location = new System.Drawing.Point(0, 459);
      this.Sts_Main.Name = "Sts_Main";
      this.Sts_Main.Size = new System.Drawing.Size(840, 23);
      this.Sts_Main.TabIndex = 2;
      this.Sts_Main.Text = "statusStrip1";
      // 
      // Tssl_UpdateDT
      // 
      this.Tssl_UpdateDT.Image = ((System.Drawing.Image)(resources.GetObject("Tssl_UpdateDT.Image")));
      this.Tssl_UpdateDT.Name = "Tssl_UpdateDT";
      this.Tssl_UpdateDT.Size = new System.Drawing.Size(96, 18);
      this.Tssl_UpdateDT.Text = "Update: never";
      // 
      // statusStripSeparator1
      // 
      this.statusStripSeparator1.Name = "statusStripSeparator1";
      this.statusStripSeparator1.Size = new System.Drawing.Size(6, 23);
      // 
      // Tssl_DisplayDisabled
      // 
      this.Tssl_DisplayDisabled.Image = ((System.Drawing.Image)(resources.GetObject("Tssl_DisplayDisabled.Image")));
      this.Tssl_DisplayDisabled.Name = "Tssl_DisplayDisabled";
      this.Tssl_DisplayDisabled.Size = new System.Drawing.Size(108, 18);
      this.Tssl_DisplayDisabled.Text = "Display disabled";
      // 
      // Tss_Display
      // 
      this.Tss_Display.Name = "Tss_Display";
      this.Tss_Display.Size = new System.Drawing.Size(6, 23);
      // 
      // Tssl_Display
      // 
      this.Tssl_Display.Name = "Tssl_Display";
      this.Tssl_Display.Size = new System.Drawing.Size(45, 18);
      this.Tssl_Display.Text = "Display";
      // 
      // Tssl_DisplayGroupState
      // 
      this.Tssl_DisplayGroupState.Name = "Tssl_DisplayGroupState";
      this.Tssl_DisplayGroupState.Size = new System.Drawing.Size(33, 18);
      this.Tssl_DisplayGroupState.Text = "State";
      // 
      // Grb_Options
      // 
      this.Grb_Options.Controls.Add(this.Btn_StepAutoWrite);
      this.Grb_Options.Controls.Add(this.Btn_StepManualWrite);
      this.Grb_Options.Controls.Add(this.Chb_OptStepManual);
      this.Grb_Options.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Grb_Options.Location = new System.Drawing.Point(3, 3);
      this.Grb_Options.Name = "Grb_Options";
      this.Grb_Options.Size = new System.Drawing.Size(274, 428);
      this.Grb_Options.TabIndex = 3;
      this.Grb_Options.TabStop = false;
      this.Grb_Options.Text = "Options";
      // 
      // Btn_StepManualWrite
      // 
      this.Btn_StepManualWrite.Location = new System.Drawing.Point(97, 15);
      this.Btn_StepManualWrite.Name = "Btn_StepManualWrite";
      this.Btn_StepManualWrite.Size = new System.Drawing.Size(75, 23);
      this.Btn_StepManualWrite.TabIndex = 1;
      this.Btn_StepManualWrite.Text = "Manual";
      this.Btn_StepManualWrite.UseVisualStyleBackColor = true;
      this.Btn_StepManualWrite.Click += new System.EventHandler(this.Btn_StepManualWrite_Click);
      // 
      // Chb_OptStepManual
      // 
      this.Chb_OptStepManual.AutoSize = true;
      this.Chb_OptStepManual.Location = new System.Drawing.Point(6, 19);
      this.Chb_OptStepManual.Name = "Chb_OptStepManual";
      this.Chb_OptStepManual.Size = new System.Drawing.Size(85, 17);
      this.Chb_OptStepManual.TabIndex = 0;
      this.Chb_OptStepManual.Text = "Step manual";
      this.Chb_OptStepManual.UseVisualStyleBackColor = true;
      // 
      // Grb_Keys
      // 
      this.Grb_Keys.Controls.Add(this.Txb_EncoderState);
      this.Grb_Keys.Controls.Add(this.Lbl_EncoderState);
      this.Grb_Keys.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Grb_Keys.Location = new System.Drawing.Point(283, 3);
      this.Grb_Keys.Name = "Grb_Keys";
      this.Grb_Keys.Size = new System.Drawing.Size(274, 428);
      this.Grb_Keys.TabIndex = 3;
      this.Grb_Keys.TabStop = false;
      this.Grb_Keys.Text = "Keys";
      // 
      // Txb_EncoderState
      // 
      this.Txb_EncoderState.Location = new System.Drawing.Point(9, 32);
      this.Txb_EncoderState.Name = "Txb_EncoderState";
      this.Txb_EncoderState.Size = new System.Drawing.Size(100, 20);
      this.Txb_EncoderState.TabIndex = 1;
      // 
      // Lbl_EncoderState
      // 
      this.Lbl_EncoderState.AutoSize = true;
      this.Lbl_EncoderState.Location = new System.Drawing.Point(6, 16);
      this.Lbl_EncoderState.Name = "Lbl_EncoderState";
      this.Lbl_EncoderState.Size = new System.Drawing.Size(47, 13);
      this.Lbl_EncoderState.TabIndex = 0;
      this.Lbl_EncoderState.Text = "Encoder";
      // 
      // Grb_Views
      // 
      this.Grb_Views.Controls.Add(this.Btn_StepDn);
      this.Grb_Views.Controls.Add(this.Btn_ViewWrite);
      this.Grb_Views.Controls.Add(this.Cmb_ViewState);
      this.Grb_Views.Controls.Add(this.Txb_Step);
      this.Grb_Views.Controls.Add(this.Lbl_Step);
      this.Grb_Views.Controls.Add(this.Txb_ViewState);
      this.Grb_Views.Controls.Add(this.Lbl_View);
      this.Grb_Views.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Grb_Views.Location = new System.Drawing.Point(563, 3);
      this.Grb_Views.Name = "Grb_Views";
      this.Grb_Views.Size = new System.Drawing.Size(274, 428);
      this.Grb_Views.TabIndex = 4;
      this.Grb_Views.TabStop = false;
      this.Grb_Views.Text = "Views";
      // 
      // Btn_StepDn
      // 
      this.Btn_StepDn.Location = new System.Drawing.Point(9, 142);
      this.Btn_StepDn.Name = "Btn_StepDn";
      this.Btn_StepDn.Size = new System.Drawing.Size(41, 23);
      this.Btn_StepDn.TabIndex = 4;
      this.Btn_StepDn.Text = "<<";
      this.Btn_StepDn.UseVisualStyleBackColor = true;
      this.Btn_StepDn.Click += new System.EventHandler(this.Btn_StepDn_Click);
      // 
      // Btn_ViewWrite
      // 
      this.Btn_ViewWrite.Location = new System.Drawing.Point(114, 56);
      this.Btn_ViewWrite.Name = "Btn_ViewWrite";
      this.Btn_ViewWrite.Size = new System.Drawing.Size(75, 23);
      this.Btn_ViewWrite.TabIndex = 3;
      this.Btn_ViewWrite.Text = "Write";
      this.Btn_ViewWrite.UseVisualStyleBackColor = true;
      this.Btn_ViewWrite.Click += new System.EventHandler(this.Btn_ViewWrite_Click);
      // 
      // Cmb_ViewState
      // 
      this.Cmb_ViewState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Cmb_ViewState.FormattingEnabled = true;
      this.Cmb_ViewState.Location = new System.Drawing.Point(9, 58);
      this.Cmb_ViewState.Name = "Cmb_ViewState";
      this.Cmb_ViewState.Size = new System.Drawing.Size(99, 21);
      this.Cmb_ViewState.TabIndex = 2;
      // 
      // Txb_Step
      // 
      this.Txb_Step.Location = new System.Drawing.Point(9, 116);
      this.Txb_Step.Name = "Txb_Step";
      this.Txb_Step.Size = new System.Drawing.Size(100, 20);
      this.Txb_Step.TabIndex = 1;
      // 
      // Lbl_Step
      // 
      this.Lbl_Step.AutoSize = true;
      this.Lbl_Step.Location = new System.Drawing.Point(6, 100);
      this.Lbl_Step.Name = "Lbl_Step";
      this.Lbl_Step.Size = new System.Drawing.Size(29, 13);
      this.Lbl_Step.TabIndex = 0;
      this.Lbl_Step.Text = "Step";
      // 
      // Txb_ViewState
      // 
      this.Txb_ViewState.Location = new System.Drawing.Point(9, 32);
      this.Txb_ViewState.Name = "Txb_ViewState";
      this.Txb_ViewState.Size = new System.Drawing.Size(100, 20);
      this.Txb_ViewState.TabIndex = 1;
      // 
      // Lbl_View
      // 
      this.Lbl_View.AutoSize = true;
      this.Lbl_View.Location = new System.Drawing.Point(6, 16);
      this.Lbl_View.Name = "Lbl_View";
      this.Lbl_View.Size = new System.Drawing.Size(30, 13);
      this.Lbl_View.TabIndex = 0;
      this.Lbl_View.Text = "View";
      // 
      // Tlp_Display
      // 
      this.Tlp_Display.ColumnCount = 3;
      this.Tlp_Display.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.Tlp_Display.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.Tlp_Display.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.Tlp_Display.Controls.Add(this.Grb_Views, 2, 0);
      this.Tlp_Display.Controls.Add(this.Grb_Options, 0, 0);
      this.Tlp_Display.Controls.Add(this.Grb_Keys, 1, 0);
      this.Tlp_Display.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Tlp_Display.Location = new System.Drawing.Point(0, 25);
      this.Tlp_Display.Name = "Tlp_Display";
      this.Tlp_Display.RowCount = 1;
      this.Tlp_Display.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.Tlp_Display.Size = new System.Drawing.Size(840, 434);
      this.Tlp_Display.TabIndex = 5;
      // 
      // Btn_StepAutoWrite
      // 
      this.Btn_StepAutoWrite.Location = new System.Drawing.Point(178, 15);
      this.Btn_StepAutoWrite.Name = "Btn_StepAutoWrite";
      this.Btn_StepAutoWrite.Size = new System.Drawing.Size(75, 23);
      this.Btn_StepAutoWrite.TabIndex = 2;
      this.Btn_StepAutoWrite.Text = "Auto";
      this.Btn_StepAutoWrite.UseVisualStyleBackColor = true;
      this.Btn_StepAutoWrite.Click += new System.EventHandler(this.Btn_StepAutoWrite_Click);
      // 
      // Rtu_DisplayControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.Tlp_Display);
      this.Controls.Add(this.Sts_Main);
      this.Controls.Add(this.Tls_Display);
      this.Name = "Rtu_DisplayControl";
      this.Size = new System.Drawing.Size(840, 482);
      this.Tls_Display.ResumeLayout(false);
      this.Tls_Display.PerformLayout();
      this.Sts_Main.ResumeLayout(false);
      this.Sts_Main.PerformLayout();
      this.Grb_Options.ResumeLayout(false);
      this.Grb_Options.PerformLayout();
      this.Grb_Keys.ResumeLayout(false);
      this.Grb_Keys.PerformLayout();
      this.Grb_Views.ResumeLayout(false);
      this.Grb_Views.PerformLayout();
      this.Tlp_Display.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private ToolStrip Tls_Display;
    private ToolStripButton Tsb_DisplayAllRead;
    private StatusStrip Sts_Main;
    private GroupBox Grb_Options;
    private GroupBox Grb_Keys;
    private TextBox Txb_EncoderState;
    private Label Lbl_EncoderState;
    private GroupBox Grb_Views;
    private TextBox Txb_ViewState;
    private Label Lbl_View;
    private TextBox Txb_Step;
    private Label Lbl_Step;
    private ComboBox Cmb_ViewState;
    private CheckBox Chb_OptStepManual;
    private ToolStripStatusLabel Tssl_UpdateDT;
    private MiscLib.Components.StatusStripItems.StatusStripSeparator statusStripSeparator1;
    private ToolStripStatusLabel Tssl_DisplayDisabled;
    private TableLayoutPanel Tlp_Display;
    private Button Btn_ViewWrite;
    private Button Btn_StepManualWrite;
    private Button Btn_StepDn;
    private MiscLib.Components.StatusStripItems.StatusStripSeparator Tss_Display;
    private ToolStripStatusLabel Tssl_Display;
    private ToolStripStatusLabel Tssl_DisplayGroupState;
    private Button Btn_StepAutoWrite;
  }
}
