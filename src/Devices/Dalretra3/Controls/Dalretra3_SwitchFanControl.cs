/*
 * Displays a fan controller's live data from a Dalretra3_Device. Assigning Dalretra subscribes
 * four device events; each handler, when raised off the UI thread, re-posts itself with
 * BeginInvoke and then updates the setup and state text boxes, the output and measure gauges, the
 * history chart, the PID view and the update-time label. Output and temperature samples are shown
 * only after the switch-fan setup group is read, and only for the channels that setup names. The
 * toolbar button asks the device to read that setup, and disposing the control sets Dalretra to
 * null, which detaches every handler.
 */
using System;
using System.Windows.Forms;
using CommunicLib.Devices.RTU.Bout;
using CommunicLib.Devices.Dalretra3.Data;
using CommunicLib.Devices.RTU.Dallas;


namespace CommunicLib.Devices.Dalretra3.Controls
{
    /// <summary>
    /// Элемент управления,
    /// отвечающий за отображение двигателя вентилятора.
    /// </summary>
    public partial class Dalretra3_SwitchFanControl : BaseUserControl
    {
        /// <summary>
        /// Конструктор.
        /// </summary>
        public Dalretra3_SwitchFanControl()
        {
            InitializeComponent();
            // Clearing the device on disposal runs the setter's unsubscribe step, so the device's
            // events stop calling into a disposed control.
            Disposed += (s, e) => Dalretra = null;
        }


        /// <summary>
        /// Backing field for Dalretra; assign through the property so event subscriptions stay in
        /// step with it.
        /// </summary>
        private Dalretra3_Device _Dalretra = null;
        /// <summary>
        /// Блок водохода.
        /// </summary>
        public Dalretra3_Device Dalretra
        {
            get { return _Dalretra; }
            set
            {
                // Detaching first means reassigning the same device leaves one subscription per
                // event instead of two, and a replaced device no longer updates this control.
                if (_Dalretra != null)
                {
                    _Dalretra.Event_Data_DallasOneValue -= Handler_DalretraData_DallasOneValue;
                    _Dalretra.Event_Data_BoutSetupOutput -= Handler_DalretraData_BoutSetupOutput;
                    _Dalretra.Event_Data_SwitchFanSetup -= Handler_Data_SwitchFanSetup;
                    _Dalretra.Event_Data_SwitchFanPID -= Handler_DalretraData_FanPID;
                }
                _Dalretra = value;
                // Handlers are attached only for a non-null device; assigning null detaches from the
                // previous device and clears the reference.
                if (value != null)
                {
                    // Обработчики, вызываемые при получении событий данных.
                    value.Event_Data_DallasOneValue += Handler_DalretraData_DallasOneValue;
                    value.Event_Data_BoutSetupOutput += Handler_DalretraData_BoutSetupOutput;
                    value.Event_Data_SwitchFanSetup += Handler_Data_SwitchFanSetup;
                    value.Event_Data_SwitchFanPID += Handler_DalretraData_FanPID;
                }
            }
        }



