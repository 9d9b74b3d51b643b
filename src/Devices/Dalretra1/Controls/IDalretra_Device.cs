using System;
using sc = System.Console;
using System.Windows.Forms;

namespace CommunicLib.Devices.Dalretra1.Controls
{
	/// <summary>
	/// A control bound to one channel of the device. Channel selects which of the repeated register
	/// blocks it addresses.
	/// </summary>
	public interface IDalretraChannelControl : IDalretraControl
	{
		int Channel { get; set; }
	}

	/// <summary>
	/// The Dalretra property binds the control to a device. Buttons switches the control's own
	/// buttons on or off.
	/// </summary>
	public interface IDalretraControl
	{
		Dalretra1_Device Dalretra { get; set; }
		bool Buttons { get; set; }
	}
}
