/*
 * A single reading whose Value starts as NaN and whose GroupReadDT starts at DateTime.MinValue
 * until a read fills them.
 */
using System;

namespace CommunicLib.Devices.Agilent.Data
{
    public class Agilent_Data_Value : BaseData.DeviceDataGroup
    {
        public double Value { get; set; }
        public Agilent_Data_Value()
        {   this.GroupReadDT = DateTime.MinValue;
            this.Value=Double.NaN;
        }
    }
}