        /// <summary>
        /// Признак доступности кнопок чтения основного блока.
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
                // The read button follows the base flag, so disabling buttons also blocks setup
                // reads from this control.
                Tsb_InvFanRead.Enabled = value;
            }
        }


        private void Tsb_SetupRead_Click(object sender, EventArgs e)
        {
            // Dalretra must be assigned before this button is pressed, or this call throws a
            // NullReferenceException.
            _Dalretra.SwitchFan_Setup_Read();
        }


        #region Обработчики событий от блока - прямая передача

        /// <summary>
        /// Вывод данных о вентиляторе.
        /// </summary>
        /// <param name="SwitchFanSetup">Данные.</param>
        private void Data_Setup(Dalretra3Data_SwitchFanSetup SwitchFanSetup)
        {
            // Runs on the UI thread via Handler_Data_SwitchFanSetup; each field is shown through
            // its own ToString.
            Txb_Terminal.Text = SwitchFanSetup.Terminal.ToString();
            Txb_TaskState.Text = SwitchFanSetup.TaskState.ToString();
            Txb_Mode.Text = SwitchFanSetup.Mode.ToString();
            Txb_State.Text = SwitchFanSetup.State.ToString();
        }

        /// <summary>
        /// Вывод состояния одного выхода.
        /// </summary>
        /// <param name="Channel">Номер канала.</param>
        /// <param name="SetupOutput">Состояние выхода.</param>
        private void Data_OneBoutSetupOutput(int Channel, RtuData_BoutSetupOutput SetupOutput)
        {
            // If no data object is attached, or it is not Dalretra3Data, the event is ignored.
            Dalretra3Data Data = _Dalretra.Data as Dalretra3Data;
            if (Data != null)
            {
                // Until the setup group reports Readed, output events are dropped, since
                // ChannelOutput from that setup decides which channel is shown.
                if (Data.SwitchFan_Setup.GroupState == BaseData.DeviceDataGroupStates.Readed)
                {
                    // Events for every other output channel are ignored; only the fan's configured
                    // channel reaches the gauge and chart.
                    if (Channel == Data.SwitchFan_Setup.ChannelOutput)
                    {
                        Dvg_Output.Value = SetupOutput.CurrOutput;
                        Dvg_Output.Text = string.Format("Output BOUT #{0} - {1}", Data.SwitchFan_Setup.ChannelOutput, SetupOutput.Setup);
                        // Samples go to the "FAN PWM" series stamped with the group's read time,
                        // not the arrival time; the temperature series passes 0 where this passes
                        // 1.
                        Dcrt_Data.DataInsert("FAN PWM", "'%'", System.Drawing.Color.DarkOrange, 1, SetupOutput.GroupReadDT, SetupOutput.CurrOutput);
                        Tssl_UpdateDT.Text = SetupOutput.GroupReadDT.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                }
            }
        }


        /// <summary>
        /// Вывод одного аналого-цифрового датчика.
        /// </summary>
        /// <param name="Channel">Номер канала.</param>
        /// <param name="DallasValue">Измеренное значение.</param>
        private void Data_DallasOneValue(int Channel, RtuData_DallasOneValue DallasValue)
        {
            Dalretra3Data Data = _Dalretra.Data as Dalretra3Data;
            if (Data != null)
            {
                // Same gating as the output path: readings are ignored until the setup is read,
                // then only ChannelMeasure is shown.
                if (Data.SwitchFan_Setup.GroupState == BaseData.DeviceDataGroupStates.Readed)
                {
                    if (Channel == Data.SwitchFan_Setup.ChannelMeasure)
                    {
                        // The gauge is given a float cast, while the chart below receives
                        // DallasValue.Value uncast.
                        Dvg_Measure.Value = (float)DallasValue.Value;
                        Dvg_Measure.Text = string.Format("Measure #{0}", Data.SwitchFan_Setup.ChannelMeasure);
                        Dcrt_Data.DataInsert("Radiator Temp", "°C", System.Drawing.Color.DarkRed, 0, DallasValue.GroupReadDT, DallasValue.Value);
                        // Both data paths write this label, so it shows the read time of whichever
                        // sample arrived last, in 24-hour year-month-day form.
                        Tssl_UpdateDT.Text = DallasValue.GroupReadDT.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                }
            }
        }

        #endregion


        #region Обработчики событий от блока - межпоточная синхронизация

        private void Handler_DalretraData_BoutSetupOutput(int Channel, RtuData_BoutSetupOutput SetupOutput)
        {
            // When the event comes from a non-UI thread, BeginInvoke queues this same handler on
            // the UI thread without blocking the caller; on that second pass InvokeRequired is
            // false, so the data is drawn.
            if (InvokeRequired)
                BeginInvoke(new Delegate_RtuData_BoutSetupOutput(Handler_DalretraData_BoutSetupOutput), new object[] { Channel, SetupOutput });
            else
                Data_OneBoutSetupOutput(Channel, SetupOutput);
        }

        private void Handler_DalretraData_DallasOneValue(int Channel, RtuData_DallasOneValue DallasValue)
        {
            // Same marshalling as the output handler, ending in Data_DallasOneValue.
            if (InvokeRequired)
                BeginInvoke(new Delegate_RtuData_DallasOneValue(Handler_DalretraData_DallasOneValue), new object[] { Channel, DallasValue });
            else
                Data_DallasOneValue(Channel, DallasValue);
        }



        private void Handler_Data_SwitchFanSetup(Dalretra3Data_SwitchFanSetup SwitchFanSetup)
        {
            // Marshals the setup record to the UI thread before Data_Setup writes the text boxes.
            if (InvokeRequired)
                BeginInvoke(new Delegate_Dalretra_SwitchFanSetup(Handler_Data_SwitchFanSetup), new object[1] { SwitchFanSetup });
            else
                Data_Setup(SwitchFanSetup);
        }


        #endregion


        private void Handler_DalretraData_FanPID(Mcu.McuPID.DeviceData_McuPID FanPID)
        {
            // PID data skips the Data_ methods and is handed whole to the PID view once on the UI
            // thread.
            if (InvokeRequired)
                BeginInvoke(new Mcu.McuPID.Delegate_DeviceData_McuPID(Handler_DalretraData_FanPID), new object[1] { FanPID });
            else
                McuPIDView.McuPID = FanPID;
        }
    }
}
