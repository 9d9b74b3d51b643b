/*
 * Shows MCU version and status-register data for an EVRIVIK device and sends the matching
 * commands. Assigning CommDev subscribes to its version and register events. Those handlers move
 * each result onto the UI thread and into the two views, so the read commands here only start a
 * request. Version Read from the toolbar runs on a worker task, while the view buttons call the
 * device directly on the UI thread. Update switches the MCU to its loader and runs an Xmodem
 * transfer of the chosen file before reading the version again.
 */
using System;
using System.Windows.Forms;
using System.Threading.Tasks;

using CommunicLib.Devices.Mcu.McuCsr;
using CommunicLib.Devices.Mcu.McuVersion;
using CommunicLib.Devices.Mcu.McuWorkMode;
using CommunicLib.Devices.EVRIVIK;
using CommunicLib.Devices.Mcu.McuAvrCsr;
using static CommunicLib.Devices.EVRIVIK.EVRIVIK_Device;

namespace CommunicLib.Devices.EVRIVIK2780.Controls
{
    public partial class EVRIVIK2780_McuControl : BaseUserControl
    {
        private EVRIVIK_Device _EvrivikDevice = null;
        public EVRIVIK_Device CommDev
        {
            get { return _EvrivikDevice; }
            set
            {
                _EvrivikDevice = value;
                if (value != null)
                {
                    value.Event_McuCsr += Handler_Data_McuCsr;
                    value.Event_McuVersion += Handler_Data_McuVersion;
                }
            }
        }

        public override bool Buttons
        {
            get { return base.Buttons; }
            set
            {
                base.Buttons = value;
                Tsb_VersionRead.Enabled = value;
                McuVersionView.Buttons = value;
                McuCsrView.Buttons = value;
            }
        }

        /// <summary>
        /// Runs on a worker task started by Tsb_VersionRead_Click. CommStart and CommEnd bracket
        /// the blocking Version_Read call.
        /// </summary>
        private void VersionRead()
        {
            CommStart(Tsb_VersionRead);
            CommDev.Version_Read();
            CommEnd(Tsb_VersionRead);
        }

        #region Handler_Data
        private void Handler_Data_McuCsr(DeviceData_McuCsr McuCsr)
        {
            /* Invoke : UI쓰레드 권한으로 동작          */
            if (InvokeRequired == true)
            {
                BeginInvoke(new Delegate_DeviceData_McuCsr(Handler_Data_McuCsr), new object[] { McuCsr });
                return;
            }
            // The cast throws if the event delivers a register object that is not a
            // DeviceData_McuAvrCsr.
            McuCsrView.McuCsr = (DeviceData_McuAvrCsr)McuCsr;
        }

        private void Handler_Data_McuVersion(DeviceData_McuVersion McuVersion)
        {
            if (InvokeRequired == true)
            {
                BeginInvoke(new Delegate_DeviceData_McuVersion(Handler_Data_McuVersion), new object[] { McuVersion });
                return;
            }
            McuVersionView.McuVersion = McuVersion;
        }
        #endregion

        #region Constructor
        public EVRIVIK2780_McuControl()
        {
            InitializeComponent();
        }
        #endregion

        #region Frm_Event

        #endregion

        #region Ctr_Event
        #region --- Control ---
        private void Tsb_VersionRead_Click(object sender, EventArgs e)
        {
            CommStart(Tsb_VersionRead);
            Task.Run(() => VersionRead());
        }
        #endregion

        #region --- McuVersionView ---
        private void McuVersionView_ReadClick(object sender, EventArgs e)
        {
            CommDev.Version_Read();
        }

        private void McuVersionView_LoaderClick(object sender, EventArgs e)
        {
            CommDev.McuWorkMode_Write(DeviceData_McuWorkModes.Loader);
        }

        /// <summary>
        /// Reset is done by writing the Application1 work mode.
        /// </summary>
        private void McuVersionView_ResetClick(object sender, EventArgs e)
        {
            CommDev.McuWorkMode_Write(DeviceData_McuWorkModes.Application1);
        }

        /// <summary>
        /// Runs on a worker task so the waits don't block the UI. The update continues only if the
        /// Loader write returns false. After 4 s the protocol master is stopped and the Xmodem
        /// dialog blocks the task until it is closed. The protocol then restarts, and 4 s later the
        /// version is read.
        /// </summary>
        private void McuVersionView_UpdateClick(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                if (CommDev.McuWorkMode_Write(DeviceData_McuWorkModes.Loader) == false)
                {
                    System.Threading.Thread.Sleep(4000);
                    CommDev.ProtMaster.ProtStop();
                    new Protocols.Xmodem.XmodemMaster.XmodemMasterForm() { XMmaster = CommDev.XMmaster, FilePathName = McuVersionView.FilePathName, AutoStart = true }.ShowDialog();
                    CommDev.ProtMaster.ProtStart();
                    System.Threading.Thread.Sleep(4000);
                    CommDev.Version_Read();
                }
            });
        }
        #endregion

        #region --- McuCsrVIew ---
        private void McuCsrView_ReadClick(object sender, EventArgs e)
        {
            CommDev.McuCsr_Read();
        }

        /// <summary>
        /// Writes 0 to the register and, only on a false return, reads it back.
        /// </summary>
        private void McuCsrView_ClearClick(object sender, EventArgs e)
        {
            bool iRet;
            iRet = CommDev.McuCsr_Write(0);
            if (iRet == false)
            {
                CommDev.McuCsr_Read();
            }
        }

        #endregion

        #endregion
    }
}
