/*
 * Internal output contract: one read covering all output data, one read covering all extended
 * setups, writes for one channel at a time, and a shared PWM frequency read and write.
 */
using MiscLib;
using System;

namespace CommunicLib.Devices.RTU1.Bout
{
    interface IRtu1Bout
    {
        bool BoutAll_Data_Read();
        /// <summary>
        /// The setup, total time and times writes take 32-bit values, while the output write takes
        /// a ushort.
        /// </summary>
        bool BoutOne_Setup_Write(int Channel, UInt32 NewSetup);
        bool BoutOne_Output_Write(int Channel, ushort Value);
        bool BoutOne_TotalTime_Write(int Channel, UInt32 NewValue);
        bool BoutOne_Times_Write(int Channel, UInt32 NewValue);

        bool BoutAll_ExtSetup_Read();
        bool BoutOne_PwmMax_Write(int Channel, UInt16 NewValue);
        bool BoutOne_PwmSpeed_Write(int Channel, UInt16 NewValue);

        /// <summary>
        /// PWM frequency is device-wide, so these calls take no channel argument.
        /// </summary>
        bool Bout_PwmSetup_Read();
        bool Bout_PwmSetup_Freq_Write(ushort NewFreq);
    }
}
