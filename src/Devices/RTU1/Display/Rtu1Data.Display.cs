/*
 * Holds five unsigned 16-bit values as one serializable device data group and prints some of them
 * as a short status line.
 */
namespace CommunicLib.Devices.RTU1.Display;

using CommunicLib.Devices.Data;
using System;

[Serializable]
public class Rtu1Data_Display : DeviceDataGroup
{
    public UInt16 Options { get; set; }

    public UInt16 EncState { get; set; }
    public UInt16 PbState { get; set; }
    public UInt16 ViewState { get; set; }
    public UInt16 StepState { get; set; }

    #region ToString

    public override string ToString()
    {
        // Options is printed in hexadecimal, while PbState and StepState are left out of the text
        // and appear only through their properties.
        return string.Format("Opt={0:X} EncS={1} View={2}", this.Options, this.EncState, this.ViewState);
    }

    #endregion ToString
}
