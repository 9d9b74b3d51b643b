/*
 * Shows live data from an FAT5 device and sends it manual commands. Assigning the FAT5 property
 * subscribes four handlers to the device's data events. Each handler re-posts itself to the UI
 * thread with BeginInvoke and then fills text boxes, the two output track bars and two charts. The
 * toolbar buttons and a timer tick handler start a background read of the master, output,
 * extended-setup and analog groups, and the results return through those same events. The tracker
 * buttons move output channel 0 or 1 by one step within 0..100, and the Buttons flag together with
 * each output group's read state decides which controls are enabled.
 */
namespace CommunicLib.Devices.FAT5.Controls
{
  using CommunicLib.Devices.BaseData;
  using CommunicLib.Devices.FAT5.Data;
  using CommunicLib.Devices.Mcu.McuRtt;
  using CommunicLib.Devices.RTU.Bout;
  using MiscLib.Calendars;
  using MiscLib.Conversion;
  using MiscLib.BinaryBuffer;
  using System;
  using System.Collections.Generic;
  using System.Threading;
  using System.Windows.Forms;

  /// <summary>
  /// Класс-надстройка - управление устройством FAT5.
  /// </summary>
  public class FAT5_MonitorControl : UserControl, IFAT5Control
  {

    #region Переменные

    //----------------------------------------------------------------------------------------------
    //
    /// <summary>
    /// Устройство с которам работает данный компонент.
    /// </summary>
    private FAT5_Device     _FAT5;
    /// <summary>
    /// При значении <b>true</b> кнопки активны.
    /// </summary>
    private bool            _Buttons;
    #endregion Переменные

    #region Конструктор

    //----------------------------------------------------------------------------------------------
    //
    /// <summary>
    /// Стандартный конструктор.
    /// </summary>
    public FAT5_MonitorControl() {
      // Creates every child control; this must run before the Buttons setter or any handler
      // touches those controls.
      InitializeComponent();
      }

    #endregion Конструктор

    #region Свойства

    //----------------------------------------------------------------------------------------------
    //
    /// <summary>
    /// Устройство с которам работает данный компонент.
    /// </summary>
    public FAT5_Device FAT5 {
      get { return (_FAT5); }
      set {
        _FAT5 = value;
        // Subscription is what routes device data into this control; the handlers may be raised on
        // a non-UI thread and marshal themselves.
        if (value != null) {
          value.Event_Data_Master             += Handler_Data_Master;
          value.Event_Data_BoutSetupOutput    += Handler_Data_BoutSetupOutput;
          value.Event_Data_AinAll             += Handler_Data_AinAll;
          // Clock data from the MCU is routed to the handler that formats it into the date-time
          // box.
          value.Event_Data_McuRtt             += Handler_Data_RtcDT;
          }
        }
      }
    /// <summary>
    /// При значении <b>true</b> кнопки активны.
    /// </summary>
    public bool Buttons {
      get { return (_Buttons); }
      set  {
        // Toolbar items follow the flag directly, but the tracker buttons also depend on the
        // output groups' read state, so they are recomputed rather than set.
        _Buttons = value;
        Tsb_MasterRead.Enabled                        = value;
        Tsb_AinRead.Enabled                           = value;
        Tsb_Automatic.Enabled                         = value;
        TrackerButtonsUpdate();
        }
      }
    #endregion Свойства

    // ---------------------------------------------------------------------------------------------
    //
    #region Функции внешнего вызова

