/*
 * Contract with a single method, McuAvrApp_Read, that returns a bool.
 */
using System.Windows.Forms;

using MiscLib;
using CommunicLib.Devices.Mcu.McuWorkMode;

namespace CommunicLib.Devices.Mcu.McuAvrApp
{
    public interface IMcuAvrAppInfo
    {
        bool McuAvrApp_Read();
    }
}
