
namespace CommunicLib.Devices.EVRIVIK3106
{
    /// <summary>
    /// Bus register addresses for the EVRIVIK3106; same numbers as the EVRIVIK3105 map.
    /// </summary>
    public enum EVRIVIK3106_Registers
    {
        CommAddr = 1,
        VersionFW = 2,

        CommSpeedID = 16,
        CommParityID = 17,
        CommStopBitsID = 18,

        Reset = 254,
    }
}
