/*
 * Empty base class with a parameterless constructor and no members.
 */
namespace CommunicLib.Devices.BaseData
{
    public class DeviceData_Base
    {
        public DeviceData_Base() { }
    }
}
