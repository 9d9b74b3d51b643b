/*
 * Holds the status byte and 32-bit DTC counter that StateRead fills, and formats both for the log
 * line.
 */
using MiscLib;

using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.EVRIVIK3008.Data
{
    public class EVRIVIK3008Data_State : DeviceDataGroup
    {
        public byte   Status1 { get; set; } 
        public uint   DTC     { get; set; }
        
        public override string ToString()
        {
            return $"S1={Status1} DTC={DTC}";
        }
    }

}
