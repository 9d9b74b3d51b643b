/*
 * Handler signature taking a channel index and the counter data for that channel.
 */
namespace CommunicLib.Devices.Data
{
    public delegate void Delegate_DLdata_Counter(int Channel, DoorLightData_Counter Counter);
}
