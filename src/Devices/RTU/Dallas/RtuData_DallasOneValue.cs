/*
 * Holds one channel's raw reading, with short.MinValue as the "no reading" marker that the
 * constructor sets. Value divides the raw count by 100, and ValueStr formats it as degrees Celsius
 * or as NaN.
 */
using System;
using CommunicLib.Devices.BaseData;
using MiscLib.Encoding;

namespace CommunicLib.Devices.RTU.Dallas
{
    [Serializable]
    public class RtuData_DallasOneValue : DeviceDataGroup
    {
        #region Public
        public int Channel { get; set; }             // канал
        public short RAW { get; set; }               // отсчет
        public double Value
        {
            get
            {
                // Example: RAW 2345 gives 23.45. The marker replaces the quotient with NaN.
                double res = (double)RAW / 100;
                if (RAW == short.MinValue) res = double.NaN;
                return res;
            }
        }                // преобразованное к реальной единице измерения значение

        public string ValueStr
        {
            get
            {
                if (RAW == short.MinValue) return String.Format("NaN");
                else return String.Format("{0} °C", Value.ToString("0.0"));
            }
        }
        #endregion Public

        public RtuData_DallasOneValue()
        {
            RAW = short.MinValue;
        }
    }
}
