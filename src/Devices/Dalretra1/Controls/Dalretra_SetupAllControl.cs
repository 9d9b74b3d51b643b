/*
 * Builds a scrolling list of setup rows, one per setup entry of a Dalretra1 device, and relays
 * each row's Read and Write clicks to the device. When the device reports a setup entry, it is
 * passed to every row and the read time goes to the status bar. The toolbar reads all entries or
 * shows and hides the raw view on every row, and Buttons cascades to the toolbar and all rows.
 */
using System;
using CommunicLib.Devices.Mcu.McuSetup;
using CommunicLib.Devices.Dalretra1.Data;

namespace CommunicLib.Devices.Dalretra1.Controls
{
    public partial class Dalretra_SetupAllControl : BaseUserControl
    {
        // Dalretra device
        private Dalretra1_Device _Dalretra;
        /// <summary>
        /// A non-null device first gets one row per setup entry and is then subscribed. Its Data
        /// must be Dalretra1Data, or the cast throws.
        /// </summary>
        public Dalretra1_Device Dalretra
        {
            get => _Dalretra;
            set
            {
                // Unsubscribe from the replaced device so its entries no longer reach these rows.
                if (_Dalretra != null)
                    _Dalretra.Event_Data_Setup -= Handler_Data_Setup;
                _Dalretra = value;
                if (value != null)
                {
                    // Rows are built before subscribing, so the first reported entry already has
                    // rows to go to.
                    PanelInitialzie();
                    value.Event_Data_Setup += Handler_Data_Setup;
                }
            }
        }

        public override bool Buttons 
        { 
            get => base.Buttons;
            set
            {
                base.Buttons = value;
                Tls_Setup.Enabled = value;
                // The cast holds because PanelInitialzie is the only code adding controls to
                // PanelSetup, and it adds only setup rows.
                foreach (DeviceData_SetupOneControl panel in PanelSetup.Controls) { panel.Buttons = value; }
            }
        }

        public Dalretra_SetupAllControl()
        {
            // This call is required by the designer.
            InitializeComponent();
        }

        private void PanelInitialzie()
        {
            DeviceData_SetupOneControl OneCtrl;
            // Rows are stacked by summing heights: rows 30 px tall go at 0, 30, 60 and so on. Each
            // row takes this control's current width and is anchored left and right, so it
            // stretches on resize.
            int Top = 0;
            PanelSetup.SuspendLayout();
            foreach(DeviceData_Setup OneSetup in ((Dalretra1Data)this.Dalretra.Data).ListSetup)
            {
                OneCtrl = new DeviceData_SetupOneControl() { Left = 0, Top = Top, Width = Width, Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right, Setup = OneSetup };
                OneCtrl.Read_Click += Handler_Read_Click;
                OneCtrl.Write_Click += Handler_Write_Click;
                Top += OneCtrl.Height;
                PanelSetup.Controls.Add(OneCtrl);
            }
            // false skips an immediate layout pass after all rows are added.
            PanelSetup.ResumeLayout(false);
        }

        #region Events buutons
        private void Tsb_SetupAllRead_Click(object sender, EventArgs e)
        { this.Dalretra.SetupAll_Read(); }
        private void Tsb_RawShow_Click(object sender, EventArgs e)
        {
            foreach (DeviceData_SetupOneControl ctrl in PanelSetup.Controls) { ctrl.RawVisible = true; }
        }

        private void Tsb_RawHide_Click(object sender, EventArgs e)
        {
            foreach (DeviceData_SetupOneControl ctrl in PanelSetup.Controls) { ctrl.RawVisible = false; }
        }
        #endregion Events buutons

        #region Events from panels
        private void Handler_Read_Click(object sender, EventArgs e)
        {
            // The row's event args carry its own setup entry, so one handler serves every row.
            DeviceData_Setup OneSetup = ((DeviceData_SetupEventArgs)e).Setup;

            this.Dalretra.Setup_Read(OneSetup);
        }
        private void Handler_Write_Click(object sender, EventArgs e)
        {
            DeviceData_Setup OneSetup = ((DeviceData_SetupEventArgs)e).Setup;

            // When the write returns false, the same entry is read back from the device.
            if (!this.Dalretra.Setup_Write(OneSetup)) { this.Dalretra.Setup_Read(OneSetup); }
        }
        #endregion Events from panels

        #region Protected functions and procedures
        protected override void Dispose(bool disposing)
        { if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing); }

        #region Handler data from Dalretra
        // Data delegate function one channel
        private void Handler_Data_Setup (DeviceData_Setup OneSetup)
        {
            // Marshals onto the UI thread the same way; BeginInvoke returns without waiting.
            if (InvokeRequired) { BeginInvoke(new Delegate_DeviceData_Setup(Handler_Data_Setup), new object[] { OneSetup }); }
            else
            {
                // Every row receives every entry. The label gets the same text once per row, and
                // with no rows it is not updated.
                foreach (DeviceData_SetupOneControl ctrl in PanelSetup.Controls)
                {
                    ctrl.Data_OneSetup(OneSetup);
                    Tssl_UpdateDT.Text = OneSetup.GroupReadDT.ToString("yyyy-MM-dd HH:mm:ss");
                }
            }
        }
        #endregion Handler data from Dalretra

        #endregion Protected functions and procedures
    }
}
