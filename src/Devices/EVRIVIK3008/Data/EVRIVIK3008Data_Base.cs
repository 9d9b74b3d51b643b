/*
 * Holds position values that BaseRead fills: three 4-byte floats widened into doubles, plus the
 * SVF and FIX bytes.
 */
using MiscLib;

using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.EVRIVIK3008.Data
{
    public class EVRIVIK3008Data_Base : DeviceDataGroup
    {
        public double Lat    { get; set; } 
        public double Lon    { get; set; } 
        public double Height { get; set; } 
        public int    SVF    { get; set; } 
        public int    FIX    { get; set; } 
    }
}
