#region Using


#endregion

namespace CommunicLib.Devices.EVRIVIK3008
{
    /// <summary>
    /// Bus register addresses for the EVRIVIK3008; the map starts at 0.
    /// </summary>
    enum EVRIVIK3008_Registers
    {
        MasterData = 0,
        State1 = 7,

        Base = 9,

        Pulsing = 20,

        Version_Major = 22,
    }
}
