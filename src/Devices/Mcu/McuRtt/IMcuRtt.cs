/*
 * Clock contract with an event for received data, a read, a write that takes a DateTime, and a
 * sync.
 */
using System;

using MiscLib;

namespace CommunicLib.Devices.Mcu.McuRtt
{
    public interface IMcuRtt
    {
        event Delegate_DeviceData_McuRtt Event_Data_McuRtt;

        bool McuRtt_Read();

        bool McuRtt_Write(DateTime DTS);
        bool McuRtt_Sync();
    }
}
