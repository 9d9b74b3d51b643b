/*
 * Callback signature that receives one MM_TSzData_Config object.
 */
namespace CommunicLib.Devices.MM.TSz.Data
{
    public delegate void Delegate_MM_TSzData_Config(MM_TSzData_Config Cfg);
}
