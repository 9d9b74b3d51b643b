/*
 * Carries four 16-bit setup values and formats them as a single line of name=value pairs.
 */
using System;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.RTU.Dallas
{
    [Serializable]
    public class RtuData_DallasSetup : DeviceDataGroup
    {
        #region Public
        public ushort Mode { get; set; }
        public ushort Interval { get; set; }
        public ushort FindCount { get; set; }
        public ushort ConfigCount { get; set; }
        #endregion Public

        public override string ToString()
        {
            // In the text, ConfigCount is labelled ConfCount and the other values keep their
            // property names.
            return String.Format("Mode={0}, Interval={1}, FindCount={2}, ConfCount={3}", Mode, Interval, FindCount, ConfigCount);
        }
    }
}
