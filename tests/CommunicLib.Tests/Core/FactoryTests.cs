/*
 * Checks both factories. LineConnection.Create must give the concrete connection class for each
 * line kind it supports and throw for None and UdpClientServer. Protocol.Create must give, for
 * each listed type, a master that can be set up, started and stopped on one shared TCP line
 * without last reporting itself active, and it must throw for Tag.
 */
using System;
using CommunicLib.Connections;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Connections.TcpClientConnection;
using CommunicLib.Connections.UdpClientConnection;
using CommunicLib.Connections.UdpServerConnection;
using CommunicLib.Protocols;
using StandIns;
using Xunit;

namespace CommunicLib.Tests.Core
{
    public class FactoryTests
    {
        [Fact]
        public void LineFactoryGivesEachLineItNames()
        {
            Assert.IsType<SerialPortConn>(LineConnection.Create(LineConnection_Types.SerialPort));
            Assert.IsType<TcpClientConn>(LineConnection.Create(LineConnection_Types.TcpClient));
            Assert.IsType<UdpClientConn>(LineConnection.Create(LineConnection_Types.UdpClient));
            Assert.IsType<UdpServerConn>(LineConnection.Create(LineConnection_Types.UdpServer));
            // None is rejected as a bad argument, while UdpClientServer is a kind the factory does
            // not build, so the two cases expect different exception types.
            Assert.Throws<ArgumentException>(() => LineConnection.Create(LineConnection_Types.None));
            Assert.Throws<NotImplementedException>(() => LineConnection.Create(LineConnection_Types.UdpClientServer));
        }

        [Fact]
        public void ProtocolFactoryGivesMastersThatStartAndStopOnALine()
        {
            using (var peer = new Eag3StandIn())
            {
                var line = Lines.Tcp(peer.Port);
                foreach (Protocol_Types t in new[] { Protocol_Types.Xmodem, Protocol_Types.Iec, Protocol_Types.ModbusRtu, Protocol_Types.ModbusAscii,
                    Protocol_Types.Hart, Protocol_Types.LocoNet, Protocol_Types.IEC104, Protocol_Types.Eag3, Protocol_Types.Eag5 })
                {
                    Protocol master = Protocol.Create(t);
                    var active = false;
                    // Every activity event must name the master's own type; active keeps the last
                    // state reported, starting from false.
                    master.Event_ProtActive += (pt, a) => { Assert.Equal(t, pt); active = a; };
                    master.LConn = line;
                    master.ProtSetup(0, 0, 0, 500, 1);
                    Assert.Equal(t, master.ProtocolType);
                    // Each master must give false from both ProtStart and ProtStop; the type name
                    // is the assertion message, so a failure shows which master failed.
                    Assert.False(master.ProtStart(), t.ToString());
                    Assert.False(master.ProtStop(), t.ToString());
                    Assert.False(active);
                    master.Dispose();
                }
                Assert.Throws<NotImplementedException>(() => Protocol.Create(Protocol_Types.Tag));
                line.ConnectionClose();
            }
        }
    }
}
