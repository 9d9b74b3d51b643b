/*
 * Declares LocoNet master callbacks for global power state, input reports, raw opcode message
 * bytes and slot information.
 */
using System;
using sc = System.Console;

namespace CommunicLib.Protocols.LocoNet.LocoNetMaster
{
    public delegate void Delegate_LocoNet_GlobalPower (bool Power);
    public delegate void Delegate_LocoNet_InputReport (LocoNet_InputReport InputReport);
    public delegate void Delegate_LocoNet_OPC (byte[] OPCdata);
    public delegate void Delegate_LocoNet_SlotInfo (LocoNet_SlotInfo SlotInfo);
}
