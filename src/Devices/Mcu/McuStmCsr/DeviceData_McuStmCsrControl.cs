using System;
using CommunicLib.Devices.Mcu.McuCsr;

namespace CommunicLib.Devices.Mcu.McuStmCsr
{
    /// <summary>
    /// Converts Mcu Status Register data to object and back. UserControl.
    /// </summary>
    [System.ComponentModel.DefaultEvent("Clear_Click")]
    public partial class DeviceData_McuStmCsrControl : BaseUserControl
    {
        /// <summary>
        /// ctor
        /// </summary>
        public DeviceData_McuStmCsrControl()
        {
            InitializeComponent();
        }

        #region Interface

        /// <summary>
        /// Invoked when user clicks Clear button.
        /// </summary>
        [
        System.ComponentModel.Browsable(true),
        System.ComponentModel.Category("UserAction"),
        System.ComponentModel.Description("Invoked when user clicks Clear button")
        ]
        public event EventHandler? Clear_Click;

        #endregion

        #region Field & Property

        /// <summary>
        /// Getter: N/A
        /// Setter: External => GUI Control
        /// </summary>
        public DeviceData_McuCsr McuCsr
        {
            set
            {
                // A null assignment is ignored, so the previous text stays visible.
                if (value != null)
                {
                    // The text box shows whatever ToString yields for the data; the bit check
                    // boxes are never set here.
                    Txb_MCUSR.Text = value.ToString();
                }
            }
        }
        #endregion

        #region Control Event Handler

        private void Btn_McusrClear_Click(object? sender, EventArgs e)
        {
            // Listeners get this control as sender and empty args, not the button and its args.
            Clear_Click?.Invoke(this, EventArgs.Empty);
        }
        #endregion
    }
}
