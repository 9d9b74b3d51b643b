/*
 * Shows one small-MUX channel's state on an LED display. Its On and Off clicks become WriteClick
 * events that carry the channel number and 0xFF or 0x00. The parent then decides on the write and
 * sets Value from device data.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using CommunicLib.Devices.Common;
using CommunicLib.Devices.PDbox.Data;

namespace CommunicLib.Devices.PDbox.Controls
{
	public partial class PDbox_MuxOneControl: BaseUserControl, IChannelControl
	{
		private int _Channel;
		private ushort _Value;
		public PDbox_MuxOneControl()
		{InitializeComponent();}
		public int Channel { get => _Channel;
			// The group title follows the channel, so Channel 3 shows "Mux 3".
			set{ _Channel = value; Grb_MuxOne.Text = $"Mux {value}"; }
		}
		public override bool Buttons
		{ get { return base.Buttons; }
		  set
		  { base.Buttons = value;
			Btn_OnWrite.Enabled = value;
			Btn_OffWrite.Enabled = value;
		  }
		}
		public ushort Value { get { return _Value; }
		  set { _Value = value;
				Dvl_Value.Value = value;
		  }
		}
	
    [Browsable(true), Category("UserAction"), Description("Invoked when user clicks Write button")]
		public event EventHandler WriteClick;
		private void Btn_OnWrite_Click(object sender, EventArgs e)
		{ ByteEventArgs Event = new ByteEventArgs{ Channel= Channel, Value= 0xFF };
			// If nothing is subscribed, the click has no effect.
			if (WriteClick != null) { WriteClick(this, Event); }
		}
		private void Btn_OffWrite_Click(object sender, EventArgs e)
		{ ByteEventArgs Event = new ByteEventArgs { Channel = Channel, Value = 0x00 };
			if (WriteClick != null) { WriteClick(this, Event); }
		}
	}
}
