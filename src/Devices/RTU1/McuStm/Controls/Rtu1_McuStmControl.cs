/*
 * Shows the MCU side of an RTU1 device: RTC time and calibration, application info and bus power
 * readings, with a chart of the power values. Assigning Rtu1Dev attaches four handlers to the
 * device's data events. Each handler moves the call to the UI thread with BeginInvoke, then calls
 * the matching public Data_* method, which updates the child views, text boxes, chart and status
 * strip. Clicks in the child views call device read or write methods directly on the UI thread,
 * while All Read runs a fixed sequence of reads on a worker task. One combo box per power value
 * picks whether that value is charted and on which axis.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

using CommunicLib.Devices.RTU1;
using CommunicLib.Devices.RTU1.BusPower;

using CommunicLib.Devices.Data;
using CommunicLib.Devices.Common;

using CommunicLib.Devices.Mcu.McuDiag;
using CommunicLib.Devices.Mcu.McuRtt;
using CommunicLib.Devices.Mcu.McuRttCal;
using CommunicLib.Devices.Mcu.McuStmApp;
using CommunicLib.Devices.Mcu.McuWorkMode;

using MiscLib.DataChart;

namespace CommunicLib.Devices.RTU1.McuStm.Controls
{
    public partial class Rtu1_McuStmControl : BaseUserControl, IRtu1Control
    {
        /// <summary>
        /// Backing field for Rtu1Dev; null until a device is assigned, and every device call below
        /// goes through it.
        /// </summary>
        private Rtu1_Device _Rtu1Dev;

        #region Public INTERFACE 
        /// <summary>
        /// Устройство.
        /// </summary>
        public Rtu1_Device Rtu1Dev
        {
            get => _Rtu1Dev;
            set
            {
                // The field is stored before the handlers are attached, so it is already set if an
                // event arrives during subscription.
                _Rtu1Dev = value;

                // Assigning null only clears the field; no handlers are attached in that case.
                if (value != null)
                {
                    // Прикрепление обработчика к значению свойства DeviceData_McuRtt
                    value.Event_Data_McuRtt += Handler_Data_McuRtt;
                    // Прикрепление обработчика к значению свойства DeviceData_McuRtcCalib
                    value.Event_Data_McuRtcCalib += Handler_Data_McuRtcCalib;
                    // Прикрепление обработчика к значению свойства DeviceData_McuStmAppInfo
                    value.Event_Data_McuStmApp += Handler_Data_McuStmAppInfo;
                    // Прикрепление обработчика к значению свойства Rtu1Data_BusPower
                    value.Event_Data_BusPower += Handler_Data_BusPower;
                }
            }
        }

        /// <summary>
        /// Разрешение/запрет кнопок.
        /// </summary>
        public override bool Buttons
        {
            get => base.Buttons;
            set
            {
                // The base state is set first, then the same flag goes to the All Read button and
                // to both child views, so all buttons share one enable state.
                base.Buttons = value;
                Tsb_McuAllRead.Enabled = value;

                McuRttCalView.Buttons = value;
                McuStmAppView.Buttons = value;
            }
        }

        /// <summary>
        /// Вывод данных модуля.
        /// </summary>
        /// <param name="McuStmApp">Данные модуля.</param>
        public void Data_McuStmApp(DeviceData_McuStmAppInfo McuStmApp)
        {
            // Отображение внутреннего режима работы прибора
            McuStmAppView.McuStmAppInfo = McuStmApp;

            // Добавление вновь считанных данных в графики
            GraphParseData(McuStmApp);

            // Вывод в статус бар даты и времени получения данных
            StatusStrip_UpdateDT(Tssl_UpdateDT, McuStmApp);

            // Вывод состояния всех данных прибора1
            StatusStrip_GroupState(Tssl_McuStmGroupState, McuStmApp);
        }

        /// <summary>
        /// Вывод данных модуля.
        /// </summary>
        /// <param name="McuRtt">Данные модуля.</param>
        public void Data_McuRtt(DeviceData_McuRtt McuRtt)
        {
            // Отображение RTC
            McuRttCalView.McuRtt = McuRtt;

            // Вывод в статус бар даты и времени получения данных
            StatusStrip_UpdateDT(Tssl_UpdateDT, McuRtt);
            // Вывод состояния всех данных прибора1
            StatusStrip_GroupState(Tssl_RttGroupState, McuRtt);
        }

        /// <summary>
        /// Вывод данных модуля.
        /// </summary>
        /// <param name="McuRtcCalib">Данные модуля.</param>
        public void Data_McuRtcCalib(DeviceData_McuRtcCalib McuRtcCalib)
        {
            // Отображение калибровки RTC
            McuRttCalView.RtcCalib = McuRtcCalib;
            // Вывод в статус бар даты и времени получения данных
            StatusStrip_UpdateDT(Tssl_UpdateDT, McuRtcCalib);
        }

        /// <summary>
        /// Вывод данных модуля
        /// </summary>
        /// <param name="BusPower">Данные модуля.</param>
        public void Data_BusPower(Rtu1Data_BusPower BusPower)
        {
            // The "0 mV" custom format rounds to a whole number and appends the unit, e.g. 3300
            // shows as "3300 mV".
            Txb_BUS_Vcc.Text = BusPower.Bus_Vdd.ToString("0 mV");
            Txb_BUS_Icc.Text = BusPower.Bus_Idd.ToString("0 mA");
            // The analog inputs are shown without a unit, though the chart labels them mV.
            Txb_Ain0.Text = BusPower.AIN0.ToString();
            Txb_Ain1.Text = BusPower.AIN1.ToString();

            // Добавление вновь считанных данных в графики
            Data_ChartInsert(BusPower);
            // Вывод в статус бар даты и времени получения данных
            StatusStrip_UpdateDT(Tssl_UpdateDT, BusPower);
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Runs on a worker task started by Tsb_McuAllRead_Click. The four reads run in order (RTT,
        /// RTC calibration, application info, bus power), each one regardless of the others'
        /// results, between CommStart and CommEnd on the All Read button.
        /// </summary>
        private void AllRead()
        {
            CommStart(Tsb_McuAllRead);

            if (Rtu1Dev.McuRtt_Read())
            {
                ;
            }
            if (Rtu1Dev.McuRtcCalib_Read())
            {
                ;
            }
            if (Rtu1Dev.McuStmApp_Read())
            {
                ;
            }

            if (Rtu1Dev.BusPower_Read())
            {
                ;
            }

            CommEnd(Tsb_McuAllRead);
        }

        /// <summary>
        /// Called from Data_McuStmApp; it acts only on data whose GroupState is Readed.
        /// </summary>
        private void GraphParseData(DeviceData_McuStmAppInfo NewMcuStm)
        {
            //Если данные полученны правильно, то продолжаем
            if (NewMcuStm != null && NewMcuStm.GroupState == DeviceDataGroupStates.Readed)
            {
            }
        }

        /// <summary>
        /// Adds a point per series only when the group was read successfully, so failed reads still
        /// update the text boxes but not the chart. Each combo value maps to a series: 0 skips it,
        /// 1 gives axis index 0, 2 gives axis index 1. For example, Icc defaults to 2 in the
        /// constructor, so Bus_Idd goes to axis 1. GroupReadDT is the point's time.
        /// </summary>
        private void Data_ChartInsert(Rtu1Data_BusPower BusPower)
        {
            //Если данные полученны правильно, то продолжаем
            if (BusPower != null && BusPower.GroupState == DeviceDataGroupStates.Readed)
            {
                // Добавить данные в график Vcc
                if ((int)Cmb_DataGraphVcc.SelectedValue > 0)
                {
                    // The arguments are series name, unit, colour, axis index, time and value; the
                    // same pattern repeats for the other three series.
                    Dcrt_Mcu.DataInsert(
                        "Vcc",
                        "mV",
                        Color.Blue,
                        ((int)Cmb_DataGraphVcc.SelectedValue == 1 ? 0 : 1),
                        BusPower.GroupReadDT,
                        BusPower.Bus_Vdd);
                }

                // Добавить данные в график Icc
                if ((int)Cmb_DataGraphIcc.SelectedValue > 0)
                {
                    Dcrt_Mcu.DataInsert(
                        "Icc",
                        "mA",
                        Color.Red,
                        ((int)Cmb_DataGraphIcc.SelectedValue == 1 ? 0 : 1),
                        BusPower.GroupReadDT,
                        BusPower.Bus_Idd);
                }

                // Добавить данные в график Ain0
                if ((int)Cmb_DataGraphAin0.SelectedValue > 0)
                {
                    Dcrt_Mcu.DataInsert(
                        "AIN0",
                        "mV",
                        Color.Green,
                        ((int)Cmb_DataGraphAin0.SelectedValue == 1 ? 0 : 1),
                        BusPower.GroupReadDT,
                        BusPower.AIN0);
                }

                // Добавить данные в график Ain1
                if ((int)Cmb_DataGraphAin1.SelectedValue > 0)
                {
                    Dcrt_Mcu.DataInsert(
                        "AIN1",
                        "mV",
                        Color.DarkOliveGreen,
                        ((int)Cmb_DataGraphAin1.SelectedValue == 1 ? 0 : 1),
                        BusPower.GroupReadDT,
                        BusPower.AIN1);
                }
            }
        }

        /// <summary>
        /// Fills a combo with the None, Primary and Secondary choices keyed 0, 1 and 2, so
        /// SelectedValue is the int that Data_ChartInsert casts.
        /// </summary>
        private void ComboBoxDataGraphSetup(ComboBox CB, int Value)
        {
            // Добавление на график
            List<KeyValuePair<int, string>> cbitems = new List<KeyValuePair<int, string>>();
            cbitems.Add(new KeyValuePair<int, string>(0, "None"));
            cbitems.Add(new KeyValuePair<int, string>(1, "Primary"));
            cbitems.Add(new KeyValuePair<int, string>(2, "Secondary"));
            // ValueMember and DisplayMember are set before DataSource so the bound items use Key
            // as value and Value as text from the start.
            CB.ValueMember = "Key";
            CB.DisplayMember = "Value";
            CB.DataSource = cbitems.ToArray();
            // SelectedValue is set only after DataSource, because it is looked up among the bound
            // items.
            CB.SelectedValue = Value;
        }

        #endregion

        #region Event handlers
        private void Handler_Data_McuStmAppInfo(DeviceData_McuStmAppInfo McuStmApp)
        {
            // Device events can arrive on a non-UI thread, for instance during AllRead on a worker
            // task. BeginInvoke queues this same handler on the UI thread, where InvokeRequired is
            // false, so Data_McuStmApp runs there; the raising thread does not wait for the UI.
            if (InvokeRequired)
            {
                BeginInvoke(new Delegate_DeviceData_McuStmAppInfo(Handler_Data_McuStmAppInfo), new object[] { McuStmApp });
            }
            else
            {
                Data_McuStmApp(McuStmApp);
            }
        }

        private void Handler_Data_McuRtt(DeviceData_McuRtt McuRtt)
        {
            // Same UI-thread marshalling as Handler_Data_McuStmAppInfo.
            if (InvokeRequired)
            {
                BeginInvoke(new Delegate_DeviceData_McuRtt(Handler_Data_McuRtt), new object[] { McuRtt });
            }
            else
            {
                Data_McuRtt(McuRtt);
            }
        }

        private void Handler_Data_McuRtcCalib(DeviceData_McuRtcCalib McuRtcCalib)
        {
            // Same UI-thread marshalling as Handler_Data_McuStmAppInfo.
            if (InvokeRequired)
            {
                BeginInvoke(new Delegate_DeviceData_McuRtcCalib(Handler_Data_McuRtcCalib), new object[] { McuRtcCalib });
            }
            else
            {
                Data_McuRtcCalib(McuRtcCalib);
            }
        }

        private void Handler_Data_BusPower(Rtu1Data_BusPower BusPower)
        {
            // Same UI-thread marshalling as Handler_Data_McuStmAppInfo.
            if (InvokeRequired)
            {
                BeginInvoke(new Delegate_Rtu1Data_BusPower(Handler_Data_BusPower), new object[] { BusPower });
            }
            else
            {
                Data_BusPower(BusPower);
            }
        }
        #endregion

        #region Controls events
        /// <summary>
        /// Task.Run keeps the UI responsive while the device reads run one after another.
        /// </summary>
        private void Tsb_McuAllRead_Click(object sender, EventArgs e)
        {
            // Чтение всех данных в фоновом потоке
            Task.Run(() => AllRead());
        }

        private void McuRttCalView_ReadClick(object sender, EventArgs e)
        {
            if (Rtu1Dev != null)
            {
                // The follow-up runs only when McuRtt_Read returns false, the same convention used
                // below after McuRtt_Sync and McuCsr_Write.
                if (!Rtu1Dev.McuRtt_Read())
                {
                    // Предложение синхронизировать время при большом расхождении
                    if (Rtu1Dev.McuRtt_NeedSync())
                    {
                        // The dialog shows the Diff from the device's McuRtt; answering Yes writes
                        // the PC's local DateTime.Now to the device clock.
                        if (MessageBox.Show(
                                string.Format("DateTime Diff is {0}. Sync?", Rtu1Dev.McuRtt.Diff),
                                "Question ...",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Rtu1Dev.McuRtt_Write(DateTime.Now);
                        }
                    }
                }
            }
        }

        private void McuRttCalView_SyncClick(object sender, EventArgs e)
        {
            if (Rtu1Dev != null)
            {
                // When McuRtt_Sync returns false, the clock is read again.
                if (!Rtu1Dev.McuRtt_Sync())
                {
                    Rtu1Dev.McuRtt_Read();
                }
            }
        }

        private void McuRttCalView_CalibReadClick(object sender, EventArgs e)
        {
            if (Rtu1Dev != null)
            {
                Rtu1Dev.McuRtcCalib_Read();
            }
        }

        private void McuRttCalView_CalibWriteClick(object sender, EventArgs e)
        {
            // The calibration view raises CalibWrite_Click with Int16EventArgs carrying the value;
            // any other EventArgs type would make this cast throw InvalidCastException.
            short calib = ((Int16EventArgs)e).Value;
            Rtu1Dev.McuRtcCalib_Write(calib);
        }

        private void McuStmAppView_ClearClick(object sender, EventArgs e)
        {
            // Writes 0 to the CSR and, when that returns false, reads the application info again.
            if (!Rtu1Dev.McuCsr_Write(0))
            {
                Rtu1Dev.McuStmApp_Read();
            }
        }

        private void McuStmAppView_ResetClick(object sender, EventArgs e)
        {
            // Reset is done by writing the Application1 work mode.
            Rtu1Dev.WorkMode_Write(DeviceData_McuWorkModes.Application1);
        }

        private void McuStmAppView_WorkModeClick(object sender, EventArgs e)
        {
            // The requested mode comes from the WorkModeEventArgs raised by the application view.
            Rtu1Dev.WorkMode_Write(((WorkModeEventArgs)e).Mode);
        }

        private void McuStmCsrView_Clear_Click(object sender, EventArgs e)
        {
            // Same clear sequence as McuStmAppView_ClearClick: write 0 to the CSR, then read the
            // application info again when the write returns false.
            if (!Rtu1Dev.McuCsr_Write(0))
            {
                Rtu1Dev.McuStmApp_Read();
            }
        }
        #endregion
    }
}
