using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using CommunicLib.Devices.Data;
using CommunicLib.Devices.Mcu.McuDiag;
using CommunicLib.Devices.Mcu.McuRtt;
using CommunicLib.Devices.Mcu.McuRttCal;
using CommunicLib.Devices.Mcu.McuStmApp;
using CommunicLib.Devices.Mcu.McuWorkMode;
using CommunicLib.Devices.RTU1.BusPower;

namespace CommunicLib.Devices.RTU1.McuStm.Controls
{
    partial class Rtu1_McuStmControl
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Конструктор.
        /// </summary>
        public Rtu1_McuStmControl()
        {
            InitializeComponent();
            ComboBoxDataGraphSetup(Cmb_DataGraphVcc, 1);
            ComboBoxDataGraphSetup(Cmb_DataGraphIcc, 2);
            ComboBoxDataGraphSetup(Cmb_DataGraphAin0, 2);
            ComboBoxDataGraphSetup(Cmb_DataGraphAin1, 2);
        }

        /// <summary>
        /// Используемые ресурсы.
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
        /// Обязательный метод для поддержки конструктора.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rtu1_McuStmControl));
            this.Grb_Power = new System.Windows.Forms.GroupBox();
            this.Cmb_DataGraphAin1 = new System.Windows.Forms.ComboBox();
            this.Cmb_DataGraphAin0 = new System.Windows.Forms.ComboBox();
            this.Cmb_DataGraphIcc = new System.Windows.Forms.ComboBox();
            this.Cmb_DataGraphVcc = new System.Windows.Forms.ComboBox();
            this.Txb_Ain1 = new System.Windows.Forms.TextBox();
            this.Lbl_AIN1 = new System.Windows.Forms.Label();
            this.Txb_Ain0 = new System.Windows.Forms.TextBox();
            this.Lbl_AIN0 = new System.Windows.Forms.Label();
            this.Txb_BUS_Icc = new System.Windows.Forms.TextBox();
            this.Lbl_BUS_Icc = new System.Windows.Forms.Label();
            this.Txb_BUS_Vcc = new System.Windows.Forms.TextBox();
            this.Lbl_BUS_Vcc = new System.Windows.Forms.Label();
            this.Tsp_Mcu = new System.Windows.Forms.ToolStrip();
            this.Tsb_McuAllRead = new System.Windows.Forms.ToolStripButton();
            this.Tss_McuAllRead = new System.Windows.Forms.ToolStripSeparator();
            this.Dcrt_Mcu = new MiscLib.DataChart.DataChartControl();
            this.McuRttCalView = new CommunicLib.Devices.Mcu.McuRttCal.DeviceData_McuRttCalControl();
            this.McuStmAppView = new CommunicLib.Devices.Mcu.McuStmApp.DeviceData_McuStmAppControl();
            this.Sts_Main = new System.Windows.Forms.StatusStrip();
            this.Tssl_UpdateDT = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tlp_McuStm = new System.Windows.Forms.TableLayoutPanel();
            this.Tss_Rtt = new MiscLib.Components.StatusStripItems.StatusStripSeparator(this.components);
            this.Tssl_Rtt = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tssl_RttGroupState = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tss_McuStm = new MiscLib.Components.StatusStripItems.StatusStripSeparator(this.components);
            this.Tssl_McuStm = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tssl_McuStmGroupState = new System.Windows.Forms.ToolStripStatusLabel();
            this.Grb_Power.SuspendLayout();
            this.Tsp_Mcu.SuspendLayout();
            this.Sts_Main.SuspendLayout();
            this.Tlp_McuStm.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grb_Power
            // 
            this.Tlp_McuStm.SetColumnSpan(this.Grb_Power, 2);
            this.Grb_Power.Controls.Add(this.Cmb_DataGraphAin1);
            this.Grb_Power.Controls.Add(this.Cmb_DataGraphAin0);
            this.Grb_Power.Controls.Add(this.Cmb_DataGraphIcc);
            this.Grb_Power.Controls.Add(this.Cmb_DataGraphVcc);
            this.Grb_Power.Controls.Add(this.Txb_Ain1);
            this.Grb_Power.Controls.Add(this.Lbl_AIN1);
            this.Grb_Power.Controls.Add(this.Txb_Ain0);
            this.Grb_Power.Controls.Add(this.Lbl_AIN0);
            this.Grb_Power.Controls.Add(this.Txb_BUS_Icc);
            this.Grb_Power.Controls.Add(this.Lbl_BUS_Icc);
            this.Grb_Power.Controls.Add(this.Txb_BUS_Vcc);
            this.Grb_Power.Controls.Add(this.Lbl_BUS_Vcc);
            this.Grb_Power.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_Power.Location = new System.Drawing.Point(3, 238);
            this.Grb_Power.Name = "Grb_Power";
            this.Grb_Power.Size = new System.Drawing.Size(763, 73);
            this.Grb_Power.TabIndex = 6;
            this.Grb_Power.TabStop = false;
            this.Grb_Power.Text = "Power";
            // 
            // Cmb_DataGraphAin1
            // 
            this.Cmb_DataGraphAin1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_DataGraphAin1.FormattingEnabled = true;
            this.Cmb_DataGraphAin1.Location = new System.Drawing.Point(359, 45);
            this.Cmb_DataGraphAin1.Name = "Cmb_DataGraphAin1";
            this.Cmb_DataGraphAin1.Size = new System.Drawing.Size(76, 21);
            this.Cmb_DataGraphAin1.TabIndex = 29;
            // 
            // Cmb_DataGraphAin0
            // 
            this.Cmb_DataGraphAin0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_DataGraphAin0.FormattingEnabled = true;
            this.Cmb_DataGraphAin0.Location = new System.Drawing.Point(359, 19);
            this.Cmb_DataGraphAin0.Name = "Cmb_DataGraphAin0";
            this.Cmb_DataGraphAin0.Size = new System.Drawing.Size(76, 21);
            this.Cmb_DataGraphAin0.TabIndex = 28;
            // 
            // Cmb_DataGraphIcc
            // 
            this.Cmb_DataGraphIcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_DataGraphIcc.FormattingEnabled = true;
            this.Cmb_DataGraphIcc.Location = new System.Drawing.Point(157, 45);
            this.Cmb_DataGraphIcc.Name = "Cmb_DataGraphIcc";
            this.Cmb_DataGraphIcc.Size = new System.Drawing.Size(76, 21);
            this.Cmb_DataGraphIcc.TabIndex = 27;
            // 
            // Cmb_DataGraphVcc
            // 
            this.Cmb_DataGraphVcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_DataGraphVcc.FormattingEnabled = true;
            this.Cmb_DataGraphVcc.Location = new System.Drawing.Point(157, 19);
            this.Cmb_DataGraphVcc.Name = "Cmb_DataGraphVcc";
            this.Cmb_DataGraphVcc.Size = new System.Drawing.Size(76, 21);
            this.Cmb_DataGraphVcc.TabIndex = 26;
            // 
            // Txb_Ain1
            // 
            this.Txb_Ain1.Location = new System.Drawing.Point(283, 45);
            this.Txb_Ain1.Name = "Txb_Ain1";
            this.Txb_Ain1.ReadOnly = true;
            this.Txb_Ain1.Size = new System.Drawing.Size(70, 20);
            this.Txb_Ain1.TabIndex = 14;
            // 
            // Lbl_AIN1
            // 
            this.Lbl_AIN1.AutoSize = true;
            this.Lbl_AIN1.Location = new System.Drawing.Point(246, 48);
            this.Lbl_AIN1.Name = "Lbl_AIN1";
            this.Lbl_AIN1.Size = new System.Drawing.Size(31, 13);
            this.Lbl_AIN1.TabIndex = 13;
            this.Lbl_AIN1.Text = "AIN1";
            // 
            // Txb_Ain0
            // 
            this.Txb_Ain0.Location = new System.Drawing.Point(283, 19);
            this.Txb_Ain0.Name = "Txb_Ain0";
            this.Txb_Ain0.ReadOnly = true;
            this.Txb_Ain0.Size = new System.Drawing.Size(70, 20);
            this.Txb_Ain0.TabIndex = 12;
            // 
            // Lbl_AIN0
            // 
            this.Lbl_AIN0.AutoSize = true;
            this.Lbl_AIN0.Location = new System.Drawing.Point(246, 22);
            this.Lbl_AIN0.Name = "Lbl_AIN0";
            this.Lbl_AIN0.Size = new System.Drawing.Size(31, 13);
            this.Lbl_AIN0.TabIndex = 11;
            this.Lbl_AIN0.Text = "AIN0";
            // 
            // Txb_BUS_Icc
            // 
            this.Txb_BUS_Icc.Location = new System.Drawing.Point(81, 45);
            this.Txb_BUS_Icc.Name = "Txb_BUS_Icc";
            this.Txb_BUS_Icc.ReadOnly = true;
            this.Txb_BUS_Icc.Size = new System.Drawing.Size(70, 20);
            this.Txb_BUS_Icc.TabIndex = 10;
            // 
            // Lbl_BUS_Icc
            // 
            this.Lbl_BUS_Icc.AutoSize = true;
            this.Lbl_BUS_Icc.Location = new System.Drawing.Point(53, 48);
            this.Lbl_BUS_Icc.Name = "Lbl_BUS_Icc";
            this.Lbl_BUS_Icc.Size = new System.Drawing.Size(22, 13);
            this.Lbl_BUS_Icc.TabIndex = 9;
            this.Lbl_BUS_Icc.Text = "Icc";
            // 
            // Txb_BUS_Vcc
            // 
            this.Txb_BUS_Vcc.Location = new System.Drawing.Point(81, 19);
            this.Txb_BUS_Vcc.Name = "Txb_BUS_Vcc";
            this.Txb_BUS_Vcc.ReadOnly = true;
            this.Txb_BUS_Vcc.Size = new System.Drawing.Size(70, 20);
            this.Txb_BUS_Vcc.TabIndex = 8;
            // 
            // Lbl_BUS_Vcc
            // 
            this.Lbl_BUS_Vcc.AutoSize = true;
            this.Lbl_BUS_Vcc.Location = new System.Drawing.Point(49, 22);
            this.Lbl_BUS_Vcc.Name = "Lbl_BUS_Vcc";
            this.Lbl_BUS_Vcc.Size = new System.Drawing.Size(26, 13);
            this.Lbl_BUS_Vcc.TabIndex = 7;
            this.Lbl_BUS_Vcc.Text = "Vcc\r\n";
            // 
            // Tsp_Mcu
            // 
            this.Tsp_Mcu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_McuAllRead,
            this.Tss_McuAllRead});
            this.Tsp_Mcu.Location = new System.Drawing.Point(0, 0);
            this.Tsp_Mcu.Name = "Tsp_Mcu";
            this.Tsp_Mcu.Size = new System.Drawing.Size(769, 25);
            this.Tsp_Mcu.TabIndex = 17;
            this.Tsp_Mcu.Text = "toolStrip1";
            // 
            // Tsb_McuAllRead
            // 
            this.Tsb_McuAllRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_McuAllRead.Image")));
            this.Tsb_McuAllRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_McuAllRead.Name = "Tsb_McuAllRead";
            this.Tsb_McuAllRead.Size = new System.Drawing.Size(70, 22);
            this.Tsb_McuAllRead.Text = "All Read";
            this.Tsb_McuAllRead.Click += new System.EventHandler(this.Tsb_McuAllRead_Click);
            // 
            // Tss_McuAllRead
            // 
            this.Tss_McuAllRead.Name = "Tss_McuAllRead";
            this.Tss_McuAllRead.Size = new System.Drawing.Size(6, 25);
            // 
            // Dcrt_Mcu
            // 
            this.Tlp_McuStm.SetColumnSpan(this.Dcrt_Mcu, 2);
            this.Dcrt_Mcu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dcrt_Mcu.HistoryTime = System.TimeSpan.Parse("00:30:00");
            this.Dcrt_Mcu.Location = new System.Drawing.Point(3, 317);
            this.Dcrt_Mcu.Name = "Dcrt_Mcu";
            this.Dcrt_Mcu.Size = new System.Drawing.Size(763, 195);
            this.Dcrt_Mcu.TabIndex = 21;
            // 
            // McuRttCalView
            // 
            this.McuRttCalView.BeginComm = false;
            this.Tlp_McuStm.SetColumnSpan(this.McuRttCalView, 2);
            this.McuRttCalView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.McuRttCalView.Location = new System.Drawing.Point(3, 3);
            this.McuRttCalView.McuRtt = null;
            this.McuRttCalView.Name = "McuRttCalView";
            this.McuRttCalView.RtcCalib = null;
            this.McuRttCalView.Size = new System.Drawing.Size(763, 89);
            this.McuRttCalView.TabIndex = 20;
            this.McuRttCalView.Read_Click += new System.EventHandler(this.McuRttCalView_ReadClick);
            this.McuRttCalView.Sync_Click += new System.EventHandler(this.McuRttCalView_SyncClick);
            this.McuRttCalView.CalibRead_Click += new System.EventHandler(this.McuRttCalView_CalibReadClick);
            this.McuRttCalView.CalibWrite_Click += new System.EventHandler(this.McuRttCalView_CalibWriteClick);
            // 
            // McuStmAppView
            // 
            this.McuStmAppView.BeginComm = false;
            this.McuStmAppView.Buttons = false;
            this.McuStmAppView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.McuStmAppView.Location = new System.Drawing.Point(3, 98);
            this.McuStmAppView.McuStmAppInfo = null;
            this.McuStmAppView.Name = "McuStmAppView";
            this.McuStmAppView.Size = new System.Drawing.Size(715, 134);
            this.McuStmAppView.TabIndex = 19;
            this.McuStmAppView.ResetClick += new System.EventHandler(this.McuStmAppView_ResetClick);
            this.McuStmAppView.WorkModeClick += new System.EventHandler(this.McuStmAppView_WorkModeClick);
            this.McuStmAppView.ClearClick += new System.EventHandler(this.McuStmAppView_ClearClick);
            // 
            // Sts_Main
            // 
            this.Sts_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tssl_UpdateDT,
            this.Tss_Rtt,
            this.Tssl_Rtt,
            this.Tssl_RttGroupState,
            this.Tss_McuStm,
            this.Tssl_McuStm,
            this.Tssl_McuStmGroupState});
            this.Sts_Main.Location = new System.Drawing.Point(0, 540);
            this.Sts_Main.Name = "Sts_Main";
            this.Sts_Main.Size = new System.Drawing.Size(769, 23);
            this.Sts_Main.TabIndex = 45;
            this.Sts_Main.Text = "statusStrip1";
            // 
            // Tssl_UpdateDT
            // 
            this.Tssl_UpdateDT.Image = ((System.Drawing.Image)(resources.GetObject("Tssl_UpdateDT.Image")));
            this.Tssl_UpdateDT.Name = "Tssl_UpdateDT";
            this.Tssl_UpdateDT.Size = new System.Drawing.Size(96, 18);
            this.Tssl_UpdateDT.Text = "Update: never";
            // 
            // Tlp_McuStm
            // 
            this.Tlp_McuStm.ColumnCount = 2;
            this.Tlp_McuStm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 93.75813F));
            this.Tlp_McuStm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.241873F));
            this.Tlp_McuStm.Controls.Add(this.McuRttCalView, 0, 0);
            this.Tlp_McuStm.Controls.Add(this.McuStmAppView, 0, 1);
            this.Tlp_McuStm.Controls.Add(this.Dcrt_Mcu, 0, 3);
            this.Tlp_McuStm.Controls.Add(this.Grb_Power, 0, 2);
            this.Tlp_McuStm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_McuStm.Location = new System.Drawing.Point(0, 25);
            this.Tlp_McuStm.Name = "Tlp_McuStm";
            this.Tlp_McuStm.RowCount = 4;
            this.Tlp_McuStm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.Tlp_McuStm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.Tlp_McuStm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this.Tlp_McuStm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_McuStm.Size = new System.Drawing.Size(769, 515);
            this.Tlp_McuStm.TabIndex = 46;
            // 
            // Tss_Rtt
            // 
            this.Tss_Rtt.Name = "Tss_Rtt";
            this.Tss_Rtt.Size = new System.Drawing.Size(6, 23);
            // 
            // Tssl_Rtt
            // 
            this.Tssl_Rtt.Name = "Tssl_Rtt";
            this.Tssl_Rtt.Size = new System.Drawing.Size(22, 18);
            this.Tssl_Rtt.Text = "Rtt";
            // 
            // Tssl_RttGroupState
            // 
            this.Tssl_RttGroupState.Name = "Tssl_RttGroupState";
            this.Tssl_RttGroupState.Size = new System.Drawing.Size(33, 18);
            this.Tssl_RttGroupState.Text = "State";
            // 
            // Tss_McuStm
            // 
            this.Tss_McuStm.Name = "Tss_McuStm";
            this.Tss_McuStm.Size = new System.Drawing.Size(6, 23);
            // 
            // Tssl_McuStm
            // 
            this.Tssl_McuStm.Name = "Tssl_McuStm";
            this.Tssl_McuStm.Size = new System.Drawing.Size(31, 18);
            this.Tssl_McuStm.Text = "Mcu";
            // 
            // Tssl_McuStmGroupState
            // 
            this.Tssl_McuStmGroupState.Name = "Tssl_McuStmGroupState";
            this.Tssl_McuStmGroupState.Size = new System.Drawing.Size(33, 18);
            this.Tssl_McuStmGroupState.Text = "State";
            // 
            // Rtu1_McuStmControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tlp_McuStm);
            this.Controls.Add(this.Sts_Main);
            this.Controls.Add(this.Tsp_Mcu);
            this.Name = "Rtu1_McuStmControl";
            this.Size = new System.Drawing.Size(769, 563);
            this.Grb_Power.ResumeLayout(false);
            this.Grb_Power.PerformLayout();
            this.Tsp_Mcu.ResumeLayout(false);
            this.Tsp_Mcu.PerformLayout();
            this.Sts_Main.ResumeLayout(false);
            this.Sts_Main.PerformLayout();
            this.Tlp_McuStm.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox Grb_Power;
        private System.Windows.Forms.TextBox Txb_BUS_Vcc;
        private System.Windows.Forms.Label Lbl_BUS_Vcc;
        private System.Windows.Forms.TextBox Txb_BUS_Icc;
        private System.Windows.Forms.Label Lbl_BUS_Icc;
        private System.Windows.Forms.TextBox Txb_Ain1;
        private System.Windows.Forms.Label Lbl_AIN1;
        private System.Windows.Forms.TextBox Txb_Ain0;
        private System.Windows.Forms.Label Lbl_AIN0;
        private System.Windows.Forms.ToolStrip Tsp_Mcu;
        private System.Windows.Forms.ToolStripButton Tsb_McuAllRead;
        private System.Windows.Forms.ToolStripSeparator Tss_McuAllRead;
        private CommunicLib.Devices.Mcu.McuStmApp.DeviceData_McuStmAppControl McuStmAppView;
        private CommunicLib.Devices.Mcu.McuRttCal.DeviceData_McuRttCalControl McuRttCalView;
        private MiscLib.DataChart.DataChartControl Dcrt_Mcu;
        private System.Windows.Forms.ComboBox Cmb_DataGraphVcc;
        private System.Windows.Forms.ComboBox Cmb_DataGraphIcc;
        private System.Windows.Forms.ComboBox Cmb_DataGraphAin0;
        private System.Windows.Forms.ComboBox Cmb_DataGraphAin1;
        private System.Windows.Forms.StatusStrip Sts_Main;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_UpdateDT;
        private System.Windows.Forms.TableLayoutPanel Tlp_McuStm;
        private MiscLib.Components.StatusStripItems.StatusStripSeparator Tss_Rtt;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_Rtt;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_RttGroupState;
        private MiscLib.Components.StatusStripItems.StatusStripSeparator Tss_McuStm;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_McuStm;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_McuStmGroupState;
    }
}
