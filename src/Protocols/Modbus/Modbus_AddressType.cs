/*
 * Address classes numbered implicitly: OK 0, Broadcast 1, Error 2.
 */
using System;
using sc = System.Console;

namespace CommunicLib.Protocols.Modbus
{
    public enum Modbus_AddressType
    {
        OK,
        Broadcast,
        Error
    }
}
