/*
 * Tests MiscLib helpers with no devices involved: BinaryBuffer reads and writes in both byte
 * orders, NSF2K time conversion, and HexEncoding parsing. Each expected value is the byte-level or
 * second-level result of the input.
 */
using System;
using MiscLib.BinaryBuffer;
using MiscLib.Calendars;
using MiscLib.Conversion;
using MiscLib.Encoding;
using Xunit;

namespace CommunicLib.Tests.MiscLib
{
    public class MiscLibLogicTests
    {
        [Fact]
        public void BinaryBufferWritesAndReadsEachWidthInBothByteOrders()
        {
            using (var bb = new BinaryBuffer(EndianBitConverter.Big))
            {
                bb.SetUInt16(0, 0x1234);                                  // buffer default: big endian
                bb.SetUInt16(2, 0x1234, EndianBitConverter.Little);
                bb.SetUInt32(4, 0x89ABCDEF);
                bb.SetInt16(8, (object)(-2));                              // object overload, as devices pass setup RAW
                bb.SetSingle(10, 1.5f, EndianBitConverter.Little);
                bb.SetUInt64(14, 0x0102030405060708);
                Assert.Equal(22, bb.Size);                                 // grown by the writes
                // Bytes 8–9 are FF FE, which is -2 in big endian. Bytes 10–13 are 1.5f in little
                // endian (00 00 C0 3F). Bytes 14–21 hold the UInt64 in big endian.
                Assert.Equal("12 34 34 12 89 AB CD EF FF FE 00 00 C0 3F 01 02 03 04 05 06 07 08", bb.ToString());
                Assert.Equal(0x3412, bb.GetUInt16(0, EndianBitConverter.Little));
                Assert.Equal(0xEFCDAB89u, bb.GetUInt32(4, EndianBitConverter.Little));
                Assert.Equal(-2, bb.GetInt16(8));
                Assert.Equal(1.5f, bb.GetSingle(10, EndianBitConverter.Little));
                Assert.Equal(0x0807060504030201ul, bb.GetUInt64(14, EndianBitConverter.Little));
                Assert.True(bb.GetBit(3 * 8 + 4));                         // byte 3 = 0x12, bit 4 (LSB first)
                Assert.False(bb.GetBit(3 * 8 + 0));
                // Offset 20 plus four bytes runs past the size of 22.
                Assert.Throws<ArgumentOutOfRangeException>(() => bb.GetUInt32(20));
            }
        }

        [Fact]
        public void BinaryBufferReadsRegisterFloatsAndResizes()
        {
            // 1.5f = 0x3FC00000: big endian over two registers, and low register first for GetSingle2.
            var bb = new BinaryBuffer(new byte[] { 0x3F, 0xC0, 0x00, 0x00, 0x00, 0x00, 0x3F, 0xC0 }, EndianBitConverter.Big);
            Assert.Equal(1.5f, bb.GetSingle(0));
            // GetSingle2 takes the low register first: swapping 0000 and 3FC0 gives 0x3FC00000.
            Assert.Equal(1.5f, bb.GetSingle2(4));
            // Shrinking Size to 2 keeps the first two bytes.
            bb.Size = 2;
            Assert.Equal(new byte[] { 0x3F, 0xC0 }, bb.GetRAW());
            // A null RAW leaves an empty buffer.
            bb.SetRAW(null);
            Assert.Equal(0, bb.Size);
        }

        [Fact]
        public void NSF2KConvertsBothWays()
        {
            var dt = new DateTime(2024, 1, 1, 0, 0, 10);
            // 8766 days × 86400 s = 757382400, and adding the 10 seconds gives 757382410.
            Assert.Equal(757382410u, NSF2K.DateTime2NSF2K(dt));            // 8766 days after 2000-01-01
            Assert.Equal(dt, NSF2K.NSF2K2DateTime(757382410u));
            // -3723 s is 1 h 2 min 3 s, and the minus sign is kept.
            Assert.Equal("-01:02:03", NSF2K.TimeSpan2String(TimeSpan.FromSeconds(-3723), true));
        }

        [Fact]
        public void HexEncodingParsesFramesAndSerialNumbers()
        {
            // For this frame the leading colon and the trailing CR LF are dropped, and mixed-case
            // hex digits both parse.
            Assert.Equal(new byte[] { 0x01, 0x03, 0x00, 0x0A, 0xFF }, HexEncoding.ToBytes(":0103000aFF\r\n"));
            ulong sn = 0x28FF4C1234567801;
            // BitConverter.GetBytes puts the least significant byte first on a little-endian
            // machine, and ToUint64 reads that string back to the same value.
            string shown = HexEncoding.ToString(BitConverter.GetBytes(sn));  // as the Dallas serial number is shown
            Assert.Equal("01 78 56 34 12 4C FF 28", shown);
            Assert.Equal(sn, HexEncoding.ToUint64(shown));
        }
    }
}
