using System;

namespace CommunicLib.Devices.PPUclient
{
    /// <summary>
    /// Register addresses of the client.
    /// </summary>
    public enum PPUclient_Registers    // 0- 2 - 4 - 8 в коде 0x0000, 0x0002, 0x0004, 0x0008
    {
        Version = 0x0002,               // 3-байтовый рег версия прошивки FwVersION_t
        Current = 0x0008,               // 3-байтовый рег текущщий ток PPU_RegCurrent_t
    }
}
