/*
 * Internal input contract with two bulk reads, each declared beside an event of matching name,
 * plus writes for one channel at a time.
 */
using System;

namespace CommunicLib.Devices.RTU1.Bin
{
    internal interface IRtu1Bin
    {
        event CommunicLib.Devices.RTU.Bin.Delegate_RtuData_BinInputVolume Event_Data_BinInputVolume;
        bool BinAll_InputVolume_Read();

        event CommunicLib.Devices.RTU.Bin.Delegate_RtuData_BinSetup Event_Data_BinSetup;
        bool BinAll_Setup_Read();
        /// <summary>
        /// The counter, increment and top writes take 64-bit values, while the filter write takes a
        /// 16-bit value.
        /// </summary>
        bool BinOne_Volume_Write(int Channel, UInt64 NewCnt);
        bool BinOne_Inc_Write(int Channel, UInt64 NewInc);
        bool BinOne_Top_Write(int Channel, UInt64 NewTop);
        bool BinOne_Filter_Write(int Channel, UInt16 NewFilter);
    }
}
