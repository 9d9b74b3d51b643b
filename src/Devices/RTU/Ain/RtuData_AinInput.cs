/*
 * Holds one analog input reading (its channel, a calibration value and a raw 16-bit sample) and
 * formats the last two as text.
 */
using System;

namespace CommunicLib.Devices.RTU.Ain
{
    [Serializable]
    public class RTUData_AinInput : BaseData.DeviceDataGroup
    {
        #region Props

        public int Channel { get; set; }


        public int Calib { get; set; }
        public UInt16 RAW { get; set; }

        #endregion Props


        public override string ToString()
        {
            // Channel is left out of the text, so Calib=5 and RAW=1023 give "Calib=5 AD=1023".
            return string.Format("Calib={0} AD={1}",
                                    this.Calib,
                                    this.RAW);
        }
    }
}
