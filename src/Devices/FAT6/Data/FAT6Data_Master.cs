/*
 * A data group for FAT6 that adds no members to DeviceDataGroup.
 */
namespace CommunicLib.Devices.FAT6.Data
{
    public class FAT6Data_Master : BaseData.DeviceDataGroup
    {
        public FAT6Data_Master()
        {
        }
    }
}
