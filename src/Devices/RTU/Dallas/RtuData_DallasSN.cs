/*
 * Groups a type value with a fixed-size array of eight serial-number entries.
 */
using System;
using CommunicLib.Devices.BaseData;
using MiscLib;
using MiscLib.Encoding;

namespace CommunicLib.Devices.RTU.Dallas
{
    [Serializable]
    public class RtuData_DallasSN : DeviceDataGroup
    {
        #region Public
        public RtuData_Dallas_SNTypes Type { get; set; }         // тип
        public RtuData_DallasOneSN[] SN { get; set; }            // список SN
        #endregion Public

        public RtuData_DallasSN()
        {
            // The constructor fills all eight slots, so each index from 0 to 7 starts as a serial
            // of zero. The setter can still replace the whole array.
            SN = new RtuData_DallasOneSN[8];
            for (int i = 0; i < 8; i++)
            {
                SN[i] = new RtuData_DallasOneSN();
            }
        }
    }
}