    //----------------------------------------------------------------------------------------------
    /// <summary>
    /// Реакция на получение данных со устройства.
    /// </summary>
    /// <param name="AinAll">группа данных Analog Input.</param>
    public void Data_AinAll(FAT5Data_AinAll AinAll) {
      // Ain0..Ain3 appear as tracker sensor values and are also charted, while Ain4 and Ain5 are
      // shown as text only.
      Txb_TrackerUp.Text    = AinAll.Ain0.ToString();
      Txb_TrackerDn.Text    = AinAll.Ain1.ToString();
      Txb_TrackerLeft.Text  = AinAll.Ain2.ToString();
      Txb_TrackerRight.Text = AinAll.Ain3.ToString();
      Txb_Ain4.Text         = AinAll.Ain4.ToString();
      Txb_Ain5.Text         = AinAll.Ain5.ToString();
      // Points are stamped with the group's read time; the vertical chart gets Ain0/Ain1 as series
      // "Vup"/"Vdn" and the horizontal chart gets Ain2/Ain3 as "Hlt"/"Hrt".
      Dcc_Vertical.DataInsert("Vup",    "", System.Drawing.Color.Green,  0, AinAll.GroupReadDT, AinAll.Ain0);
      Dcc_Vertical.DataInsert("Vdn",    "", System.Drawing.Color.Blue,   0, AinAll.GroupReadDT, AinAll.Ain1);
      Dcc_Horizontal.DataInsert("Hlt",  "", System.Drawing.Color.Green,  0, AinAll.GroupReadDT, AinAll.Ain2);
      Dcc_Horizontal.DataInsert("Hrt",  "", System.Drawing.Color.Blue,   0, AinAll.GroupReadDT, AinAll.Ain3);
      }
    /// <summary>
    /// Реакция на получение данных со устройства.
    /// </summary>
    /// <param name="Channel">номер каанала</param>
    /// <param name="SetupOutput">группа данных вывода.</param>
    public void Data_BoutOne(int Channel, RtuData_BoutSetupOutput SetupOutput) {
      // Channel 0 feeds the vertical group and channel 1 the horizontal one; any other channel
      // number changes nothing.
      if (Channel == 0) {
        // TrackBar.Value throws ArgumentOutOfRangeException above Maximum (100 here), so a
        // CurrOutput of 150 leaves the bar where it was while the text box is still updated.
        if (SetupOutput.CurrOutput <= Trb_Bout0Value.Maximum) Trb_Bout0Value.Value   = (int)SetupOutput.CurrOutput;
        Txb_Bout0Output.Text = SetupOutput.OutputStr;
        // The arrival of this data may have moved the group to the Readed state, so button
        // availability is re-evaluated.
        TrackerButtonsUpdate();
        }
      if (Channel == 1) {
        if (SetupOutput.CurrOutput <= Trb_Bout1Value.Maximum) Trb_Bout1Value.Value   = (int)SetupOutput.CurrOutput;
        Txb_Bout1Output.Text = SetupOutput.OutputStr;
        TrackerButtonsUpdate();
        }
      }
    #endregion Функции внешнего вызова

    //----------------------------------------------------------------------------------------------
    //
    #region Закрытые функции

    /// <summary>
    /// Обновление состояния кнопок.
    /// </summary>
    private void TrackerButtonsUpdate() {
      // With no device assigned nothing changes; otherwise Dn/Up follow channel 0's setup-output
      // read state and Left/Right follow channel 1's, each also requiring Buttons to be true.
      if (FAT5 != null) {
        Btn_TrackerDn.Enabled    = (((FAT5Data)FAT5.Data).BoutAll[0].SetupOutput.GroupState == DeviceDataGroupStates.Readed) && Buttons;
        Btn_TrackerUp.Enabled    = (((FAT5Data)FAT5.Data).BoutAll[0].SetupOutput.GroupState == DeviceDataGroupStates.Readed) && Buttons;
        Btn_TrackerLeft.Enabled  = (((FAT5Data)FAT5.Data).BoutAll[1].SetupOutput.GroupState == DeviceDataGroupStates.Readed) && Buttons;
        Btn_TrackerRight.Enabled = (((FAT5Data)FAT5.Data).BoutAll[1].SetupOutput.GroupState == DeviceDataGroupStates.Readed) && Buttons;
        }
      }
    /// <summary>
    /// Функция процедуры чтения данных с устройства.
    /// </summary>
    private void ThreadMonitorRead() {
      // Runs on a worker thread in this fixed order; nothing is returned here because each read
      // reports through the device events.
      FAT5.Master_Read();
      FAT5.BoutAll_Data_Read();
      FAT5.BoutAll_ExtSetup_Read();
      FAT5.AinAll_Read();
      }
    /// <summary>
    /// Чтение данных устройства.
    /// </summary>
    private void MonitorRead() {
      // Thr.Start returns without waiting for the reads, so the two buttons go back to the Buttons
      // state right after the thread is launched, not when reading ends.
      Tsb_MasterRead.Enabled = false;
      Tsb_AinRead.Enabled    = false;
      Thread Thr             = new Thread(ThreadMonitorRead);
      Thr.Start();
      Tsb_MasterRead.Enabled = Buttons;
      Tsb_AinRead.Enabled    = Buttons;
      }
    //----------------------------------------------------------------------------------------------
    private void Handler_Data_Master(FAT5Data_Master Master) {
      // Off the UI thread the call is re-posted; on the UI thread the handler does nothing further
      // with the master data.
      if (InvokeRequired) {
        BeginInvoke(new Delegate_FAT5Data_Master(Handler_Data_Master), new object[] { Master });
        return;
        }
      }
    private void Handler_Data_BoutSetupOutput(int Channel, RtuData_BoutSetupOutput SetupOutput) {
      // BeginInvoke does not wait; the re-posted call runs on the UI thread, where InvokeRequired
      // is false, and falls through to Data_BoutOne.
      if (InvokeRequired) {
        BeginInvoke(new Delegate_RtuData_BoutSetupOutput(Handler_Data_BoutSetupOutput), new object[] { Channel, SetupOutput });
        return;
        }
      Data_BoutOne(Channel, SetupOutput);
      }
    /// <summary>
    /// Обработка получения данных.
    /// </summary>
    /// <param name="AinAll">Устройство с данными.</param>
    private void Handler_Data_AinAll(FAT5Data_AinAll AinAll) {
      if (InvokeRequired) {
        BeginInvoke(new Delegate_FAT5Data_AinAll(Handler_Data_AinAll), new object[] { AinAll });
        return;
        }
      Data_AinAll(AinAll);
      }
    private void Handler_Data_RtcDT(DeviceData_McuRtt McuRtt) {
      if (InvokeRequired) {
        BeginInvoke(new Delegate_DeviceData_McuRtt(Handler_Data_RtcDT), new object[] { McuRtt });
        return;
        }
      // Shown as year-month-day with 24-hour time to the second.
      Txb_DT.Text = McuRtt.DTS.ToString("yyyy-MM-dd HH:mm:ss");
      }

