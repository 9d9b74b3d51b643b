using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices
{
    /// <summary>
    /// Zjistena data zarizeni
    /// </summary>
    public interface IBaseDeviceData
    {
        DeviceData_Base Data { get; set; }
    }
}
