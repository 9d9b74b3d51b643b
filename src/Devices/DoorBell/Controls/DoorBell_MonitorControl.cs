/*
 * Shows a doorbell device's master state in a text box and updates it each time the device raises
 * its master-data event. Assigning the DoorBell property moves the single event subscription to
 * the new device. Disposal clears the property, so later device events no longer reach this
 * control. An event raised off the UI thread is posted back to the UI thread before the text box
 * is touched.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CommunicLib.Devices.DoorBell.Controls
{
    public class DoorBell_MonitorControl : BaseUserControl, IDoorBellControl
    {
        // Data
        private DoorBell_Device _DoorBell;
        public DoorBell_Device DoorBell
        {
            get { return _DoorBell; }
            // Detaches from the previous device, then subscribes only when a device is given,
            // so a null assignment leaves no subscription behind.
            set
            {
                if (_DoorBell != null)
                {
                    _DoorBell.Event_Data_Master -= new Data.Delegate_DoorBell_Data_Master(Handler_Data_Master);
                }
                _DoorBell = value;
                if (value != null)
                {
                    value.Event_Data_Master += new Data.Delegate_DoorBell_Data_Master(Handler_Data_Master);
                }
            }
        }
        private void Handler_Data_Master(Data.DoorBell_Data_Master Master)
        {
            // Off the UI thread, the same handler is queued through BeginInvoke with the same
            // argument and returns at once. The queued call then sees InvokeRequired as false and
            // takes the else branch.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Data.Delegate_DoorBell_Data_Master(Handler_Data_Master), new object[] { Master });
            }
            else
            {
                Txb_MasterState.Text = Master.MasterState.ToString();
            }
        }
        
        // Constructors
        public DoorBell_MonitorControl()
        {
            InitializeComponent();
            this.Disposed += (s, e) => DoorBell = null;
        }

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.Txb_MasterState = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            //
            // toolStrip1
            //
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(510, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            //
            // statusStrip1
            //
            this.statusStrip1.Location = new System.Drawing.Point(0, 470);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(510, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            //
            // Txb_MasterState
            //
            this.Txb_MasterState.Location = new System.Drawing.Point(137, 75);
            this.Txb_MasterState.Name = "Txb_MasterState";
            this.Txb_MasterState.Size = new System.Drawing.Size(100, 20);
            this.Txb_MasterState.TabIndex = 2;
            //
            // DoorBell_MonitorControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Txb_MasterState);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "DoorBell_MonitorControl";
            this.Size = new System.Drawing.Size(510, 492);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.TextBox Txb_MasterState;
    }
}
