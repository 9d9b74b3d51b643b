/*
 * Empty serializable Bin setup data group for RTU3; adds no members.
 */
using System;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.RTU3.Bin
{
    [Serializable()]
    public class Rtu3Data_BinSetup: DeviceDataGroup
    {

    }
}
