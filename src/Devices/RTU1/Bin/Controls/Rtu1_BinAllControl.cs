/*
 * A user control that lays out six bin views in a three-column, two-row grid and feeds each one
 * with data from an attached RTU1_Device. Setting Rtu1Device subscribes to the device's setup and
 * input-volume events. Their handlers move each call onto the UI thread and hand it to
 * Data_OneBinSetup or Data_OneBinInputVolume, which route it to the view for that channel and
 * refresh the status strip. In the other direction, the toolbar buttons and the views' set clicks
 * call read and write methods on the same device, so nothing is sent until Rtu1Device has been
 * set.
 */
using System;
using System.Windows.Forms;
using CommunicLib.Devices.Common;
using CommunicLib.Devices.RTU.Bin;

namespace CommunicLib.Devices.RTU1.Bin.Controls
{
    public partial class Rtu1_BinAllControl : BaseUserControl
    {
        public Rtu1_BinAllControl()
        {
            InitializeComponent();
        }

        #region Поля

        /// <summary>
        /// Stays null until Rtu1Device is assigned, and every click handler below checks it, so
        /// clicks before that do nothing.
        /// </summary>
        private RTU1_Device _Rtu1Device;

        #endregion

        /// <summary>
        /// Свойства для приема объекта RTU_Device и подключения обработчиков событий для него.
        /// </summary>
        public RTU1_Device Rtu1Device
        {
            get { return _Rtu1Device; }
            set
            {
                // Subscribing here is the only way device data reaches the views; a null value
                // just clears the field and attaches nothing.
                _Rtu1Device = value;
                if (value != null)
                {
                    value.Event_Data_BinSetup += Handler_Data_BinSetup;
                    value.Event_Data_BinInputVolume += Handler_Data_BinInputVolume;
                }
            }
        }

        #region Свойства элементов управления

        /// <summary>
        /// Buttons - Доступность кнопок
        /// </summary>
        public override bool Buttons
        {
            get { return base.Buttons; }
            set
            {
                // Propagating the flag to both toolbar buttons and all six views lets one setting
                // enable or disable every command entry point in the control.
                base.Buttons = value;
                Tsb_AllSetupRead.Enabled = value;
                Tsb_AllDataRead.Enabled = value;
                Bin0View.Buttons = value;
                Bin1View.Buttons = value;
                Bin2View.Buttons = value;
                Bin3View.Buttons = value;
                Bin4View.Buttons = value;
                Bin5View.Buttons = value;
            }
        }

        #endregion

        #region Обновление данных

        /// <summary>
        /// Data_OneBinSetup - Передача данных настройки одного бункера в соответствующий элемент управления
        /// </summary>
        /// <param name="Channel">Номер бункера</param>
        /// <param name="BinSetup">Настройки бункера</param>
        public void Data_OneBinSetup(int Channel, RtuData_BinSetup BinSetup)
        {
            // Channels 0 to 5 map to Bin0View to Bin5View; any other channel updates no view, yet
            // the status strip below still runs, so channel 7 would show "Bin Setup #7" with no
            // grid change.
            switch (Channel)
            {
                case 0:
                    Bin0View.BinSetup = BinSetup;
                    break;
                case 1:
                    Bin1View.BinSetup = BinSetup;
                    break;
                case 2:
                    Bin2View.BinSetup = BinSetup;
                    break;
                case 3:
                    Bin3View.BinSetup = BinSetup;
                    break;
                case 4:
                    Bin4View.BinSetup = BinSetup;
                    break;
                case 5:
                    Bin5View.BinSetup = BinSetup;
                    break;
            }
            // Tssl_UpdateDT is shared with the volume path, so it reflects whichever kind of data
            // arrived last.
            StatusStrip_UpdateDT(Tssl_UpdateDT, BinSetup, "");
            Tssl_BinSetup.Text = string.Format("Bin Setup #{0}", Channel);
            StatusStrip_GroupState(Tssl_BinSetupGroupState, BinSetup);
        }

