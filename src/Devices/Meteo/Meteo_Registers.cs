/*
 * Register addresses: DateTime at 0x0000, with Version and Csr at 0x0400 and 0x0401.
 */
using System;

namespace CommunicLib.Devices.Meteo
{
    public enum Meteo_Registers : UInt16
    {
        DateTime = 0x0000,

        Version = 0x0400,
        Csr = 0x0401,
    }
}
