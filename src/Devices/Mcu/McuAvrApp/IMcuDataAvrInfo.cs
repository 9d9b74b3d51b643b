/*
 * Contract that exposes one settable DeviceData_McuAvrAppInfo property named McuAvrApp.
 */
using System.Windows.Forms;
using MiscLib;


namespace CommunicLib.Devices.Mcu.McuAvrApp
{
    public interface IMcuDataAvrInfo
    {
        DeviceData_McuAvrAppInfo McuAvrApp { get; set; }
    }
}
