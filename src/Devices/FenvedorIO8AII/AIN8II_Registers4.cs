/*
 * Address map holding only the Version register, at address 0.
 */
using System;
using sc = System.Console;

namespace CommunicLib.Devices.FenvedorIO8AII
{
	public enum AIN8II_Registers4
	{
		Version =				0x00,
	}
}
