/*
 * Shows the eight small multiplexer channels of a PDbox device and a big-multiplexer selector, and
 * sends user actions to the device. Single-channel clicks from the child views arrive at
 * MuxView_WriteClick. Toolbar actions run on a worker task, with CommStart and CommEnd around the
 * device call for all three toolbar buttons. Child displays change only in Handler_SmallMux. PDbox
 * must be set before any button is used.
 */
using System;
using System.Windows.Forms;
using System.Threading.Tasks;

using CommunicLib.Devices.Common;
using CommunicLib.Devices.PDbox.Data;

namespace CommunicLib.Devices.PDbox.Controls
{
	public partial class PDbox_MuxAllControl: BaseUserControl, IPDboxControl
	{
		private PDbox_Device _PDbox;
		public PDbox_MuxAllControl()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Setting a device subscribes Handler_SmallMux to its Event_SmallMux, which is how channel
		/// states reach the child views.
		/// </summary>
		public PDbox_Device PDbox { get { return _PDbox; } 
            set { _PDbox = value;
                if (value != null)
                { value.Event_SmallMux += Handler_SmallMux;
                }
            }			
		}
		/// <summary>
		/// Turns every user action of this control on or off together: the toolbar, each child's
		/// On/Off buttons and the big-MUX write button.
		/// </summary>
		public override bool Buttons { get { return base.Buttons; } 
			set { base.Buttons = value;
				Tls_Mux.Enabled = value;
				Mux0View.Buttons= value; Mux1View.Buttons= value;
				Mux2View.Buttons= value; Mux3View.Buttons= value;
				Mux4View.Buttons= value; Mux5View.Buttons= value;
				Mux6View.Buttons= value; Mux7View.Buttons= value;
				Btn_SwitchWrite.Enabled= value;
			}
		}
		private void MuxView_WriteClick(object sender, EventArgs e)
		{ ByteEventArgs ev = (ByteEventArgs)e;
			// If a single-channel write reports failure, a full read is requested so the views
			// show the device's actual state.
			if(!this.PDbox.SmallMuxOneWrite(ev.Channel,ev.Value)) { this.PDbox.SmallMuxAll_Read(); }
		}
		private void SwitchButton_Click(object sender, EventArgs e)
		{
			// The spinner keeps its default 0–100 range, so the cast to byte cannot wrap.
			this.PDbox.BigMux_Write((byte) SwitchUpDown.Value);
		}
		private void Tsb_AllRead_Click(object sender, EventArgs e)
		{ Task.Run(()=> AllRead()); }
		private void AllRead()
        {
			CommStart(Tsb_AllRead);
			CommStart(Tsb_AllOn);
			CommStart(Tsb_AllOff);
			PDbox.SmallMuxAll_Read();
			CommEnd(Tsb_AllRead);
			CommEnd(Tsb_AllOn);
			CommEnd(Tsb_AllOff);
		}
		private void Tsb_AllOn_Click(object sender, EventArgs e)
		{ Tsb_AllOn.Enabled = false;
			Task.Run(() => AllOn());
		}
		private void AllOn()
		{
			CommStart(Tsb_AllRead);
			CommStart(Tsb_AllOn);
			CommStart(Tsb_AllOff);
			// 0xFF switches all channels on, and AllOff sends 0 to switch them off. On failure, a
			// read refreshes the views.
			if (!PDbox.SmallMuxAll_Write(0xFF))
			{ PDbox.SmallMuxAll_Read();
			}
			CommEnd(Tsb_AllRead);
			CommEnd(Tsb_AllOn);
			CommEnd(Tsb_AllOff);
		}
		private void Tsb_AllOff_Click(object sender, EventArgs e)
		{ Tsb_AllOff.Enabled = false;
			Task.Run(() => AllOff());
		}
		private void AllOff()
		{
			CommStart(Tsb_AllRead);
			CommStart(Tsb_AllOn);
			CommStart(Tsb_AllOff);
			if (!PDbox.SmallMuxAll_Write(0))
			{ PDbox.SmallMuxAll_Read();
			}
			CommEnd(Tsb_AllRead);
			CommEnd(Tsb_AllOn);
			CommEnd(Tsb_AllOff);
		}
		private void Handler_SmallMux(PDboxData_SmallMuxAll SmallMux)
        {if (this.InvokeRequired)
            { this.BeginInvoke(new Delegate_PDboxData_SmallMuxAll(Handler_SmallMux), SmallMux);
            }
			else
            { Mux0View.Value = SmallMux.Output[0]; Mux1View.Value = SmallMux.Output[1];
			  Mux2View.Value = SmallMux.Output[2]; Mux3View.Value = SmallMux.Output[3];
              Mux4View.Value = SmallMux.Output[4]; Mux5View.Value = SmallMux.Output[5];
              Mux6View.Value = SmallMux.Output[6]; Mux7View.Value = SmallMux.Output[7];
            }
        }
        private void Handler_AllReadEnd()
		{ Tsb_AllRead.Enabled = this.Buttons;
		  Tsb_AllOn.Enabled = Buttons; 
		  Tsb_AllOff.Enabled = Buttons;
		}
    }
}
