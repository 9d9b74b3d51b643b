/*
 * Callback signature that receives one NES2Data_Discrete object.
 */
namespace CommunicLib.Devices.NES.Data
{
    public delegate void Delegate_NES2Data_Discrete(NES2Data_Discrete Discrete);
}
