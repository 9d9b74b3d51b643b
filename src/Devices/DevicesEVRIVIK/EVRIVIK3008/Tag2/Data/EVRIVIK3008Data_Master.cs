/*
 * Holds a status byte and a DTC value as one device data group, which ToString prints as "S1=…
 * DTC=…".
 */
using CommunicLib.Devices.Data;

namespace CommunicLib.Devices.DevicesEVRIVIK.EVRIVIK3008.Tag2.Data
{
    public class EVRIVIK3008Data_Master : DeviceDataGroup
    {
        public byte Status1 { get; set; }
        public uint DTC { get; set; }

        public override string ToString()
        {
            return string.Format("S1={0} DTC={1}", Status1, DTC);
        }

    }
}
