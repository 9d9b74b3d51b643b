/*
 * Handler signature taking a channel index and that channel's input-volume data.
 */
namespace CommunicLib.Devices.RTU1.Bin
{
    public delegate void Delegate_Rtu1_Data_BinInputVolume(int Channel, Rtu1Data_BinInputVolume Data);
}
