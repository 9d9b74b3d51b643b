/*
 * Covers failure and layout rules that the sensor drivers share: an unanswered request, a reply
 * whose CRC does not match, and a Meret serial number whose offset depends on the device type. The
 * failure tests shorten the RTU master's CommTimeout so the expected waits end quickly. The CRC
 * test serves replies from its own TCP listener thread instead of a ModbusSlaveStandIn.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.INCO;
using CommunicLib.Devices.INCO.Data;
using CommunicLib.Devices.MeretSensor;
using CommunicLib.Devices.MeretSensor.Data;
using CommunicLib.Devices.NES;
using CommunicLib.Devices.NES.Data;
using CommunicLib.Protocols.Modbus.ModbusRtuMaster;
using CommunicLib.Tests.Core;
using StandIns;
using Xunit;

namespace CommunicLib.Tests.Sensors
{
    /// <summary>The rules the sensor jobs rest on: no answer, a bad reply, a type-dependent layout.</summary>
    public class SensorRulesTests
    {
        [Fact]
        public void NoAnswerMarksTheGroupNotReadAndStillRaisesTheEvent()
        {
            // The slave answers at 2 while the device asks at 1, so no request gets a reply.
            using (var S = new ModbusSlaveStandIn { Address = 2 })
            using (var D = new INCO_Device { CommAddr = 1 })
            {
                Lines.Attach(D, S.Port);
                ((ModbusRtuMaster)D.ProtMaster).CommTimeout = 200;
                int Events = 0;
                D.Event_Monitor += M => Events++;
                // With the 200 ms CommTimeout set above, the read fails quickly and returns true.
                // The group is marked NotReaded, and Event_Monitor still fires once, so listeners
                // also hear about failed reads.
                Assert.True(D.Monitor_Read());
                Assert.Equal(DeviceDataGroupStates.NotReaded, ((IncoData)D.Data).Monitor.GroupState);
                Assert.Equal(1, Events);
            }
        }

        [Fact]
        public void ReplyWithBadCrcIsRefused()
        {
            // Port 0 lets the OS pick a free port, which is read back from LocalEndpoint when the
            // device attaches.
            var Listener = new TcpListener(IPAddress.Loopback, 0);
            Listener.Start();
            // Answers each 8-byte read with its register count of zeros and a CRC one off.
            new Thread(() =>
            {
                try
                {
                    using (var C = Listener.AcceptTcpClient())
                    {
                        var St = C.GetStream();
                        var Rq = new byte[8];
                        // A Modbus RTU read request is 8 bytes: address, function, start and count
                        // as big-endian words, then the CRC; Rq[5] is the low byte of the count.
                        while (St.Read(Rq, 0, 8) == 8)
                        {
                            // A reply is address, function, byte count, data and two CRC bytes, so
                            // a count of 3 gives 5 + 6 = 11 bytes with Rp[2] = 6.
                            var Rp = new byte[5 + 2 * Rq[5]];
                            Rp[0] = Rq[0]; Rp[1] = Rq[1]; Rp[2] = (byte)(2 * Rq[5]);
                            // The CRC over all but the last two bytes is raised by one and stored
                            // low byte first, so only the check fails while the frame shape stays
                            // valid.
                            ushort Crc = (ushort)(ModbusSlaveStandIn.Crc(Rp, Rp.Length - 2) + 1);
                            Rp[Rp.Length - 2] = (byte)Crc; Rp[Rp.Length - 1] = (byte)(Crc >> 8);
                            St.Write(Rp, 0, Rp.Length);
                        }
                    }
                }
                catch (System.Exception) { }
            }) { IsBackground = true }.Start();
            using (var D = new NES2_Device { CommAddr = 1 })
            {
                Lines.Attach(D, ((IPEndPoint)Listener.LocalEndpoint).Port);
                ((ModbusRtuMaster)D.ProtMaster).CommTimeout = 200;
                // The CommTimeout is cut to 200 ms just above. InputRead returns true because the
                // reply is refused, and Input stays NotReaded.
                Assert.True(D.InputRead());
                Assert.Equal(DeviceDataGroupStates.NotReaded, ((NES2Data)D.Data).Input.GroupState);
            }
            Listener.Stop();
        }

        [Fact]
        public void MeretSerialNumberStartsWhereTheTypeSays()
        {
            using (var S = new ModbusSlaveStandIn { Address = 10 })
            using (var D = new MRdevice { CommAddr = 10 })
            {
                // With this type text the serial number starts at byte 0x10 of area 0x44, 6 bytes
                // earlier than for the type used in MeretTests.
                Encoding.ASCII.GetBytes("MB12 4.40").CopyTo(S.User[0x48], 0);
                Encoding.ASCII.GetBytes("Z77").CopyTo(S.User[0x44], 0x10);
                Lines.Attach(D, S.Port);
                Assert.False(D.DeviceTypeRead());
                Assert.False(D.DeviceSnRead());
                Assert.Equal("Z77", ((MeretData)D.Data).DeviceSn.SnStr.TrimEnd('\0'));
            }
        }
    }
}
