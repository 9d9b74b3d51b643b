/*
 * Internal input contract: a volume setup read for one channel, a bulk setup read, and writes of
 * counter, increment, top and filter for one channel at a time.
 */
using System;

namespace CommunicLib.Devices.RTU3.Bin
{
    interface IRtu3Bin
    {
        bool BinOne_VolumeSetup_Read(int Channel);

        bool BinAll_Setup_Read();
        bool BinOne_Volume_Write(int Channel, UInt64 NewCnt);
        bool BinOne_Inc_Write(int Channel, UInt64 NewInc);
        bool BinOne_Top_Write(int Channel, UInt64 NewTop);
        bool BinOne_Filter_Write(int Channel, UInt16 NewFilter);
    }
}
