/*
 * Holds one set of master readings; ValueAngle is derived from ValuePrimary rather than stored.
 */
using System;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.EVRIVIK2761.Mag.Data
{
 
	public class EVRIVIK2761Data_Master : DeviceDataGroup
    {
       
        public Int16 ValuePrimary
        {
            get;
            set;
        }

       
        public Int16 Samples
        {
            get;
            internal set;
        }

         
        public Int16 Offset
        {
            get;
            internal set;
        }

        /// <summary>
        /// Returns a sine where 1024 counts make one full turn: 256 gives sin(π/2) = 1.0 and 512
        /// gives about 0. The result stays within -1..1 and repeats every 1024 counts.
        /// </summary>
        public double ValueAngle
        {
            get { return Math.Sin((ValuePrimary / 1024.0) * 2.0 * Math.PI); }
        }

	}

}
