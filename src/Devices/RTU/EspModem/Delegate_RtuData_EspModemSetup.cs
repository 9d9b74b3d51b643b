/*
 * Callback signature that receives one RtuData_EspModemSetup object.
 */
namespace CommunicLib.Devices.RTU.EspModem
{
    public delegate void Delegate_RtuData_EspModemSetup(RtuData_EspModemSetup EspModemSetup);
}
