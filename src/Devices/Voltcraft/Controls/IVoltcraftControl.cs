/*
 * Internal interface, having no access modifier, for controls bound to a Voltcraft_Device.
 */
using System;
using sc = System.Console;

namespace CommunicLib.Devices.Voltcraft.Controls
{
	interface IVoltcraftControl
	{
		Voltcraft_Device Voltcraft { get; set; }
	}
}
