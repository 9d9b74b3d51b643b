/*
 * Shows the measurement, device type and serial number of an MRdevice. A Monitor Read click or
 * each tick of the automatic timer button starts a read on a thread-pool task. The device raises
 * one event per data group, and the handlers re-post themselves to the UI thread before they
 * update the text boxes and value displays. Buttons enables or disables both read controls.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using CommunicLib.Devices.Meret.Data;

namespace CommunicLib.Devices.MeretSensor.Controls
{
    public partial class MeretSensor_MonitorControl : BaseUserControl, IMRControl
    {
        private MRdevice _MeretSensor;
        public MRdevice MeretSensor
        {
            get { return _MeretSensor; }
            set { 
                _MeretSensor = value;
                // Each assignment adds new subscriptions. Assigning the same device twice makes
                // every event run its handler twice, and a replaced device keeps its
                // subscriptions.
                if (value != null)
                {
                    value.Event_Data_Measure += Handler_Data_Measure;
                    value.Event_Data_Type += Handler_Data_DeviceType;
                    value.Event_Data_Sn += Handler_Data_DeviceSn;
                }

            }
        }
        public override bool Buttons
        {
            get { return base.Buttons; }
            set
            {
                // Enables or disables the manual read button and the automatic timer button
                // together with the base state.
                base.Buttons = value;
                Tsb_MonitorRead.Enabled = value;
                Tltb_Automatic.Enabled = value;
            }
        }
        public bool Automatic
        {
            set { Tltb_Automatic.Checked = value; }
        }
        public MeretSensor_MonitorControl()
        {
            InitializeComponent();
        }
        #region Tasks
        void MonitorRead()
        {
            CommStart(Tsb_MonitorRead);

            // A closed connection unchecks the automatic button, marshalled to the UI thread when
            // needed. The reads below still run in this call.
            if (!MeretSensor.LConn.ConnectionIsOpen())
            {
                if (InvokeRequired)
                    BeginInvoke(new Action(() => Tltb_Automatic.Checked = false));
                else
                    Tltb_Automatic.Checked = false;
            }
            // Return values are ignored; the displays change only in the event handlers subscribed
            // in the MeretSensor setter.
            MeretSensor.DeviceTypeRead();
            MeretSensor.DeviceSnRead();
            MeretSensor.MeasureRead();

            CommEnd(Tsb_MonitorRead);
        }
        #endregion

        #region Device
        void Handler_Data_DeviceType(MeretData_Type NewData)
        {
            // Events can arrive on the background read task, so the handler re-posts itself with
            // the same data and returns.
            if (InvokeRequired)
            {
                BeginInvoke(new Delegate_MeretData_Type(Handler_Data_DeviceType), NewData);
                return;
            }

            Txb_DeviceType.Text = NewData.TypeStr;

            // The units come only from the type data, so a measurement shown before any type read
            // has no unit.
            Dvv_Primary.Unit = NewData.PrimaryUnit;
            Dvv_Secondary.Unit = NewData.SecondaryUnit;
        }
        void Handler_Data_DeviceSn(MeretData_Sn NewData)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Delegate_MeretData_Sn(Handler_Data_DeviceSn), NewData);
                return;
            }

            Txb_SN.Text = NewData.SnStr;
        }
        void Handler_Data_Measure(MeretData_Measure NewData)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Delegate_MeretData_Measure(Handler_Data_Measure), NewData);
                return;
            }

            Dvv_Primary.Value = NewData.PrimaryValue;
            // Any group state other than Readed flags both displays as errors. The value is still
            // written, and only the primary display gets the timestamp.
            Dvv_Primary.Error = !(NewData.GroupState == CommunicLib.Devices.BaseData.DeviceDataGroupStates.Readed);
            Dvv_Primary.ValueDateTime = NewData.GroupReadDT;

            Dvv_Secondary.Value = NewData.SecondaryValue;
            Dvv_Secondary.Error = !(NewData.GroupState == CommunicLib.Devices.BaseData.DeviceDataGroupStates.Readed);

            Tsb_MonitorRead.Enabled = Buttons;

        }
        #endregion


        private void Tmr_Automatic_Tick(object sender, EventArgs e)
        {
            if (Buttons)
            {
                Task.Run(() => MonitorRead());
            }
        }

        private void Tsb_MonitorRead_Click(object sender, EventArgs e)
        {
            Task.Run(() => MonitorRead());
        }
        /// <summary>
        /// Each tick starts a new task without waiting for the previous one, so reads can overlap
        /// at the 1-second interval if one takes longer.
        /// </summary>
        private void Tltb_Automatic_Tick(object sender, EventArgs e)
        {
            Task.Run(() => MonitorRead());
        }
    }
}
