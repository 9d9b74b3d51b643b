/*
 * A Meteo data group holding the MCU time, its time difference, and temperature, humidity and
 * pressure. ToString gives a short line such as "T=21.5 RH=40 P=1013".
 */
using System;

namespace CommunicLib.Devices.Meteo.Data
{
    public class MeteoData_Master : BaseData.DeviceDataGroup
    {
    	public DateTime   McuDateTime { get; set; }
    	public double     McuTimeDiff { get; set; }
        public double     Temperature { get; set; }
        public double     Humidity    { get; set; }
        public double     Pressure    { get; set; }
        /// <summary>
        /// The numbers use the current culture, so the decimal separator can be a comma.
        /// </summary>
        public override string ToString()
        {	return string.Format("T={0} RH={1} P={2}", Temperature,Humidity,Pressure); 
        }
    }
}
