/*
 * LocoNet opcodes, all with the high bit set; in LocoNet the next bits set the message length, so
 * 0x8x means two bytes, 0xBx four, and 0xEx variable length.
 */
using System;
using sc = System.Console;

namespace CommunicLib.Protocols.LocoNet
{
	public enum LocoNet_OPC : byte
	{
		OPC_BUSY =			0x81,
		OPC_GPOFF =			0x82,
		OPC_GPON =			0x83,
		OPC_IDLE =			0x85,
		OPC_SW_REQ =		0xB0,
		OPC_INPUT_REP =		0xB2,
		OPC_RQ_SL_DATA =	0xBB,
		OPC_SL_RD_DATA =	0xE7,
		OPC_WR_SL_DATA =	0xEF,
	}
}
