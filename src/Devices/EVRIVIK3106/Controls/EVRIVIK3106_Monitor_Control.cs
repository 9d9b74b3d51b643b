/*
 * Shows the device firmware version and offers read and reset buttons. Reads are only requested
 * here; the version text is filled in by the device's version event, which may arrive on another
 * thread.
 */
using System;
using System.Windows.Forms;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Devices.Mcu.McuVersion;
using CommunicLib.Devices.EVRIVIK3106.Data;

namespace CommunicLib.Devices.EVRIVIK3106.Controls {
    public partial class EVRIVIK3106_Monitor_Control: BaseUserControl, ISCT3106Control  {
        private EVRIVIK3106_Device _EVRIVIK3106;
        public EVRIVIK3106_Device EVRIVIK3106 {
            get {
                return _EVRIVIK3106;
            }
            set {
                _EVRIVIK3106 = value;
                // Each assignment of a non-null device adds another subscription, and a previously
                // assigned device keeps its handler.
                if(value != null) {
                    value.Event_McuVersion += Handler_VersionFW;
                }
            }
        }

        public override bool Buttons {
            get {
                return base.Buttons;
            }
            set {
                base.Buttons = value;
                Tls_Monitor.Enabled = value;
                Btn_McuVersionRead.Enabled = value;
                Btn_McuResetWrite.Enabled = value;
}
        }
        
        #region Event Handlers

        #region Version
        private void Handler_VersionFW(DeviceData_McuVersion McuVersion) {
            // BeginInvoke queues the call on the UI thread and returns at once, so the text boxes
            // are only changed on that thread.
            if(this.InvokeRequired) {
                this.BeginInvoke(new Delegate_DeviceData_McuVersion(Handler_VersionFW), new object[] { McuVersion });
            }
            else {
		    txb_Version.Text = string.Format("{0}", McuVersion.ToString());
		    // The warning box is only shown here and never hidden; the constructor and the version
		    // read button hide it.
		    if(McuVersion.NeedReplace()) {
		    	Txb_VersionInfo.Visible = true;
		    }
            }
	    }
        #endregion // Version
        #endregion Event Handlers

        #region Constructors

        public EVRIVIK3106_Monitor_Control(): base() {
            InitializeComponent();
		 Txb_VersionInfo.Visible = false;
        }

        #endregion Constructors
        
#region UI Event Handlers
        private void Btn_MonitorRead_Click(object sender, EventArgs e) {
            if(EVRIVIK3106.McuVersion_Read() == true) {
            }
            else {
            }
        }
        
        private void Btn_McuVersionRead_Click(object sender, EventArgs e) {
            // "???" stays only until the device raises its version event, which it does after both
            // successful and failed reads.
            txb_Version.Text = "???";
            Txb_VersionInfo.Visible = false;
            if(EVRIVIK3106.McuVersion_Read() == true) {
            }
            else {
            }
        }

        private void Btn_McuResetWrite_Click(object sender, EventArgs e) {
		    EVRIVIK3106.MCU_Reset();
	         }

#endregion UI Event Handlers

        /// <summary>
        /// Shows nothing itself; the result reaches the screen through Handler_VersionFW.
        /// </summary>
        private void Tsb_MonitorRead_Click(object sender, EventArgs e) {
			if(EVRIVIK3106.McuVersion_Read() == true) {
            }
            else {
            }
        }

    }
}
