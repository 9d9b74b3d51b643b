using CommunicLib.Protocols.Hart;
using CommunicLib.Protocols.Hart.HartMaster;
using MiscLib.Conversion;
using StandIns;
using Xunit;

namespace CommunicLib.Tests.Core
{
    public class HartMasterTests
    {
        [Fact]
        public void ShortFrameIdentifiesAndLongFramesReadAndWrite()
        {
            using (var device = new HartDeviceStandIn { PollingAddress = 2, Current = 7.25f })
            {
                device.Values[0] = 123.5f;
                var master = new HartMaster { LConn = Lines.Tcp(device.Port) };
                master.ProtSetup(5, 0, 0xFF, 800, 1);
                master.ProtStart();
                try
                {
                    Assert.False(master.ShortPacketRead(2, HartCommand.ReadTransmitterUniqueIdentifier));
                    Assert.Equal(device.ManufacturerId, master.Read_Data.GetByte(7));
                    Assert.Equal(device.DeviceType, master.Read_Data.GetByte(8));
                    // The long-frame address is five bytes: the manufacturer byte (reply byte 7)
                    // with bit 7 set and bit 6 cleared, then the device type (byte 8), then three
                    // device-ID bytes from reply bytes 15 to 17. For example, 0x26 gives 0x26 &
                    // 0x3F | 0x80 = 0xA6.
                    byte[] addr = { (byte)(master.Read_Data.GetByte(7) & 0x3F | 0x80), master.Read_Data.GetByte(8),
                                    master.Read_Data.GetByte(15), master.Read_Data.GetByte(16), master.Read_Data.GetByte(17) };
                    Assert.Equal(device.DeviceId[2], addr[4]);

                    Assert.False(master.LongPacketRead(addr, HartCommand.ReadVariableCurrent));
                    Assert.Equal(7.25f, master.Read_Data.GetSingle(10, EndianBitConverter.Big));
                    Assert.Equal(123.5f, master.Read_Data.GetSingle(15, EndianBitConverter.Big));

                    Assert.False(master.LongPacketRead(addr, HartCommand.WritePoolingAddress, new byte[] { 9 }));
                    Assert.Equal(9, device.PollingAddress);
                    // The old polling address no longer answers: the read times out.
                    Assert.True(master.ShortPacketRead(2, HartCommand.ReadTransmitterUniqueIdentifier));
                    // The device logged only the three answered requests, as HART command numbers
                    // 0, 3 and 6 in call order; the final short read to the old address does not
                    // appear.
                    Assert.Equal(new byte[] { 0, 3, 6 }, device.Commands.ToArray());
                }
                finally { master.ProtStop(); master.LConn.ConnectionClose(); }
            }
        }
    }
}
