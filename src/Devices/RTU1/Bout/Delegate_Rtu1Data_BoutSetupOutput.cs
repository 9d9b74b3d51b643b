/*
 * Handler signature taking a channel index and that channel's setup and output data.
 */
namespace CommunicLib.Devices.RTU1.Bout
{
    public delegate void Delegate_Rtu1Data_BoutSetupOutput(int Channel, Rtu1Data_BoutSetupOutput SetupOutput);
}
