/*
 * FAT1 device data with one master group, created in the constructor so it starts non-null.
 */
namespace CommunicLib.Devices.FAT1.Data
{
    public class FAT1Data : BaseData.DeviceData_Base
    {
        public FAT1Data_Master Master { get; set; }

        public FAT1Data()
        {
            this.Master = new FAT1Data_Master();
        }
    }
}
