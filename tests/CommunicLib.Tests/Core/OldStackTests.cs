/*
 * Runs the older ModbusSerialMasterDevice, ModbusTcpMasterDevice and HartSerialMaster against
 * ModbusSlaveStandIn and HartDeviceStandIn. Serial tests reach the TCP port through a PtyBridge
 * pseudo-terminal. After each open, Pump starts a thread that polls the port and calls the private
 * receive handler. Reads and writes return false on success and leave the reply frame in
 * Read_Data.
 */
using System.IO.Ports;
using System.Reflection;
using System.Threading.Tasks;
using CommunicLib.HartSerialMaster;
using CommunicLib.ModbusSerialMaster;
using CommunicLib.ModbusTcpMaster;
using CommunicLib.SerialConnection;
using MiscLib.Conversion;
using StandIns;
using Xunit;

namespace CommunicLib.Tests.Core
{
    public class OldStackTests
    {
        /// <summary>
        /// Takes the connection's private SP field by reflection and polls it. The polling thread
        /// runs only while that port is open, so Pump must be called again after every
        /// ConnectionOpen.
        /// </summary>
        private static void Pump(SerialConnect sc)
        {
            var sp = (SerialPort)typeof(SerialConnect).GetField("SP", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(sc);
            Lines.PumpReceive(sp, sc, "SP_DataReceived");
        }

        [Fact]
        public void ModbusSerialMasterDeviceReadsAndWritesOverTheSerialLine()
        {
            using (var slave = new ModbusSlaveStandIn { Address = 2 })
            using (var pty = new PtyBridge(slave.Port))
            {
                slave.Holding[5] = 0x0A0B;
                var device = new ModbusSerialMasterDevice();
                device.CommSetup(0, 0, 0, 800, 800);
                // ConnectionOpen returns false when the port opens; the port name is the bridge's
                // pseudo-terminal link.
                Assert.False(device.ConnectionOpen(pty.Path, 9600, 8, Parity.None, StopBits.One));
                Pump(device.SConn);
                try
                {
                    Assert.False(device.MBmaster.RegisterRead(2, ModbusFunctions.ReadHoldingRegister, 5, 1));
                    // Offset 3 skips address, function and byte count in the reply frame.
                    Assert.Equal(0x0A0B, device.MBmaster.Read_Data.GetUInt16(3, EndianBitConverter.Big));
                    Assert.False(device.MBmaster.RegisterWrite(2, ModbusFunctions.WriteMultipleRegister, 6, 1, new byte[] { 0x12, 0x34 }));
                    Assert.Equal(0x1234, slave.Holding[6]);
                    // No slave answers address 3 here, so the read fails and returns true.
                    Assert.True(device.MBmaster.RegisterRead(3, ModbusFunctions.ReadHoldingRegister, 5, 1));

                    // Closed and opened again, the device still reads.
                    device.ConnectionClose();
                    // Disposed between close and reopen; the next open on the same object must
                    // still work.
                    device.Dispose();
                    Assert.False(device.ConnectionOpen(pty.Path, 9600, 8, Parity.None, StopBits.One));
                    Pump(device.SConn);
                    // The read runs on a task capped at five seconds, so a read that never returns
                    // fails the test instead of blocking it.
                    var read = Task.Run(() => device.MBmaster.RegisterRead(2, ModbusFunctions.ReadHoldingRegister, 5, 1));
                    Assert.True(read.Wait(5000));
                    Assert.False(read.Result);
                    Assert.Equal(0x0A0B, device.MBmaster.Read_Data.GetUInt16(3, EndianBitConverter.Big));
                }
                finally { device.ConnectionClose(); device.Dispose(); }
            }
        }

        [Fact]
        public void ModbusTcpMasterDeviceSendsAsciiFramesOverTcp()
        {
            // The slave is put in ASCII mode, so the reads below pass only if the master's frames
            // match it.
            using (var slave = new ModbusSlaveStandIn { Ascii = true })
            {
                slave.Holding[0] = 0x1111;
                slave.Holding[1] = 0x2222;
                var device = new ModbusTcpMasterDevice();
                device.MBmaster.Read_Timeout = device.MBmaster.Write_Timeout = 800;
                try
                {
                    // The endpoint is given as host:port text.
                    Assert.False(device.ConnectionOpen("127.0.0.1:" + slave.Port));
                    Assert.True(device.ConnectionIsOpen());
                    Assert.False(device.MBmaster.RegisterRead(1, ModbusFunctions.ReadHoldingRegister, 0, 2));
                    // The second register is at offset 5, after address, function, byte count and
                    // the first register.
                    Assert.Equal(0x2222, device.MBmaster.Read_Data.GetUInt16(5, EndianBitConverter.Big));
                    Assert.False(device.MBmaster.RegisterWrite(1, ModbusFunctions.WriteMultipleRegister, 9, 1, new byte[] { 0x56, 0x78 }));
                    Assert.Equal(0x5678, slave.Holding[9]);
                }
                finally { device.ConnectionClose(); device.Dispose(); }
            }
        }

        [Fact]
        public void HartSerialMasterReadsTheDeviceIdentity()
        {
            using (var hart = new HartDeviceStandIn())
            using (var pty = new PtyBridge(hart.Port))
            {
                var master = new HartSerialMaster.HartSerialMaster();
                master.BurstCount = 5;
                master.Read_Timeout = 800;
                Assert.False(master.ConnectionOpen(pty.Path, 1200, 8, Parity.Odd, StopBits.One));
                Pump(master.SC);
                try
                {
                    // A short-frame command to polling address 0 for the long address, sent with
                    // no data. The identity bytes are then checked at reply offsets 7 and 17.
                    Assert.False(master.ShortPacketRead(0, HartFunctions.HRT_CMD_READ_LONGADDR, null));
                    Assert.Equal(hart.ManufacturerId, master.Read_Data.GetByte(7));
                    Assert.Equal(hart.DeviceId[2], master.Read_Data.GetByte(17));
                }
                finally { master.ConnectionClose(); master.CommThreadClose(); }
            }
        }
    }
}