    #endregion Закрытые функции

    #region Обработчики внутренних событий
    //----------------------------------------------------------------------------------------------
    //
    private void Tmr_Automatic_Tick(object sender, EventArgs e) {
      MonitorRead();
      }
    #region Кнопки калибровки и чтения данных

    private void Tsb_MasterRead_Click(object sender, EventArgs e) {
      MonitorRead();
      }
    private void Tsb_AinRead_Click(object sender, EventArgs e) {
      MonitorRead();
      }
    private void Tsb_Automatic_CheckedChanged(object sender, EventArgs e) {
      // CheckOnClick flips Checked on each click, so the device's automatic mode follows the
      // toggle state.
      FAT5.AutomaticEnabled = Tsb_Automatic.Checked;
      }
    private void Btn_TrackerDn_Click(object sender, EventArgs e) {
      // Starts from the requested output, not the current one: 250 clamps to 100 then becomes 99,
      // and 0 stays 0.
      ushort Output = ((FAT5Data)FAT5.Data).BoutAll[0].SetupOutput.NeedOutput;
      if (Output > 100) Output = 100;
      if (Output > 0) Output--;
      // When the write returns false, the outputs are reread so the displayed values come back in
      // line with the device through the setup-output event.
      if (FAT5.BoutOne_Output_Write(0, Output) == false) {
        FAT5.BoutAll_Data_Read();
        }
      }
    private void Btn_TrackerUp_Click(object sender, EventArgs e) {
      // A value above 100 resets to 0 before the step, so 250 becomes 1, 100 stays 100, and 42
      // becomes 43.
      ushort Output = ((FAT5Data)FAT5.Data).BoutAll[0].SetupOutput.NeedOutput;
      if (Output > 100) Output = 0;
      if (Output < 100) Output++;
      if (FAT5.BoutOne_Output_Write(0, Output) == false) {
        FAT5.BoutAll_Data_Read();
        }
      }
    private void Btn_TrackerLeft_Click(object sender, EventArgs e) {
      // Same stepping rule as Dn, applied to channel 1; this button is captioned "Dn" in the
      // designer.
      ushort Output = ((FAT5Data)FAT5.Data).BoutAll[1].SetupOutput.NeedOutput;
      if (Output > 100) Output = 100;
      if (Output > 0) Output--;
      if (FAT5.BoutOne_Output_Write(1, Output) == false) {
        FAT5.BoutAll_Data_Read();
        }
      }
    private void Btn_TrackerRight_Click(object sender, EventArgs e) {
      // Same stepping rule as Up, applied to channel 1; this button is captioned "Up" in the
      // designer.
      ushort Output = ((FAT5Data)FAT5.Data).BoutAll[1].SetupOutput.NeedOutput;
      if (Output > 100) Output = 0;
      if (Output < 100) Output++;
      if (FAT5.BoutOne_Output_Write(1, Output) == false) {
        FAT5.BoutAll_Data_Read();
        }
      }
    private void Btn_DateTimeSync_Click(object sender, EventArgs e) {
      // The write runs synchronously on the UI thread, so the button stays disabled for the
      // duration of the call.
      btn_DateTimeSync.Enabled  = false;
      UInt32 DTSnsf2k           = NSF2K.DateTime2NSF2K(DateTime.Now);
      BinaryBuffer DTSbuff      = new BinaryBuffer(4);
      DTSbuff.SetUInt32(0, DTSnsf2k, EndianBitConverter.Big);
      // The time sent has been through the NSF2K round trip, so the device receives the value as
      // that encoding represents it rather than DateTime.Now itself.
      FAT5.McuRtt_Write(NSF2K.NSF2K2DateTime(DTSnsf2k));
      btn_DateTimeSync.Enabled  = true;
      }
    private void Btn_Version_Click(object sender, EventArgs e) {
      btn_Version.Enabled       = false;
      // The read is synchronous on the UI thread; any result arrives elsewhere, because this
      // handler does not fill txt_Version.
      FAT5.McuStmApp_Read();
      btn_Version.Enabled       = true;
      }
    #endregion Кнопки калибровки и чтения данных
    #endregion Обработчики внутренних событий

