/*
 * Callback signature that receives a channel number and one RTUData_AinInput.
 */
namespace CommunicLib.Devices.RTU.Ain
{
    public delegate void Delegate_RtuData_AinInput(int Channel, RTUData_AinInput AinInput);
}
