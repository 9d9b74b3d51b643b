/*
 * Declares protocol callbacks for activity changes, info and per-type statistics, keyed by
 * Protocol_Types.
 */
using System;
using sc = System.Console;
using MiscLib;
using System.Windows.Forms;

namespace CommunicLib.Protocols
{
    public delegate void Delegate_Protocol_Active (Protocol_Types ProtType, bool Active);
    public delegate void Delegate_Protocol_Info (Protocol_Info ProtInfo);
    public delegate void Delegate_Protocol_Statistic (Protocol_Types ProtType, Protocol_Statistic Statistics);

    /// <summary>
    /// Every member carries an explicit number from 0 to 11, so reordering them keeps each
    /// protocol's value.
    /// </summary>
    public enum Protocol_Types
	{
		Xmodem = 0,
		ModbusRtu = 1,
		ModbusAscii = 2,
		Iec = 3,
		LocoNet = 4,
		Scpi = 5,
		Hart = 6,
		Tag = 7,
		EvrivikServiceProtocol = 8,
		IEC104 = 9,
		Eag3 = 10,
		Eag5 = 11,
	}
}
