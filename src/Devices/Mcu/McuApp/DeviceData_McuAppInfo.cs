using System;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.Mcu.McuApp
{
    /// <summary>
    /// Data klasa pre prehľad informácií o Mcu:
    /// Core jadro: status, parametre, režim práce
    /// Periférie: parametre
    /// </summary>
    [Serializable]
    public class DeviceData_McuAppInfo : DeviceDataGroup
    {
    }
}
