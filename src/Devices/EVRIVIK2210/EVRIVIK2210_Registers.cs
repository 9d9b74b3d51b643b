namespace CommunicLib.Devices.EVRIVIK2210
{
    /// <summary>
    /// Bus register addresses for the EVRIVIK2210; the values are fixed by the device.
    /// </summary>
    public enum EVRIVIK2210_Registers
    {
        CommAddr = 1,

        /// <summary>
        /// Each value takes a block of four registers: address = 32 + 4 * index, e.g. Value5 is 52.
        /// </summary>
        Value0 = 32,
        Value1 = 36,
        Value2 = 40,
        Value3 = 44,
        Value4 = 48,
        Value5 = 52,
        Value6 = 56,
        Value7 = 60,

        /// <summary>
        /// Calibration bases for channel 0; how other channels are offset from here is not set in
        /// this enum.
        /// </summary>
        Calib0K = 112,
        Calib0Q = 144,
    }
}
