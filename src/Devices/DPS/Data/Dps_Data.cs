/*
 * Wraps one DPS_Data_Master group, which the constructor creates so Master starts non-null.
 */
using CommunicLib.Devices.Data;


namespace CommunicLib.Devices.DPS.Data
{
    public class Dps_Data
    {
        public DPS_Data_Master Master { get; set; }
        public Dps_Data()
        {
            Master = new DPS_Data_Master();
        }
    }
}
