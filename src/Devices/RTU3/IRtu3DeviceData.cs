/*
 * Adds an MCU application-info event to the inherited IMcuRtt contract.
 */
using CommunicLib.Connections;

namespace CommunicLib.Devices.RTU3
{
    interface IRtu3DeviceData :
            Mcu.McuRtt.IMcuRtt
    {
        event Mcu.McuStmApp.Delegate_DeviceData_McuStmAppInfo Event_Data_McuStmApp;
    }
}
