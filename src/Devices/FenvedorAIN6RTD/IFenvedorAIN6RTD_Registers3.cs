/*
 * Two address maps: Version at 0, and sensor, line-frequency and unit settings at consecutive
 * addresses 0x64–0x66.
 */
using System;
using sc = System.Console;

namespace CommunicLib.Devices.FenvedorAIN6RTD
{
	public enum FenvedorIO6RTD_Registers3
	{
		Version =				0x00,
	}

	public enum FenvedorIO6RTD_Registers4
	{
		SensorType =	0x64,
		LineFreq =		0x65,
		UnitType =		0x66
	}
}
