/*
 * Callback signature that receives a channel number and one RtuData_BinInputVolume.
 */
namespace CommunicLib.Devices.RTU.Bin
{
    public delegate void Delegate_RtuData_BinInputVolume(int Channel, RtuData_BinInputVolume Data);
}
