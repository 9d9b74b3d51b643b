using MiscLib;

using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.EVRIVIK3008.Data
{
    /// <summary>
    /// Same layout as EVRIVIK3008Data_State: a status byte and a 32-bit counter.
    /// </summary>
    public class EVRIVIK3008Data_Master : DeviceDataGroup
    {
        public byte   Status1 { get; set; } 
        public uint   DTC     { get; set; }
        
        public override string ToString()
        {
            return $"S1={Status1} DTC={DTC}";
        }
    }
}
