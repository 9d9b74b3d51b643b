/*
 * Shows one PWM channel and four small-mux outputs of a PDbox device side by side, and sends the
 * user's writes back to the device. Setting PDbox subscribes to the device's PWM and small-mux
 * events. The handlers move onto the UI thread and push values into the child views. A failed
 * write asks the device to read all values back.
 */
using System;
using System.Windows.Forms;
using CommunicLib.Devices.PDbox.Data;


namespace CommunicLib.Devices.PDbox.Controls
    {
    public partial class PDbox_Pwm1Mux3Control : BaseUserControl
        {
        private PDbox_Device _PDbox = null;


        public PDbox_Device PDbox
            {
            get { return _PDbox; }
            set { _PDbox = value;
            if (value != null)
                {
                _PDbox.Event_PwmOutput += new Delegate_PDboxData_PwmOneOutput(Handler_PwmOutput);

                _PDbox.Event_SmallMux += new Delegate_PDboxData_SmallMuxAll(Handler_PDbox_SmallMux);

                }
            }
            }


        /// <summary>
        /// Passes the flag to all five child views so their buttons show or hide together.
        /// </summary>
        public override bool Buttons
            {
            get { return base.Buttons; }
            set
                {
                base.Buttons = value;
                PwmOneView.Buttons = value;
                MuxOne0View.Buttons = value;
                MuxOne1View.Buttons = value;
                MuxOne2View.Buttons = value;
                MuxOne3View.Buttons = value;
                }
            }

        public PDbox_Pwm1Mux3Control()
            {
            InitializeComponent();
            }

        private void Handler_PwmOutput(int Channel, PDboxData_PwmOneOutput Output)
            {

            // Device events may arrive off the UI thread; BeginInvoke queues the same call on the
            // UI thread and returns at once.
            if (this.InvokeRequired)
                {

                this.BeginInvoke(new Delegate_PDboxData_PwmOneOutput(Handler_PwmOutput), new object[] { Channel, Output });
                return;
                }

            // Only channel 0 has a view; events for other channels are dropped.
            switch (Channel)
                {
                case 0: PwmOneView.Data_PwmOutput(Output); break;
                }
            }


        private void PwmOneView_WriteClick(object sender, EventArgs e)
            {
            PDboxData_PwmOneOutput pwmoneoutput = ((PDboxData_PwmOneOutputEventArgs)e).PwmOneOutput;

            // A false result re-requests every PWM value from the device.
            if (!PDbox.PwmOneValue_Write(pwmoneoutput.Channel, pwmoneoutput.Value)) PDbox.PwmAllValueRead();
            }





        private void Handler_PDbox_SmallMux(PDboxData_SmallMuxAll SmallMux)
            {
            if (this.InvokeRequired)
                {

                this.BeginInvoke(new Delegate_PDboxData_SmallMuxAll(Handler_PDbox_SmallMux), new object[] { SmallMux });
                return;
                }

            // Output needs at least four entries; indices 0–3 go to the mux views in column order.
            MuxOne0View.Value = SmallMux.Output[0];
            MuxOne1View.Value = SmallMux.Output[1];
            MuxOne2View.Value = SmallMux.Output[2];
            MuxOne3View.Value = SmallMux.Output[3];
            }

        private void MuxOneView_WriteClick(object sender, EventArgs e)
            {
            // All four mux views share this handler; the event's Channel, set per view as 0–3 in
            // the designer, picks the output.
            CommunicLib.Devices.Common.ByteEventArgs MuxOne = (CommunicLib.Devices.Common.ByteEventArgs)e;

            if (!PDbox.SmallMuxOneWrite(MuxOne.Channel, MuxOne.Value)) PDbox.SmallMuxAll_Read();
            }
        }





    }
