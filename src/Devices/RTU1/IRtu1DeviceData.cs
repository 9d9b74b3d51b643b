/*
 * Declares the events an RTU1 device data source raises for MCU application info, RTC calibration,
 * bus power and output setup. It adds these on top of the IMcuRtt contract it inherits.
 */
using CommunicLib.Connections;

namespace CommunicLib.Devices.RTU1
{
    interface IRtu1DeviceData :
            Mcu.McuRtt.IMcuRtt
    {
        event Mcu.McuStmApp.Delegate_DeviceData_McuStmAppInfo Event_Data_McuStmApp;
        event Mcu.McuRttCal.Delegate_DeviceData_McuRtcCalib Event_Data_McuRtcCalib;
        event BusPower.Delegate_Rtu1Data_BusPower Event_Data_BusPower;
        event Bout.Delegate_Rtu1Data_BoutSetupOutput Event_Data_BoutSetupOutput;
    }
}
