/*
 * Stores one HART channel's setup as two raw 16-bit words and exposes bit fields from them: bit 0
 * of Option as Enabled, the low byte of CommParam as CommAddr, and its high byte as CommRetry.
 */
using System;

using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.RTU.Hart
{
    [Serializable]
    public class RtuData_HartOneSetup : DeviceDataGroup
    {
        /// <summary>
        /// Only code in the same assembly can set this.
        /// </summary>
        public int Channel { get; internal set; }
        public ushort Option { get; set; }
        public ushort CommParam { get; set; }

        // Option
        public bool Enabled
        {
            get { return (Option & 0x0001) > 0; }
            // Clears only bit 0 and then ORs in the flag, so the other 15 Option bits keep their
            // values.
            set { Option = (ushort)((Option & 0xFFFE) | (value ? 1 : 0)); }
        }

        // Comm Param
        public byte CommAddr
        {
            get { return (byte)(CommParam & 0xFF); }
            // Example: CommParam 0x0301 set to 0x07 keeps 0x0300 and becomes 0x0307, so the retry
            // byte is unchanged.
            set { CommParam = (ushort)((CommParam & 0xFF00) | value); }
        }
        public int CommRetry
        {
            // Shifting the ushort right by 8 gives 0 to 255, and with no setter this changes only
            // through CommParam.
            get { return (CommParam >> 8); }
        }

        public RtuData_HartOneSetup()
        {
        }

        public override string ToString()
        {
            return string.Format("En={0} Addr={1} Retry={2}",
                Enabled, CommAddr, CommRetry);
        }
    }
}
