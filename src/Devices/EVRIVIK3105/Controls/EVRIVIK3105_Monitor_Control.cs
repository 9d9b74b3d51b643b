/*
 * Shows a device's MCU firmware version and lets the user read it again or reset the MCU.
 * Assigning EVRIVIK3105 subscribes Handler_VersionFW to the device's Event_McuVersion. The read
 * buttons ask the device to read the version, and the handler shows the version held in the
 * device's data object when the event fires. A device must be assigned before any button is
 * clicked, since every click handler calls straight into it.
 */
using System;
using System.Windows.Forms;
using CommunicLib.Devices.Mcu.McuVersion;
using CommunicLib.Devices.EVRIVIK3105;

namespace CommunicLib.Devices.EVRIVIK3105.Controls
{
  #region Control: EVRIVIK3105_Monitor_Control
    public partial class EVRIVIK3105_Monitor_Control : BaseUserControl, ISCT3105Control
    {
      #region EVRIVIK3105
        private EVRIVIK3105_Device _EVRIVIK3105;
        public EVRIVIK3105_Device EVRIVIK3105
        {
            get { return _EVRIVIK3105; }
            set
            {
                _EVRIVIK3105 = value;
                // A null device only clears the field; the handler is attached only when a device
                // is given.
                if (value != null) value.Event_McuVersion += new Mcu.McuVersion.Delegate_DeviceData_McuVersion(Handler_VersionFW);
            }
        }
      #endregion

      #region Buttons
        public override bool Buttons
        {
            get { return base.Buttons; }
            set
            {
                base.Buttons = value;
                // Turning Buttons off disables the toolbar, and with it Monitor Read, as well as
                // both version buttons, so no read or reset can start from this page.
                Tls_Monitor.Enabled = value;
                Btn_McuVersionRead.Enabled = value;
                Btn_McuResetWrite.Enabled = value;
            }
        }
      #endregion

      #region Event Handlers
        private void Handler_VersionFW(DeviceData_McuVersion VersionFW)
        {
            // The event may arrive on a non-UI thread. BeginInvoke posts the same call to the
            // control's thread without waiting, and there InvokeRequired is false, so the else
            // branch updates the text boxes.
            if (this.InvokeRequired) this.BeginInvoke(new CommunicLib.Devices.Mcu.McuVersion.Delegate_DeviceData_McuVersion(Handler_VersionFW), VersionFW);
            else
            {
                // The text comes from the device's Data object, not from the VersionFW argument.
                // Data is cast to EVRIVIK3105Data, so any other Data type throws here.
                txb_Version.Text = string.Format("{0}", ((CommunicLib.Devices.EVRIVIK3105.Data.EVRIVIK3105Data)this.EVRIVIK3105.Data).McuVersion);
                // This line only shows the warning; it is hidden again only by the constructor or
                // by Btn_VersionRead_Click.
                if (((CommunicLib.Devices.EVRIVIK3105.Data.EVRIVIK3105Data)this.EVRIVIK3105.Data).McuVersion.NeedReplace()) Txb_VersionInfo.Visible = true;
            }
        }
      #endregion

      #region Construction
        public EVRIVIK3105_Monitor_Control()
        {
            InitializeComponent();
            // The designer gives the warning box its colours and text, but it stays hidden until a
            // read reports a version that NeedReplace flags.
            Txb_VersionInfo.Visible = false;
        }
      #endregion

      #region Actions
        private void Btn_MonitorRead_Click(object sender, EventArgs e)
        {
            if (!this.EVRIVIK3105.McuVersion_Read()) return;
        }
        private void Btn_VersionRead_Click(object sender, EventArgs e)
        {
            // "???" marks a pending read. Hiding the warning drops the result of any earlier read,
            // so what is shown afterwards comes only from the new read.
            this.txb_Version.Text = "???";
            Txb_VersionInfo.Visible = false;
            if (!this.EVRIVIK3105.McuVersion_Read()) return;
        }
        private void Btn_McuResetWrite_Click(object sender, EventArgs e)
        {
            // The result of the reset write is not checked, and nothing on the page changes.
            this.EVRIVIK3105.MCU_Reset();
        }
        /// <summary>
        /// Reads without clearing the current display. EVRIVIK3105 must be set first.
        /// </summary>
        private void Tsb_MonitorRead_Click(object sender, EventArgs e)
        {
            if (!this.EVRIVIK3105.McuVersion_Read()) return;
        }
      #endregion

    } // EVRIVIK3105_Monitor_Control
  #endregion
  
} // CommunicLib.Devices.EVRIVIK3105.Controls
