/*
 * Checks that a LocoNet master on a TCP line decodes the messages a LocoNetPeerStandIn sends, and
 * that it frames what it sends with a checksum. The device's LConn and its ProtMaster's LConn
 * share one line made by Lines.TcpSetUp, and ConnectionOpen on the device connects it. The test
 * waits for both the open line and the peer's single client before anything is sent, so that no
 * peer message goes out before the master is listening.
 */
using System.Collections.Generic;
using CommunicLib.Devices;
using CommunicLib.Protocols.LocoNet;
using CommunicLib.Protocols.LocoNet.LocoNetMaster;
using StandIns;
using Xunit;

namespace CommunicLib.Tests.Core
{
    public class LocoNetMasterTests
    {
        [Fact]
        public void DeviceDecodesWhatThePeerSends()
        {
            using (var peer = new LocoNetPeerStandIn())
            {
                // Slot 5's data bytes; the asserts below expect ADR 0x03 from the second byte and
                // ID2 0x22 from the last.
                peer.Slots[5] = new byte[] { 0x33, 0x03, 0x20, 0x01, 0x07, 0, 0, 0, 0x11, 0x22 };
#pragma warning disable CS0612
                var device = new LocoNetSerialMasterDevice();
#pragma warning restore CS0612
                device.LConn = device.ProtMaster.LConn = Lines.TcpSetUp(peer.Port);
                var master = (LocoNetMaster)device.ProtMaster;
                var power = new List<bool>();
                var inputs = new List<LocoNet_InputReport>();
                var slots = new List<LocoNet_SlotInfo>();
                master.Event_GlobalPower += p => { lock (power) power.Add(p); };
                master.Event_InputReport += r => inputs.Add(r);
                master.Event_SlotInfo += s => slots.Add(s);
                Assert.False(device.ConnectionOpen());
                Assert.True(Lines.WaitFor(() => device.ConnectionIsOpen() && peer.ClientCount == 1));
                try
                {
                    peer.PowerSet(true);
                    peer.SendAll(new byte[] { 0x82, 0x00 }); // checksum wrong: dropped
                    peer.InputReport(389, true);
                    // A slot request (0xBB, slot 5, 0); the last assert shows that the master
                    // appends the checksum, the XOR of the three bytes with 0xFF.
                    master.Send(new byte[] { 0xBB, 5, 0 }, 3);
                    // Waiting on the slot reply alone is enough, because the peer sent the power
                    // and input messages earlier on the same stream.
                    Assert.True(Lines.WaitFor(() => slots.Count == 1));
                    Assert.Equal(new[] { true }, power);
                    Assert.Equal(389, inputs[0].A);
                    Assert.Equal(1, inputs[0].L);
                    Assert.Equal(5, slots[0].SlotID);
                    Assert.Equal(0x03, slots[0].ADR);
                    Assert.Equal(0x22, slots[0].ID2);
                    Assert.Equal(new byte[] { 0xBB, 5, 0, 0xBB ^ 5 ^ 0xFF }, peer.Messages[0]);
                }
                finally { device.ConnectionClose(); }
            }
        }
    }
}
