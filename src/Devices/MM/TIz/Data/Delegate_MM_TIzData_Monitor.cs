/*
 * Callback signature that receives one MM_TIzData_Monitor object.
 */
namespace CommunicLib.Devices.MM.TIz.Data
{
    public delegate void Delegate_MM_TIzData_Monitor(MM_TIzData_Monitor Data);
}
