/*
 * Callback signature that receives one RtuData_BinInput object.
 */
namespace CommunicLib.Devices.RTU.Bin
{
    public delegate void Delegate_RtuData_BinInput(RtuData_BinInput Input);
}
