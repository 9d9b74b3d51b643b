/*
 * FAT7 device data with one master group, created when constructed.
 */
namespace CommunicLib.Devices.FAT7.Data
{
    public class FAT7Data : BaseData.DeviceData_Base
    {
        public FAT7Data_Master Master { get; set; }

        public FAT7Data()
        {
            Master = new FAT7Data_Master();
        }
    }
}
