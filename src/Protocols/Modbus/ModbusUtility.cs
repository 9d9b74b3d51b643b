using System;

namespace CommunicLib.Protocols.Modbus
{
    /// <summary>
    /// Modbus check sums: CRC-16 (RTU, polynom 0xA001, start 0xFFFF) and LRC (ASCII).
    /// </summary>
    public static class ModbusUtility
    {
        public static ushort CalculateCrc(byte[] Data)
        {
            return CalculateCrc(Data, 0, Data.Length);
        }

        public static ushort CalculateCrc(byte[] Data, byte Length)
        {
            return CalculateCrc(Data, 0, Length);
        }

        public static ushort CalculateCrc(byte[] Data, int Offset, int Length)
        {
            ushort Crc = 0xFFFF;
            for (int i = Offset; i < Offset + Length; i++)
            {
                Crc ^= Data[i];
                for (int b = 0; b < 8; b++)
                {
                    Crc = (Crc & 1) != 0 ? (ushort)((Crc >> 1) ^ 0xA001) : (ushort)(Crc >> 1);
                }
            }
            return Crc;
        }

        /// <summary>
        /// Two's complement of the byte sum; over a whole frame including its LRC the result is 0.
        /// </summary>
        public static byte CalculateLrc(byte[] Data)
        {
            byte Sum = 0;
            foreach (byte B in Data)
            {
                Sum += B;
            }
            return (byte)(-Sum);
        }
    }
}
