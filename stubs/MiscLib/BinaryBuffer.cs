// Replacement for the maker's MiscLib (not available): growable byte buffer with typed access, only what CommunicLib uses.
using System;
using MiscLib.Conversion;
using MiscLib.Encoding;

namespace MiscLib.BinaryBuffer
{
    /// <summary>
    /// Bytes with typed reads and writes at byte offsets. Multi-byte values use the given converter, else the buffer's
    /// Converter (big endian unless set). A write past the end grows the buffer.
    /// </summary>
    public class BinaryBuffer : IDisposable
    {
        private byte[] Data;

        public BinaryBuffer() : this(0, null) { }
        public BinaryBuffer(long size) : this(size, null) { }
        public BinaryBuffer(EndianBitConverter converter) : this(0, converter) { }
        public BinaryBuffer(long size, EndianBitConverter converter)
        {
            Data = new byte[size];
            Converter = converter;
        }
        public BinaryBuffer(byte[] raw) : this(raw, null) { }
        public BinaryBuffer(byte[] raw, EndianBitConverter converter) : this(0, converter) { SetRAW(raw); }

        /// <summary>Number of bytes; setting it keeps the bytes that fit and zero-fills the rest.</summary>
        public long Size
        {
            get => Data.Length;
            set => Array.Resize(ref Data, (int)value);
        }

        public EndianBitConverter Converter { get; set; }

        public void Clear() => Data = new byte[0];

        public void Dispose() => Clear();

        /// <summary>Hex dump of the content, for logs.</summary>
        public override string ToString() => HexEncoding.ToString(Data, true);

        public byte[] GetRAW() => (byte[])Data.Clone();

        public byte[] ToArray() => GetRAW();

        /// <summary>Replaces the content with a copy of <paramref name="data"/> (null = empty).</summary>
        public void SetRAW(byte[] data) => SetRAW(data, data?.Length ?? 0);

        /// <summary>Replaces the content with the first <paramref name="length"/> bytes of <paramref name="data"/>.</summary>
        public void SetRAW(byte[] data, int length)
        {
            Data = new byte[data == null ? 0 : length];
            if (data != null) Array.Copy(data, Data, length);
        }

        public byte[] GetBlock(long index, int count)
        {
            var rv = new byte[count];
            Array.Copy(Data, index, rv, 0, count);
            return rv;
        }

        public void SetBlock(long index, byte[] data)
        {
            Grow(index + data.Length);
            Array.Copy(data, 0, Data, index, data.Length);
        }

        /// <summary>ASCII text of <paramref name="length"/> bytes, trailing zero bytes left out.</summary>
        public string GetString(long index, int length) => System.Text.Encoding.ASCII.GetString(Data, (int)index, length).TrimEnd('\0');

        /// <summary>Bit <paramref name="bitIndex"/> counted from bit 0 (LSB) of byte 0.</summary>
        public bool GetBit(long bitIndex) => (Data[bitIndex / 8] & (1 << (int)(bitIndex % 8))) != 0;

        public byte GetByte(long index) => Data[index];
        public sbyte GetSByte(long index) => (sbyte)Data[index];
        public char GetChar(long index) => (char)Data[index];
        public short GetInt16(long index, EndianBitConverter c = null) => (short)Get(index, 2, c);
        public ushort GetUInt16(long index, EndianBitConverter c = null) => (ushort)Get(index, 2, c);
        public uint GetUInt24(long index, EndianBitConverter c = null) => (uint)Get(index, 3, c);
        public int GetInt32(long index, EndianBitConverter c = null) => (int)Get(index, 4, c);
        public uint GetUInt32(long index, EndianBitConverter c = null) => (uint)Get(index, 4, c);
        public ulong GetUInt64(long index, EndianBitConverter c = null) => Get(index, 8, c);
        public float GetSingle(long index, EndianBitConverter c = null) => BitConverter.ToSingle(BitConverter.GetBytes((uint)Get(index, 4, c)), 0);
        public double GetDouble(long index, EndianBitConverter c = null) => BitConverter.Int64BitsToDouble((long)Get(index, 8, c));

        /// <summary>Float over two 16-bit registers sent low word first, each register big endian.</summary>
        public float GetSingle2(long index)
        {
            uint bits = (uint)Get(index + 2, 2, EndianBitConverter.Big) << 16 | (uint)Get(index, 2, EndianBitConverter.Big);
            return BitConverter.ToSingle(BitConverter.GetBytes(bits), 0);
        }

        public void SetByte(long index, byte value) => Set(index, 1, value, null);
        public void SetSByte(long index, sbyte value) => Set(index, 1, (byte)value, null);
        public void SetInt16(long index, short value, EndianBitConverter c = null) => Set(index, 2, (ushort)value, c);
        public void SetInt16(long index, object value) => SetInt16(index, Convert.ToInt16(value));
        public void SetUInt16(long index, ushort value, EndianBitConverter c = null) => Set(index, 2, value, c);
        public void SetInt32(long index, int value, EndianBitConverter c = null) => Set(index, 4, (uint)value, c);
        public void SetInt32(long index, object value) => SetInt32(index, Convert.ToInt32(value));
        public void SetUInt32(long index, uint value, EndianBitConverter c = null) => Set(index, 4, value, c);
        public void SetUInt64(long index, ulong value, EndianBitConverter c = null) => Set(index, 8, value, c);
        public void SetSingle(long index, float value, EndianBitConverter c = null) => Set(index, 4, BitConverter.ToUInt32(BitConverter.GetBytes(value), 0), c);
        public void SetSingle(long index, object value) => SetSingle(index, Convert.ToSingle(value));

        private EndianBitConverter Order(EndianBitConverter c) => c ?? Converter ?? EndianBitConverter.Big;

        private ulong Get(long index, int count, EndianBitConverter c)
        {
            if (index < 0 || index + count > Data.Length)
                throw new ArgumentOutOfRangeException(nameof(index), $"{count} bytes at {index} are past the buffer size {Data.Length}");
            return Order(c).ToUInt64(Data, (int)index, count);
        }

        private void Set(long index, int count, ulong value, EndianBitConverter c)
        {
            Grow(index + count);
            Order(c).CopyBytes(value, count, Data, (int)index);
        }

        private void Grow(long size)
        {
            if (size > Data.Length) Size = size;
        }
    }

    public static class ByteArrayConvert
    {
        /// <summary>Hex text without separators ("2F3F21").</summary>
        public static string ByteArrayToHexString(byte[] data) => HexEncoding.ToString(data, false);

        public static byte[] HexStringToByteArray(string hex) => HexEncoding.ToBytes(hex);
    }
}
