// Replacement for the maker's MiscLib (not available): hex text of byte arrays, only what CommunicLib uses.
using System.Collections.Generic;
using System.Text;

namespace MiscLib.Encoding
{
    public static class HexEncoding
    {
        /// <summary>Hex text of the bytes, separated by spaces ("01 03 0A").</summary>
        public static string ToString(byte[] data) => ToString(data, true);

        public static string ToString(byte[] data, bool separate) => ToString(data, 0, data?.Length ?? 0, separate);

        public static string ToString(byte[] data, int offset, int count) => ToString(data, offset, count, true);

        /// <summary>Hex text of <paramref name="count"/> bytes from <paramref name="offset"/>; a space between bytes when <paramref name="separate"/>.</summary>
        public static string ToString(byte[] data, int offset, int count, bool separate)
        {
            if (data == null) return "";
            var sb = new StringBuilder(count * 3);
            for (int i = offset; i < offset + count && i < data.Length; i++)
            {
                if (separate && i > offset) sb.Append(' ');
                sb.Append(data[i].ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>Bytes of the hex digits in the text, two digits a byte; other characters (':' CR LF spaces '-') are skipped.</summary>
        public static byte[] ToBytes(string hex)
        {
            var rv = new List<byte>();
            int high = -1;
            foreach (char ch in hex ?? "")
            {
                int nibble = ch >= '0' && ch <= '9' ? ch - '0'
                           : ch >= 'A' && ch <= 'F' ? ch - 'A' + 10
                           : ch >= 'a' && ch <= 'f' ? ch - 'a' + 10 : -1;
                if (nibble < 0) continue;
                if (high < 0) high = nibble;
                else { rv.Add((byte)(high * 16 + nibble)); high = -1; }
            }
            return rv.ToArray();
        }

        /// <summary>
        /// Inverse of ToString(BitConverter.GetBytes(value)): the bytes in text order are the value least significant first.
        /// </summary>
        public static ulong ToUint64(string hex)
        {
            byte[] bytes = ToBytes(hex);
            ulong rv = 0;
            for (int i = System.Math.Min(bytes.Length, 8) - 1; i >= 0; i--)
                rv = (rv << 8) | bytes[i];
            return rv;
        }
    }
}
