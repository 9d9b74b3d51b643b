/*
 * Shows a device's test run as a grid with one row per test ID, filled in by three device events.
 * Start clears the grid, subscribes the handlers, then has the device initialise and start its
 * test thread, while Stop halts the thread and unsubscribes. Each handler checks InvokeRequired
 * and reposts itself to the UI thread before touching controls.
 */
using MiscLib;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CommunicLib.Devices.EVRIVIK3007.Controls
{
    public partial class EVRIVIK3007_Tester_Control : BaseUserControl, ISCT3007Control
    {
        EVRIVIK3007_Device _EVRIVIK3007;
        public EVRIVIK3007_Device EVRIVIK3007
        {
            get { return _EVRIVIK3007; }
            set { _EVRIVIK3007 = value; }
        }

        /// <summary>
        /// Only the Start and Stop buttons follow this flag; Init and Setup stay enabled.
        /// </summary>
        public override bool Buttons
        {
            get { return base.Buttons; }
            set
            {
                base.Buttons = value;

                Tsb_TesterStart.Enabled = value;
                Tsb_TesterStop.Enabled = value;
            }
        }

        public EVRIVIK3007_Tester_Control() 
        {
            InitializeComponent();

            Dgv_Init();
        }

        /// <summary>
        /// Reset done before each run: drops all rows and hides the large result label until a test
        /// reports.
        /// </summary>
        private void Dgv_Init()
        {
            Dgv_Tester.Rows.Clear();
            Lbl_TestResult.Visible = false;
        }

        private void Handler_Tester_Start(int TestID, string TestCaption)
        {
            // When called off the UI thread, the handler queues itself with the same arguments
            // through BeginInvoke and returns without waiting.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Delegate_EVRIVIK3007_Tester_Start(Handler_Tester_Start),
                    new object[] { TestID, TestCaption });
                return;
            }

            // Grows the grid so that row TestID exists; for example, TestID 3 on an empty grid
            // adds rows 0 through 3.
            while (Dgv_Tester.Rows.Count <= TestID)
                Dgv_Tester.Rows.Add();

            Dgv_Tester.Rows[TestID].Cells["TestID"].Value = TestID;
            ((MiscLib.DataGridView.DataGridViewImageTextBoxCell)Dgv_Tester.Rows[TestID].Cells["TestID"]).Image = Iml_State.Images["StateStart.png"];
            Dgv_Tester.Rows[TestID].Cells["TestCaption"].Value = TestCaption;
            Lbl_TestResult.Text = "Testing ...";
            Lbl_TestResult.Visible = true;
        }

        private void Handler_Tester_Value(int TestID, string TestValue, bool Error)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Delegate_EVRIVIK3007_Tester_Value(Handler_Tester_Value),
                    new object[] { TestID, TestValue, Error });
                return;
            }

            // The same growth step lets a value fill its row even if no start event has created
            // that row.
            while (Dgv_Tester.Rows.Count <= TestID)
                Dgv_Tester.Rows.Add();

            Dgv_Tester.Rows[TestID].Cells["TestValue"].Value = TestValue;
        }

        private void Handler_Tester_End(int TestID, string TestResult, bool Error, bool IsLast)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Delegate_EVRIVIK3007_Tester_End(Handler_Tester_End),
                    new object[] { TestID, TestResult, Error, IsLast });
                return;
            }

            while (Dgv_Tester.Rows.Count <= TestID)
                Dgv_Tester.Rows.Add();

            // Replaces the start marker on the ID cell with an error or OK icon in the result
            // cell, chosen by Error.
            Dgv_Tester.Rows[TestID].Cells["TestResult"].Value = TestResult;
            ((MiscLib.DataGridView.DataGridViewImageTextBoxCell)Dgv_Tester.Rows[TestID].Cells["TestID"]).Image = null;
            ((MiscLib.DataGridView.DataGridViewImageTextBoxCell)Dgv_Tester.Rows[TestID].Cells["TestResult"]).Image = 
                Error ? Iml_State.Images["StateError.png"] : Iml_State.Images["StateOk.png"];

            // Only the event flagged as last sets the summary label, and it sets it to OK.
            if (IsLast)
            {
                Lbl_TestResult.Text = "OK";
                Lbl_TestResult.Visible = true;
            }
        }

        private void Tsb_TesterInit_Click(object sender, EventArgs e)
        {
            // Resets the grid and the device's test state without subscribing or starting the test
            // thread.
            Dgv_Init();

            EVRIVIK3007.TestInit();
        }

        private void Tsb_TesterStart_Click(object sender, EventArgs e)
        {
            Dgv_Init();

            // Handlers are attached before TestInit and TestThreadStart so that events raised by
            // the run reach the grid.
            EVRIVIK3007.Event_Tester_Start += Handler_Tester_Start;
            EVRIVIK3007.Event_Tester_Value += Handler_Tester_Value;
            EVRIVIK3007.Event_Tester_End += Handler_Tester_End;

            EVRIVIK3007.TestInit();
            EVRIVIK3007.TestThreadStart();
        }

        private void Tsb_TesterStop_Click(object sender, EventArgs e)
        {
            // Stops the thread before detaching, so events raised up to that point still reach the
            // grid.
            EVRIVIK3007.TestThreadStop();

            EVRIVIK3007.Event_Tester_Start -= Handler_Tester_Start;
            EVRIVIK3007.Event_Tester_Value -= Handler_Tester_Value;
            EVRIVIK3007.Event_Tester_End -= Handler_Tester_End;
        }

        private void Tsb_TesterSetup_Click(object sender, EventArgs e)
        {

        }
    }
}
