/*
 * Declares the callback that reports a HART exchange's outcome as a single error flag.
 */
using System;
using sc = System.Console;

namespace CommunicLib.Protocols.Hart.HartMaster
{
    public delegate void Delegate_HartMaster_CommunicationResult (bool Error);
}
