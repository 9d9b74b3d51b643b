namespace CommunicLib.Devices.EVRIVIK2761
{
    /// <summary>
    /// Bus register addresses for the EVRIVIK2761; the values are fixed by the device.
    /// </summary>
    public enum EVRIVIK2761_Registers
    {
        CommAddr = 1,

        ValuePrimary = 2,

        MDB_REG_SAMPLES = 3,
        MDB_REG_OFFSET = 4,

        MBD_REG_PRIMARY_ONE = 5,
        MDB_REG_PRIMARY2 = 6,

        MDB_REG_SERIALNUM = 19,

        MDB_REG_SWID = 20,

    }
}
