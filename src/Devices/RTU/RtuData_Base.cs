/*
 * Base RTU data record that carries the device clock value and a flag for time synchronisation.
 */
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Mcu.McuRtt;
using MiscLib;
using System.Xml.Serialization;


namespace CommunicLib.Devices.RTU
{
    public class RtuData_Base : DeviceData_Base, IMcuDataRtt
    {
        public DeviceData_McuRtt McuRtt { get; set; }
        public bool TimeSynchroEnabled { get; set; }
        public RtuData_Base()
        {
            // Creating McuRtt here means it is non-null after construction, until a caller assigns
            // null.
            McuRtt = new DeviceData_McuRtt();
        }

    }
}
