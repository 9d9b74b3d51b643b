/*
 * Declares the callback signature for register-read requests in a Modbus RTU slave.
 */
namespace CommunicLib.Protocols.Modbus.ModbusRtuSlave
{
    public delegate void Delegate_ModbusRtuSlave_ReadRegisters(Modbus_Functions Function, ushort RegStart, ushort RegCount);
}
