// Stand-in for the Eag3 temperature device on 127.0.0.1 (TCP). It takes the CR terminated ASCII commands
// Eag3_Device sends: "11" (read) and "3 NN" (set the temperature to NN). The library parses no reply, so
// it gives none; it keeps the commands and the set temperature.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace StandIns
{
    public class Eag3DeviceStandIn : IDisposable
    {
        public int Setpoint = -1;
        public int Reads;
        /// <summary>Every command received, without its CR.</summary>
        public readonly List<string> Commands = new List<string>();

        private readonly TcpListener Listener;
        private volatile bool Running = true;
        public int Port => ((IPEndPoint)Listener.LocalEndpoint).Port;

        public Eag3DeviceStandIn(int port = 0)
        {
            Listener = new TcpListener(IPAddress.Loopback, port);
            Listener.Start();
            new Thread(AcceptLoop) { IsBackground = true }.Start();
        }

        private void AcceptLoop()
        {
            while (Running)
            {
                try
                {
                    TcpClient client = Listener.AcceptTcpClient();
                    new Thread(() => ClientLoop(client)) { IsBackground = true }.Start();
                }
                catch (Exception) { return; }
            }
        }

        private void ClientLoop(TcpClient client)
        {
            var stream = client.GetStream();
            var line = new StringBuilder();
            var rd = new byte[256];
            try
            {
                int n;
                while (Running && (n = stream.Read(rd, 0, rd.Length)) > 0)
                {
                    for (int i = 0; i < n; i++)
                    {
                        if (rd[i] != 0x0D) { line.Append((char)rd[i]); continue; }
                        string cmd = line.ToString();
                        line.Clear();
                        if (cmd == "11") Reads++;
                        else if (cmd.StartsWith("3 ") && int.TryParse(cmd.Substring(2), out int t)) Setpoint = t;
                        lock (Commands) Commands.Add(cmd);
                    }
                }
            }
            catch (Exception) { }
            client.Close();
        }

        public void Dispose()
        {
            Running = false;
            Listener.Stop();
        }
    }
}
