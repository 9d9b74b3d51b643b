
namespace CommunicLib.Devices.EVRIVIK3105
{
    /// <summary>
    /// Bus register addresses for the EVRIVIK3105.
    /// </summary>
    public enum EVRIVIK3105_Registers
    {
        CommAddr = 1,
        VersionFW = 2,

        CommSpeedID = 16,
        CommParityID = 17,
        CommStopBitsID = 18,

        Reset = 254,
    }
}
