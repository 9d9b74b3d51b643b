/*
 * Callback signature that receives one MeretData_Measure object.
 */
namespace CommunicLib.Devices.Meret.Data
{
    public delegate void Delegate_MeretData_Measure(MeretData_Measure NewData);
}
