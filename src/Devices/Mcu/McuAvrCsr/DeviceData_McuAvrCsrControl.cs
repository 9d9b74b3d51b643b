/*
 * A WinForms panel that shows an AVR reset-status value as a label and five checkboxes, and passes
 * its Read and Clear button clicks on to the host as events. The control does no device access of
 * its own. A host handles Read_Click or Clear_Click, then assigns the result through the
 * write-only McuCsr property, which refreshes the display.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Mcu.McuCsr;

namespace CommunicLib.Devices.Mcu.McuAvrCsr
{
    public partial class DeviceData_McuAvrCsrControl : BaseUserControl
    {
        public DeviceData_McuAvrCsrControl()
        {
            InitializeComponent();
            // Clears the "CSR" text set in the designer, so the label stays blank until a value is
            // assigned.
            Lbl_Csr.Text = "";
        }

        public override bool Buttons
        {
            get { return base.Buttons; }

            set
            {
                // The base state and both buttons are switched together.
                base.Buttons = value;
                Btn_CsrRead.Enabled = value;
                Btn_CsrWrite.Enabled = value;
            }
        }

        public DeviceData_McuAvrCsr McuCsr
        {
            set
            {
                // A null value is ignored, so the last decoded value stays on screen.
                if (value != null)
                {
                    // The label shows the value in decimal, while ToString uses hex; for example,
                    // RawSR 0x0A shows here as 10.
                    Lbl_Csr.Text = value.RawSR.ToString();
                    // Each checkbox number matches its bit position, so Chb_Bit4 shows bit 4
                    // (JTRF) and Chb_Bit0 shows bit 0 (PORF).
                    Chb_Bit4.Checked = value.JTRF;
                    Chb_Bit3.Checked = value.WDRF;
                    Chb_Bit2.Checked = value.BORF;
                    Chb_Bit1.Checked = value.EXTRF;
                    Chb_Bit0.Checked = value.PORF;
                }
            }
        }

        #region Events
        [Browsable(true), Category("UserAction"),
        Description("Invoked when user clicks Read button")]
        public event EventHandler Read_Click;
        private void Btn_CsrRead_Click(object sender, EventArgs e)
        {
            Read_Click?.Invoke(this, e);
        }

        [Browsable(true), Category("UserAction"),
        Description("Invoked when user clicks Clear button")]
        public event EventHandler Clear_Click;
        /// <summary>
        /// The button labelled "Clear" is wired to this handler, which raises Clear_Click with the
        /// click's own EventArgs.
        /// </summary>
        private void Btn_CsrWrite_Click(object sender, EventArgs e)
        {
            Clear_Click?.Invoke(this, e);
        }
        #endregion Events

    }
}
