/*
 * Callback signature that receives one PPUclient_Data_Current object.
 */
namespace CommunicLib.Devices.PPUclient.Data
{
    public delegate void Delegate_PPUclient_Data_Current(PPUclient_Data_Current Data);
}
