/*
 * Windows Forms user control that shows the clock, clock calibration, application info and bus
 * power of an RTU device, and sends read and write commands to it. Assigning RtuDevice subscribes
 * the four data handlers to an RTU1 or RTU3 device's events. Each handler moves the call onto the
 * UI thread and passes the data to a matching Data_ method, which fills the child views, the
 * status strip labels and the chart. Button clicks and child-view events call device read or write
 * methods and ignore their return values, so new values reach the screen only through those
 * events. "All Read" runs its whole sequence on a thread pool task.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Collections.Generic;
using CommunicLib.Devices.Common;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Mcu.McuRtt;
using CommunicLib.Devices.RTU;
using CommunicLib.Devices.RTU1;
using CommunicLib.Devices.RTU3;
using CommunicLib.Devices.RTU.BusPower;
using CommunicLib.Devices.Mcu;
using CommunicLib.Devices.Mcu.McuRttCal;
using CommunicLib.Devices.Mcu.McuStmApp;
using CommunicLib.Devices.Mcu.McuWorkMode;

namespace CommunicLib.Devices.RTU.McuStm.Controls
{
  public partial class Rtu_McuStmControl : BaseUserControl
  {
    #region Private fields

    #region Components

    /// <summary>
    /// Device the control drives. It is set only through RtuDevice and is dereferenced by several
    /// click handlers.
    /// </summary>
    private RTU_Device _RtuDevice;

    #endregion Components

    /// <summary>
    /// Контейнер для элементов
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #endregion Private fields

    #region Public properties

    /// <summary>
    /// Setting a device stores it, and for an RTU1_Device or RTU3_Device also subscribes the four
    /// data handlers. Any other RTU_Device is stored but raises nothing into this control.
    /// Assigning null only clears the field.
    /// </summary>
    public RTU_Device RtuDevice
    {
      get { return _RtuDevice; }
      set
      {
        _RtuDevice = value;

        if (value != null)
        {
          {
            // RTU1_Device and RTU3_Device expose the same event names separately, so each type is
            // matched by its own cast and at most one block runs.
            var _DevRtu1 = value as RTU1_Device;
            if (_DevRtu1 != null)
            {
              _DevRtu1.Event_Data_McuRtt += Handler_Data_McuRtt;
              _DevRtu1.Event_Data_McuRtcCalib += Handler_Data_McuRtcCalib;
              _DevRtu1.Event_Data_McuStmApp += Handler_Data_McuStmAppInfo;
              _DevRtu1.Event_Data_BusPower += Handler_Data_BusPower;
            }
          }
          {
            var _DevRtu3 = value as RTU3_Device;
            if (_DevRtu3 != null)
            {
              _DevRtu3.Event_Data_McuRtt += Handler_Data_McuRtt;
              _DevRtu3.Event_Data_McuRtcCalib += Handler_Data_McuRtcCalib;
              _DevRtu3.Event_Data_McuStmApp += Handler_Data_McuStmAppInfo;
              _DevRtu3.Event_Data_BusPower += Handler_Data_BusPower;
            }
          }
        }
      }
    }

    /// <summary>
    /// Enabling or disabling buttons reaches the toolbar "All Read" button and both child views,
    /// keeping all command entry points in step.
    /// </summary>
    public override bool Buttons
    {
      get
      {
        return base.Buttons;
      }
      set
      {
        base.Buttons = value;

        Tsb_McuAllRead.Enabled = value;
        McuRttCalView.Buttons = value;
        McuStmAppView.Buttons = value;
      }
    }

    #endregion Public properties


    #region Public methods

    #region Update Data from Device

    /// <summary>
    /// All four Data_ methods pass the same Tssl_UpdateDT label, while the Mcu and Rtt groups each
    /// also have their own group-state label.
    /// </summary>
    public void Data_McuStmApp(DeviceData_McuStmAppInfo McuStmApp)
    {
      McuStmAppView.McuStmAppInfo = McuStmApp;
      GraphParseData(McuStmApp);
      StatusStrip_UpdateDT(Tssl_UpdateDT, McuStmApp, "");
      StatusStrip_GroupState(Tssl_McuStmGroupState, McuStmApp);
    }

    public void Data_McuRtt(DeviceData_McuRtt McuRtt)
    {
      McuRttCalView.McuRtt = McuRtt;
      StatusStrip_UpdateDT(Tssl_UpdateDT, McuRtt, "");
      StatusStrip_GroupState(Tssl_RttGroupState, McuRtt);
    }

    public void Data_McuRtcCalib(DeviceData_McuRtcCalib McuRtcCalib)
    {
      McuRttCalView.RtcCalib = McuRtcCalib;
      StatusStrip_UpdateDT(Tssl_UpdateDT, McuRtcCalib, "");
    }

    /// <summary>
    /// The "0" custom format prints the value with no decimals, so a Bus_Vdd of 3300 shows as "3300
    /// mV". The sample is then offered to the chart.
    /// </summary>
    public void Data_BusPower(RtuData_BusPower BusPower)
    {
      Txb_BUS_Vcc.Text = BusPower.Bus_Vdd.ToString("0 mV");
      Txb_BUS_Icc.Text = BusPower.Bus_Idd.ToString("0 mA");

      Data_ChartInsert(BusPower);
      StatusStrip_UpdateDT(Tssl_UpdateDT, BusPower, "");
    }


    #endregion Update Data from Device

    #endregion Public methods

    #region Private methods

    /// <summary>
    /// Runs on a worker thread started by Tsb_McuAllRead_Click, bracketed by CommStart and CommEnd
    /// on the toolbar button. The clock is read through the base device. Calibration, application
    /// info and bus power are read only for RTU1 or RTU3 devices. Results arrive later through the
    /// device events.
    /// </summary>
    private void AllRead()
    {
      CommStart(Tsb_McuAllRead);

      if (!_RtuDevice.McuRtt_Read()) { }

      {
        var _DevRtu1 = _RtuDevice as RTU1_Device;
        if (_DevRtu1 != null)
        {
          if (!_DevRtu1.McuRtcCalib_Read()) { }
          if (!_DevRtu1.McuStmApp_Read()) { }
          if (!_DevRtu1.BusPower_Read()) { }
        }
      }
      {
        var _DevRtu3 = _RtuDevice as RTU3_Device;
        if (_DevRtu3 != null)
        {
          if (!_DevRtu3.McuRtcCalib_Read()) { }
          if (!_DevRtu3.McuStmApp_Read()) { }
          if (!_DevRtu3.BusPower_Read()) { }
        }
      }

      CommEnd(Tsb_McuAllRead);
    }

    private void GraphParseData(DeviceData_McuStmAppInfo NewMcuStm)
    {
      if (NewMcuStm != null && NewMcuStm.GroupState == DeviceDataGroupStates.Readed)
      {
      }
    }

    /// <summary>
    /// Plots only groups whose state is Readed, stamped with GroupReadDT. A selector value of 0
    /// (None) skips the series, 1 (Primary) passes 0 and 2 (Secondary) passes 1. With the
    /// constructor defaults, Vcc goes in with 0 and Icc with 1.
    /// </summary>
    private void Data_ChartInsert(RtuData_BusPower BusPower)
    {
      if (BusPower != null && BusPower.GroupState == DeviceDataGroupStates.Readed)
      {
        if ((int)Cmb_DataGraphVcc.SelectedValue > 0)
          Dcrt_Mcu.DataInsert("Vcc", "mV", Color.Blue, (int)Cmb_DataGraphVcc.SelectedValue == 1 ? 0 : 1, BusPower.GroupReadDT, BusPower.Bus_Vdd);

        if ((int)Cmb_DataGraphIcc.SelectedValue > 0)
          Dcrt_Mcu.DataInsert("Icc", "mA", Color.Red, (int)Cmb_DataGraphIcc.SelectedValue == 1 ? 0 : 1, BusPower.GroupReadDT, BusPower.Bus_Idd);
      }
    }

    #region ComboBox

    /// <summary>
    /// ValueMember and DisplayMember are set before DataSource so the list binds to Key and Value
    /// at once. SelectedValue is then the int Key, which Data_ChartInsert casts directly.
    /// </summary>
    private void ComboBoxDataGraphSetup(ComboBox CB, int Value)
    {
      CB.ValueMember = "Key";
      CB.DisplayMember = "Value";
      CB.DataSource = new KeyValuePair<int, string>[3] {
        new KeyValuePair<int, string>(0, "None"),
        new KeyValuePair<int, string>(1, "Primary"),
        new KeyValuePair<int, string>(2, "Secondary") };
      CB.SelectedValue = Value;
    }

    #endregion ComboBox


    #region Handler_Data_...From Device

    /// <summary>
    /// Device events may be raised off the UI thread. BeginInvoke queues the same handler on the UI
    /// thread and returns, and the queued call finds InvokeRequired false and updates the controls.
    /// The three handlers below follow the same pattern.
    /// </summary>
    private void Handler_Data_McuStmAppInfo(DeviceData_McuStmAppInfo McuStmApp)
    {
      if (InvokeRequired) { BeginInvoke(new Delegate_DeviceData_McuStmAppInfo(Handler_Data_McuStmAppInfo), new object[] { McuStmApp }); return; }
      Data_McuStmApp(McuStmApp);
    }

    private void Handler_Data_McuRtt(DeviceData_McuRtt McuRtt)
    {
      if (InvokeRequired) { BeginInvoke(new Delegate_DeviceData_McuRtt(Handler_Data_McuRtt), new object[] { McuRtt }); return; }
      Data_McuRtt(McuRtt);
    }

    private void Handler_Data_McuRtcCalib(DeviceData_McuRtcCalib McuRtcCalib)
    {
      if (InvokeRequired) { BeginInvoke(new Delegate_DeviceData_McuRtcCalib(Handler_Data_McuRtcCalib), new object[] { McuRtcCalib }); return; }
      Data_McuRtcCalib(McuRtcCalib);
    }

    private void Handler_Data_BusPower(RtuData_BusPower BusPower)
    {
      if (InvokeRequired) { BeginInvoke(new Delegate_RtuData_BusPower(Handler_Data_BusPower), new object[] { BusPower }); return; }
      Data_BusPower(BusPower);
    }

    #endregion Handler_Data_...From Device

    #endregion Private methods

    #region Constructors

    /// <summary>
    /// The selectors exist only after InitializeComponent, so they are bound afterwards. Vcc starts
    /// on Primary (1) and Icc on Secondary (2).
    /// </summary>
    public Rtu_McuStmControl()
    {
      InitializeComponent();

      ComboBoxDataGraphSetup(Cmb_DataGraphVcc, 1);
      ComboBoxDataGraphSetup(Cmb_DataGraphIcc, 2);
    }

    #endregion Constructors

    #region Event handlers

    /// <summary>
    /// Task.Run keeps the UI thread free while the device is read one request after another.
    /// </summary>
    private void Tsb_McuAllRead_Click(object sender, EventArgs e)
    {
      Task.Run(() => AllRead());
    }

    /// <summary>
    /// When McuRtt_Read returns false, the clock data in the device's Data (if it is an
    /// RtuData_Base) is checked with NeedSync. The user is then shown Diff and asked whether to
    /// write the PC's current local time to the device.
    /// </summary>
    private void McuRttCalView_ReadClick(object sender, EventArgs e)
    {
      if (_RtuDevice != null)
      {
        if (!_RtuDevice.McuRtt_Read())
        {
          var _Dev_RtuData = _RtuDevice.Data as RtuData_Base;
          if (_Dev_RtuData != null)
          {
            if (_Dev_RtuData.McuRtt.NeedSync())
            {
              if (MessageBox.Show(String.Format("DateTime Diff is {0}. Sync?", _Dev_RtuData.McuRtt.Diff),
                                  "Question ...",
                                   MessageBoxButtons.YesNo,  MessageBoxIcon.Question) == DialogResult.Yes)
                _RtuDevice.McuRtt_Write(DateTime.Now);
            }
          }
        }
      }
    }

    /// <summary>
    /// Starts a device clock sync, and when McuRtt_Sync returns false, reads the clock again. Its
    /// new value arrives through Handler_Data_McuRtt.
    /// </summary>
    private void McuRttCalView_SyncClick(object sender, EventArgs e)
    {
      if (_RtuDevice != null)
      {
        if (!_RtuDevice.McuRtt_Sync())
          if (!_RtuDevice.McuRtt_Read())
          { }
      }
    }

    /// <summary>
    /// Calibration reads exist only on RTU1 and RTU3 devices, so other device types do nothing
    /// here.
    /// </summary>
    private void McuRttCalView_CalibReadClick(object sender, EventArgs e)
    {
      if (_RtuDevice != null)
      {
        {
          var _DevRtu1 = _RtuDevice as RTU1_Device;
          if (_DevRtu1 != null)
          {
            if (!_DevRtu1.McuRtcCalib_Read())
            { } ;
          }
        }
        {
          var _DevRtu3 = _RtuDevice as RTU3_Device;
          if (_DevRtu3 != null)
          {
            if (!_DevRtu3.McuRtcCalib_Read())
            { } ;
          }
        }
      }
    }

    /// <summary>
    /// The view raises this with an Int16EventArgs carrying the calibration value. The value is
    /// written to an RTU1 or RTU3 device, and the write result is not acted on.
    /// </summary>
    private void McuRttCalView_CalibWriteClick(object sender, EventArgs e)
    {
      System.Int16 _Value = (e as Int16EventArgs).Value;
      {
        var _DevRtu1 = _RtuDevice as RTU1_Device;
        if (_DevRtu1 != null)
        {
          if (_DevRtu1.McuRtcCalib_Write(_Value))
          { }
        }
      }
      {
        var _DevRtu3 = _RtuDevice as RTU3_Device;
        if (_DevRtu3 != null)
        {
          if (_DevRtu3.McuRtcCalib_Write(_Value))
          { }
        }
      }
    }

    /// <summary>
    /// Writes 0 through McuCsr_Write, and when that returns false, rereads application info on RTU1
    /// or RTU3 devices so the view refreshes through Handler_Data_McuStmAppInfo.
    /// </summary>
    private void McuStmAppView_ClearClick(object sender, EventArgs e)
    {
      if (!_RtuDevice.McuCsr_Write(0))
      {
        {
          var _RtuDev = _RtuDevice as RTU1_Device;
          if (_RtuDev != null)
            _RtuDev.McuStmApp_Read();
        }
        {
          var _RtuDev = _RtuDevice as RTU3_Device;
          if (_RtuDev != null)
            _RtuDev.McuStmApp_Read();
        }
      }
    }

    /// <summary>
    /// Reset is done by writing the Application1 work mode.
    /// </summary>
    private void McuStmAppView_ResetClick(object sender, EventArgs e)
    {
      _RtuDevice.McuWorkMode_Write(DeviceData_McuWorkModes.Application1);
    }

    /// <summary>
    /// The mode to write comes from the WorkModeEventArgs raised by McuStmAppView.
    /// </summary>
    private void McuStmAppView_WorkModeClick(object sender, EventArgs e)
    {
      _RtuDevice.McuWorkMode_Write((e as WorkModeEventArgs).Mode);
    }

    /// <summary>
    /// Same write-then-reread sequence as McuStmAppView_ClearClick.
    /// </summary>
    private void McuStmCsrView_Clear_Click(object sender, EventArgs e)
    {
      if (!_RtuDevice.McuCsr_Write(0))
      {
        {
          var _RtuDev = _RtuDevice as RTU1_Device;
          if (_RtuDev != null)
            _RtuDev.McuStmApp_Read();
        }
        {
          var _RtuDev = _RtuDevice as RTU3_Device;
          if (_RtuDev != null)
            _RtuDev.McuStmApp_Read();
        }
      }
    }

    #endregion Event handlers

    #region Cleaning up resources

    /// <summary>
    /// Освобождение всех используемых ресурсов.
    /// </summary>
    /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
    protected override void Dispose(bool disposing)
    {
      // components is the designer container, which also owns the two status strip separators
      // created with it.
      if (disposing && components != null)
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Требуемый метод для поддержки конструктора — не изменяйте 
    /// содержимое этого метода с помощью редактора кода.
    /// </summary>
    private void InitializeComponent()
    {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rtu_McuStmControl));
			this.Grb_Power = new System.Windows.Forms.GroupBox();
			this.Cmb_DataGraphIcc = new System.Windows.Forms.ComboBox();
			this.Cmb_DataGraphVcc = new System.Windows.Forms.ComboBox();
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
			this.Tss_Rtt = new MiscLib.Components.StatusStripItems.StatusStripSeparator(this.components);
			this.Tssl_Rtt = new System.Windows.Forms.ToolStripStatusLabel();
			this.Tssl_RttGroupState = new System.Windows.Forms.ToolStripStatusLabel();
			this.Tss_McuStm = new MiscLib.Components.StatusStripItems.StatusStripSeparator(this.components);
			this.Tssl_McuStm = new System.Windows.Forms.ToolStripStatusLabel();
			this.Tssl_McuStmGroupState = new System.Windows.Forms.ToolStripStatusLabel();
			this.Tlp_McuStm = new System.Windows.Forms.TableLayoutPanel();
			this.Grb_Power.SuspendLayout();
			this.Tsp_Mcu.SuspendLayout();
			this.Sts_Main.SuspendLayout();
			this.Tlp_McuStm.SuspendLayout();
			this.SuspendLayout();
			// 
			// Grb_Power
			// 
			this.Grb_Power.Controls.Add(this.Cmb_DataGraphIcc);
			this.Grb_Power.Controls.Add(this.Cmb_DataGraphVcc);
			this.Grb_Power.Controls.Add(this.Txb_BUS_Icc);
			this.Grb_Power.Controls.Add(this.Lbl_BUS_Icc);
			this.Grb_Power.Controls.Add(this.Txb_BUS_Vcc);
			this.Grb_Power.Controls.Add(this.Lbl_BUS_Vcc);
			this.Grb_Power.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grb_Power.Location = new System.Drawing.Point(3, 238);
			this.Grb_Power.Name = "Grb_Power";
			this.Tlp_McuStm.SetColumnSpan(this.Grb_Power, 2);
			this.Grb_Power.Size = new System.Drawing.Size(763, 50);
			this.Grb_Power.TabIndex = 6;
			this.Grb_Power.TabStop = false;
			this.Grb_Power.Text = "Power";
			// 
			// Cmb_DataGraphIcc
			// 
			this.Cmb_DataGraphIcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Cmb_DataGraphIcc.FormattingEnabled = true;
			this.Cmb_DataGraphIcc.Location = new System.Drawing.Point(388, 19);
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
			// Txb_BUS_Icc
			// 
			this.Txb_BUS_Icc.Location = new System.Drawing.Point(312, 19);
			this.Txb_BUS_Icc.Name = "Txb_BUS_Icc";
			this.Txb_BUS_Icc.ReadOnly = true;
			this.Txb_BUS_Icc.Size = new System.Drawing.Size(70, 20);
			this.Txb_BUS_Icc.TabIndex = 10;
			// 
			// Lbl_BUS_Icc
			// 
			this.Lbl_BUS_Icc.AutoSize = true;
			this.Lbl_BUS_Icc.Location = new System.Drawing.Point(284, 22);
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
			this.Dcrt_Mcu.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Dcrt_Mcu.HistoryTime = System.TimeSpan.Parse("00:30:00");
			this.Dcrt_Mcu.Location = new System.Drawing.Point(3, 294);
			this.Dcrt_Mcu.Name = "Dcrt_Mcu";
			this.Tlp_McuStm.SetColumnSpan(this.Dcrt_Mcu, 2);
			this.Dcrt_Mcu.Size = new System.Drawing.Size(763, 218);
			this.Dcrt_Mcu.TabIndex = 21;
			// 
			// McuRttCalView
			// 
			this.McuRttCalView.BeginComm = false;
			this.McuRttCalView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.McuRttCalView.Location = new System.Drawing.Point(3, 3);
			this.McuRttCalView.McuRtt = null;
			this.McuRttCalView.Name = "McuRttCalView";
			this.McuRttCalView.RtcCalib = null;
			this.Tlp_McuStm.SetColumnSpan(this.McuRttCalView, 2);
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
			this.Tlp_McuStm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56F));
			this.Tlp_McuStm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.Tlp_McuStm.Size = new System.Drawing.Size(769, 515);
			this.Tlp_McuStm.TabIndex = 46;
			// 
			// Rtu_McuStmControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Tlp_McuStm);
			this.Controls.Add(this.Sts_Main);
			this.Controls.Add(this.Tsp_Mcu);
			this.Name = "Rtu_McuStmControl";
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

    #endregion Cleaning up resources

    #region Private fields description

    private GroupBox Grb_Power;
    private TextBox Txb_BUS_Vcc;
    private Label Lbl_BUS_Vcc;
    private TextBox Txb_BUS_Icc;
    private Label Lbl_BUS_Icc;
    private ToolStrip Tsp_Mcu;
    private ToolStripButton Tsb_McuAllRead;
    private ToolStripSeparator Tss_McuAllRead;
    /// <summary>
    /// Application info view, fed by Data_McuStmApp. It raises the reset, work mode and clear
    /// requests handled above.
    /// </summary>
    private CommunicLib.Devices.Mcu.McuStmApp.DeviceData_McuStmAppControl McuStmAppView;
    /// <summary>
    /// Clock and calibration view, fed by Data_McuRtt and Data_McuRtcCalib. It raises the read,
    /// sync and calibration requests handled above.
    /// </summary>
    private CommunicLib.Devices.Mcu.McuRttCal.DeviceData_McuRttCalControl McuRttCalView;

    #endregion Private fields description

    #region Control fields

    /// <summary>
    /// Контрол графов
    /// </summary>
    private MiscLib.DataChart.DataChartControl Dcrt_Mcu;

    /// <summary>
    /// Выпадающие списки для выбора данных графика
    /// </summary>
    private ComboBox Cmb_DataGraphVcc;
    /// <summary>
    /// Выпадающие списки для выбора данных графика
    /// </summary>
    private ComboBox Cmb_DataGraphIcc;

    /// <summary>
    /// Общая статусная линия управления
    /// </summary>
    private StatusStrip Sts_Main;
    /// <summary>
    /// Статусные метки в общей статусной линии
    /// </summary>
    private ToolStripStatusLabel Tssl_UpdateDT;
    /// <summary>
    /// Табличная панель для упаковки остальных контролов
    /// </summary>
    private TableLayoutPanel Tlp_McuStm;

    #region Общая статусная линия

    /// <summary>
    /// разделитель линии
    /// </summary>
    private MiscLib.Components.StatusStripItems.StatusStripSeparator Tss_Rtt;
    /// <summary>
    /// статусная метка Rtt
    /// </summary>
    private ToolStripStatusLabel Tssl_Rtt;
    /// <summary>
    /// статусная метка состояния группы
    /// </summary>
    private ToolStripStatusLabel Tssl_RttGroupState;
    /// <summary>
    /// разделитель линии
    /// </summary>
    private MiscLib.Components.StatusStripItems.StatusStripSeparator Tss_McuStm;
    /// <summary>
    /// статусная метка Mcu
    /// </summary>
    private ToolStripStatusLabel Tssl_McuStm;
    /// <summary>
    /// статусная метка состояния группы
    /// </summary>
    private ToolStripStatusLabel Tssl_McuStmGroupState;
    #endregion Общая статусная линия

    #endregion Control fields description
  }
}
