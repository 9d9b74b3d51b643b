/*
 * Callback signature that receives one MeretData_ConfigAddr object.
 */
namespace CommunicLib.Devices.Meret.Data
{
    public delegate void Delegate_MeretData_ConfigAddr(MeretData_ConfigAddr ConfigAddr);
}
