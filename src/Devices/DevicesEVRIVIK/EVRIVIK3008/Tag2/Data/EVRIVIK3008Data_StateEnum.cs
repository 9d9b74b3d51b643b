namespace CommunicLib.Devices.DevicesEVRIVIK.EVRIVIK3008.Tag2.Data
{
    /// <summary>
    ///  Stavový registr TAGu
    /// </summary>
    public enum EVRIVIK3008Data_StateEnum : int
    {
        /// <summary>
        /// Each value is a single bit, so a state word is tested with &amp;. For example, 0x0021
        /// means GpsPower and DataValid.
        /// </summary>
        GpsPower = 0x0001,          // Napajeni GPS
        AnteneDisconnect = 0x0002,  // Porucha antennii (odpojena)
        AnteneShort = 0x0004,        // Porucha antennii (zkrat)
        AntenePower = 0x0008,       // Stav výstupního výkonu antennii
        PulsesActive = 0x0010,
        DataValid = 0x0020,
        Clocking = 0x0040,
        Reserve = 0x0080
    }
}
