/*
 * Data group holding one output's auto mode; ToString shows only that mode.
 */
using CommunicLib.Devices.Data;

namespace CommunicLib.Devices.RTU1.Bout
{
    public class Rtu1Data_BoutAutoSetup : DeviceDataGroup
    {
        public Rtu1Data_BoutAutoModes AutoMode { get; set; }

        public override string ToString()
        {
            return string.Format("AutoMode={0}", this.AutoMode);
        }
    }
}
