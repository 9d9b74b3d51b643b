/*
 * Wraps one FAT1_Data_Master group, which the constructor creates so Master starts non-null.
 */
using CommunicLib.Devices.BaseData;


namespace CommunicLib.Devices.FAT1.Data
{
    public class FAT1_Data
    {

        public FAT1_Data_Master Master { get; set; }

        public FAT1_Data()
        {
            Master = new FAT1_Data_Master();
        }
    }
}
