/*
 * Handler signature taking a channel index and the input data for that channel.
 */
namespace CommunicLib.Devices.Data
{
    public delegate void Delegate_DLdata_Input(int Channel, DoorLightData_Input Input);
}
