/*
 * Declares Modbus RTU master callbacks: read and write completion with function, start register
 * and count, exceptions with the raw reply buffer, the overall result with data, and a
 * send-complete signal; the write callback reports RegCountOK beside the requested RegCount.
 */
using System;
using sc = System.Console;
using MiscLib.BinaryBuffer;

namespace CommunicLib.Protocols.Modbus
{
    public delegate void Delegate_ModbusRtuMaster_Exception (Modbus_Functions Function, ushort RegStart, ushort RegCount, MiscLib.BinaryBuffer.BinaryBuffer Data);
    public delegate void Delegate_ModbusRtuMaster_ReadRegisters (Modbus_Functions Function, ushort RegStart, ushort RegCount, byte[] Data);
    public delegate void Delegate_ModbusRtuMaster_Result (Modbus_CommunicationResult CR, byte[] Data);
    public delegate void Delegate_ModbusRtuMaster_SendCompleted ();
    public delegate void Delegate_ModbusRtuMaster_WriteRegisters (Modbus_Functions Function, ushort RegStart, ushort RegCount, ushort RegCountOK);

    /// <summary>
    /// Timeout takes 4 implicitly, after Exception = 3.
    /// </summary>
    public enum Modbus_CommunicationResult
	{
		OK = 0,
		ErrorAddr = 1,
		DataSizeError = 2,
		Exception = 3,
		Timeout
	}
}
