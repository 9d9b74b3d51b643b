/*
 * Declares the callback that reports the Tag parser's new state as a flag.
 */
using System;
using sc = System.Console;

namespace CommunicLib.Protocols.Tag.TagMaster
{
    public delegate void Delegate_TagMaster_ParserState (bool NewState);
}
