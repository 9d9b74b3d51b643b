/*
 * Declares the sector read state and the byte-sized service-protocol command codes; Unknown is 0,
 * the default for an unset state field.
 */
using System;
using sc = System.Console;
using System.Windows.Forms;

namespace CommunicLib.Protocols.EvrivikSP
{
	public enum SSP_RtuConfigSector_State
	{
		Unknown = 0,
		Readed
	}

	public enum EvrivikServiceProtocolCommand : byte
	{
		Login =				0x01,
		Config =			0x03,
		WorkMode =			0x07,
		DateTime =			0x09,
		LongOperationEnd =	0x1E,
		Nack =				0x1F,
	}
}
