/*
 * Decode kinds numbered 0 to 8: a single byte, then 16-bit and 32-bit integers and single and
 * double floats, each given first as big-endian and then as little-endian.
 */
using System;



namespace CommunicLib.Devices.ModbusGeneric
{
    public enum ModbusGenericDecodeTypes
    {
        Byte = 0
        , Int16BigEndian = 1
        , Int16LittleEndian = 2
        , Int32BigEndian = 3
        , Int32LittleEndian = 4
        , SingleBigEndian = 5
        , SingleLittleEndian = 6
        , DoubleBigEndian = 7
        , DoubleLittleEndian = 8
    }
}
