/*
 * Exposes only CommAddr, a byte, so addresses range over 0–255.
 */
using System;
using sc = System.Console;

namespace CommunicLib.Protocols.Modbus
{
	public interface IModbusMaster
	{
        byte CommAddr { get; set; }
    }
}
