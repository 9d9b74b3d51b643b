/*
 * Callback signature that reports a device address as a ushort value.
 */
using MiscLib;

namespace CommunicLib.Devices.MM.TIz
{
    public delegate void Delegate_AddrChanged(ushort Addr);
}
