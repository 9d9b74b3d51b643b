/*
 * Displays and controls the NFC state of an EVRIVIK2770 device. Assigning Xb subscribes to the
 * device's MCU version and NFC info events. Their handlers move to the UI thread and fill the
 * power box, last command, UID and read time. Refresh reads on a worker task, and the results
 * return through those events. The On and Clear buttons write straight to the device.
 */
using System.Threading.Tasks;
using System;
using System.IO.Ports;
using System.Resources;
using System.Drawing.Imaging;
using System.Windows.Forms;

using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Mcu.McuVersion;
using CommunicLib.Devices.EVRIVIK2770;
using CommunicLib.Devices.EVRIVIK2770.Data;


namespace CommunicLib.Devices.EVRIVIK2770.Controls
{
    /// <summary>
    /// Контрол управления NFC
    /// </summary>
	public partial class EVRIVIK2770_NfcControl : BaseUserControl, IBXControl
	{
        private EVRIVIK2770_Device _Xb;

        /// <summary>
        /// Устройство 
        /// </summary>
        public EVRIVIK2770_Device Xb
        {
            get { return _Xb; }
            set 
            {
                _Xb = value;

                // A null device is stored but gets no subscriptions, so the handlers run only
                // after a non-null device is assigned.
                if (value != null)
                {
                    value.Event_McuVersion += Handler_Data_McuVersion;
                    value.Event_NfcInfo += Handler_Data_NfcInfo;
                }
            }
        }

        /// <summary>
        /// Интерфейс доступа к командным кнопкам
        /// </summary>
        public override bool Buttons
        {
            get { return base.Buttons; }
            set
            {
                base.Buttons = value;
                Tls_Nfc.Enabled = value;

                // This reads _Xb.Data, so Xb must be assigned before Buttons is set to true. When
                // it is false, the whole tool strip is already disabled.
                if (value)
                {
                    Tsb_NfcOn.Enabled = ((EVRIVIK2770Data)_Xb.Data).NfcSupported();
                    Tsb_UID_Clear.Enabled = ((EVRIVIK2770Data)_Xb.Data).NfcSupported();
                }
            }
        }

        /// <summary>
        /// Чтение данных состояния NFC
        /// </summary>
        private void NfcInfoRead()
        {
            CommStart(Tsb_Refresh);

            // The version is read only while its group is not in the Readed state, so later
            // refreshes skip it.
            if (((EVRIVIK2770Data)_Xb.Data).McuVersion.GroupState != DeviceDataGroupStates.Readed)
                _Xb.Version_Read();

            _Xb.NfcInfo_Read();

            CommEnd(Tsb_Refresh);
        }

        #region Обработчики данных

        /// <summary>
        /// Обновление данных версии MCU
        /// </summary>
        private void Handler_Data_McuVersion(DeviceData_McuVersion McuVersion)
        {
            // Device events may arrive off the UI thread, so the call is posted back with
            // BeginInvoke and returns at once.
            if (InvokeRequired)
                BeginInvoke(new Delegate_DeviceData_McuVersion(Handler_Data_McuVersion), new object[] { McuVersion });
            else
            {
                // The tool strip becomes enabled only when the device data reports NFC support.
                Buttons = ((EVRIVIK2770Data)_Xb.Data).NfcSupported();
                Tssl_UpdateDT.Text = McuVersion.GroupReadDT.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }

        /// <summary>
        /// Обновление данных состояния NFC
        /// </summary>
        private void Handler_Data_NfcInfo(EVRIVIK2770Data_NfcInfo NfcInfo)
        {
            if (InvokeRequired)
                BeginInvoke(new Delegate_EVRIVIK2770Data_NfcInfo(Handler_Data_NfcInfo), new object[] { NfcInfo });
            else
            {
                Chb_NfcPower.Checked = NfcInfo.Power > 0;
                // The value is shown as at least four uppercase hex digits, so 26 appears as
                // "001A".
                Txb_LastCmd.Text = String.Format("{0:X04}", NfcInfo.LastCmd);
                Dvv_UID.Value = NfcInfo.UID;
                // The UID is still shown, but it is flagged as an error when the NFC group read
                // did not reach the Readed state.
                Dvv_UID.Error = NfcInfo.GroupState != DeviceDataGroupStates.Readed;
                Tssl_UpdateDT.Text = NfcInfo.GroupReadDT.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }
        #endregion

        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
		public EVRIVIK2770_NfcControl()
		{
			InitializeComponent();
		}

        #region Обработчики кнопок
        private void Tsb_Refresh_Click(object sender, EventArgs e)
        {
            // The reads run on a thread-pool task so the click returns at once.
            Task.Run(() => NfcInfoRead());
        }

        private void Tsb_NfcOn_Click(object sender, EventArgs e)
        {
            // This writes the fixed power value 0x01 from the UI thread.
            _Xb.NfcPower_Write(0x01);
        }

        private void Tsb_UID_Clear_Click(object sender, EventArgs e)
        {
            // This writes 0 as the UID from the UI thread.
            _Xb.NfcUid_Write(0);
        }

        #endregion
    }
}
