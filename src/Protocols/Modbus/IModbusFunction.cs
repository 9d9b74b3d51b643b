/*
 * Declares the frame callback and the Modbus function codes as bytes: standard codes, user codes
 * 0x41–0x4A, aliases and exception replies.
 */
using System;
using sc = System.Console;

namespace CommunicLib.Protocols.Modbus
{
    public delegate void Delegate_ModbusRtu_Frame (ModbusFrame Frame);

    public enum Modbus_Functions : byte
	{
		ReadCoils =								0x01,
		ReadDiscreteInputs =					0x02,
		ReadMultipleHoldingRegisters =			0x03,
		ReadInputRegisters =					0x04,
		WriteSingleCoil =						0x05,
		WriteSingleRegister =					0x06,
		ReadUser41Register =					0x41,
		WriteUser42Register =					0x42,
		ReadUser44Register =					0x44,
		WriteUser45Register =					0x45,
		ReadUser48Register =					0x48,
		ReadUser4ARegister =					0x4A,
		WriteMultipleHoldingRegisters =			0x10,
		/// <summary>
		/// Aliases share their target's byte value, so they compare equal, and ToString on such a
		/// value may return any one of the names.
		/// </summary>
		WriteMultipleRegisters =				WriteMultipleHoldingRegisters,
		PresetMultipleRegisters =				WriteMultipleHoldingRegisters,
		WriteSingleHoldingRegister =			WriteSingleRegister,
		WriteSingleCoils =						WriteSingleCoil,
		/// <summary>
		/// Writes the 0x44 register store; goes out framed as WriteUser45Register.
		/// </summary>
		WriteUser44Register =					WriteUser45Register,
		/// <summary>
		/// An exception reply sets the high bit of the function code: 0x03 becomes 0x83 and 0x10
		/// becomes 0x90; Exception (0x80) is that bit alone.
		/// </summary>
		ExceptionReadMultipleHoldingRegisters = ReadMultipleHoldingRegisters + 0x80,
		ExceptionReadInputRegisters =          	ReadInputRegisters + 0x80,
		ExceptionWriteSingleCoil =             	WriteSingleCoil + 0x80,
		ExceptionWriteSingleRegister =    		WriteSingleRegister + 0x80,
		ExceptionWriteMultipleRegister =    	WriteMultipleHoldingRegisters + 0x80,
		Exception =                    			0x80,	
	}
}
