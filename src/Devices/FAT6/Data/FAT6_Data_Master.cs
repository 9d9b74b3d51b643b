/*
 * Declares a device data group that adds no members to DeviceDataGroup.
 */
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.FAT6.Data
{
    public class FAT6_Data_Master :  DeviceDataGroup
    {
    }
}
