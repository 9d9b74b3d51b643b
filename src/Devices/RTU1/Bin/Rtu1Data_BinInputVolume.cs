/*
 * Holds one channel's raw input word and counter. It works out a boolean input state and a scaled
 * volume from them and formats both for display.
 */
using System;
using CommunicLib.Devices.Data;

namespace CommunicLib.Devices.RTU1.Bin
{
    [Serializable()]
    public class Rtu1Data_BinInputVolume : DeviceDataGroup
    {
        #region Properties
        public Int32 Channel { get; set; }
        public UInt16 RAW2 { get; set; }
        public UInt64 Cnt { get; set; }

        public bool InValue
        {
            // Only bit 0 counts. RAW2 0x0003 gives true and 0x0002 gives false.
            get { return (RAW2 & 0x01) > 0; }
        }
        public double Volume
        {
            // Floating-point division by one million, so Cnt 2500000 gives 2.5.
            get { return Cnt / 1000000.0; }
        }
        #endregion

        #region ToString
        public String Volume_ToString()
        {
            return String.Format("{0:0.000}", Volume);
        }
        public String InState_ToString()
        {
            return String.Format("{0}", RAW2);
        }
        public String Cnt_ToString()
        {
            return String.Format("{0}", Cnt);
        }
        public override string ToString()
        {
            // Uses six decimals here, while Volume_ToString rounds to three.
            return String.Format("In={0} Volume={1:0.000000}", RAW2, Volume);
        }
        #endregion
    }
}
