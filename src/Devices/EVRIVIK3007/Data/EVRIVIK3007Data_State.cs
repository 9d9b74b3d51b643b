/*
 * Holds a status byte and a DateTime, and reads two flags from the byte. PulsesActive tests bit 4
 * (0x10) and Clocking tests bit 6 (0x40). For example, a Status of 0x50 makes both true, while
 * 0x10 makes only PulsesActive true.
 */
using System;

using MiscLib.Conversion;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.EVRIVIK3007.Data
{
    public class EVRIVIK3007Data_State : DeviceDataGroup
    {
        #region properties
        public byte Status { get; set; }
        public DateTime DT { get; set; }
        public bool PulsesActive { get => (Status & 0b00010000) > 0; }
        public bool Clocking { get => (Status & 0b01000000) > 0; }
        #endregion //properties
        #region constructor
        public EVRIVIK3007Data_State() : base() { }
        #endregion //constructor
    } // class 
} // namespace
