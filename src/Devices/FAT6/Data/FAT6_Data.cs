/*
 * FAT6 device data with one master group, created when constructed.
 */
namespace CommunicLib.Devices.FAT6.Data
{
    public class FAT6_Data : BaseData.DeviceData_Base
    {
        public FAT6Data_Master Master { get; set; }

        public FAT6_Data()
        {
            Master = new FAT6Data_Master();
        }
    }
}
