/*
 * Callback signature that receives a channel number and one RtuData_BoutSetupOutput.
 */
namespace CommunicLib.Devices.RTU.Bout
{
    public delegate void Delegate_RtuData_BoutSetupOutput(int Channel, RtuData_BoutSetupOutput SetupOutput);
}
