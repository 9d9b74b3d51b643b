// Base of the stand-ins that serve one device protocol over TCP on 127.0.0.1: accepts clients and
// hands every chunk received to the protocol class, which answers from its own state.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace StandIns
{
    public abstract class TcpStandIn : IDisposable
    {
        private readonly TcpListener Listener;
        private readonly List<Stream> Clients = new List<Stream>();
        protected volatile bool Running = true;

        public int Port => ((IPEndPoint)Listener.LocalEndpoint).Port;

        public int ClientCount { get { lock (Clients) return Clients.Count; } }

        protected TcpStandIn(int port)
        {
            Listener = new TcpListener(IPAddress.Loopback, port);
            Listener.Start();
            new Thread(AcceptLoop) { IsBackground = true }.Start();
        }

        /// <summary>A client has connected.</summary>
        protected virtual void Connected(Stream client) { }

        /// <summary>Bytes from a client; the answer goes back through Write.</summary>
        protected abstract void Received(Stream client, byte[] data, int count);

        protected static void Write(Stream client, byte[] data)
        {
            lock (client) client.Write(data, 0, data.Length);
        }

        /// <summary>Sends to every connected client, as a peer on a shared line does.</summary>
        public void SendAll(byte[] data)
        {
            lock (Clients) foreach (Stream c in Clients) { try { Write(c, data); } catch (IOException) { } }
        }

        private void AcceptLoop()
        {
            while (Running)
            {
                TcpClient client;
                try { client = Listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                new Thread(() => ClientLoop(client)) { IsBackground = true }.Start();
            }
        }

        private void ClientLoop(TcpClient client)
        {
            Stream stream = client.GetStream();
            lock (Clients) Clients.Add(stream);
            var rd = new byte[1024];
            try
            {
                Connected(stream);
                int n;
                while (Running && (n = stream.Read(rd, 0, rd.Length)) > 0) Received(stream, rd, n);
            }
            catch (Exception) { }
            lock (Clients) Clients.Remove(stream);
            client.Close();
        }

        public virtual void Dispose()
        {
            Running = false;
            Listener.Stop();
        }
    }
}
