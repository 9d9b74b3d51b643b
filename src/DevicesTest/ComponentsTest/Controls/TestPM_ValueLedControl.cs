/*
 * Shows LED readings from the test device in two LED value controls, each paired with a property
 * grid that edits that control. The Refresh button and the Automatic timer button both ask the
 * device for a read. The device answers through Event_TestDataLed, and the handler moves onto the
 * UI thread to set both controls' values and timestamps. It then writes the current time, and the
 * time elapsed since the previous update, to the status strip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MiscLib;
using MiscLib.Calendars;
using MiscLib.DataValue.Controls;

using CommunicLib.Devices;
using CommunicLib.DevicesTest.ComponentsTest.Data;
using CommunicLib.DevicesTest.ProductMonitor;


namespace CommunicLib.DevicesTest.ComponentsTest.Controls
  {
  /// <summary>
  /// 產品監控集中器之狀態目前相關 Value / Led 資料顯示
  /// </summary>
  public class TestPM_ValueLedControl : BaseUserControl
    {

    TestPM_Device _TestPM = null;

    /// <summary>
    /// 測試用裝置
    /// </summary>
    public TestPM_Device TestPM
      {
      get
        {
        return _TestPM;
        }
      set
        {
        _TestPM = value;
        // The handler is attached on every non-null assignment.
        if (value != null)
          value.Event_TestDataLed += new Data.Delegate_TestPM_Data_Led(Handler_TestData_Led);
        }
      }


    /// <summary>
    /// 更新狀態
    /// </summary>
    void UpdateStatus()
      {
      String sText = String.Format("{0:yyyy-MM-dd HH:mm:ss}", System.DateTime.Now);
      // LastUpdateDTS is DateTime.MinValue until the first update, so only the first status text
      // has no elapsed part; later ones append the gap, formatted by NSF2K.TimeSpan2String.
      if (LastUpdateDTS != DateTime.MinValue)
        sText += " (" + NSF2K.TimeSpan2String(System.DateTime.Now - LastUpdateDTS) + ")";
      Tssl_UpdateDT.Text = sText; // 更新時間
      LastUpdateDTS = System.DateTime.Now;
      }


    #region --- Data Event ---
    DateTime LastUpdateDTS;
    void Handler_TestData_Led(Data.TestPM_Data_Led DLed)
      {
      // Readings can arrive off the UI thread; BeginInvoke queues this same handler on the UI
      // thread.
      if (this.InvokeRequired)
        { // 子執行緒執行
        this.BeginInvoke(new Data.Delegate_TestPM_Data_Led(Handler_TestData_Led), new object[] { DLed });
        }
      else
        {
        // 更新顯示
        Dvl_Test1.Value = (Int32)DLed.Value % 2;
        Dvl_Test1.ValueDateTime = DLed.DTS;
        // The first LED gets the value cast to Int32 and then taken modulo 2, so 5 gives 1 and -3
        // gives -1; the second LED gets the whole cast value.
        Dvl_Test2.Value = (Int32)(DLed.Value);
        Dvl_Test2.ValueDateTime = DLed.DTS;
        UpdateStatus();
        }
      }
    #endregion --- Data Event ---

    #region --- Components ---
    System.ComponentModel.IContainer components = null;
    ToolStrip Tls_Example;
    ToolStripButton Tsb_Refresh;
    ToolStripSeparator Tss_Refresh;
    ToolStripSeparator Tss_Email;
    MiscLib.Components.ToolStripItems.ToolStripTimerButton Tstb_Automatic;
    StatusStrip Sts_Example;
    ToolStripStatusLabel Tssl_UpdateDT;
    TableLayoutPanel Tlp_Main;
    DataValueLedControl Dvl_Test1;
    GroupBox Grb_Led1Setup;
    PropertyGrid Ppg_Led1;
    GroupBox Grb_Led2Setup;
    PropertyGrid Ppg_Led2;
    DataValueLedControl Dvl_Test2;
    #endregion --- Components ---

    #region --- Constructor ---
    /// <summary>
    /// 建構項
    /// </summary>
    public TestPM_ValueLedControl()
      : base()
      {
      InitializeComponent();
      }
    #endregion --- Constructor ---

    /// <summary>
    /// 更新狀態顯示
    /// </summary>
    private void Tsb_Refresh_Click(object sender, EventArgs e)
      {
      // With no device assigned, the null-conditional call does nothing.
      TestPM?.Led_Read();
      }

    /// <summary>
    /// 自動更新
    /// </summary>
    private void Tstb_Automatic_Tick(object sender, EventArgs e)
      {
      // Ticks come from the timer button, which starts checked and offers 1, 2, 4 and 30 second
      // intervals.
      TestPM?.Led_Read();
      }

    /// <summary> 
    /// 清除任何使用中的資源。
    /// </summary>
    /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
    protected override void Dispose(bool disposing)
      {
      if (disposing && (components != null))
        {
        components.Dispose();
        }
      base.Dispose(disposing);
      }

    #region --- Designer 產生的程式碼 ---

    /// <summary> 
    /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
    /// 這個方法的內容。
    /// </summary>
    private void InitializeComponent()
      {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TestPM_ValueLedControl));
            Tls_Example = new ToolStrip();
            Tsb_Refresh = new ToolStripButton();
            Tss_Refresh = new ToolStripSeparator();
            Tss_Email = new ToolStripSeparator();
            Tstb_Automatic = new MiscLib.Components.ToolStripItems.ToolStripTimerButton();
            Sts_Example = new StatusStrip();
            Tssl_UpdateDT = new ToolStripStatusLabel();
            Tlp_Main = new TableLayoutPanel();
            Grb_Led2Setup = new GroupBox();
            Ppg_Led2 = new PropertyGrid();
            Dvl_Test2 = new DataValueLedControl();
            Grb_Led1Setup = new GroupBox();
            Ppg_Led1 = new PropertyGrid();
            Dvl_Test1 = new DataValueLedControl();
            Tls_Example.SuspendLayout();
            Sts_Example.SuspendLayout();
            Tlp_Main.SuspendLayout();
            Grb_Led2Setup.SuspendLayout();
            Grb_Led1Setup.SuspendLayout();
            SuspendLayout();
            // 
            // Tls_Example
            // 
            Tls_Example.Items.AddRange(new ToolStripItem[] { Tsb_Refresh, Tss_Refresh, Tss_Email, Tstb_Automatic });
            Tls_Example.Location = new System.Drawing.Point(0, 0);
            Tls_Example.Name = "Tls_Example";
            Tls_Example.Size = new System.Drawing.Size(761, 25);
            Tls_Example.TabIndex = 3;
            Tls_Example.Text = "toolStrip1";
            // 
            // Tsb_Refresh
            // 
            Tsb_Refresh.Image = (Image)resources.GetObject("Tsb_Refresh.Image");
            Tsb_Refresh.ImageTransparentColor = Color.Magenta;
            Tsb_Refresh.Name = "Tsb_Refresh";
            Tsb_Refresh.Size = new System.Drawing.Size(66, 22);
            Tsb_Refresh.Text = "Refresh";
            Tsb_Refresh.Click += new EventHandler(Tsb_Refresh_Click);
            // 
            // Tss_Refresh
            // 
            Tss_Refresh.Name = "Tss_Refresh";
            Tss_Refresh.Size = new System.Drawing.Size(6, 25);
            // 
            // Tss_Email
            // 
            Tss_Email.Name = "Tss_Email";
            Tss_Email.Size = new System.Drawing.Size(6, 25);
            // 
            // Tstb_Automatic
            // 
            Tstb_Automatic.Checked = true;
            Tstb_Automatic.Image = (Image)resources.GetObject("Tstb_Automatic.Image");
            Tstb_Automatic.ImageTransparentColor = Color.Magenta;
            Tstb_Automatic.Interval = TimeSpan.Parse("00:00:00");
            Tstb_Automatic.Intervals = new TimeSpan[] { TimeSpan.Parse("00:00:01"), TimeSpan.Parse("00:00:02"), TimeSpan.Parse("00:00:04"), TimeSpan.Parse("00:00:30") };
            Tstb_Automatic.Name = "Tstb_Automatic";
            Tstb_Automatic.Size = new System.Drawing.Size(92, 22);
            Tstb_Automatic.Text = "Automatic";
            Tstb_Automatic.Tick += new EventHandler(Tstb_Automatic_Tick);
            // 
            // Sts_Example
            // 
            Sts_Example.Items.AddRange(new ToolStripItem[] { Tssl_UpdateDT });
            Sts_Example.Location = new System.Drawing.Point(0, 422);
            Sts_Example.Name = "Sts_Example";
            Sts_Example.Size = new System.Drawing.Size(761, 22);
            Sts_Example.TabIndex = 4;
            Sts_Example.Text = "statusStrip1";
            // 
            // Tssl_UpdateDT
            // 
            Tssl_UpdateDT.Image = (Image)resources.GetObject("Tssl_UpdateDT.Image");
            Tssl_UpdateDT.Name = "Tssl_UpdateDT";
            Tssl_UpdateDT.Size = new System.Drawing.Size(74, 17);
            Tssl_UpdateDT.Text = "UpdateDT";
            // 
            // Tlp_Main
            // 
            Tlp_Main.ColumnCount = 3;
            Tlp_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            Tlp_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            Tlp_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            Tlp_Main.Controls.Add(Grb_Led2Setup, 0, 1);
            Tlp_Main.Controls.Add(Dvl_Test2, 1, 1);
            Tlp_Main.Controls.Add(Grb_Led1Setup, 0, 0);
            Tlp_Main.Controls.Add(Dvl_Test1, 1, 0);
            Tlp_Main.Dock = DockStyle.Fill;
            Tlp_Main.Location = new System.Drawing.Point(0, 25);
            Tlp_Main.Name = "Tlp_Main";
            Tlp_Main.RowCount = 2;
            Tlp_Main.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            Tlp_Main.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            Tlp_Main.Size = new System.Drawing.Size(761, 397);
            Tlp_Main.TabIndex = 5;
            // 
            // Grb_Led2Setup
            // 
            Grb_Led2Setup.Controls.Add(Ppg_Led2);
            Grb_Led2Setup.Dock = DockStyle.Fill;
            Grb_Led2Setup.Location = new System.Drawing.Point(3, 201);
            Grb_Led2Setup.Name = "Grb_Led2Setup";
            Grb_Led2Setup.Size = new System.Drawing.Size(247, 193);
            Grb_Led2Setup.TabIndex = 4;
            Grb_Led2Setup.TabStop = false;
            Grb_Led2Setup.Text = "Setup";
            // 
            // Ppg_Led2
            // 
            Ppg_Led2.Dock = DockStyle.Fill;
            Ppg_Led2.Location = new System.Drawing.Point(3, 16);
            Ppg_Led2.Name = "Ppg_Led2";
            Ppg_Led2.SelectedObject = Dvl_Test2;
            Ppg_Led2.Size = new System.Drawing.Size(241, 174);
            Ppg_Led2.TabIndex = 8;
            // 
            // Dvl_Test2
            // 
            Dvl_Test2.DateTimeStateView = DataValueLedControl.DateTimeStateViews.TimeSpan;
            Dvl_Test2.Dock = DockStyle.Fill;
            Dvl_Test2.LedOnColor = Color.FromArgb(255, 128, 0);
            Dvl_Test2.Location = new System.Drawing.Point(256, 201);
            Dvl_Test2.Name = "Dvl_Test2";
            Dvl_Test2.Size = new System.Drawing.Size(247, 193);
            Dvl_Test2.TabIndex = 3;
            Dvl_Test2.Text = "DataValueLedControl2";
            Dvl_Test2.ValueDateTime = new DateTime(0L);
            Dvl_Test2.ValueType = DataValueLedControl.ValueTypes.FiveImageValue;
            // 
            // Grb_Led1Setup
            // 
            Grb_Led1Setup.Controls.Add(Ppg_Led1);
            Grb_Led1Setup.Dock = DockStyle.Fill;
            Grb_Led1Setup.Location = new System.Drawing.Point(3, 3);
            Grb_Led1Setup.Name = "Grb_Led1Setup";
            Grb_Led1Setup.Size = new System.Drawing.Size(247, 192);
            Grb_Led1Setup.TabIndex = 2;
            Grb_Led1Setup.TabStop = false;
            Grb_Led1Setup.Text = "Setup";
            // 
            // Ppg_Led1
            // 
            Ppg_Led1.Dock = DockStyle.Fill;
            Ppg_Led1.Location = new System.Drawing.Point(3, 16);
            Ppg_Led1.Name = "Ppg_Led1";
            Ppg_Led1.SelectedObject = Dvl_Test1;
            Ppg_Led1.Size = new System.Drawing.Size(241, 173);
            Ppg_Led1.TabIndex = 8;
            // 
            // Dvl_Test1
            // 
            Dvl_Test1.DateTimeStateView = DataValueLedControl.DateTimeStateViews.TimeSpan;
            Dvl_Test1.Dock = DockStyle.Fill;
            Dvl_Test1.Location = new System.Drawing.Point(256, 3);
            Dvl_Test1.Name = "Dvl_Test1";
            Dvl_Test1.Size = new System.Drawing.Size(247, 192);
            Dvl_Test1.TabIndex = 0;
            Dvl_Test1.Text = "DataValueLedControl1";
            Dvl_Test1.ValueDateTime = new DateTime(0L);
            // 
            // TestPM_ValueLedControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(Tlp_Main);
            Controls.Add(Sts_Example);
            Controls.Add(Tls_Example);
            Name = "TestPM_ValueLedControl";
            Size = new System.Drawing.Size(761, 444);
            Tls_Example.ResumeLayout(false);
            Tls_Example.PerformLayout();
            Sts_Example.ResumeLayout(false);
            Sts_Example.PerformLayout();
            Tlp_Main.ResumeLayout(false);
            Grb_Led2Setup.ResumeLayout(false);
            Grb_Led1Setup.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }

      #endregion --- Designer 產生的程式碼 ---

      }
    }
