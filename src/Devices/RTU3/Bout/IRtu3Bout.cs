/*
 * Internal output contract: read all outputs or one channel, write setup, output, total time and
 * times, and write PWM max, speed and auto mode for each channel.
 */
using System;

namespace CommunicLib.Devices.RTU3.Bout
{
    interface IRtu3Bout
    {
        bool BoutAll_Data_Read();

        bool BoutOne_Data_Read(int Channel);
        /// <summary>
        /// Setup is a 32-bit value, while Output and AutoMode are ushort values.
        /// </summary>
        bool BoutOne_Setup_Write(int Channel, UInt32 NewSetup);
        bool BoutOne_Output_Write(int Channel, ushort Value);
        bool BoutOne_TotalTime_Write(int Channel, UInt32 NewValue);
        bool BoutOne_Times_Write(int Channel, UInt32 NewValue);

        bool BoutOne_ExtSetup_Read(int Channel);
        bool BoutOne_PwmMax_Write(int Channel, UInt16 NewValue);
        bool BoutOne_PwmSpeed_Write(int Channel, UInt16 NewValue);

        /// <summary>
        /// The auto setup has a read for one channel, unlike the extended setup reads that cover
        /// all channels.
        /// </summary>
        bool BoutOne_AutoSetup_Read(int Channel);
        bool BoutOne_AutoMode_Write(int Channel, ushort NewValue);
    }
}
