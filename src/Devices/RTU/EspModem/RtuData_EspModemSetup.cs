/*
 * Holds one unsigned 16-bit Debug setting as a serializable data group, and prints it as the bare
 * number.
 */
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.RTU.EspModem
{
    [System.Serializable]
    public class RtuData_EspModemSetup : DeviceDataGroup
    {
        public ushort Debug { get; set; }

        public override string ToString()
        {
            return string.Format("{0}", Debug);
        }
    }
}
