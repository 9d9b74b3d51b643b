/*
 * Contract that exposes a single settable byte, CommAddr.
 */
namespace CommunicLib.Devices.Modbus
{
    public interface IModbusMaster
    {
        byte CommAddr
        { get; set; }
    }
}
