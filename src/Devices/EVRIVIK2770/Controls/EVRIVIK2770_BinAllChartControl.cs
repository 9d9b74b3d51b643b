/*
 * Charts the binary inputs of an EVRIVIK2770 device as 0/1 traces over time. Assigning the device
 * property subscribes to its BinAll event. Each event is moved to the UI thread, and readings in
 * the Readed state add one point per input at the group's read time. Disposing the control clears
 * the property, which unsubscribes.
 */
using System.Drawing;
using System.Windows.Forms;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.EVRIVIK2770.Data;

namespace CommunicLib.Devices.EVRIVIK2770.Controls
{
    public partial class EVRIVIK2770_BinAllChartControl : BaseUserControl
    {
        private EVRIVIK2770_Device _Xb // Device
            = null;
        public EVRIVIK2770_Device Xb
        {
            get { return this._Xb; }
            set
            {
                // The handler is removed from the old device before the swap, so reassigning the
                // same device still leaves just one subscription.
                if (this._Xb != null)
                {
                    this._Xb.Event_BinAll -= new Delegate_EVRIVIK2770Data_BinAll(Handler_Data_BinAll);
                }
                this._Xb = value;
                if (value != null)
                {
                    value.Event_BinAll += new Delegate_EVRIVIK2770Data_BinAll(Handler_Data_BinAll);
                }
            }
        }
        private void Handler_Data_BinAll(EVRIVIK2770Data_BinAll Inputs)
        {
            // BeginInvoke queues the same handler with the same input on the UI thread and returns
            // at once, so the chart is only touched from that thread.
            if (this.InvokeRequired) { this.BeginInvoke(new Delegate_EVRIVIK2770Data_BinAll(Handler_Data_BinAll), Inputs); return; }
            // Readings in any other group state add no points.
            if (DeviceDataGroupStates.Readed == Inputs.GroupState)
            {
                // True is plotted as 1.0 and false as 0.0, so Bin3 true at read time T adds the
                // point (T, 1.0).
                this.DataChartView.DataInsert("Bin0", "", System.Drawing.Color.Green, 0, Inputs.GroupReadDT, Inputs.Bin0 ? 1.0 : 0.0);
                this.DataChartView.DataInsert("Bin1", "", System.Drawing.Color.Green, 0, Inputs.GroupReadDT, Inputs.Bin1 ? 1.0 : 0.0);
                this.DataChartView.DataInsert("Bin2", "", System.Drawing.Color.Green, 0, Inputs.GroupReadDT, Inputs.Bin2 ? 1.0 : 0.0);
                this.DataChartView.DataInsert("Bin3", "", System.Drawing.Color.Green, 0, Inputs.GroupReadDT, Inputs.Bin3 ? 1.0 : 0.0);
                this.DataChartView.DataInsert("Bin4", "", System.Drawing.Color.Green, 0, Inputs.GroupReadDT, Inputs.Bin4 ? 1.0 : 0.0);
                this.DataChartView.DataInsert("Bin5", "", System.Drawing.Color.Green, 0, Inputs.GroupReadDT, Inputs.Bin5 ? 1.0 : 0.0);

                // With an MCU major version of 2, only Bin0 to Bin5 get points.
                if (((EVRIVIK2770Data)Xb.Data).McuVersion.Major >= 3)
                {
                    this.DataChartView.DataInsert("Bin6", "", System.Drawing.Color.Green, 0, Inputs.GroupReadDT, Inputs.Bin6 ? 1.0 : 0.0);
                    this.DataChartView.DataInsert("Bin7", "", System.Drawing.Color.Green, 0, Inputs.GroupReadDT, Inputs.Bin7 ? 1.0 : 0.0);
                }
            }
        }

        #region 메인
        public EVRIVIK2770_BinAllChartControl()
        {
            InitializeComponent();
            // Setting Xb to null runs the setter, which detaches the handler from the device.
            this.Disposed += (s, e) => { this.Xb = null; };
        }
        #endregion
    }
}
