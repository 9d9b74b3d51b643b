/*
 * Holds four signed 16-bit values as one serializable device data group and prints them as one
 * line of text.
 */
namespace CommunicLib.Devices.RTU1.BusPower;

using CommunicLib.Devices.Data;
using System;

[Serializable()]
public class Rtu1Data_BusPower : DeviceDataGroup
{
    public Int16 Bus_Vdd{ get; set; }
    public Int16 Bus_Idd { get; set; }

    public Int16 AIN0 { get; set; }
    public Int16 AIN1 { get; set; }


    public override string ToString()
    {
        // Values are printed in decimal, in declaration order.
        return string.Format("Vdd={0} Idd={1} Ain0={2} Ain1={3}", this.Bus_Vdd, this.Bus_Idd, this.AIN0, this.AIN1);
    }
}
