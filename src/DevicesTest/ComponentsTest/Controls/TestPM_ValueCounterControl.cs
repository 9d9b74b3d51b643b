/*
 * Test panel that shows live values from a TestPM_Device in a DataValueCounter2Control. Assigning
 * TestPM subscribes to the device's Event_TestDataMaster. Each event is moved to the UI thread,
 * where it copies Sec2Min and DTS into the counter and refreshes the status label with the time
 * since the previous event. The Refresh button and the timer button's Tick both only ask the
 * device to read; results come back through that event. The parameter spinners and combo boxes
 * write directly into the counter's display properties, and the property grid edits the same
 * counter.
 */
using CommunicLib.DevicesTest.ComponentsTest.Data;
using CommunicLib.DevicesTest.ProductMonitor;
using MiscLib.DataValue.Controls;
using System;
using System.Windows.Forms;
using MiscLib.Calendars;
using CommunicLib.Devices;

namespace CommunicLib.DevicesTest.ComponentsTest.Controls
{
    public partial class TestPM_ValueCounterControl : BaseUserControl
    {
        private TestPM_Device _TestPM;
        /// <summary>
        /// Stays DateTime.MinValue until the first update, which marks that no elapsed time can be
        /// shown yet.
        /// </summary>
        private DateTime LastUpdateDTS;
        private GroupBox Grb_Counter2Setup;
        private ToolStrip Tls_Example;
        private ToolStripButton Tsb_Refresh;
        private StatusStrip Sts_Example;
        private ToolStripSeparator Tss_Refresh;
        private ToolStripSeparator Tss_Email;
        private TableLayoutPanel Tlp_Counter2;
        private GroupBox Grb_Counter2;
        private DataValueCounter2Control Dvc2_Test;
        private NumericUpDown Nud_IntegerCount;
        private Label Lbl_IntegerCount;
        private Label Lbl_DecimalCount;
        private NumericUpDown Nud_DecimalCount;
        private Label Lbl_TextPosition;
        private ComboBox Cmb_TextPosition;
        private ComboBox Cmb_DateTimeStateView;
        private Label Lbl_DateTimeState;
        private MiscLib.Components.ToolStripItems.ToolStripTimerButton Tstb_Automatic;
        private PropertyGrid Ppg_Counter2;
        private GroupBox Grb_Counter2Parameters;
        private ToolStripStatusLabel Tssl_UpdateDT;
        private MiscLib.Components.StatusStripItems.StatusStripSeparator statusStripSeparator1;
        private ToolStripStatusLabel Tssl_Automatic;

        public TestPM_Device TestPM
        {
            set
            {
                this._TestPM = value;
                if (value != null)
                {
                    // Each non-null assignment adds another subscription, so assigning the same
                    // device twice makes every event run the handler twice.
                    value.Event_TestDataMaster += new Delegate_TestPM_Data_Master(Handler_TestData_Monitor);
                }
            }

            get { return this._TestPM; }
        }

        void UpdateStatus()
        {
            string SS = string.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.Now);
            if (LastUpdateDTS != DateTime.MinValue)
            {
                // From the second update on, appends the gap since the previous update, formatted
                // by NSF2K.TimeSpan2String.
                SS += " (" + NSF2K.TimeSpan2String(DateTime.Now - LastUpdateDTS) + ")";
            }
            Tssl_UpdateDT.Text = SS;
            LastUpdateDTS = DateTime.Now;
        }

        void Handler_TestData_Monitor(TestPM_Data_Master ED)
        {
            if (this.InvokeRequired)
            {
                // The event can arrive on another thread; this re-posts the same handler with the
                // same data so the else branch runs on the UI thread.
                this.BeginInvoke(new Delegate_TestPM_Data_Master(Handler_TestData_Monitor), new object[] { ED });
            }
            else
            {
                Dvc2_Test.Value = ED.Sec2Min;
                Dvc2_Test.ValueDateTime = ED.DTS;
                this.UpdateStatus();
            }
        }

        public TestPM_ValueCounterControl()
        {
            InitializeComponent();
            // Initialize ValueCounter2 Text Position
            Cmb_TextPosition.DataSource = Enum.GetValues(typeof(DataValueCounter2Control.TextPositions));
            // Both lists hold the enum members themselves, so SelectedValue and SelectedItem cast
            // straight back to the enum in the change handlers.
            Cmb_DateTimeStateView.DataSource = Enum.GetValues(typeof(DataValueCounter2Control.DateTimeStateViews));
        }

        void Tsb_Refresh_Click(object sender, EventArgs e)
        {
            // Does nothing when no device is assigned; new data arrives later through
            // Handler_TestData_Monitor.
            TestPM?.Counter_Read();
        }

        void Cmb_TextPosition_SelectedIndexChanged(object sender, EventArgs e)
        {
            Dvc2_Test.TextPosition = (DataValueCounter2Control.TextPositions)Cmb_TextPosition.SelectedValue;
        }

        private void Nud_IntegerCount_ValueChanged(object sender, EventArgs e)
        {
            // The spinner allows whole numbers 1 to 10 (1 to 6 for decimals below), so the cast
            // keeps the value unchanged.
            Dvc2_Test.IntegerDigit = (int)Nud_IntegerCount.Value;
        }

        private void Nud_DecimalCount_ValueChanged(object sender, EventArgs e)
        {
            Dvc2_Test.DecimalDigit = (int)Nud_DecimalCount.Value;
        }

        private void Cmb_DateTimeStateView_SelectedIndexChanged(object sender, EventArgs e)
        {
            Dvc2_Test.DateTimeStateView = (DataValueCounter2Control.DateTimeStateViews)Cmb_DateTimeStateView.SelectedItem;
        }

        private void Tstb_Automatic_Tick(object sender, EventArgs e)
        {
           // Fires at the interval chosen on the timer button and follows the same read path as
           // Refresh.
           TestPM?.Counter_Read();
        }

        private void Tstb_Automatic_OnCheckedChanged(object sender, EventArgs e)
        {
            Tssl_Automatic.Text = "Automtic";
        }
    }
}
