/*
 * Callback signature that receives one PPUclient_Data_Version object.
 */
namespace CommunicLib.Devices.PPUclient.Data
{
    public delegate void Delegate_PPUclient_Data_Version(PPUclient_Data_Version Data);
}
