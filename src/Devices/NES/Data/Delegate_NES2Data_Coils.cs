/*
 * Callback signature that receives one NES2Data_Coils object.
 */
namespace CommunicLib.Devices.NES.Data
{
    public delegate void Delegate_NES2Data_Coils(NES2Data_Coils Coils);
}
