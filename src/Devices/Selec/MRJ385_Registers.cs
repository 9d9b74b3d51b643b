/*
 * Register map for the MRJ385; it defines only VoltageV1N, at address 0.
 */
namespace CommunicLib.Devices.Selec
{
    public enum MRJ385_Registers
    {
        VoltageV1N = 0,
    }
}
