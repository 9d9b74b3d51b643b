/*
 * Data store for the loopback device; it adds nothing to DeviceData_Base.
 */
namespace CommunicLib.Devices.Loopback.Data
{
    public class LoopbackData : CommunicLib.Devices.BaseData.DeviceData_Base
    {
        public LoopbackData()
            : base()
        {     }
    }
}
