/*
 * Hosts a chart below a toolbar; the toolbar's Init button calls GraphInit, which removes every
 * series from the chart.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using CommunicLib.Devices.DPS.Data;

namespace CommunicLib.Devices.DPS.Controls
{
    public partial class DPSVVCC_GraphControl : BaseUserControl, IDPSVVCCControl
    {
        public DPS_Device DPS { get; set; }
        public DPSVVCC_GraphControl()
        {
            InitializeComponent();
        }
        private void Tsb_Init_Click(object sender, EventArgs e)
        {
            GraphInit();
        }
        private void GraphInit()
        {
            // Also removes the designer-made Series1, so the chart is left with no series at all.
            Crt_Data.Series.Clear();
        }
    }
}
