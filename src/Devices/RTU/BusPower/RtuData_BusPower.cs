/*
 * Holds one bus reading as two signed 16-bit values, Vdd and Idd, kept raw without scaling, and
 * prints both.
 */
using System;

using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.RTU.BusPower
{
    [Serializable]
    public class RtuData_BusPower : DeviceDataGroup
    {
        public Int16 Bus_Vdd { get; set; }
        public Int16 Bus_Idd { get; set; }
        public override string ToString()
        {
            return string.Format("Vdd={0} Idd={1}", this.Bus_Vdd, this.Bus_Idd);
        }
    }
}
