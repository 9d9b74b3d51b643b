/*
 * Input data group holding a raw 16-bit value.
 */
using System;

namespace CommunicLib.Devices.Data
{
    public class DoorLightData_Input : DeviceDataGroup
    {
        public UInt16 RAW { get; set; }
    }
}
