/*
 * Callback signature that receives a channel number and one RtuData_BinSetup.
 */
namespace CommunicLib.Devices.RTU.Bin
{
    public delegate void Delegate_RtuData_BinSetup(int Channel, RtuData_BinSetup Data);
}
