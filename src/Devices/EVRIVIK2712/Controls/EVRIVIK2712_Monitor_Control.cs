/*
 * Reads the primary measurement from the device and shows it in a text box. A read starts in one
 * of three ways: the Read button, the period selector's tick event (routed into the same button
 * handler), or the toolbar button. The toolbar button runs the read on a worker task, wrapped in
 * CommStart and CommEnd, and posts the text update back with BeginInvoke. Every path dereferences
 * the device, so EVRIVIK2712 must be assigned first.
 */
using CommunicLib.Devices.EVRIVIK2712.Data;
using System;
using System.Windows.Forms;

namespace CommunicLib.Devices.EVRIVIK2712.Controls
{
    public partial class EVRIVIK2712_Monitor_Control : BaseUserControl, ISCT2712Control
    {
        private EVRIVIK2712_Device _EVRIVIK2712;

        #region Properties
        public EVRIVIK2712_Device EVRIVIK2712
        {
            get
            {
                return _EVRIVIK2712;
            }
            set
            {
                _EVRIVIK2712 = value;
            }
        }

        public override bool Buttons
        {
            get
            {
                return base.Buttons;
            }
            set
            {
                base.Buttons = value;
                // The toolbar, the Read button and the period selector are switched together, so
                // no new read can be started while the flag is false.
                Tls_Monitor.Enabled = value;
                Btn_PrimaryRead.Enabled = value;
                PeriodSelect.Enabled = value;
            }
        }
        #endregion

        public EVRIVIK2712_Monitor_Control() : base()
        {
            InitializeComponent();
            // Each period tick calls the button handler with null sender and args; the handler
            // does not use either argument.
            PeriodSelect.Event_PeriodRise += PeriodSelect_OnHandler;
        }

        private void PeriodSelect_OnHandler()
        {
            Btn_PrimaryRead_Click(null, null);
        }

        #region Methods

        private void MonitorRead()
        {
            CommStart(Tls_Monitor);
            // Monitor_Read returns false on success, and only then is the value shown. This runs
            // on the task thread, so the text box is updated through BeginInvoke.
            if (!EVRIVIK2712.Monitor_Read())
                BeginInvoke(new MethodInvoker(() => Txb_MeasureValue.Text = ((EVRIVIK2712Data)_EVRIVIK2712.Data).MeasureValue.MeasureValue.ToString()));
            CommEnd(Tls_Monitor);           
        }

        #endregion

        #region Events

        private void Tsb_MonitorRead_Click(object sender, EventArgs e)
        {
            // Task.Run keeps the UI thread free while the serial exchange waits for its reply or
            // its timeout.
            System.Threading.Tasks.Task.Run(() => MonitorRead());
        }

        private void Btn_PrimaryRead_Click(object sender, EventArgs e)
        {
            // This read runs on the calling thread, and the button is disabled until it returns.
            // On a failed read the text box keeps its previous value.
            Btn_PrimaryRead.Enabled = false;
            if (!EVRIVIK2712.Monitor_Read())
            {
                Txb_MeasureValue.Text = ((EVRIVIK2712Data)_EVRIVIK2712.Data).MeasureValue.MeasureValue.ToString();
            }
            Btn_PrimaryRead.Enabled = true;
        }


        #endregion
    }
}
