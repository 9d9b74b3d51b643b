/*
 * Carries one unsigned 16-bit Debug value, which is zero until it is set.
 */
namespace CommunicLib.Devices.RTU1.Modem;

using System;

[Serializable()]
public class Rtu1Request_ModemSetup 
{
    public UInt16 Debug { get; set; }

    public Rtu1Request_ModemSetup ()
    {
        
    }
}
