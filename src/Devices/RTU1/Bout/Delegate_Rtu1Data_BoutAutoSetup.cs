/*
 * Handler signature taking a channel index and that channel's auto-mode setup.
 */
namespace CommunicLib.Devices.RTU1.Bout
{
    public delegate void Delegate_Rtu1Data_BoutAutoSetup(int Channel, Rtu1Data_BoutAutoSetup AutoSetup);
}
