/*
 * Holds the shared HART setup as a Terminal word, a mode and an interval, and prints Terminal in
 * hex.
 */
using System;

using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.RTU.Hart
{
    [Serializable]
    public class RtuData_HartSetup : DeviceDataGroup
    {
        public ushort Terminal { get; set; }
        public RtuData_HartSetup_Modes Mode { get; set; }
        public ushort Interval { get; set; }

        /// <summary>
        /// The values run from 0 to 5, and nothing in this class applies them to Terminal.
        /// </summary>
        public enum TerminalBits
        {
            TaskInf = 0,
            TaskErr = 1,
            DataSend = 2,
            DataParse = 3,
            DataRcv = 4,
            DataDecode = 5,
        }

        public override string ToString()
        {
            // {0:X} prints Terminal as unpadded uppercase hex, so 18 prints as 12.
            return string.Format("Terminal={0:X}, Mode={1}, Interval={2}",
                Terminal, Mode, Interval);
        }
    }
}
