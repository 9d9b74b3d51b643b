/*
 * Tag function codes: config and state at 0–3, WriteSN and ReadSN at 0xF0 and 0xF1.
 */
using System;
using sc = System.Console;

namespace CommunicLib.Protocols.Tag
{
	public enum Tag_Functions
	{
		WriteConfig =	0x00,
		ReadState =		0x01,
		ReadConfig =	0x02,
		ReadBase =		0x03,
		WriteSN =		0xF0,
		ReadSN =		0xF1,
	}
}
