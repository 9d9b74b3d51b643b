using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CommunicLib.Devices.MM.TIz.Controls
{
    partial class MM_TIz_Setup_Control
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MM_TIz_Setup_Control));
            this.Tls_Setup = new System.Windows.Forms.ToolStrip();
            this.Tsb_ConfigRead = new System.Windows.Forms.ToolStripButton();
            this.Sts_Setup = new System.Windows.Forms.StatusStrip();
            this.Tlp_Setup = new System.Windows.Forms.TableLayoutPanel();
            this.Grb_BaWiT4 = new System.Windows.Forms.GroupBox();
            this.Tlp_PresetBaWit = new System.Windows.Forms.TableLayoutPanel();
            this.Btn_Addr17Write = new System.Windows.Forms.Button();
            this.Btn_Addr15Write = new System.Windows.Forms.Button();
            this.Btn_Addr13Write = new System.Windows.Forms.Button();
            this.Btn_Addr11Write = new System.Windows.Forms.Button();
            this.Grb_Addr = new System.Windows.Forms.GroupBox();
            this.Pic_Addr = new System.Windows.Forms.PictureBox();
            this.Btn_AddrWrite = new System.Windows.Forms.Button();
            this.Txb_Addr = new System.Windows.Forms.TextBox();
            this.Grb_AddrSearch = new System.Windows.Forms.GroupBox();
            this.Btn_AddrSearchStop = new System.Windows.Forms.Button();
            this.Btn_AddrSearchStart = new System.Windows.Forms.Button();
            this.Prb_AddrProgress = new System.Windows.Forms.ProgressBar();
            this.Lbl_AddrEnd = new System.Windows.Forms.Label();
            this.Lbl_AddrStart = new System.Windows.Forms.Label();
            this.Txb_AddrEnd = new System.Windows.Forms.TextBox();
            this.Txb_AddrStart = new System.Windows.Forms.TextBox();
            this.Grb_DecimalPoint = new System.Windows.Forms.GroupBox();
            this.Lbl_TempDecimalPoint = new System.Windows.Forms.Label();
            this.Lbl_PressDecimalPoint = new System.Windows.Forms.Label();
            this.Txb_TempDecimalPoint = new System.Windows.Forms.TextBox();
            this.Txb_PressDecimalPoint = new System.Windows.Forms.TextBox();
            this.Grb_Unit = new System.Windows.Forms.GroupBox();
            this.Cmb_TempUnit = new System.Windows.Forms.ComboBox();
            this.Cmb_PressUnit = new System.Windows.Forms.ComboBox();
            this.Tls_Setup.SuspendLayout();
            this.Tlp_Setup.SuspendLayout();
            this.Grb_BaWiT4.SuspendLayout();
            this.Tlp_PresetBaWit.SuspendLayout();
            this.Grb_Addr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Addr)).BeginInit();
            this.Grb_AddrSearch.SuspendLayout();
            this.Grb_DecimalPoint.SuspendLayout();
            this.Grb_Unit.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tls_Setup
            // 
            this.Tls_Setup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_ConfigRead});
            this.Tls_Setup.Location = new System.Drawing.Point(0, 0);
            this.Tls_Setup.Name = "Tls_Setup";
            this.Tls_Setup.Size = new System.Drawing.Size(665, 25);
            this.Tls_Setup.TabIndex = 1;
            this.Tls_Setup.Text = "toolStrip1";
            // 
            // Tsb_ConfigRead
            // 
            this.Tsb_ConfigRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_ConfigRead.Image")));
            this.Tsb_ConfigRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_ConfigRead.Name = "Tsb_ConfigRead";
            this.Tsb_ConfigRead.Size = new System.Drawing.Size(92, 22);
            this.Tsb_ConfigRead.Text = "Config Read";
            this.Tsb_ConfigRead.Click += new System.EventHandler(this.Tsb_ConfigRead_Click);
            // 
            // Sts_Setup
            // 
            this.Sts_Setup.Location = new System.Drawing.Point(0, 401);
            this.Sts_Setup.Name = "Sts_Setup";
            this.Sts_Setup.Size = new System.Drawing.Size(665, 22);
            this.Sts_Setup.TabIndex = 2;
            this.Sts_Setup.Text = "statusStrip1";
            // 
            // Tlp_Setup
            // 
            this.Tlp_Setup.ColumnCount = 2;
            this.Tlp_Setup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_Setup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_Setup.Controls.Add(this.Grb_BaWiT4, 0, 2);
            this.Tlp_Setup.Controls.Add(this.Grb_Addr, 0, 0);
            this.Tlp_Setup.Controls.Add(this.Grb_AddrSearch, 1, 0);
            this.Tlp_Setup.Controls.Add(this.Grb_DecimalPoint, 0, 1);
            this.Tlp_Setup.Controls.Add(this.Grb_Unit, 1, 1);
            this.Tlp_Setup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_Setup.Location = new System.Drawing.Point(0, 25);
            this.Tlp_Setup.Name = "Tlp_Setup";
            this.Tlp_Setup.RowCount = 3;
            this.Tlp_Setup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.Tlp_Setup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.Tlp_Setup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_Setup.Size = new System.Drawing.Size(665, 376);
            this.Tlp_Setup.TabIndex = 3;
            // 
            // Grb_BaWiT4
            // 
            this.Tlp_Setup.SetColumnSpan(this.Grb_BaWiT4, 2);
            this.Grb_BaWiT4.Controls.Add(this.Tlp_PresetBaWit);
            this.Grb_BaWiT4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_BaWiT4.Location = new System.Drawing.Point(3, 213);
            this.Grb_BaWiT4.Name = "Grb_BaWiT4";
            this.Grb_BaWiT4.Size = new System.Drawing.Size(659, 160);
            this.Grb_BaWiT4.TabIndex = 6;
            this.Grb_BaWiT4.TabStop = false;
            this.Grb_BaWiT4.Text = "BaWiT-4.x";
            // 
            // Tlp_PresetBaWit
            // 
            this.Tlp_PresetBaWit.ColumnCount = 4;
            this.Tlp_PresetBaWit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Tlp_PresetBaWit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Tlp_PresetBaWit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Tlp_PresetBaWit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Tlp_PresetBaWit.Controls.Add(this.Btn_Addr17Write, 3, 0);
            this.Tlp_PresetBaWit.Controls.Add(this.Btn_Addr15Write, 2, 0);
            this.Tlp_PresetBaWit.Controls.Add(this.Btn_Addr13Write, 1, 0);
            this.Tlp_PresetBaWit.Controls.Add(this.Btn_Addr11Write, 0, 0);
            this.Tlp_PresetBaWit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_PresetBaWit.Location = new System.Drawing.Point(3, 16);
            this.Tlp_PresetBaWit.Name = "Tlp_PresetBaWit";
            this.Tlp_PresetBaWit.RowCount = 1;
            this.Tlp_PresetBaWit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Tlp_PresetBaWit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 141F));
            this.Tlp_PresetBaWit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 141F));
            this.Tlp_PresetBaWit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 141F));
            this.Tlp_PresetBaWit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 141F));
            this.Tlp_PresetBaWit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 141F));
            this.Tlp_PresetBaWit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 141F));
            this.Tlp_PresetBaWit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 141F));
            this.Tlp_PresetBaWit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 141F));
            this.Tlp_PresetBaWit.Size = new System.Drawing.Size(653, 141);
            this.Tlp_PresetBaWit.TabIndex = 3;
            // 
            // Btn_Addr17Write
            // 
            this.Btn_Addr17Write.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Btn_Addr17Write.Location = new System.Drawing.Point(492, 3);
            this.Btn_Addr17Write.Name = "Btn_Addr17Write";
            this.Btn_Addr17Write.Size = new System.Drawing.Size(158, 135);
            this.Btn_Addr17Write.TabIndex = 12;
            this.Btn_Addr17Write.Text = "Teplota výstup (17)";
            this.Btn_Addr17Write.UseVisualStyleBackColor = true;
            this.Btn_Addr17Write.Click += new System.EventHandler(this.Btn_Addr17Write_Click);
            // 
            // Btn_Addr15Write
            // 
            this.Btn_Addr15Write.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Btn_Addr15Write.Location = new System.Drawing.Point(329, 3);
            this.Btn_Addr15Write.Name = "Btn_Addr15Write";
            this.Btn_Addr15Write.Size = new System.Drawing.Size(157, 135);
            this.Btn_Addr15Write.TabIndex = 10;
            this.Btn_Addr15Write.Text = "Teplota meranie 2 (15)";
            this.Btn_Addr15Write.UseVisualStyleBackColor = true;
            this.Btn_Addr15Write.Click += new System.EventHandler(this.Btn_Addr15Write_Click);
            // 
            // Btn_Addr13Write
            // 
            this.Btn_Addr13Write.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Btn_Addr13Write.Location = new System.Drawing.Point(166, 3);
            this.Btn_Addr13Write.Name = "Btn_Addr13Write";
            this.Btn_Addr13Write.Size = new System.Drawing.Size(157, 135);
            this.Btn_Addr13Write.TabIndex = 8;
            this.Btn_Addr13Write.Text = "Teplota meranie 1 (13)";
            this.Btn_Addr13Write.UseVisualStyleBackColor = true;
            this.Btn_Addr13Write.Click += new System.EventHandler(this.Btn_Addr13Write_Click);
            // 
            // Btn_Addr11Write
            // 
            this.Btn_Addr11Write.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Btn_Addr11Write.Location = new System.Drawing.Point(3, 3);
            this.Btn_Addr11Write.Name = "Btn_Addr11Write";
            this.Btn_Addr11Write.Size = new System.Drawing.Size(157, 135);
            this.Btn_Addr11Write.TabIndex = 7;
            this.Btn_Addr11Write.Text = "Teplota vstup (11)";
            this.Btn_Addr11Write.UseVisualStyleBackColor = true;
            this.Btn_Addr11Write.Click += new System.EventHandler(this.Btn_Addr11Write_Click);
            // 
            // Grb_Addr
            // 
            this.Grb_Addr.Controls.Add(this.Pic_Addr);
            this.Grb_Addr.Controls.Add(this.Btn_AddrWrite);
            this.Grb_Addr.Controls.Add(this.Txb_Addr);
            this.Grb_Addr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_Addr.Location = new System.Drawing.Point(3, 3);
            this.Grb_Addr.Name = "Grb_Addr";
            this.Grb_Addr.Size = new System.Drawing.Size(326, 124);
            this.Grb_Addr.TabIndex = 4;
            this.Grb_Addr.TabStop = false;
            this.Grb_Addr.Text = "Addr";
            // 
            // Pic_Addr
            // 
            this.Pic_Addr.Image = ((System.Drawing.Image)(resources.GetObject("Pic_Addr.Image")));
            this.Pic_Addr.Location = new System.Drawing.Point(122, 19);
            this.Pic_Addr.Name = "Pic_Addr";
            this.Pic_Addr.Size = new System.Drawing.Size(20, 20);
            this.Pic_Addr.TabIndex = 19;
            this.Pic_Addr.TabStop = false;
            // 
            // Btn_AddrWrite
            // 
            this.Btn_AddrWrite.Location = new System.Drawing.Point(148, 16);
            this.Btn_AddrWrite.Name = "Btn_AddrWrite";
            this.Btn_AddrWrite.Size = new System.Drawing.Size(75, 23);
            this.Btn_AddrWrite.TabIndex = 4;
            this.Btn_AddrWrite.Text = "Write";
            this.Btn_AddrWrite.UseVisualStyleBackColor = true;
            this.Btn_AddrWrite.Click += new System.EventHandler(this.Btn_AddrWrite_Click);
            // 
            // Txb_Addr
            // 
            this.Txb_Addr.Location = new System.Drawing.Point(17, 19);
            this.Txb_Addr.Name = "Txb_Addr";
            this.Txb_Addr.Size = new System.Drawing.Size(100, 20);
            this.Txb_Addr.TabIndex = 1;
            this.Txb_Addr.TextChanged += new System.EventHandler(this.Txb_Addr_TextChanged);
            // 
            // Grb_AddrSearch
            // 
            this.Grb_AddrSearch.Controls.Add(this.Btn_AddrSearchStop);
            this.Grb_AddrSearch.Controls.Add(this.Btn_AddrSearchStart);
            this.Grb_AddrSearch.Controls.Add(this.Prb_AddrProgress);
            this.Grb_AddrSearch.Controls.Add(this.Lbl_AddrEnd);
            this.Grb_AddrSearch.Controls.Add(this.Lbl_AddrStart);
            this.Grb_AddrSearch.Controls.Add(this.Txb_AddrEnd);
            this.Grb_AddrSearch.Controls.Add(this.Txb_AddrStart);
            this.Grb_AddrSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_AddrSearch.Location = new System.Drawing.Point(335, 3);
            this.Grb_AddrSearch.Name = "Grb_AddrSearch";
            this.Grb_AddrSearch.Size = new System.Drawing.Size(327, 124);
            this.Grb_AddrSearch.TabIndex = 5;
            this.Grb_AddrSearch.TabStop = false;
            this.Grb_AddrSearch.Text = "Addr Search";
            // 
            // Btn_AddrSearchStop
            // 
            this.Btn_AddrSearchStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_AddrSearchStop.Location = new System.Drawing.Point(254, 93);
            this.Btn_AddrSearchStop.Name = "Btn_AddrSearchStop";
            this.Btn_AddrSearchStop.Size = new System.Drawing.Size(68, 23);
            this.Btn_AddrSearchStop.TabIndex = 6;
            this.Btn_AddrSearchStop.Text = "Stop";
            this.Btn_AddrSearchStop.UseVisualStyleBackColor = true;
            this.Btn_AddrSearchStop.Click += new System.EventHandler(this.Btn_AddrSearchStop_Click);
            // 
            // Btn_AddrSearchStart
            // 
            this.Btn_AddrSearchStart.Location = new System.Drawing.Point(9, 93);
            this.Btn_AddrSearchStart.Name = "Btn_AddrSearchStart";
            this.Btn_AddrSearchStart.Size = new System.Drawing.Size(68, 23);
            this.Btn_AddrSearchStart.TabIndex = 5;
            this.Btn_AddrSearchStart.Text = "Start";
            this.Btn_AddrSearchStart.UseVisualStyleBackColor = true;
            this.Btn_AddrSearchStart.Click += new System.EventHandler(this.Btn_AddrSearchStart_Click);
            // 
            // Prb_AddrProgress
            // 
            this.Prb_AddrProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Prb_AddrProgress.Location = new System.Drawing.Point(9, 64);
            this.Prb_AddrProgress.Name = "Prb_AddrProgress";
            this.Prb_AddrProgress.Size = new System.Drawing.Size(312, 23);
            this.Prb_AddrProgress.TabIndex = 4;
            // 
            // Lbl_AddrEnd
            // 
            this.Lbl_AddrEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Lbl_AddrEnd.AutoSize = true;
            this.Lbl_AddrEnd.Location = new System.Drawing.Point(251, 22);
            this.Lbl_AddrEnd.Name = "Lbl_AddrEnd";
            this.Lbl_AddrEnd.Size = new System.Drawing.Size(26, 13);
            this.Lbl_AddrEnd.TabIndex = 3;
            this.Lbl_AddrEnd.Text = "End";
            // 
            // Lbl_AddrStart
            // 
            this.Lbl_AddrStart.AutoSize = true;
            this.Lbl_AddrStart.Location = new System.Drawing.Point(6, 22);
            this.Lbl_AddrStart.Name = "Lbl_AddrStart";
            this.Lbl_AddrStart.Size = new System.Drawing.Size(29, 13);
            this.Lbl_AddrStart.TabIndex = 2;
            this.Lbl_AddrStart.Text = "Start";
            // 
            // Txb_AddrEnd
            // 
            this.Txb_AddrEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Txb_AddrEnd.Location = new System.Drawing.Point(254, 38);
            this.Txb_AddrEnd.Name = "Txb_AddrEnd";
            this.Txb_AddrEnd.Size = new System.Drawing.Size(68, 20);
            this.Txb_AddrEnd.TabIndex = 1;
            this.Txb_AddrEnd.Text = "25";
            // 
            // Txb_AddrStart
            // 
            this.Txb_AddrStart.Location = new System.Drawing.Point(9, 38);
            this.Txb_AddrStart.Name = "Txb_AddrStart";
            this.Txb_AddrStart.Size = new System.Drawing.Size(68, 20);
            this.Txb_AddrStart.TabIndex = 0;
            this.Txb_AddrStart.Text = "0";
            // 
            // Grb_DecimalPoint
            // 
            this.Grb_DecimalPoint.Controls.Add(this.Lbl_TempDecimalPoint);
            this.Grb_DecimalPoint.Controls.Add(this.Lbl_PressDecimalPoint);
            this.Grb_DecimalPoint.Controls.Add(this.Txb_TempDecimalPoint);
            this.Grb_DecimalPoint.Controls.Add(this.Txb_PressDecimalPoint);
            this.Grb_DecimalPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_DecimalPoint.Location = new System.Drawing.Point(3, 133);
            this.Grb_DecimalPoint.Name = "Grb_DecimalPoint";
            this.Grb_DecimalPoint.Size = new System.Drawing.Size(326, 74);
            this.Grb_DecimalPoint.TabIndex = 7;
            this.Grb_DecimalPoint.TabStop = false;
            this.Grb_DecimalPoint.Text = "Decimal Point";
            // 
            // Lbl_TempDecimalPoint
            // 
            this.Lbl_TempDecimalPoint.AutoSize = true;
            this.Lbl_TempDecimalPoint.Location = new System.Drawing.Point(5, 48);
            this.Lbl_TempDecimalPoint.Name = "Lbl_TempDecimalPoint";
            this.Lbl_TempDecimalPoint.Size = new System.Drawing.Size(102, 13);
            this.Lbl_TempDecimalPoint.TabIndex = 8;
            this.Lbl_TempDecimalPoint.Text = "Temp Decimal Point";
            // 
            // Lbl_PressDecimalPoint
            // 
            this.Lbl_PressDecimalPoint.AutoSize = true;
            this.Lbl_PressDecimalPoint.Location = new System.Drawing.Point(6, 22);
            this.Lbl_PressDecimalPoint.Name = "Lbl_PressDecimalPoint";
            this.Lbl_PressDecimalPoint.Size = new System.Drawing.Size(101, 13);
            this.Lbl_PressDecimalPoint.TabIndex = 7;
            this.Lbl_PressDecimalPoint.Text = "Press Decimal Point";
            // 
            // Txb_TempDecimalPoint
            // 
            this.Txb_TempDecimalPoint.Location = new System.Drawing.Point(113, 45);
            this.Txb_TempDecimalPoint.Name = "Txb_TempDecimalPoint";
            this.Txb_TempDecimalPoint.Size = new System.Drawing.Size(100, 20);
            this.Txb_TempDecimalPoint.TabIndex = 1;
            // 
            // Txb_PressDecimalPoint
            // 
            this.Txb_PressDecimalPoint.Location = new System.Drawing.Point(113, 19);
            this.Txb_PressDecimalPoint.Name = "Txb_PressDecimalPoint";
            this.Txb_PressDecimalPoint.Size = new System.Drawing.Size(100, 20);
            this.Txb_PressDecimalPoint.TabIndex = 0;
            // 
            // Grb_Unit
            // 
            this.Grb_Unit.Controls.Add(this.Cmb_PressUnit);
            this.Grb_Unit.Controls.Add(this.Cmb_TempUnit);
            this.Grb_Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_Unit.Location = new System.Drawing.Point(335, 133);
            this.Grb_Unit.Name = "Grb_Unit";
            this.Grb_Unit.Size = new System.Drawing.Size(327, 74);
            this.Grb_Unit.TabIndex = 8;
            this.Grb_Unit.TabStop = false;
            this.Grb_Unit.Text = "Unit";
            // 
            // Cmb_TempUnit
            // 
            this.Cmb_TempUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_TempUnit.FormattingEnabled = true;
            this.Cmb_TempUnit.Location = new System.Drawing.Point(6, 45);
            this.Cmb_TempUnit.Name = "Cmb_TempUnit";
            this.Cmb_TempUnit.Size = new System.Drawing.Size(121, 21);
            this.Cmb_TempUnit.TabIndex = 0;
            // 
            // Cmb_PressUnit
            // 
            this.Cmb_PressUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_PressUnit.FormattingEnabled = true;
            this.Cmb_PressUnit.Location = new System.Drawing.Point(6, 19);
            this.Cmb_PressUnit.Name = "Cmb_PressUnit";
            this.Cmb_PressUnit.Size = new System.Drawing.Size(121, 21);
            this.Cmb_PressUnit.TabIndex = 1;
            // 
            // MM_TIz_Setup_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tlp_Setup);
            this.Controls.Add(this.Sts_Setup);
            this.Controls.Add(this.Tls_Setup);
            this.Name = "MM_TIz_Setup_Control";
            this.Size = new System.Drawing.Size(665, 423);
            this.Tls_Setup.ResumeLayout(false);
            this.Tls_Setup.PerformLayout();
            this.Tlp_Setup.ResumeLayout(false);
            this.Grb_BaWiT4.ResumeLayout(false);
            this.Tlp_PresetBaWit.ResumeLayout(false);
            this.Grb_Addr.ResumeLayout(false);
            this.Grb_Addr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Addr)).EndInit();
            this.Grb_AddrSearch.ResumeLayout(false);
            this.Grb_AddrSearch.PerformLayout();
            this.Grb_DecimalPoint.ResumeLayout(false);
            this.Grb_DecimalPoint.PerformLayout();
            this.Grb_Unit.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region ToolStrip

        private ToolStrip Tls_Setup;
        private ToolStripButton Tsb_ConfigRead;

        private TableLayoutPanel Tlp_Setup;
        private GroupBox Grb_BaWiT4;
        private TableLayoutPanel Tlp_PresetBaWit;
        private Button Btn_Addr17Write;
        private Button Btn_Addr15Write;
        private Button Btn_Addr13Write;
        private Button Btn_Addr11Write;

        #endregion ToolStrip

        #region Statusstrip

        private StatusStrip Sts_Setup;

        #endregion Statusstrip

        private GroupBox Grb_Addr;
        private PictureBox Pic_Addr;
        private Button Btn_AddrWrite;
        private TextBox Txb_Addr;
        private GroupBox Grb_AddrSearch;
        private Button Btn_AddrSearchStop;
        private Button Btn_AddrSearchStart;
        private ProgressBar Prb_AddrProgress;
        private Label Lbl_AddrEnd;
        private Label Lbl_AddrStart;
        private TextBox Txb_AddrEnd;
        private TextBox Txb_AddrStart;
        private GroupBox Grb_DecimalPoint;
        private Label Lbl_TempDecimalPoint;
        private Label Lbl_PressDecimalPoint;
        private TextBox Txb_TempDecimalPoint;
        private TextBox Txb_PressDecimalPoint;
        private GroupBox Grb_Unit;
        private ComboBox Cmb_TempUnit;
        private ComboBox Cmb_PressUnit;
    }
}
