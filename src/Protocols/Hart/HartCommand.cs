/*
 * HART command numbers as bytes; hex and decimal notations mix, but the values are simply 0, 3, 6,
 * 14, 44 and 115.
 */
using System;
using sc = System.Console;

namespace CommunicLib.Protocols.Hart
{
	public enum HartCommand : byte
	{
		ReadTransmitterUniqueIdentifier =			0x00,
		ReadVariableCurrent =						3,
		WritePoolingAddress =						6,
		ReadPrimaryInformation =					14,
		WritePrimaryUnit =							44,
		WriteMakeMeasure =							115,
	}
}
