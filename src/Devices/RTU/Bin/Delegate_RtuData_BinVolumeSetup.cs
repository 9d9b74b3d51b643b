/*
 * Callback signature that receives a channel number and one RtuData_BinVolumeSetup.
 */
namespace CommunicLib.Devices.RTU.Bin
{
    public delegate void Delegate_RtuData_BinVolumeSetup(int Channel, RtuData_BinVolumeSetup VolumeSetup);

}
