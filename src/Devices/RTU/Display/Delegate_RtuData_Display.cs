/*
 * Callback signature that receives one RtuData_Display object.
 */
namespace CommunicLib.Devices.RTU.Display
{
    public delegate void Delegate_RtuData_Display(RtuData_Display Display);
}
