using System;

namespace CommunicLib.Devices.FAT4
{
    #region ENUMS
    /// <summary>
    /// Only the date-time block is mapped, and it starts at address 0.
    /// </summary>
    public enum FAT4_Registers : ushort
    {
        DateTime = 0x0000, // [0000..5] yyyy mm dd HH MM SS 
    }
    #endregion ENUMS
}