        /// <summary>
        /// Data_OneBinInputVolume - Передача данных входного объема одного бункера в соответствующий элемент управления
        /// </summary>
        /// <param name="Channel">Номер бункера</param>
        /// <param name="BinInputVolume">Объем бункера</param>
        public void Data_OneBinInputVolume(int Channel, RtuData_BinInputVolume BinInputVolume)
        {
            switch (Channel)
            {
                case 0:
                    Bin0View.BinInputVolume = BinInputVolume;
                    break;
                case 1:
                    Bin1View.BinInputVolume = BinInputVolume;
                    break;
                case 2:
                    Bin2View.BinInputVolume = BinInputVolume;
                    break;
                case 3:
                    Bin3View.BinInputVolume = BinInputVolume;
                    break;
                case 4:
                    Bin4View.BinInputVolume = BinInputVolume;
                    break;
                case 5:
                    Bin5View.BinInputVolume = BinInputVolume;
                    break;
            }
            StatusStrip_UpdateDT(Tssl_UpdateDT, BinInputVolume, "");
            Tssl_BinVolume.Text = string.Format("Bin Volume #{0}", Channel);
            StatusStrip_GroupState(Tssl_BinVolumeGroupState, BinInputVolume);
        }

        /// <summary>
        /// Handler_Data_BinSetup - Обработчик события получения настроек бункера
        /// </summary>
        private void Handler_Data_BinSetup(int Channel, RtuData_BinSetup BinSetup)
        {
            // BeginInvoke posts the call to the UI thread and returns at once without waiting; on
            // the UI thread itself the data is applied directly.
            if (InvokeRequired)
                BeginInvoke(new Delegate_RtuData_BinSetup(Handler_Data_BinSetup), new object[] { Channel, BinSetup });
            else
                Data_OneBinSetup(Channel, BinSetup);
        }

        /// <summary>
        /// Handler_Data_BinInputVolume - Обработчик события получения объема бункера
        /// </summary>
        private void Handler_Data_BinInputVolume(int Channel, RtuData_BinInputVolume BinInputVolume)
        {
            // Unlike the setup handler, Invoke blocks the thread that raised the event until the
            // UI thread has applied the volume.
            if (InvokeRequired)
                Invoke(new Delegate_RtuData_BinInputVolume(Handler_Data_BinInputVolume), new object[] { Channel, BinInputVolume });
            else
                Data_OneBinInputVolume(Channel, BinInputVolume);
        }

        #endregion

        #region Взаимодействие с внешним миром

        /// <summary>
        /// Tsb_AllSetupRead_Click - Запуска чтения настроек
        /// </summary>
        private void Tsb_AllSetupRead_Click(object sender, EventArgs e)
        {
            // With no device attached, the click has no effect.
            if (_Rtu1Device != null)
                if (_Rtu1Device.BinAll_Setup_Read())
            { }
        }

        /// <summary>
        /// Tsb_AllDataRead_Click - Запускк чтения данных
        /// </summary>
        private void Tsb_AllDataRead_Click(object sender, EventArgs e)
        {
            if (_Rtu1Device != null)
                if (_Rtu1Device.BinAll_InputVolume_Read())
            { }
        }

        private void BinView_CntSetClick(object sender, EventArgs e)
        {
            // Every bin view shares this handler, and the channel carried in the event args picks
            // the bin; the cast throws InvalidCastException if a view raises the event with any
            // other EventArgs type.
            int Channel = ((UInt64EventArgs)e).Channel;
            ulong Data = ((UInt64EventArgs)e).Value;
            if (_Rtu1Device != null)
                if (_Rtu1Device.BinOne_Volume_Write(Channel, Data))
                { }
        }

        private void BinView_FilterSetClick(object sender, EventArgs e)
        {
            int Channel = ((UInt64EventArgs)e).Channel;
            // In the default unchecked context the cast keeps only the low 16 bits, so a value of
            // 70000 is sent as 4464.
            UInt16 Data = (UInt16)((UInt64EventArgs)e).Value;
            if (_Rtu1Device != null)
                if (_Rtu1Device.BinOne_Filter_Write(Channel, Data))
                { }
        }

        private void BinView_IncSetClick(object sender, EventArgs e)
        {
            int Channel = ((UInt64EventArgs)e).Channel;
            // The full 64-bit value is passed on unchanged, as in the count and top handlers.
            ulong Data = ((UInt64EventArgs)e).Value;
            if (_Rtu1Device != null)
                if (_Rtu1Device.BinOne_Inc_Write(Channel, Data))
                { }
        }

        private void BinView_TopSetClick(object sender, EventArgs e)
        {
            int Channel = ((UInt64EventArgs)e).Channel;
            ulong Data = ((UInt64EventArgs)e).Value;
            if (_Rtu1Device != null)
                if (_Rtu1Device.BinOne_Top_Write(Channel, Data))
                { }
        }

        #endregion
    }
}