    #region Component Designer generated code

    /// <summary>
    /// Требуемая переменная конструктора.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Освобождение используемых ресурсов.
    /// </summary>
    /// <param name="disposing">если истинно, освободить управляемые ресурсы.</param>
    protected override void Dispose(bool disposing) {
      // Releases the designer-owned component container before the base control disposes itself
      // and its children.
      if (disposing && (components != null)) {
        components.Dispose();
        }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Требуемый метод для поддержки конструктора - не изменяйте 
    /// содержимое этого метода с помощью редактора кода.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FAT5_MonitorControl));
      this.Txb_TrackerUp = new System.Windows.Forms.TextBox();
      this.Txb_TrackerDn = new System.Windows.Forms.TextBox();
      this.Txb_TrackerLeft = new System.Windows.Forms.TextBox();
      this.Txb_TrackerRight = new System.Windows.Forms.TextBox();
      this.Txb_DT = new System.Windows.Forms.TextBox();
      this.Trb_Bout0Value = new System.Windows.Forms.TrackBar();
      this.btn_DateTimeSync = new System.Windows.Forms.Button();
      this.Trb_Bout1Value = new System.Windows.Forms.TrackBar();
      this.Lbl_TrackerUp = new System.Windows.Forms.Label();
      this.Lbl_TrackerDn = new System.Windows.Forms.Label();
      this.Lbl_TrackerLeft = new System.Windows.Forms.Label();
      this.Lbl_TrackerRight = new System.Windows.Forms.Label();
      this.txt_Version = new System.Windows.Forms.TextBox();
      this.btn_Version = new System.Windows.Forms.Button();
      this.Tls_Monitor = new System.Windows.Forms.ToolStrip();
      this.Tsb_MasterRead = new System.Windows.Forms.ToolStripButton();
      this.Tsb_AinRead = new System.Windows.Forms.ToolStripButton();
      this.Tsb_Automatic = new System.Windows.Forms.ToolStripButton();
      this.label5 = new System.Windows.Forms.Label();
      this.Txb_Ain4 = new System.Windows.Forms.TextBox();
      this.label6 = new System.Windows.Forms.Label();
      this.Txb_Ain5 = new System.Windows.Forms.TextBox();
      this.Grb_TrackerVertical = new System.Windows.Forms.GroupBox();
      this.Txb_Bout0Output = new System.Windows.Forms.TextBox();
      this.Btn_TrackerDn = new System.Windows.Forms.Button();
      this.Btn_TrackerUp = new System.Windows.Forms.Button();
      this.Grb_TrackerHorizontal = new System.Windows.Forms.GroupBox();
      this.Txb_Bout1Output = new System.Windows.Forms.TextBox();
      this.Btn_TrackerRight = new System.Windows.Forms.Button();
      this.Btn_TrackerLeft = new System.Windows.Forms.Button();
      this.Tlp_Monitor = new System.Windows.Forms.TableLayoutPanel();
      this.Dcc_Horizontal = new MiscLib.DataChart.DataChartControl();
      this.Dcc_Vertical = new MiscLib.DataChart.DataChartControl();
      ((System.ComponentModel.ISupportInitialize)(this.Trb_Bout0Value)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Trb_Bout1Value)).BeginInit();
      this.Tls_Monitor.SuspendLayout();
      this.Grb_TrackerVertical.SuspendLayout();
      this.Grb_TrackerHorizontal.SuspendLayout();
      this.Tlp_Monitor.SuspendLayout();
      this.SuspendLayout();
      // 
      // Txb_TrackerUp
      // 
      this.Txb_TrackerUp.Location = new System.Drawing.Point(43, 21);
      this.Txb_TrackerUp.Name = "Txb_TrackerUp";
      this.Txb_TrackerUp.Size = new System.Drawing.Size(59, 20);
      this.Txb_TrackerUp.TabIndex = 0;
      // 
      // Txb_TrackerDn
      // 
      this.Txb_TrackerDn.Location = new System.Drawing.Point(43, 47);
      this.Txb_TrackerDn.Name = "Txb_TrackerDn";
      this.Txb_TrackerDn.Size = new System.Drawing.Size(59, 20);
      this.Txb_TrackerDn.TabIndex = 0;
      // 
      // Txb_TrackerLeft
      // 
      this.Txb_TrackerLeft.Location = new System.Drawing.Point(43, 19);
      this.Txb_TrackerLeft.Name = "Txb_TrackerLeft";
      this.Txb_TrackerLeft.Size = new System.Drawing.Size(59, 20);
      this.Txb_TrackerLeft.TabIndex = 0;
      // 
      // Txb_TrackerRight
      // 
      this.Txb_TrackerRight.Location = new System.Drawing.Point(43, 43);
      this.Txb_TrackerRight.Name = "Txb_TrackerRight";
      this.Txb_TrackerRight.Size = new System.Drawing.Size(59, 20);
      this.Txb_TrackerRight.TabIndex = 0;
      // 
      // Txb_DT
      // 
      this.Txb_DT.Location = new System.Drawing.Point(323, 502);
      this.Txb_DT.Name = "Txb_DT";
      this.Txb_DT.Size = new System.Drawing.Size(130, 20);
      this.Txb_DT.TabIndex = 1;
      // 
      // Trb_Bout0Value
      // 
      this.Trb_Bout0Value.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
      this.Trb_Bout0Value.Location = new System.Drawing.Point(108, 19);
      this.Trb_Bout0Value.Maximum = 100;
      this.Trb_Bout0Value.Name = "Trb_Bout0Value";
      this.Trb_Bout0Value.Size = new System.Drawing.Size(174, 45);
      this.Trb_Bout0Value.SmallChange = 5;
      this.Trb_Bout0Value.TabIndex = 4;
      this.Trb_Bout0Value.TickFrequency = 10;
      // 
      // btn_DateTimeSync
      // 
      this.btn_DateTimeSync.Location = new System.Drawing.Point(492, 502);
      this.btn_DateTimeSync.Name = "btn_DateTimeSync";
      this.btn_DateTimeSync.Size = new System.Drawing.Size(72, 23);
      this.btn_DateTimeSync.TabIndex = 6;
      this.btn_DateTimeSync.Text = "Sync";
      this.btn_DateTimeSync.UseVisualStyleBackColor = true;
      this.btn_DateTimeSync.Click += new System.EventHandler(this.Btn_DateTimeSync_Click);
      // 
      // Trb_Bout1Value
      // 
      this.Trb_Bout1Value.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
      this.Trb_Bout1Value.Location = new System.Drawing.Point(108, 18);
      this.Trb_Bout1Value.Maximum = 100;
      this.Trb_Bout1Value.Name = "Trb_Bout1Value";
      this.Trb_Bout1Value.Size = new System.Drawing.Size(174, 45);
      this.Trb_Bout1Value.SmallChange = 5;
      this.Trb_Bout1Value.TabIndex = 4;
      this.Trb_Bout1Value.TickFrequency = 10;
      // 
      // Lbl_TrackerUp
      // 
      this.Lbl_TrackerUp.AutoSize = true;
      this.Lbl_TrackerUp.Location = new System.Drawing.Point(16, 24);
      this.Lbl_TrackerUp.Name = "Lbl_TrackerUp";
      this.Lbl_TrackerUp.Size = new System.Drawing.Size(21, 13);
      this.Lbl_TrackerUp.TabIndex = 7;
      this.Lbl_TrackerUp.Text = "Up";
      // 
      // Lbl_TrackerDn
      // 
      this.Lbl_TrackerDn.AutoSize = true;
      this.Lbl_TrackerDn.Location = new System.Drawing.Point(16, 50);
      this.Lbl_TrackerDn.Name = "Lbl_TrackerDn";
      this.Lbl_TrackerDn.Size = new System.Drawing.Size(21, 13);
      this.Lbl_TrackerDn.TabIndex = 7;
      this.Lbl_TrackerDn.Text = "Dn";
      // 
      // Lbl_TrackerLeft
      // 
      this.Lbl_TrackerLeft.AutoSize = true;
      this.Lbl_TrackerLeft.Location = new System.Drawing.Point(12, 22);
      this.Lbl_TrackerLeft.Name = "Lbl_TrackerLeft";
      this.Lbl_TrackerLeft.Size = new System.Drawing.Size(25, 13);
      this.Lbl_TrackerLeft.TabIndex = 7;
      this.Lbl_TrackerLeft.Text = "Left";
      // 
      // Lbl_TrackerRight
      // 
      this.Lbl_TrackerRight.AutoSize = true;
      this.Lbl_TrackerRight.Location = new System.Drawing.Point(5, 46);
      this.Lbl_TrackerRight.Name = "Lbl_TrackerRight";
      this.Lbl_TrackerRight.Size = new System.Drawing.Size(32, 13);
      this.Lbl_TrackerRight.TabIndex = 7;
      this.Lbl_TrackerRight.Text = "Right";
      // 
      // txt_Version
      // 
      this.txt_Version.Location = new System.Drawing.Point(32, 502);
      this.txt_Version.Name = "txt_Version";
      this.txt_Version.Size = new System.Drawing.Size(130, 20);
      this.txt_Version.TabIndex = 0;
      // 
      // btn_Version
      // 
      this.btn_Version.Location = new System.Drawing.Point(195, 502);
      this.btn_Version.Name = "btn_Version";
      this.btn_Version.Size = new System.Drawing.Size(72, 23);
      this.btn_Version.TabIndex = 6;
      this.btn_Version.Text = "Read";
      this.btn_Version.UseVisualStyleBackColor = true;
      this.btn_Version.Click += new System.EventHandler(this.Btn_Version_Click);
      // 
      // Tls_Monitor
      // 
      this.Tls_Monitor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_MasterRead,
            this.Tsb_AinRead,
            this.Tsb_Automatic});
      this.Tls_Monitor.Location = new System.Drawing.Point(0, 0);
      this.Tls_Monitor.Name = "Tls_Monitor";
      this.Tls_Monitor.Size = new System.Drawing.Size(594, 25);
      this.Tls_Monitor.TabIndex = 8;
      this.Tls_Monitor.Text = "toolStrip1";
      // 
      // Tsb_MasterRead
      // 
      this.Tsb_MasterRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_MasterRead.Image")));
      this.Tsb_MasterRead.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Tsb_MasterRead.Name = "Tsb_MasterRead";
      this.Tsb_MasterRead.Size = new System.Drawing.Size(92, 22);
      this.Tsb_MasterRead.Text = "Master Read";
      this.Tsb_MasterRead.Click += new System.EventHandler(this.Tsb_MasterRead_Click);
      // 
      // Tsb_AinRead
      // 
      this.Tsb_AinRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_AinRead.Image")));
      this.Tsb_AinRead.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Tsb_AinRead.Name = "Tsb_AinRead";
      this.Tsb_AinRead.Size = new System.Drawing.Size(76, 22);
      this.Tsb_AinRead.Text = "AIN Read";
      this.Tsb_AinRead.Click += new System.EventHandler(this.Tsb_AinRead_Click);
      // 
      // Tsb_Automatic
      // 
      this.Tsb_Automatic.CheckOnClick = true;
      this.Tsb_Automatic.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Automatic.Image")));
      this.Tsb_Automatic.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Tsb_Automatic.Name = "Tsb_Automatic";
      this.Tsb_Automatic.Size = new System.Drawing.Size(53, 22);
      this.Tsb_Automatic.Text = "Auto";
      this.Tsb_Automatic.CheckedChanged += new System.EventHandler(this.Tsb_Automatic_CheckedChanged);
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(24, 446);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(35, 13);
      this.label5.TabIndex = 10;
      this.label5.Text = "label1";
      // 
      // Txb_Ain4
      // 
      this.Txb_Ain4.Location = new System.Drawing.Point(65, 443);
      this.Txb_Ain4.Name = "Txb_Ain4";
      this.Txb_Ain4.Size = new System.Drawing.Size(130, 20);
      this.Txb_Ain4.TabIndex = 9;
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(24, 472);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(35, 13);
      this.label6.TabIndex = 12;
      this.label6.Text = "label1";
      // 
      // Txb_Ain5
      // 
      this.Txb_Ain5.Location = new System.Drawing.Point(65, 469);
      this.Txb_Ain5.Name = "Txb_Ain5";
      this.Txb_Ain5.Size = new System.Drawing.Size(130, 20);
      this.Txb_Ain5.TabIndex = 11;
      // 
      // Grb_TrackerVertical
      // 
      this.Grb_TrackerVertical.Controls.Add(this.Txb_Bout0Output);
      this.Grb_TrackerVertical.Controls.Add(this.Btn_TrackerDn);
      this.Grb_TrackerVertical.Controls.Add(this.Btn_TrackerUp);
      this.Grb_TrackerVertical.Controls.Add(this.Txb_TrackerDn);
      this.Grb_TrackerVertical.Controls.Add(this.Txb_TrackerUp);
      this.Grb_TrackerVertical.Controls.Add(this.Lbl_TrackerUp);
      this.Grb_TrackerVertical.Controls.Add(this.Lbl_TrackerDn);
      this.Grb_TrackerVertical.Controls.Add(this.Trb_Bout0Value);
      this.Grb_TrackerVertical.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Grb_TrackerVertical.Location = new System.Drawing.Point(3, 3);
      this.Grb_TrackerVertical.Name = "Grb_TrackerVertical";
      this.Grb_TrackerVertical.Size = new System.Drawing.Size(288, 107);
      this.Grb_TrackerVertical.TabIndex = 13;
      this.Grb_TrackerVertical.TabStop = false;
      this.Grb_TrackerVertical.Text = "Tracker Vertical";
      // 
      // Txb_Bout0Output
      // 
      this.Txb_Bout0Output.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.Txb_Bout0Output.Location = new System.Drawing.Point(147, 73);
      this.Txb_Bout0Output.Name = "Txb_Bout0Output";
      this.Txb_Bout0Output.Size = new System.Drawing.Size(96, 20);
      this.Txb_Bout0Output.TabIndex = 23;
      // 
      // Btn_TrackerDn
      // 
      this.Btn_TrackerDn.Location = new System.Drawing.Point(108, 70);
      this.Btn_TrackerDn.Name = "Btn_TrackerDn";
      this.Btn_TrackerDn.Size = new System.Drawing.Size(33, 24);
      this.Btn_TrackerDn.TabIndex = 22;
      this.Btn_TrackerDn.Text = "Dn";
      this.Btn_TrackerDn.UseVisualStyleBackColor = true;
      this.Btn_TrackerDn.Click += new System.EventHandler(this.Btn_TrackerDn_Click);
      // 
      // Btn_TrackerUp
      // 
      this.Btn_TrackerUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.Btn_TrackerUp.Location = new System.Drawing.Point(249, 70);
      this.Btn_TrackerUp.Name = "Btn_TrackerUp";
      this.Btn_TrackerUp.Size = new System.Drawing.Size(33, 24);
      this.Btn_TrackerUp.TabIndex = 21;
      this.Btn_TrackerUp.Text = "Up";
      this.Btn_TrackerUp.UseVisualStyleBackColor = true;
      this.Btn_TrackerUp.Click += new System.EventHandler(this.Btn_TrackerUp_Click);
      // 
      // Grb_TrackerHorizontal
      // 
      this.Grb_TrackerHorizontal.Controls.Add(this.Txb_Bout1Output);
      this.Grb_TrackerHorizontal.Controls.Add(this.Btn_TrackerRight);
      this.Grb_TrackerHorizontal.Controls.Add(this.Btn_TrackerLeft);
      this.Grb_TrackerHorizontal.Controls.Add(this.Lbl_TrackerLeft);
      this.Grb_TrackerHorizontal.Controls.Add(this.Txb_TrackerLeft);
      this.Grb_TrackerHorizontal.Controls.Add(this.Txb_TrackerRight);
      this.Grb_TrackerHorizontal.Controls.Add(this.Trb_Bout1Value);
      this.Grb_TrackerHorizontal.Controls.Add(this.Lbl_TrackerRight);
      this.Grb_TrackerHorizontal.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Grb_TrackerHorizontal.Location = new System.Drawing.Point(297, 3);
      this.Grb_TrackerHorizontal.Name = "Grb_TrackerHorizontal";
      this.Grb_TrackerHorizontal.Size = new System.Drawing.Size(288, 107);
      this.Grb_TrackerHorizontal.TabIndex = 14;
      this.Grb_TrackerHorizontal.TabStop = false;
      this.Grb_TrackerHorizontal.Text = "Tracker Horizontal";
      // 
      // Txb_Bout1Output
      // 
      this.Txb_Bout1Output.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.Txb_Bout1Output.Location = new System.Drawing.Point(147, 72);
      this.Txb_Bout1Output.Name = "Txb_Bout1Output";
      this.Txb_Bout1Output.Size = new System.Drawing.Size(96, 20);
      this.Txb_Bout1Output.TabIndex = 25;
      // 
      // Btn_TrackerRight
      // 
      this.Btn_TrackerRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.Btn_TrackerRight.Location = new System.Drawing.Point(249, 69);
      this.Btn_TrackerRight.Name = "Btn_TrackerRight";
      this.Btn_TrackerRight.Size = new System.Drawing.Size(33, 24);
      this.Btn_TrackerRight.TabIndex = 24;
      this.Btn_TrackerRight.Text = "Up";
      this.Btn_TrackerRight.UseVisualStyleBackColor = true;
      this.Btn_TrackerRight.Click += new System.EventHandler(this.Btn_TrackerRight_Click);
      // 
      // Btn_TrackerLeft
      // 
      this.Btn_TrackerLeft.Location = new System.Drawing.Point(108, 69);
      this.Btn_TrackerLeft.Name = "Btn_TrackerLeft";
      this.Btn_TrackerLeft.Size = new System.Drawing.Size(33, 24);
      this.Btn_TrackerLeft.TabIndex = 23;
      this.Btn_TrackerLeft.Text = "Dn";
      this.Btn_TrackerLeft.UseVisualStyleBackColor = true;
      this.Btn_TrackerLeft.Click += new System.EventHandler(this.Btn_TrackerLeft_Click);
      // 
      // Tlp_Monitor
      // 
      this.Tlp_Monitor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.Tlp_Monitor.ColumnCount = 2;
      this.Tlp_Monitor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.Tlp_Monitor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.Tlp_Monitor.Controls.Add(this.Dcc_Horizontal, 1, 1);
      this.Tlp_Monitor.Controls.Add(this.Dcc_Vertical, 0, 1);
      this.Tlp_Monitor.Controls.Add(this.Grb_TrackerVertical, 0, 0);
      this.Tlp_Monitor.Controls.Add(this.Grb_TrackerHorizontal, 1, 0);
      this.Tlp_Monitor.Location = new System.Drawing.Point(3, 28);
      this.Tlp_Monitor.Name = "Tlp_Monitor";
      this.Tlp_Monitor.RowCount = 2;
      this.Tlp_Monitor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 113F));
      this.Tlp_Monitor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.Tlp_Monitor.Size = new System.Drawing.Size(588, 390);
      this.Tlp_Monitor.TabIndex = 15;
      // 
      // Dcc_Horizontal
      // 
      this.Dcc_Horizontal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.Dcc_Horizontal.HistoryTime = System.TimeSpan.Parse("00:30:00");
      this.Dcc_Horizontal.Location = new System.Drawing.Point(297, 116);
      this.Dcc_Horizontal.Name = "Dcc_Horizontal";
      this.Dcc_Horizontal.Size = new System.Drawing.Size(288, 271);
      this.Dcc_Horizontal.TabIndex = 27;
      // 
      // Dcc_Vertical
      // 
      this.Dcc_Vertical.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.Dcc_Vertical.HistoryTime = System.TimeSpan.Parse("00:30:00");
      this.Dcc_Vertical.Location = new System.Drawing.Point(3, 116);
      this.Dcc_Vertical.Name = "Dcc_Vertical";
      this.Dcc_Vertical.Size = new System.Drawing.Size(288, 271);
      this.Dcc_Vertical.TabIndex = 25;
      // 
      // FAT5_MonitorControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.Tlp_Monitor);
      this.Controls.Add(this.label6);
      this.Controls.Add(this.Txb_Ain5);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.Txb_Ain4);
      this.Controls.Add(this.Tls_Monitor);
      this.Controls.Add(this.btn_Version);
      this.Controls.Add(this.btn_DateTimeSync);
      this.Controls.Add(this.Txb_DT);
      this.Controls.Add(this.txt_Version);
      this.Name = "FAT5_MonitorControl";
      this.Size = new System.Drawing.Size(594, 567);
      ((System.ComponentModel.ISupportInitialize)(this.Trb_Bout0Value)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Trb_Bout1Value)).EndInit();
      this.Tls_Monitor.ResumeLayout(false);
      this.Tls_Monitor.PerformLayout();
      this.Grb_TrackerVertical.ResumeLayout(false);
      this.Grb_TrackerVertical.PerformLayout();
      this.Grb_TrackerHorizontal.ResumeLayout(false);
      this.Grb_TrackerHorizontal.PerformLayout();
      this.Tlp_Monitor.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    private System.Windows.Forms.TextBox Txb_TrackerUp;
    private System.Windows.Forms.TextBox Txb_TrackerDn;
    private System.Windows.Forms.TextBox Txb_TrackerLeft;
    private System.Windows.Forms.TextBox Txb_TrackerRight;
    private System.Windows.Forms.TextBox Txb_DT;
    /// <summary>
    /// Its Maximum of 100 matches the 0..100 range that the tracker buttons keep, and the same
    /// holds for Trb_Bout1Value.
    /// </summary>
    private System.Windows.Forms.TrackBar Trb_Bout0Value;
    private System.Windows.Forms.Button btn_DateTimeSync;
    private System.Windows.Forms.TrackBar Trb_Bout1Value;
    private System.Windows.Forms.Label Lbl_TrackerUp;
    private System.Windows.Forms.Label Lbl_TrackerDn;
    private System.Windows.Forms.Label Lbl_TrackerLeft;
    private System.Windows.Forms.Label Lbl_TrackerRight;
    private System.Windows.Forms.TextBox txt_Version;
    private System.Windows.Forms.Button btn_Version;
    private System.Windows.Forms.ToolStrip Tls_Monitor;
    private System.Windows.Forms.ToolStripButton Tsb_AinRead;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.TextBox Txb_Ain4;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.TextBox Txb_Ain5;
    private System.Windows.Forms.ToolStripButton Tsb_MasterRead;
    private System.Windows.Forms.ToolStripButton Tsb_Automatic;
    private System.Windows.Forms.GroupBox Grb_TrackerVertical;
    private System.Windows.Forms.Button Btn_TrackerDn;
    private System.Windows.Forms.Button Btn_TrackerUp;
    private System.Windows.Forms.GroupBox Grb_TrackerHorizontal;
    private System.Windows.Forms.Button Btn_TrackerRight;
    private System.Windows.Forms.Button Btn_TrackerLeft;
    private System.Windows.Forms.TextBox Txb_Bout0Output;
    private System.Windows.Forms.TextBox Txb_Bout1Output;
    private System.Windows.Forms.TableLayoutPanel Tlp_Monitor;
    /// <summary>
    /// Both charts have HistoryTime set to 30 minutes in the designer and receive their series only
    /// from Data_AinAll.
    /// </summary>
    private MiscLib.DataChart.DataChartControl Dcc_Horizontal;
    private MiscLib.DataChart.DataChartControl Dcc_Vertical;

    #endregion Component Designer generated code

    }

  }
