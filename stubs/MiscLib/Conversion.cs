// Replacement for the maker's MiscLib (not available): byte order converter, only what CommunicLib uses.
namespace MiscLib.Conversion
{
    /// <summary>
    /// Byte order of multi-byte values. Big and Little are the only instances, so callers may compare them with ==.
    /// </summary>
    public abstract class EndianBitConverter
    {
        public static EndianBitConverter Big { get; } = new BigEndianBitConverter();
        public static EndianBitConverter Little { get; } = new LittleEndianBitConverter();

        public abstract bool IsLittleEndian { get; }

        /// <summary>Unsigned value of the <paramref name="count"/> bytes (1..8) at <paramref name="index"/>.</summary>
        public ulong ToUInt64(byte[] value, int index, int count)
        {
            ulong rv = 0;
            for (int i = 0; i < count; i++)
                rv = (rv << 8) | value[IsLittleEndian ? index + count - 1 - i : index + i];
            return rv;
        }

        /// <summary>Writes the low <paramref name="count"/> bytes (1..8) of <paramref name="value"/> at <paramref name="index"/>.</summary>
        public void CopyBytes(ulong value, int count, byte[] buffer, int index)
        {
            for (int i = 0; i < count; i++, value >>= 8)
                buffer[IsLittleEndian ? index + i : index + count - 1 - i] = (byte)value;
        }

        private sealed class BigEndianBitConverter : EndianBitConverter
        {
            public override bool IsLittleEndian => false;
        }

        private sealed class LittleEndianBitConverter : EndianBitConverter
        {
            public override bool IsLittleEndian => true;
        }
    }
}
