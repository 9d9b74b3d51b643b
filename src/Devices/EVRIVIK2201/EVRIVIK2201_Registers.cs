namespace CommunicLib.Devices.EVRIVIK2201
{
    /// <summary>
    /// Bus register addresses for the EVRIVIK2201; the values are fixed by the device.
    /// </summary>
    public enum EVRIVIK2201_Registers
    {
        CommAddr = 1,
        SN = 19,
        Input = 32,
        InputExt = 33,
    }
}
