/*
 * Callback signature that receives one MeretData_Type object.
 */
namespace CommunicLib.Devices.Meret.Data
{
    public delegate void Delegate_MeretData_Type(MeretData_Type NewType);
}
