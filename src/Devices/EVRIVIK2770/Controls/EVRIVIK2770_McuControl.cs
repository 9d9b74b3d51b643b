/*
 * Groups the MCU version, real-time timer and CSR views of an EVRIVIK2770_Device with a refresh
 * toolbar and an update-time status label. Every button handler starts its device call with
 * Task.Run, so the UI thread is not blocked while the device is read or written. Results are not
 * taken from those calls. Instead the device raises McuVersion, McuCsr and McuRtt events, whose
 * handlers move to the UI thread with BeginInvoke, fill the matching view and stamp the status
 * label with that group's read time. Xb must be assigned before any button is used, since every
 * action calls through it.
 */
using CommunicLib.Devices.Mcu.McuAvrCsr;
using CommunicLib.Devices.Mcu.McuCsr;
using CommunicLib.Devices.Mcu.McuRtt;
using CommunicLib.Devices.Mcu.McuVersion;
using CommunicLib.Devices.Mcu.McuWorkMode;
using CommunicLib.Devices.EVRIVIK2770.Data;
using CommunicLib.Protocols.Xmodem.XmodemMaster;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CommunicLib.Devices.EVRIVIK2770.Controls
{
    public partial class EVRIVIK2770_McuControl : BaseUserControl, IBXControl
    {
        // *********************************************************************
        /// <summary>
        /// Device.
        /// </summary>
        private EVRIVIK2770_Device _Xb;
        /// <summary>
        /// Assigning a non-null device subscribes the three data handlers; null only clears the
        /// field.
        /// </summary>
        public EVRIVIK2770_Device Xb
        {
            get => _Xb;
            set
            {
                _Xb = value;
                if (value != null)
                {
                    value.Event_McuVersion += Handler_Data_McuVersion;
                    value.Event_McuCsr += Handler_Data_McuCsr;
                    value.Event_Data_McuRtt += Handler_Data_McuRtt;
                }
            }
        }
        /// <summary>
        /// Passes the flag to both toolbar buttons and the three child views.
        /// </summary>
        public override bool Buttons
        {
            get => base.Buttons;
            set
            {
                base.Buttons = value;
                Tsb_Refresh.Enabled = value;
                Tsb_VersionRead.Enabled = value;
                McuVersionView.Buttons = value;
                McuRttView.Buttons = value;
                McuAvrCsrView.Buttons = value;
            }
        }
        // *********************************************************************
        /// <summary>
        /// Конструктор.
        /// </summary>
        public EVRIVIK2770_McuControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs the three reads one after another on the caller's task; VersionRead nests its own
        /// CommStart/CommEnd pair for Tsb_VersionRead inside the pair for Tsb_Refresh.
        /// </summary>
        private void AllRead()
        {
            CommStart(Tsb_Refresh);
            VersionRead();
            McuRttRead();
            McuCsrRead();
            CommEnd(Tsb_Refresh);
        }
        private void VersionRead()
        {
            CommStart(Tsb_VersionRead);
            Xb.Version_Read();
            CommEnd(Tsb_VersionRead);
        }
        private void WorkModeWrite(DeviceData_McuWorkModes NewWorkMode)
        {
                Xb.McuWorkMode_Write(NewWorkMode);
        }
        /// <summary>
        /// The update runs only when switching to Loader returns false. It then waits 4 s and stops
        /// the protocol master. Next it runs the Xmodem transfer in a modal dialog that starts on
        /// its own with the file path from McuVersionView. Finally it restarts the protocol, waits
        /// another 4 s, re-reads version and CSR, and writes the power-mode test.
        /// </summary>
        private void McuFwUpdateWrite()
        {
            if (Xb.McuWorkMode_Write(DeviceData_McuWorkModes.Loader) == false)
            {
                Thread.Sleep(4000);
                Xb.ProtMaster.ProtStop();
                XmodemMasterForm f = new XmodemMasterForm() { XMmaster = Xb.XMmaster, FilePathName = McuVersionView.FilePathName, AutoStart = true };
                f.ShowDialog();
                Xb.ProtMaster.ProtStart();

                Thread.Sleep(4000);
                Xb.Version_Read();
                Xb.McuCsr_Read();
                Xb.PowerModeTest_Write();
            }
        }
        private void McuRttRead()
        {
            Xb.McuRtt_Read();
        }
        /// <summary>
        /// Sends the PC's local time; a false result triggers a read-back so the RTT view receives
        /// a fresh value through the event.
        /// </summary>
        private void McuRttSync()
        {
            if (Xb.McuRtt_Write(DateTime.Now) == false)
            {
                Xb.McuRtt_Read();
            }
        }
        private void McuCsrRead()
        {
            Xb.McuCsr_Read();
        }
        /// <summary>
        /// When the write returns false, the CSR is read back; the view's Clear button calls this
        /// with 0.
        /// </summary>
        private void McuCsrWrite(Byte Csr)
        {
            if (Xb.McuCsr_Write(Csr) == false)
            {
                Xb.McuCsr_Read();
            }
        }
        // *********************************************************************
        /// <summary>
        /// Обработка события - регистр CSR микроконтроллера.
        /// </summary>
        private void Handler_Data_McuCsr(DeviceData_McuCsr McuCsr)
        {
            if (this.InvokeRequired == true)
            {
                BeginInvoke(new Delegate_DeviceData_McuCsr(Handler_Data_McuCsr), McuCsr);
            }
            else
            {
                // The cast requires the event payload to be a DeviceData_McuAvrCsr; any other
                // subtype throws InvalidCastException.
                McuAvrCsrView.McuCsr = (DeviceData_McuAvrCsr)McuCsr;
                Tssl_UpdateDT.Text = McuCsr.GroupReadDT.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }
        private void Handler_Data_McuVersion(DeviceData_McuVersion McuVersion)
        {
            if (this.InvokeRequired == true)
            {
                BeginInvoke(new Delegate_DeviceData_McuVersion(Handler_Data_McuVersion), McuVersion);
            }
            else
            {
                McuVersionView.McuVersion = McuVersion;
                // Each version report re-evaluates RttSupported on the device data and enables or
                // disables the RTT view to match.
                McuRttView.Enabled = ((EVRIVIK2770Data)Xb.Data).RttSupported();
                Tssl_UpdateDT.Text = McuVersion.GroupReadDT.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }
        private void Handler_Data_McuRtt(DeviceData_McuRtt McuRtt)
        {
            if (this.InvokeRequired == true)
            {
                BeginInvoke(new Delegate_DeviceData_McuRtt(Handler_Data_McuRtt), McuRtt);
            }
            else
            {
                McuRttView.McuRtt = McuRtt;
                Tssl_UpdateDT.Text = McuRtt.GroupReadDT.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }
        // *********************************************************************
        /// <summary>
        /// Обработка нажатия кнопки.
        /// </summary>
        private void Tsb_Refresh_Click(object sender, EventArgs e)
        {
            Task.Run(() => AllRead());
        }
        /// <summary>
        /// Обработка нажатия кнопки.
        /// </summary>
        private void Tsb_VersionRead_Click(object sender, EventArgs e)
        {
            Task.Run(() => VersionRead());
        }
        private void McuVersionView_ReadClick(object sender, EventArgs e)
        {
            Task.Run(() => VersionRead());
        }
        private void McuVersionView_LoaderClick(object sender, EventArgs e)
        {
            // Writes only the Loader work mode, without the transfer sequence that the Update
            // button runs.
            Task.Run(() => WorkModeWrite(DeviceData_McuWorkModes.Loader));
        }
        private void McuVersionView_ResetClick(object sender, EventArgs e)
        {
            // Reset is done by writing the Application1 work mode.
            Task.Run(() => WorkModeWrite(DeviceData_McuWorkModes.Application1));
        }
        private void McuVersionView_UpdateClick(object sender, EventArgs e)
        {
            Task.Run(() => McuFwUpdateWrite());
        }

        private void McuCsrView_ReadClick(object sender, EventArgs e)
        {
            Task.Run(() => McuCsrRead());
        }

        private void McuCsrView_ClearClick(object sender, EventArgs e)
        {
            Task.Run(() => McuCsrWrite(0));
        }

        private void McuRttView_ReadClick(object sender, EventArgs e)
        {
            Task.Run(() => McuRttRead());
        }

        private void McuRttView_SyncClick(object sender, EventArgs e)
        {
            Task.Run(() => McuRttSync());
        }
    }
}
