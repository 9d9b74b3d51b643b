/*
 * Hosts the stair-light controller's MCU panel: a toolbar read-all button, clock and calibration,
 * application info, firmware version views and a history chart, laid out from top to bottom with a
 * status strip below. An RTU1_Device assigned through Rtu1Device receives the commands from the
 * child views' button events, which mostly run on pool threads via Task.Run. The device reports
 * results back through events, and the handlers re-post them onto the UI thread before they update
 * the views and the status labels. Across the handlers, a follow-up call runs when the first
 * device call returns false.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Common;
using CommunicLib.Devices.Mcu.McuRtt;
using CommunicLib.Devices.Mcu.McuRttCal;
using CommunicLib.Devices.Mcu.McuStmApp;
using CommunicLib.Devices.Mcu.McuWorkMode;
using CommunicLib.Devices.RTU1;
using CommunicLib.Devices.RTU;
using CommunicLib.Devices.RTU.BusPower;
using CommunicLib.Protocols.Xmodem.XmodemMaster;
using MiscLib.DataChart;

namespace CommunicLib.Devices.StairLight.McuStm.Controls
{
    public partial class StairLight_McuStmControl : BaseUserControl
    {
        /// <summary>
        /// Device every command handler talks to; most handlers dereference it without a null
        /// check, so it must be assigned before the buttons are used.
        /// </summary>
        private RTU1_Device _Rtu1Device = null;

        public RTU1_Device Rtu1Device
        {
            get { return _Rtu1Device; }

            set
            {
                _Rtu1Device = value;

                // Event_Data_McuStmApp gets two subscribers: one updates the application view and
                // status labels, the other updates only the version view.
                if (value != null && value is RTU1_Device device)
                {
                    device.Event_Data_McuRtt += Handler_Data_McuRtt;
                    device.Event_Data_McuRtcCalib += Handler_Data_McuRtcCalib;
                    device.Event_Data_McuStmApp += Handler_Data_McuStmAppInfo;
                    device.Event_Data_McuStmApp += Handler_Data_McuStmApp;
                }
            }
        }

        /// <summary>
        /// Enabling or disabling propagates to the read-all button and to the three child views, so
        /// one assignment gates every command entry point.
        /// </summary>
        public override bool Buttons
        {
            set
            {
                base.Buttons = value;

                Tsb_McuAllRead.Enabled = value;
                McuRttCalView.Buttons = value;
                McuStmAppView.Buttons = value;
                McuVersionView.Buttons = value;
            }

            get { return base.Buttons; }
        }


        public StairLight_McuStmControl()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Feeds a fresh application info group to its view, then refreshes the shared "Update"
        /// label and the MCU group-state label from the same object.
        /// </summary>
        public void Data_McuStmApp(DeviceData_McuStmAppInfo McuStmApp)
        {
            McuStmAppView.McuStmAppInfo = McuStmApp;
            GraphParseData(McuStmApp);

            StatusStrip_UpdateDT(Tssl_UpdateDT, McuStmApp);
            StatusStrip_GroupState(Tssl_McuStmGroupState, McuStmApp);
        }

        /// <summary>
        /// The clock and calibration data share McuRttCalView and the same update-time label; only
        /// this group also refreshes the Rtt group-state label.
        /// </summary>
        public void Data_McuRtt(DeviceData_McuRtt McuRtt)
        {
            McuRttCalView.McuRtt = McuRtt;
            StatusStrip_UpdateDT(Tssl_UpdateDT, McuRtt);
            StatusStrip_GroupState(Tssl_RttGroupState, McuRtt);
        }

        public void Data_McuRtcCalib(DeviceData_McuRtcCalib McuRtcCalib)
        {
            McuRttCalView.RtcCalib = McuRtcCalib;
            StatusStrip_UpdateDT(Tssl_UpdateDT, McuRtcCalib);
        }

        /// <summary>
        /// Runs the reads on a pool thread so the UI stays responsive while the device answers; the
        /// results come back through the device events.
        /// </summary>
        private void Tsb_McuAllRead_Click(object sender, EventArgs e)
        {
            Task.Run(() => AllRead());
        }

        /// <summary>
        /// Reads the clock, RTC calibration, application info and bus power in that order,
        /// bracketed by CommStart and CommEnd on the toolbar button; a failed read does not stop
        /// the later ones.
        /// </summary>
        private void AllRead()
        {
            CommStart(Tsb_McuAllRead);

            if (!_Rtu1Device.McuRtt_Read()) { }

            if (_Rtu1Device is RTU1_Device device)
            {
                if (!device.McuRtcCalib_Read()) { }

                if (!device.McuStmApp_Read()) { }

                if (!device.BusPower_Read()) { }
            }

            CommEnd(Tsb_McuAllRead);
        }

        private void WorkModeRead()
        {
            _Rtu1Device.WorkMode_Read();
        }

        private void WorkModeWrite(DeviceData_McuWorkModes Mode)
        {
            _Rtu1Device.McuWorkMode_Write(Mode);
        }

        /// <summary>
        /// The version view's buttons map onto work-mode requests: Read asks for the current mode,
        /// Reset requests Application1 and Loader requests Loader, each off the UI thread.
        /// </summary>
        private void McuVersionView_ReadClick(object sender, EventArgs e)
        {
            Task.Run(() => WorkModeRead());
        }
        private void McuVersionView_ResetClick(object sender, EventArgs e)
        {
            Task.Run(()=>WorkModeWrite(DeviceData_McuWorkModes.Application1));
            
        }
        private void McuVersionView_LoaderClick(object sender, EventArgs e)
        {
            Task.Run(()=>WorkModeWrite(DeviceData_McuWorkModes.Loader));
            
        }
        private void McuVersionView_UpdateClick(object sender, EventArgs e)
        {
            Task.Run(()=>UpdateFW());
            
        }

        /// <summary>
        /// Requests Loader mode and then, depending on the write's result, waits two seconds, stops
        /// the protocol master, and runs a modal Xmodem transfer of the file chosen in the version
        /// view with AutoStart set. It restarts the protocol master after the dialog closes, then
        /// waits two more seconds.
        /// </summary>
        private void UpdateFW()
        {
            if (!_Rtu1Device.McuWorkMode_Write(DeviceData_McuWorkModes.Loader))
            {
                Thread.Sleep(2000);

                _Rtu1Device.ProtMaster.ProtStop();

                var f = new XmodemMasterForm();
                // The form reuses the device's own Xmodem master, so the transfer goes over the
                // same link the protocol master was just stopped on.
                f.XMmaster = _Rtu1Device.XMmaster;
                f.FilePathName = McuVersionView.FilePathName;
                f.AutoStart = true;
                f.ShowDialog();

                _Rtu1Device.ProtMaster.ProtStart();

                Thread.Sleep(2000);
            }
        }

        #region McuStm Group

        /// <summary>
        /// Writes 0 to the MCU CSR and, when that call returns false, rereads the application info
        /// so the view reflects the cleared state.
        /// </summary>
        private void McuStmAppView_ClearClick(object sender, EventArgs e)
        {
            if (! _Rtu1Device.McuCsr_Write(0))
                _Rtu1Device?.McuStmApp_Read();
        }

        private void McuStmAppView_ResetClick(object sender, EventArgs e)
        {
            _Rtu1Device.McuWorkMode_Write(DeviceData_McuWorkModes.Application1);
        }

        /// <summary>
        /// Relies on the view raising WorkModeClick with a WorkModeEventArgs carrying the requested
        /// mode.
        /// </summary>
        private void McuStmAppView_WorkModeClick(object sender, EventArgs e)
        {
            _Rtu1Device.McuWorkMode_Write((e as WorkModeEventArgs).Mode);
        }

        /// <summary>
        /// After a false return from the clock read, checks the cached clock data. If NeedSync
        /// reports drift, it shows the difference and, on Yes, writes the PC's current local time
        /// to the device.
        /// </summary>
        private void McuRttCalView_ReadClick(object sender, EventArgs e)
        {
            if (_Rtu1Device != null)
            {
                if (!_Rtu1Device.McuRtt_Read())
                {
                    if (_Rtu1Device.Data is RtuData_Base d)
                        if (d.McuRtt.NeedSync())
                        {
                            if (MessageBox.Show(string.Format("DateTime Diff is {0}. Sync?", d.McuRtt.Diff), "Question ...",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                _Rtu1Device.McuRtt_Write(DateTime.Now);
                            }
                        }
                }
            }
        }

        /// <summary>
        /// A false return from the sync is followed by a clock read, which raises the clock event
        /// and refreshes the view.
        /// </summary>
        private void McuRttCalView_SyncClick(object sender, EventArgs e)
        {
            if (_Rtu1Device != null)
            {
                if (!_Rtu1Device.McuRtt_Sync())
                {
                    if (!_Rtu1Device.McuRtt_Read()) { }
                }
            }
        }

        private void McuRttCalView_CalibReadClick(object sender, EventArgs e)
        {
            if (_Rtu1Device != null)
                if (_Rtu1Device is RTU1_Device device)
                {
                    if (!device.McuRtcCalib_Read()) { }
                }
        }

        /// <summary>
        /// The calibration value arrives as the Int16EventArgs payload from the view.
        /// </summary>
        private void McuRttCalView_CalibWriteClick(object sender, EventArgs e)
        {
            var value = (e as Int16EventArgs).Value;

            if (_Rtu1Device != null)
                if (_Rtu1Device is RTU1_Device device)
                {
                    if (device.McuRtcCalib_Write(value)) { }
                }
        }

        #endregion McuStm Group

        private void McuStmCsrView_Clear_Click(object sender, EventArgs e)
        {
            if (! _Rtu1Device.McuCsr_Write(0))
                _Rtu1Device?.McuStmApp_Read();
        }

        #region McuStm Charting

        private void GraphParseData(DeviceData_McuStmAppInfo NewMcuStm)
        {
            if (NewMcuStm != null)
                if (NewMcuStm.GroupState == DeviceDataGroupStates.Readed)
                {
                }
        }

        private void Data_ChartInsert(RtuData_BusPower BusPower)
        {
            if (BusPower != null)
                if (BusPower.GroupState == DeviceDataGroupStates.Readed)
                {
                }
        }

        /// <summary>
        /// Binds a combo box to three fixed choices, keyed 0 to 2 and shown by name; for example, a
        /// Value of 2 selects "Secondary".
        /// </summary>
        private void ComboBoxDataGraphSetup(ComboBox CB, int Value)
        {
            CB.ValueMember = "Key";
            CB.DisplayMember = "Value";

            CB.DataSource = new KeyValuePair<int, string>[] {
                new KeyValuePair<int, string>(0, "None"),
                new KeyValuePair<int, string>(1, "Primary"),
                new KeyValuePair<int, string>(2, "Secondary")
            };

            // Set after DataSource, so the key is matched against the items just bound.
            CB.SelectedValue = Value;
        }

        #endregion McuStm Charting


        /// <summary>
        /// Disposes the designer's component container, which owns the two StatusStripSeparator
        /// items created with it, before the base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        //  Device inteface

        private void Handler_Data_McuStmAppInfo(DeviceData_McuStmAppInfo McuStmApp)
        {
            // When the event fires on a non-UI thread, the same handler is queued onto the UI
            // thread with BeginInvoke and returns at once; the second pass takes the else branch.
            if (InvokeRequired)
                BeginInvoke(new Delegate_DeviceData_McuStmAppInfo(Handler_Data_McuStmAppInfo), new object[] { McuStmApp });
            else
                Data_McuStmApp(McuStmApp);
        }

        private void Handler_Data_McuRtt(DeviceData_McuRtt McuRtt)
        {
            if (InvokeRequired)
                BeginInvoke(new Delegate_DeviceData_McuRtt(Handler_Data_McuRtt), new object[] { McuRtt });
            else
                Data_McuRtt(McuRtt);
        }

        private void Handler_Data_McuRtcCalib(DeviceData_McuRtcCalib McuRtcCalib)
        {
            if (InvokeRequired)
                BeginInvoke(new Delegate_DeviceData_McuRtcCalib(Handler_Data_McuRtcCalib), new object[] { McuRtcCalib });
            else
                Data_McuRtcCalib(McuRtcCalib);
        }

        /// <summary>
        /// Second subscriber to the application event; it copies only the Version field into the
        /// version view, using the same UI-thread hop.
        /// </summary>
        private void Handler_Data_McuStmApp(DeviceData_McuStmAppInfo McuStm)
        {
            if (InvokeRequired)
                BeginInvoke(new Delegate_DeviceData_McuStmAppInfo(Handler_Data_McuStmApp), new object[] { McuStm });
            else
                McuVersionView.McuVersion = McuStm.Version;
        }
    }
}
