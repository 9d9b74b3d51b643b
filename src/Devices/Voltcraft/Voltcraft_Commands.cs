/*
 * Command codes; None is 0 and Identification takes 1 implicitly.
 */
using System;
using sc = System.Console;

namespace CommunicLib.Devices.Voltcraft
{
	public enum Voltcraft_Commands
	{
		None = 0,
		Identification,
	}
}
