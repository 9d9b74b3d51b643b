/*
 * Gives two buttons that start and stop the automatic thread of the device assigned to LANBEREX.
 */
using System;
using System.Windows.Forms;
using CommunicLib.Devices.Hart.Data;

namespace CommunicLib.Devices.Hart.Controls
{
    public partial class BDdevice_TestThreadControl : UserControl
    {
        /// <summary>
        /// Nothing here subscribes to device events, so assigning this only chooses which device
        /// the buttons drive.
        /// </summary>
        public HartDevice LANBEREX { get; set; }

        public bool Buttons
        {
            set
            {
            }
        }

        public BDdevice_TestThreadControl()
        {
            InitializeComponent();
        }

        private void BtnStart_Click(object sender, EventArgs e)
        {
            // Starts the device's automatic polling. LANBEREX must be assigned before either
            // button is clicked.
            LANBEREX.ThreadAutomaticStart();
        }

        private void BtnStop_Click(object sender, EventArgs e)
        {
            LANBEREX.ThreadAutomaticStop();
        }
    }
}
