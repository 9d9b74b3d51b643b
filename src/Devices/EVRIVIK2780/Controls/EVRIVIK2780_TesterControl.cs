/*
 * A toolbar panel that drives a test run on the assigned device. Init calls TestInit. Start
 * subscribes three handlers to the device's tester events, then calls TestInit and
 * TestThreadStart. Stop calls TestThreadStop and then removes the handlers. Each handler only
 * reposts itself to the UI thread through BeginInvoke when called from another thread, and does
 * nothing further once there.
 */
using System;
using System.Windows.Forms;

namespace CommunicLib.Devices.EVRIVIK2780.Controls
{
    public partial class EVRIVIK2780_TesterControl : BaseUserControl, IAxControl
    {
        private EVRIVIK2780_Device _Xa;


        /// <summary>
        /// Must be set before any toolbar click, since every click handler dereferences it.
        /// </summary>
        public EVRIVIK2780_Device Xa {  
            get
            {
                return _Xa;
            }

            set
            {
                _Xa = value;
            }
        }

        public EVRIVIK2780_TesterControl()
        {
            
            InitializeComponent();
        }

        public override bool Buttons {

            get
            {
                return base.Buttons;
            }
            set
            {
                base.Buttons = value;
                // Only Start and Stop follow the flag; Init stays enabled either way.
                Tsb_TesterStart.Enabled = value;
                Tsb_TesterStop.Enabled = value;

            }
        }

        #region 測試Event

        private void Handler_Tester_Start(int TestID, string TestCaption)
        {
            if (InvokeRequired)
            {
                // Reposts the call to the UI thread with the same arguments and returns, so the
                // rest of the method only runs on the UI thread.
                BeginInvoke(new Delegate_Tester_Start(Handler_Tester_Start), new object[] { TestID ,TestCaption});
                return;
            }
        }

        private void Handler_Tester_Value(int TestID, string TestValue, bool Error)
        {
            if (InvokeRequired)
            {
                // Uses Delegate_Tester_End, whose (int, string, bool) parameters match this
                // handler as well as Handler_Tester_End.
                BeginInvoke(new Delegate_Tester_End(Handler_Tester_Value), new object[] { TestID, TestValue, Error });
                return;
            }
        }

        private void Handler_Tester_End(int TestID, string TestResult, bool Error)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Delegate_Tester_End(Handler_Tester_End), new object[] { TestID, TestResult, Error });
                return;
            }
        }
        #endregion

        private void Tsb_TesterInit_Click(object sender, EventArgs e)
        {
            Xa.TestInit();
        }

        private void Tsb_TesterStart_Click(object sender, EventArgs e)
        {
            // Each Start click adds another subscription of each handler, so two Starts without a
            // Stop make every event reach each handler twice.
            Xa.Event_Tester_Start += Handler_Tester_Start;
            Xa.Event_Tester_Value += Handler_Tester_Value;
            Xa.Event_Tester_End += Handler_Tester_End;

            Xa.TestInit();
            Xa.TestThreadStart();

        }

        private void Tsb_TesterStop_Click(object sender, EventArgs e)
        {

            // The test thread is stopped before the handlers are removed; one Stop click removes
            // one subscription of each.
            Xa.TestThreadStop();

            Xa.Event_Tester_Start -= Handler_Tester_Start;
            Xa.Event_Tester_Value -= Handler_Tester_Value;
            Xa.Event_Tester_End -= Handler_Tester_End;
        }
    }
}
