/*
 * Internal contract that exposes two events, one for MCU CSR data and one for MCU version data.
 */
using MiscLib;
using CommunicLib.Devices.Mcu.McuCsr;
using CommunicLib.Devices.Mcu.McuVersion;

namespace CommunicLib.Devices.RTU
{
    interface IRtu
    {
        event Delegate_DeviceData_McuCsr Event_McuCsr;
        event Delegate_DeviceData_McuVersion Event_McuVersion;
    }
}
