/*
 * Callback signature that receives one NES2Data_Input object.
 */
namespace CommunicLib.Devices.NES.Data
{
    public delegate void Delegate_NES2Data_Input(NES2Data_Input Input);
}
