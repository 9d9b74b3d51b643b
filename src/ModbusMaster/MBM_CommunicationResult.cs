/*
 * Four result codes with fixed integer values, 0 through 3.
 */
using System;
using MiscLib;

namespace CommunicLib.ModbusMaster {

    public enum MBM_CommunicationResult {
        /// <summary>
        /// Zero is the enum's default, so an unset result reads as OK.
        /// </summary>
        OK        = 0,
        ErrorAddr = 1,
        Exception = 2,
        Timeout   = 3,
   }

}
