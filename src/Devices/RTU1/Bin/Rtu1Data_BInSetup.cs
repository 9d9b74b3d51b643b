/*
 * Holds the setup values for one Bin channel (Channel, Text, Unit, Filter, Inc and Top) as a
 * serializable data group. The helper methods turn these values into plain text for display.
 */
using System;
using CommunicLib.Devices.Data;

namespace CommunicLib.Devices.RTU1.Bin
{
    #region Rtu1Data_BInSetup
    [Serializable()]
    public class Rtu1Data_BinSetup : DeviceDataGroup
    {
        #region Properties
        public Int32 Channel { get; set; }
        public String Text { get; set; }
        public String Unit { get; set; }
        public UInt16 Filter { get; set; }
        public UInt64 Inc { get; set; }
        public UInt64 Top { get; set; }
        #endregion
        #region ToString
        public String Inc_ToString()
        {
            return String.Format("{0}",Inc);
        }
        public String Top_ToString()
        {
            return String.Format("{0}", Top);
        }
        public override string ToString()
        {
            // Channel, Text and Unit are left out. For example, Inc=5, Top=100 and Filter=2 give
            // "Inc=5 Top=100 F=2".
            return String.Format("Inc={0} Top={1} F={2}", Inc, Top, Filter);
        }
        #endregion
    }
   #endregion
}
