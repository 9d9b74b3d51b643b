/*
 * Callback signature that receives one MM_TIzData_Config object.
 */
namespace CommunicLib.Devices.MM.TIz.Data
{
    public delegate void Delegate_MM_TIzData_Config(MM_TIzData_Config Cfg);
}
