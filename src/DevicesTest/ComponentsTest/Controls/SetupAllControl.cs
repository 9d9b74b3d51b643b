/*
 * Builds one row control per setup item of the test device's data and stacks the rows in
 * ParameterPanel. Read and Write clicks from a row are passed to the device for that row's setup
 * item, and the All Read button asks the device to read every item. Setup results arrive through
 * the device's Event_Data_Setup and are moved onto the UI thread. From there they are handed to
 * every row, and the status label shows the group read time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using CommunicLib.Devices;
using CommunicLib.Devices.Mcu.McuSetup;

namespace CommunicLib.DevicesTest.ComponentsTest.Controls
    {
    /// <summary>
    /// 產品監控集中器之目前參數控制項
    /// </summary>
    public class SetupAllControl : BaseUserControl
      {
      ProductMonitor.TestPM_Device _TestDevice = null;

      /// <summary>
      /// 測試裝置
      /// </summary>
      public ProductMonitor.TestPM_Device TestDevice
        {
        get
          {
          return _TestDevice;
          }
        set
          {
          _TestDevice = value;
          // PanelInitialize runs before the handler is attached, so the rows already exist when
          // Handler_Data_Setup first walks the panel; a null assignment only clears the field.
          if (value != null)
            {
            PanelInitialize();
            value.Event_Data_Setup += new Delegate_DeviceData_Setup(Handler_Data_Setup);
            }
          }
        }

      /// <summary>
      /// 按鈕啟用/禁用
      /// </summary>
      [Description("按鈕啟用/禁用"), Category("Data"), Browsable(true), ReadOnly(false)]
      public override bool Buttons
        {
        get
          {
          return base.Buttons;
          }
        set
          {
          base.Buttons = value;
          // 容器內所有控制項
          foreach (DeviceData_SetupOneControl sOne in ParameterPanel.Controls)
            sOne.Buttons = value;
          }
        }


      /// <summary>
      /// 參數面版初始化
      /// </summary>
      void PanelInitialize()
        {
        DeviceData_SetupOneControl sOneControl;
        // Rows are stacked from a 3-pixel top margin; with rows 30 pixels high the tops come out
        // as 3, 33, 63 and so on.
        Int32 iTop = 3;
        // Layout is suspended while rows are added, and ResumeLayout(false) resumes it without
        // forcing an immediate layout pass.
        ParameterPanel.SuspendLayout();
        // ------------
        ComponentsTest.Data.TestPM_Data pmData = _TestDevice.Data as ComponentsTest.Data.TestPM_Data;
        if (pmData != null)
          {
          // 產生每個設定項目之 Control
          foreach (DeviceData_Setup ds in pmData.ListSetup)
            {
            sOneControl = new DeviceData_SetupOneControl()
              {
              Left = 3,
              Top = iTop,
              Width = this.Width,
              Name = "McuSettingOneView1",
              Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top
              };
            // The row keeps its setup item, which comes back in the event arguments that the Read
            // and Write handlers read.
            sOneControl.Setup = ds;
            sOneControl.Read_Click += new EventHandler(Handler_Read_Click);
            sOneControl.Write_Click += new EventHandler(Handler_Write_Click);
            iTop += sOneControl.Height; // 底下一行往下
            ParameterPanel.Controls.Add(sOneControl);
            }
          }
        ParameterPanel.ResumeLayout(false);
        }

      #region --- Components ---
      System.ComponentModel.IContainer components = null;
      ToolStrip ParameterToolStrip;
      StatusStrip ParameterStatusStrip;
      Panel ParameterPanel;
      ToolStripButton Tsb_AllRead;
      ToolStripStatusLabel Tssl_UpdateDT;
      #endregion --- Components ---

      #region --- Constructor ---
      /// <summary>
      /// 建構項
      /// </summary>
      public SetupAllControl()
        : base()
        {
        InitializeComponent();
        }
      #endregion --- Constructor ---

      #region --- Data Event Handler ---
      /// <summary>
      /// 資料處理器 Setup all Read
      /// </summary>
      /// <param name="OneSetup"></param>
      void Handler_Data_Setup(DeviceData_Setup OneSetup)
        {
        // The device can raise the event off the UI thread; BeginInvoke queues the same handler on
        // the UI thread without waiting.
        if (this.InvokeRequired)
          { // 子執行緒執行
          this.BeginInvoke(new Delegate_DeviceData_Setup(Handler_Data_Setup), new object[] { OneSetup });
          }
        else
          { // 主執行緒執行
          foreach (DeviceData_SetupOneControl DOCtrl in ParameterPanel.Controls)
            {
            DOCtrl.Data_OneSetup(OneSetup);
            // This is set on each pass with the same value, so with an empty panel the label is
            // not updated.
            Tssl_UpdateDT.Text = OneSetup.GroupReadDT.ToString("yyyy-MM-dd HH:mm:ss");
            }
          }
        }
      #endregion --- Data Event Handler ---

      #region --- Read/Write Event Handler ---

      private void Handler_Read_Click(object sender, EventArgs e)
        {
        // The arguments must be DeviceData_SetupEventArgs; any other type makes the as-cast null
        // and the Setup access throws.
        DeviceData_Setup dSetup = (e as DeviceData_SetupEventArgs).Setup;
        TestDevice.Setup_Read(dSetup);
        }

      private void Handler_Write_Click(object sender, EventArgs e)
        {
        DeviceData_Setup dSetup = (e as DeviceData_SetupEventArgs).Setup;
        // When Setup_Write returns false, the same item is read back from the device.
        if (TestDevice.Setup_Write(dSetup) == false)
          TestDevice.Setup_Read(dSetup);
        }

      #endregion --- Read/Write Event Handler ---

      /// <summary>
      /// 全部位置下達讀取
      /// </summary>
      private void Tsb_AllRead_Click(object sender, EventArgs e)
        {
        // TestDevice must be set before this button is clicked.
        TestDevice.SetupAll_Read();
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SetupAllControl));
            ParameterToolStrip = new ToolStrip();
            Tsb_AllRead = new ToolStripButton();
            ParameterStatusStrip = new StatusStrip();
            ParameterPanel = new Panel();
            Tssl_UpdateDT = new ToolStripStatusLabel();
            ParameterToolStrip.SuspendLayout();
            ParameterStatusStrip.SuspendLayout();
            SuspendLayout();
            // 
            // ParameterToolStrip
            // 
            ParameterToolStrip.Items.AddRange(new ToolStripItem[] { Tsb_AllRead });
            ParameterToolStrip.Location = new System.Drawing.Point(0, 0);
            ParameterToolStrip.Name = "ParameterToolStrip";
            ParameterToolStrip.Size = new System.Drawing.Size(724, 25);
            ParameterToolStrip.TabIndex = 0;
            ParameterToolStrip.Text = "toolStrip1";
            // 
            // Tsb_AllRead
            // 
            Tsb_AllRead.Image = (Image)resources.GetObject("Tsb_AllRead.Image");
            Tsb_AllRead.ImageTransparentColor = Color.Magenta;
            Tsb_AllRead.Name = "Tsb_AllRead";
            Tsb_AllRead.Size = new System.Drawing.Size(70, 22);
            Tsb_AllRead.Text = "All Read";
            Tsb_AllRead.Click += new EventHandler(Tsb_AllRead_Click);
            // 
            // ParameterStatusStrip
            // 
            ParameterStatusStrip.Items.AddRange(new ToolStripItem[] { Tssl_UpdateDT });
            ParameterStatusStrip.Location = new System.Drawing.Point(0, 388);
            ParameterStatusStrip.Name = "ParameterStatusStrip";
            ParameterStatusStrip.Size = new System.Drawing.Size(724, 22);
            ParameterStatusStrip.TabIndex = 1;
            ParameterStatusStrip.Text = "statusStrip1";
            // 
            // ParameterPanel
            // 
            ParameterPanel.Dock = DockStyle.Fill;
            ParameterPanel.Location = new System.Drawing.Point(0, 25);
            ParameterPanel.Name = "ParameterPanel";
            ParameterPanel.Size = new System.Drawing.Size(724, 363);
            ParameterPanel.TabIndex = 2;
            // 
            // Tssl_UpdateDT
            // 
            Tssl_UpdateDT.Image = (Image)resources.GetObject("Tssl_UpdateDT.Image");
            Tssl_UpdateDT.Name = "Tssl_UpdateDT";
            Tssl_UpdateDT.Size = new System.Drawing.Size(74, 17);
            Tssl_UpdateDT.Text = "UpdateDT";
            // 
            // SetupAllControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(ParameterPanel);
            Controls.Add(ParameterStatusStrip);
            Controls.Add(ParameterToolStrip);
            Name = "SetupAllControl";
            Size = new System.Drawing.Size(724, 410);
            ParameterToolStrip.ResumeLayout(false);
            ParameterToolStrip.PerformLayout();
            ParameterStatusStrip.ResumeLayout(false);
            ParameterStatusStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }

      #endregion --- Designer 產生的程式碼 ---

      }
    }
