using MiscLib.Conversion;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.EVRIVIK3007.Data
{
    /// <summary>
    /// Holds Lat, Lon and Height as doubles plus the SVF and FIX integers, as one group of
    /// EVRIVIK3007Data.
    /// </summary>
    public class EVRIVIK3007Data_Base : DeviceDataGroup
    {
        #region properties
        public double Lat { get; set; }
        public double Lon { get; set; }
        public double Height { get; set; }
        public int SVF { get; set; }
        public int FIX { get; set; }
        #endregion //properties
        #region constructor
        public EVRIVIK3007Data_Base() : base() { }
        #endregion //constructor
    } // class 
} // namespace
