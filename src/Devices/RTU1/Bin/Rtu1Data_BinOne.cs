/*
 * Pairs one channel's setup with its input/volume readings. The constructor creates both parts, so
 * neither is null unless a caller reassigns it.
 */
using System;
using CommunicLib.Devices.Data;

namespace CommunicLib.Devices.RTU1.Bin
{
   #region BinOne
    public class Rtu1Data_BinOne
    {
        #region Public Objects
        public Rtu1Data_BinSetup Setup { get; set; }
        public Rtu1Data_BinInputVolume Volume { get; set; }
        #endregion

        #region Constructor/Destructors
        /// <summary>
        /// Constructor
        /// </summary>
        public Rtu1Data_BinOne()
        {
            Setup = new Rtu1Data_BinSetup();
            Volume = new Rtu1Data_BinInputVolume();
        }
        #endregion

        #region ToString
        public override string ToString()
        {
          // Each part prints through its own ToString override.
          return String.Format("Setup {0} Volume {1}", Setup, Volume);
        }
        #endregion
    }
    #endregion


 
}
