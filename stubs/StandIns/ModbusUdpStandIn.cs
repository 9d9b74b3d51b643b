// Stand-in for a device that takes bare Modbus RTU frames over UDP (the GoodweET inverter, address 247), on
// 127.0.0.1. Each datagram is one request; the register store and the answer are those of a ModbusSlaveStandIn.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace StandIns
{
    public class ModbusUdpStandIn : IDisposable
    {
        /// <summary>The slave whose registers answer (its own TCP listener is not used here).</summary>
        public readonly ModbusSlaveStandIn Slave = new ModbusSlaveStandIn();
        private readonly UdpClient Udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));

        public int Port => ((IPEndPoint)Udp.Client.LocalEndPoint).Port;

        public ModbusUdpStandIn()
        {
            new Thread(ReceiveLoop) { IsBackground = true }.Start();
        }

        private void ReceiveLoop()
        {
            while (true)
            {
                IPEndPoint from = null;
                byte[] frame;
                try { frame = Udp.Receive(ref from); }
                catch (ObjectDisposedException) { return; }
                catch (SocketException) { continue; }
                if (frame.Length < 4) continue;
                ushort crc = ModbusSlaveStandIn.Crc(frame, frame.Length - 2);
                if (frame[frame.Length - 2] != (crc & 0xFF) || frame[frame.Length - 1] != (crc >> 8)) continue;
                byte[] pdu = new byte[frame.Length - 2];
                Array.Copy(frame, pdu, pdu.Length);
                byte[] answer = Slave.Process(pdu);
                if (answer == null) continue;
                byte[] reply = new byte[answer.Length + 2];
                Array.Copy(answer, reply, answer.Length);
                ushort c = ModbusSlaveStandIn.Crc(answer, answer.Length);
                reply[answer.Length] = (byte)(c & 0xFF);
                reply[answer.Length + 1] = (byte)(c >> 8);
                try { Udp.Send(reply, reply.Length, from); } catch (Exception) { }
            }
        }

        public void Dispose()
        {
            Udp.Close();
            Slave.Dispose();
        }
    }
}
