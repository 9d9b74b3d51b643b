/*
 * Holds the raw Vcc register value, set only inside the library by the device's McuVcc_Read.
 */
using CommunicLib.Devices.BaseData;


namespace CommunicLib.Devices.DoorLight.Data
{
    public class DoorLightData_Vcc : DeviceDataGroup
    {
        public ushort Vcc { get; internal set; }

        public DoorLightData_Vcc()
        {

        }
    }
}
