/*
 * Meteo device data that holds a master group and MCU application info, both created in the
 * constructor so they start non-null.
 */
namespace CommunicLib.Devices.Meteo.Data
{
    public class MeteoData : BaseData.DeviceData_Base
    {
        public MeteoData_Master Master { get; set; }
        public Mcu.McuAvrApp.DeviceData_McuAvrAppInfo McuAvrAppInfo { get; set; }
        
        public MeteoData()
        {   Master = new MeteoData_Master();
        	McuAvrAppInfo = new Mcu.McuAvrApp.DeviceData_McuAvrAppInfo();
        }
    }
}
