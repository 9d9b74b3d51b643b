/*
 * Shows a power supply's monitored state and sends new voltage and current setpoints to it.
 * Setting DPS hooks Handler_Monitor to that device's Event_Monitor. Each report fills the setpoint
 * boxes, the power icon, the CV/CC label and the four value displays. The write buttons parse a
 * text box and pass the value in thousandths to Uset_Write or Iset_Write. The step buttons add a
 * fixed offset before writing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommunicLib.Devices.DPS;
using CommunicLib.Devices.DPS.Data;

namespace CommunicLib.Devices.DPS.Controls
{
    public partial class DPSVVCC__MeasureControl : UserControl, IDPSVVCCControl
    {
        DPS_Device _DPS;
        bool _Buttons = false;

        public DPS_Device DPS
        {
            set
            {
                // Detaching from the old device first stops a replaced device from still updating
                // this control.
                if (_DPS != null)
                {
                    _DPS.Event_Monitor -= Handler_Monitor;
                }
                _DPS = value;
                if (value != null)
                {
                    value.Event_Monitor += Handler_Monitor;
                }
            }
            get
            {
                return _DPS;
            }
        }
        
        public bool Buttons
        {
            set
            {
                _Buttons = value;
                // Only the two W buttons follow this flag; the step buttons stay enabled.
                Btn_UsetWrite.Enabled = value;
                Btn_IsetWrite.Enabled = value;
            }
            get
            {
                return _Buttons;
            }
        }
        private void Handler_Monitor(DPS_Data_Master Monitor)
        {
            if (this.InvokeRequired)
            {
                // When the event is raised off the UI thread, the handler re-queues itself on the
                // control's thread without waiting.
                this.BeginInvoke(new Delegate_DPS_Data_Master(Handler_Monitor), new object[] { Monitor });
            }
            else
            {
                Txb_Uset.Text = Monitor.Uset.ToString();
                Txb_Iset.Text = Monitor.Iset.ToString();
                // Images 3 and 2 mark on and off; image 0 is shown only until the first report
                // arrives.
                Pic_PowerOnOff.Image = Iml_Power.Images[Monitor.OnOff > 0 ? 3 : 2];
                Lbl_CVCC.Text = Monitor.CVCC > 0 ? "CC" : "CV";
                Dvv_Uout.Value = Monitor.Uout;
                Dvv_Iout.Value = Monitor.Iout;
                Dvv_Uin.Value = Monitor.Uin;
                Dvv_Pout.Value = Monitor.Pout;
            }
        }
        public DPSVVCC__MeasureControl()
        {
            InitializeComponent();
            this.Pic_PowerOnOff.Image = Iml_Power.Images[0];
            // Unhooking on dispose stops the device from calling into a disposed control.
            this.Disposed += (s, ev) => { if (_DPS != null) _DPS.Event_Monitor -= Handler_Monitor; };
        }
        private void Btn_UsetWrite_Click(object sender, EventArgs e)
        {
            // Text that does not parse returns without writing anything.
            double uset; if (!double.TryParse(Txb_Uset.Text, out uset)) return;
            DPS.Uset_Write((int)(uset * 1000.0));
        }

        private void Btn_Uset001PWrite_Click(object sender, EventArgs e)
        {
            double uset; if (!double.TryParse(Txb_Uset.Text, out uset)) return;
            // Adds 10 thousandths to the box value, so 5.00 sends 5010.
            DPS.Uset_Write((int)(uset * 1000.0 + 10.0));
        }

        private void Btn_Uset010PWrite_Click(object sender, EventArgs e)
        {
            double uset; if (!double.TryParse(Txb_Uset.Text, out uset)) return;
            DPS.Uset_Write((int)(uset * 1000.0 + 100.0));

        }

        private void Btn_Uset100PWrite_Click(object sender, EventArgs e)
        {
            double uset; if (!double.TryParse(Txb_Uset.Text, out uset)) return;
            // Adding 1000 raises the setpoint by one whole unit, so 5.00 sends 6000.
            DPS.Uset_Write((int)(uset * 1000.0 + 1000.0));
        }

        private void Btn_IsetWrite_Click(object sender, EventArgs e)
        {
            // Iset is shown in A and written in thousandths: 1.5 sends 1500.
            double iset; if (!double.TryParse(Txb_Iset.Text, out iset)) return;
            DPS.Iset_Write((int)(iset * 1000.0));
        }
    }
}
