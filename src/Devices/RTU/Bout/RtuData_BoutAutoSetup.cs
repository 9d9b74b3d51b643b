/*
 * Holds one output channel's automatic mode and prints both fields for logs or display.
 */
using System;

using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.RTU.Bout
{
    [Serializable]
    public class RtuData_BoutAutoSetup : DeviceDataGroup
    {
        public Int32 Channel { get; set; }
        public RtuData_BoutAutoModes AutoMode { get; set; }
        public override string ToString()
        {
            return string.Format("Ch={0} AutoMode={1}", this.Channel, this.AutoMode);
        }
    }
}
