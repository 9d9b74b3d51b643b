/*
 * Lets the user ask a TestPM_Device to send an email and shows the outcome. Assigning TestPM
 * subscribes two device events. The button clears both result boxes to "???" and calls Email_Send.
 * The email event later fills in the result text and the send-to-result time, then stamps the
 * status bar.
 */
using System;
using MiscLib.Calendars;

using CommunicLib.DevicesTest.ProductMonitor;
using CommunicLib.DevicesTest.ComponentsTest.Data;

namespace CommunicLib.Devices.DevicesTest.ComponentsTest.Controls
{
    public partial class TestPM_EmailControl : BaseUserControl {

        TestPM_Device _TestPM;
        public TestPM_Device TestPM {
            get { return _TestPM; }
            // Assigning null only clears the field; no handlers are attached.
            set {
                _TestPM = value;
                if (value != null) {
                    value.Event_TestDataMaster += Handler_TestData_Monitor;
                    value.Event_Data_Email += Handler_TestData_Email;
                }
            }
        }

        /// <summary>
        /// Stays DateTime.MinValue until the first update, so the first status text has no
        /// interval.
        /// </summary>
        DateTime LastUpdateDTS;


        public TestPM_EmailControl(){
            InitializeComponent();
        }

        public override Boolean Buttons {
            get { return base.Buttons; }
            set {
                base.Buttons = value;

                // Toggling Buttons also enables or disables the email request button.
                Tsb_Request_Email.Enabled = value;

            }
        }

        private void UpdateStatus() {
            //Update Status bar
            String S = String.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.Now);
            // For example, a second update 5 s after the first appends that 5 s span, formatted by
            // NSF2K, in brackets.
            if (LastUpdateDTS != DateTime.MinValue) {
                S = S + " (" + NSF2K.TimeSpan2String(DateTime.Now - LastUpdateDTS) + ")";
            }
            Tssl_UpdateDT.Text = S;
            LastUpdateDTS = DateTime.Now;
        }

        private void Handler_TestData_Monitor(TestPM_Data_Master ED) {
            // Device events may arrive off the UI thread, so BeginInvoke queues the handler onto
            // it without blocking the caller.
            if (InvokeRequired) {
                BeginInvoke(new Delegate_TestPM_Data_Master(Handler_TestData_Monitor), new Object[] { ED });
            } else {
                Single Temp = (Single)ED.Sec2Min;

            }
        }

        
        private void Handler_TestData_Email(TestPM_Data_Email DEmail) {
            if (InvokeRequired) {
                BeginInvoke(new Delegate_TestPM_Data_Email(Handler_TestData_Email), new Object[] { DEmail });
            } else {
                
                Txb_EmailCompleted.Text   = DEmail.Result;
                // The elapsed time is ResultDTS minus SendDTS; a null formatted string shows as
                // empty.
                Txb_EmailTick.Text        = NSF2K.TimeSpan2String(DEmail.ResultDTS - DEmail.SendDTS) ?? "";

                UpdateStatus();
            }
        }


        
        private void Tsb_Request_Email_Click(object sender, EventArgs e) {
            Txb_EmailCompleted.Text   = "???";
            Txb_EmailTick.Text        = "???";

            TestPM?.Email_Send();
        }
    }
}
