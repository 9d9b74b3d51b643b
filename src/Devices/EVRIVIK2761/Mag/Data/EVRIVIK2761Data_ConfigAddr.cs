/*
 * Holds the 16-bit config address read from the device; its read state comes from DeviceDataGroup.
 */
using System;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.EVRIVIK2761.Mag.Data
{
 
	public class EVRIVIK2761Data_ConfigAddr : DeviceDataGroup
	{
 
        public UInt16 Addr
        {
            get;
            set;
        }

	}

}
