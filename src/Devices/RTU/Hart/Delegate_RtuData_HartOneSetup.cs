/*
 * Callback signature that receives a channel number and one RtuData_HartOneSetup.
 */
namespace CommunicLib.Devices.RTU.Hart
{
    public delegate void Delegate_RtuData_HartOneSetup(int Channel, RtuData_HartOneSetup OneSetup);
}
