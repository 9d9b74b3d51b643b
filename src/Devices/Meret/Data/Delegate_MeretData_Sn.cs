/*
 * Callback signature that receives one MeretData_Sn object.
 */
namespace CommunicLib.Devices.Meret.Data
{
    public delegate void Delegate_MeretData_Sn(MeretData_Sn NewSn);
}
