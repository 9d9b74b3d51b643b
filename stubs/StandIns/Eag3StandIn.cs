// Stand-in for an EAG3 temperature controller over TCP on 127.0.0.1. It takes the CR-ended
// commands the master sends: "11" (read request, counted) and "3 NN" (set temperature NN).
// The master does not decode replies, so it sends none.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace StandIns
{
    public class Eag3StandIn : TcpStandIn
    {
        public int Temperature = -1;
        public int Reads;
        /// <summary>Commands received, without the CR.</summary>
        public readonly List<string> Commands = new List<string>();
        private readonly StringBuilder Line = new StringBuilder();

        public Eag3StandIn(int port = 0) : base(port) { }

        protected override void Received(Stream client, byte[] data, int count)
        {
            for (int i = 0; i < count; i++)
            {
                if (data[i] != 0x0D) { Line.Append((char)data[i]); continue; }
                string cmd = Line.ToString();
                Line.Clear();
                lock (Commands) Commands.Add(cmd);
                if (cmd == "11") Reads++;
                else if (cmd.StartsWith("3 ") && int.TryParse(cmd.Substring(2), out int t)) Temperature = t;
            }
        }
    }
}
