/*
 * Stores one 64-bit serial number; its text form hex-encodes the BitConverter bytes, which come in
 * machine byte order.
 */
using System;
using MiscLib.Encoding;

namespace CommunicLib.Devices.RTU.Dallas
{
    [Serializable]
    public class RtuData_DallasOneSN
    {
        public ulong SN { get; set; }

        public string SNString => HexEncoding.ToString(BitConverter.GetBytes(SN));
    }
}
