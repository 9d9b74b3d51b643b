/*
 * Holds the single unsigned 16-bit Debug value as a serializable device data group and prints it
 * as decimal text.
 */
namespace CommunicLib.Devices.RTU1.Modem;

using CommunicLib.Devices.Data;
using System;

[Serializable()]
public class Rtu1Data_ModemSetup : DeviceDataGroup
{
    public UInt16 Debug { get; set; }

    #region ToString
    //-------------------------------------------------
    //
    public override string ToString()
    {
        return string.Format("{0}", this.Debug);
    }
    #endregion ToString

}
