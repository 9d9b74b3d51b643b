using System;

namespace CommunicLib.Devices.EVRIVIK2712.Data
{
    /// <summary>
    /// Values written to the work mode register; UInt16 matches the register width.
    /// </summary>
    public enum EVRIVIK2712Data_WorkModes : UInt16
    {
        /// <summary>
        /// Loader
        /// </summary>
        Loader = 0,
        /// <summary>
        /// Application 1 - individual device
        /// </summary>
        Application1 = 4,
    }
}
