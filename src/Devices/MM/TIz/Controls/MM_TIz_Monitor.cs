/*
 * Shows a device's measurement as text, a gauge and a time chart. Setting TIz subscribes to the
 * device's config and monitor events. A toolbar click or timer tick starts MonitorRead on the
 * thread pool, which reads the device. The event handlers then move onto the UI thread to update
 * the unit and the displayed values.
 */
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.MM.TIz.Data;
using MiscLib.DataChart;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CommunicLib.Devices.MM.TIz.Controls
{
    public partial class MM_TIz_Monitor : BaseUserControl
    {

        #region Properties

        private MM_TIz_Device _TIz = null;
        public MM_TIz_Device TIz
        {
            get { return _TIz; }
            set
            {
                _TIz = value;

                if (value != null)
                {
                    // The handlers check InvokeRequired, so these events can be raised from a
                    // non-UI thread.
                    value.Event_Config += Handler_Data_Config;
                    value.Event_Monitor += Handler_Data_Monitor;
                }
            }
        }

        public override bool Buttons
        {
            get { return base.Buttons; }
            set
            {
                base.Buttons = value;
                // The manual read button follows the shared Buttons state.
                Tsb_MonitorRead.Enabled = value;
            }
        }

        #endregion

        public MM_TIz_Monitor()
        {
            InitializeComponent();
        }

        #region Functions

        private void MonitorRead()
        {
            // Config is read first whenever its group state is not Readed, so each read attempt
            // re-reads config until its state is Readed.
            if (((MM_TIzData)TIz.Data).Config.GroupState != DeviceDataGroupStates.Readed)
            {
                TIz.Config_Read();
            }
            if (!TIz.Monitor_Read())
            {
            }
        }

        #endregion

        #region Controls

        private void Tsb_MonitorRead_Click(object sender, EventArgs e)
        {
            // Task.Run keeps the device read off the UI thread; results come back only through the
            // device events.
            Task.Run(() => MonitorRead());
        }

        private void Tstb_Automatic_Tick(object sender, EventArgs e)
        {
            Task.Run(() => MonitorRead());
        }

        #endregion

        #region Device event handlers

        private void Handler_Data_Config(MM_TIzData_Config Cfg)
        {
            if (InvokeRequired)
            {
                // Posts the same call to the UI thread and returns without waiting; the second
                // pass updates the controls.
                BeginInvoke(new Delegate_MM_TIzData_Config(Handler_Data_Config), new object[] { Cfg });
                return;
            }

            Dvv_MeasureValue.Unit = Cfg.TempUnit;
            Dvg_MeasureValue.Unit = Cfg.TempUnit;
        }

        private void Handler_Data_Monitor(MM_TIzData_Monitor Data)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Delegate_MM_TIzData_Monitor(Handler_Data_Monitor), new object[] { Data });
                return;
            }

            Dvv_MeasureValue.Value = Data.Value;
            Dvv_MeasureValue.ValueDateTime = Data.GroupReadDT;
            // The text view is flagged as an error whenever the monitor group was not read
            // successfully.
            Dvv_MeasureValue.Error = (Data.GroupState != DeviceDataGroupStates.Readed);

            Dvg_MeasureValue.Value = (float)Data.Value;

            // A failed read is charted as NaN rather than as Data.Value, while the gauge above
            // takes the value either way.
            DataChartView.DataInsert("Temp", "°C", Color.Red, 0,
                Data.GroupReadDT,
                (Data.GroupState == DeviceDataGroupStates.Readed) ? Data.Value : double.NaN);
        }

        #endregion

    }
}
