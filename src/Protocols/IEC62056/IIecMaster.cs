/*
 * Declares IEC 62056 master callbacks for the readout result with an error flag, single data rows,
 * the identification line, and protocol-state changes marked by a Begin flag.
 */
using System;
using sc = System.Console;

namespace CommunicLib.Protocols.IEC62056
{
	public delegate void Delegate_Iec_DataOut (bool Error, string Dataout);
	public delegate void Delegate_Iec_DataRow (string Row);
	public delegate void Delegate_Iec_Identify (string Row);
    public delegate void Delegate_Iec_ProtState (bool Begin, Iec_ProtState ProtState);

    /// <summary>
    /// States form send, receive and timeout groups, first for identification and then for readout,
    /// ending in RcvDataOK or RcvDataErr.
    /// </summary>
    public enum Iec_ProtState
    {
        Wait,
        SndIdentify,
        RcvIdentify,
        ToutIdentify,
        SndReadout, 
        RcvRow,
        RcvReadout,
        ToutReadout,
        RcvDataOK,
        RcvDataErr,
    }

    public enum Iec_State
	{
		Identify,
		Dataout
	}
}
