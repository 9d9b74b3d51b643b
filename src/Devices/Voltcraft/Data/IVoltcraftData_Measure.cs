/*
 * Declares callbacks for identification and measurement data, plus output-state codes where 0 is
 * Off and 1 and 2 are CV and CC.
 */
using System;
using sc = System.Console;
using MiscLib.BinaryBuffer;

namespace CommunicLib.Devices.Voltcraft.Data
{
    public delegate void Delegate_VoltcraftData_Identification (VoltcraftData_Identification VDI);
    public delegate void Delegate_VoltcraftData_Measure (VoltcraftData_Meas Meas);

    public enum VoltcraftData_OutputTypes
	{
		Off = 0,
		CV = 1,
		CC = 2,
	}
}
