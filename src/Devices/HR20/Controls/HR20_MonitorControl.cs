/*
 * A WinForms panel that shows the latest master data group read from an HR20 device, plots it on a
 * chart and sends commands back to the device. Toolbar and embedded data view clicks mostly run
 * their device calls on thread-pool tasks via Task.Run. Incoming data arrives through the device's
 * Event_Data_Master, which Handler_Data_Master moves onto the UI thread before Data_Master
 * refreshes the displays and the chart, then optionally syncs the clock and saves to XML. HR20
 * must be assigned before any button or event fires, since every handler dereferences it.
 */
using MiscLib.DataChart;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using CommunicLib.Devices.HR20.Data;
using CommunicLib.Devices.Common;
using System.Windows.Forms.DataVisualization.Charting;
using CommunicLib.Devices.Mcu.McuWorkMode;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.HR20.Controls
{  
    /// <summary>Группа элементов - монитор контроллера HR20</summary>
    public partial class HR20_MonitorControl : BaseUserControl, IHR20Control
    {
        #region graph series name
        /// <summary>
        /// Series keys for DataChartView.DataInsert; each readed group appends one point to the
        /// series with that name.
        /// </summary>
        private const string GraphTempWantedName = "TempWanted";
        private const string GraphTempMeasureName = "TempMeasure";
        private const string GraphValveName = "Valve";
        #endregion graph series name

        /// <summary>Контроллер HR20</summary>
        private HR20_Device _HR20;

        /// <summary>Контроллер HR20</summary> 
        public HR20_Device HR20
        {
            get
            {
                return _HR20;
            }
            set
            {
                _HR20 = value;
                // Only a non-null device gets the handler; every assignment adds a subscription
                // and none is removed.
                if (value is HR20_Device) value.Event_Data_Master += Handler_Data_Master;
            }
        }

        /// <summary>Состояние видимости и доступности кнопок</summary>
        public override bool Buttons
        {
            get
            {
                return base.Buttons;
            }
            set
            {
                base.Buttons = value;
                // The data save start and stop buttons are not touched here, so saving can still
                // be toggled while command buttons are disabled.
                Tsb_MonitorRead.Enabled = value;
                Tsb_Automatic.Enabled = value;
                Tsb_SynchroDT.Enabled = value;
                Tsb_ModeAutoWrite.Enabled = value;
                Tsb_ModeManualWrite.Enabled = value;
                Tsb_Valve_Write.Enabled = value;
                Tsb_McuReset.Enabled = value;

                HR20DataView.Buttons = value;
            }
        }

        private bool _AutoSave;
        /// <summary>Флаг автоматического сохранения данных в файл</summary>
        [DefaultValueAttribute(false)]
        public bool AutoSave
        {
            get
            {
                return _AutoSave;
            }
            set
            {
                _AutoSave = value;
                // Exactly one save button is visible: Start while saving is off, Stop while it is
                // on.
                Tsb_DataSaveStart.Visible = !value;
                Tsb_DataSaveStop.Visible = value;
            }
        }

        /// <summary>Конструктор класса</summary>
        public HR20_MonitorControl()
        {
            InitializeComponent();

            // Defaults: clock sync on and saving on, so the toolbar first shows the Stop button.
            Tsb_SynchroDT.Checked = true;
            AutoSave = true;
        }

        /// <summary>Чтение протокола контроллера</summary>
        private void MonitorRead()
        {
            // Runs on a worker thread; Master_Read blocks between CommStart and CommEnd, and
            // Handler_Data_Master re-enables the read button once data arrives.
            CommStart(Tsb_MonitorRead);
            HR20.Master_Read();
            CommEnd(Tsb_MonitorRead);
        }

        private void Tsb_MonitorRead_Click(object sender, EventArgs e)
        {
            Task.Run(() => MonitorRead());
        }

        private void DataModeWrite(HR20_Data_Modes NewMode)
        {
            // Both the automatic and manual writes bracket the call with the Mode Auto button,
            // whichever mode is sent.
            CommStart(Tsb_ModeAutoWrite);
            HR20.Mode_Write(NewMode);
            CommEnd(Tsb_ModeAutoWrite);
        }

        private void ValveWrite(Int16 NewValve)
        {
                HR20.Valve_Write(NewValve);
        }
        private void WorkModeWrite(DeviceData_McuWorkModes NewMode)
        {
            HR20.McuWorkMode_Write(NewMode);
        }
        /// <summary>Синхронизация времени</summary>
        private void DateTimeSync()
        {
            HR20.McuRtt_Sync();
        }

        /// <summary>Завпись заданной температуры</summary>
        private void TempWantedWrite(int NewTemp)
        {
            HR20.TempWanted_Write(NewTemp);
        }

        /// <summary>Завпись McuCsr</summary>
        private void McuCsrWrite(int NewCsr)
        {
            HR20.McuCsr_Write(NewCsr);
        }

        private void Tsb_Automatic_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike the other commands, this sets the device flag directly on the UI thread.
            HR20.AutomaticEnabled = Tsb_Automatic.Checked;
        }

        private void Tsb_DataSaveStart_Click(object sender, EventArgs e)
        {
            AutoSave = true;
        }

        private void Tsb_DataSaveStop_Click(object sender, EventArgs e)
        {
            AutoSave = false;
        }

        private void Tsb_ModeAutoWrite_Click(object sender, EventArgs e)
        {
            Task.Run(() => DataModeWrite(HR20_Data_Modes.Automatic));
        }

        private void Tsb_ModeManualWrite_Click(object sender, EventArgs e)
        {
            Task.Run(() => DataModeWrite(HR20_Data_Modes.Manual));
        }
        private void Tsb_Valve_Write_Click(object sender, EventArgs e)
        {
            // The Recalib button always sends -1 as the valve value.
            Task.Run(() => ValveWrite(-1));
        }

        private void Tsb_McuReset_Click(object sender, EventArgs e)
        {
            Task.Run(() => WorkModeWrite(DeviceData_McuWorkModes.OnlyReset));
        }

        private void HR20DataView_Read_Click(object sender, EventArgs e)
        {
            Task.Run(() => MonitorRead());
        }

        private void HR20DataView_Sync_Click(object sender, EventArgs e)
        {
            Task.Run(() => DateTimeSync());
        }

        private void HR20DataView_Wanted_Click(object sender, EventArgs e)
        {
            // Any args that are not Int16EventArgs are silently ignored.
            Int16EventArgs I16EA = e as Int16EventArgs;
            if (I16EA != null) Task.Run(() => TempWantedWrite(I16EA.Value));
        }
        private void HR20DataView_Mode_Click(object sender, EventArgs e)
        {
            // A direct cast, so args of another type throw; a value above 0 selects Automatic,
            // while 0 or any negative value, e.g. -1, selects Manual.
            HR20_Data_Modes NewMode = ((Int16EventArgs)e).Value > 0 ? HR20_Data_Modes.Automatic : HR20_Data_Modes.Manual;
            Task.Run(() => DataModeWrite(NewMode));
        }

        private void HR20DataView_McuCsr_Click(object sender, EventArgs e)
        {
            // The McuCsr button always writes 0.
            Task.Run(() => McuCsrWrite(0));
        }

        private void Data_Master(HR20Data_Master Master)
        {
            // Null groups and groups not in the Readed state leave every display at its previous
            // value.
            if (Master == null) return;

            if (Master.GroupState == DeviceDataGroupStates.Readed)
            {
                Dvv_Mode.ValueStr = Master.Mode_ToString();
                // The displays are stamped with the device clock time, while chart points use
                // GroupReadDT.
                Dvv_Mode.ValueDateTime = Master.McuRtt.DTS;

                Dvv_TempWanted.Value = Master.TempWanted;
                Dvv_TempWanted.ValueDateTime = Master.McuRtt.DTS;

                Dvv_TempMeasure.Value = Master.TempMeasure;
                Dvv_TempMeasure.ValueDateTime = Master.McuRtt.DTS;

                Dvv_Valve.Value = Master.Valve;
                Dvv_Valve.ValueDateTime = Master.McuRtt.DTS;

                Dvv_Timer.ValueStr = Master.Timer_ToString();
                Dvv_Timer.ValueDateTime = Master.McuRtt.DTS;

                HR20DataView.Master = Master;

                if (Master.GroupState == DeviceDataGroupStates.Readed)
                {
                    DataChartView.DataInsert(GraphTempWantedName, "°C", ColorTranslator.FromHtml("#FF0080"), 0, Master.GroupReadDT, Master.TempWanted);
                    DataChartView.DataInsert(GraphTempMeasureName, "°C", ColorTranslator.FromHtml("#FF00FF"), 0, Master.GroupReadDT, Master.TempMeasure);
                    // Valve goes on chart axis 1 scaled down by 100, e.g. a reading of 45 is
                    // plotted as 0.45.
                    DataChartView.DataInsert(GraphValveName, " %", ColorTranslator.FromHtml("#6400C8"), 1, Master.GroupReadDT, Master.Valve / 100d);
                }
                // Unlike the Sync button path, this clock sync runs synchronously on the UI
                // thread.
                if (Tsb_SynchroDT.Checked && Master.McuRtt.NeedSync()) HR20.McuRtt_Sync();
                if (AutoSave) HR20.DataMasterAdd2Xml(Master);
            }
        }

        private void Handler_Data_Master(HR20Data_Master Master)
        {
            // The event may be raised off the UI thread; BeginInvoke queues this same method on
            // the UI thread without waiting, and on that second pass InvokeRequired is false.
            if (InvokeRequired)
            {
                this.BeginInvoke(new Delegate_HR20Data_Master(Handler_Data_Master), new object[] { Master });
                return;
            }
            this.Data_Master(Master);
            // Re-enabled after every event, including null or unread groups and whatever Buttons
            // is set to.
            Tsb_MonitorRead.Enabled = true;
        }
    }
}
