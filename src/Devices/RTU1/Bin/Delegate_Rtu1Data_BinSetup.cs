/*
 * Handler signature taking a channel index and that channel's input setup.
 */
namespace CommunicLib.Devices.RTU1.Bin
{
    public delegate void Delegate_Rtu1Data_BinSetup(int Channel, Rtu1Data_BinSetup Data);
}
