/*
 * Lists the Modbus function codes used by the serial master to build requests and to size and
 * dispatch replies.
 */
using System;

namespace CommunicLib
{
    public enum ModbusFunctions : byte
    {
        ReadInputStatus = 0x02,
        ReadHoldingRegister = 0x03,
        ReadInputRegister = 0x04,
        WriteMultipleRegister = 0x10,
        ReadUser41Register = 0x41,
        WriteUser42Register = 0x42,
        ReadUser48Register = 0x48,
        ReadUser4ARegister = 0x4A,
        Exception = 0x80,
        ExceptionReadInputRegister = 0x82,
    }
}
