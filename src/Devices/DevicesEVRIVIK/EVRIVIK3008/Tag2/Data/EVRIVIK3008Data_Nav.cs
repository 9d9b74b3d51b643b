/*
 * Defines two device data groups. The first holds latitude, longitude and height as doubles, plus
 * the integer fields SVF and FIX. The second holds a status byte and a DTC value, which ToString
 * formats as S1 and DTC.
 */
using CommunicLib.Devices.Data;

namespace CommunicLib.Devices.DevicesEVRIVIK.EVRIVIK3008.Tag2.Data
{
    /// <summary>
    /// Bazowe wartości nawigacyjne z EVRIVIK3008
    /// </summary>
    public class EVRIVIK3008Data_Base : DeviceDataGroup
    {
        public double Lat { get; set; }
        public double Lon { get; set; }
        public double Height { get; set; }
        public int SVF { get; set; }
        public int FIX { get; set; }
    }
    /// <summary>
    /// stan modułu EVRIVIK3008
    /// </summary>
    public class EVRIVIK3008Data_State : DeviceDataGroup
    {
        public byte Status1 { get; set; }
        public uint DTC { get; set; }

        public override string ToString()
        {
            return string.Format("S1={0} DTC={1}", Status1, DTC);
        }
    }
}
