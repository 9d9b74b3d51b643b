/*
 * A FAT7 device on Base_Device whose own constructor sets nothing.
 */
using CommunicLib.Devices.FAT7.Data;

namespace CommunicLib.Devices.FAT7
{
    internal class FAT7_Device : Base_Device
    {   
        
        public FAT7_Device()
        {

        }
    }
}
