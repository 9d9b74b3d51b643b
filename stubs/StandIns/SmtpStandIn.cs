// Stand-in for an SMTP server on 127.0.0.1: speaks just enough SMTP (RFC 5321 basic commands) for a client
// to hand over messages, and keeps each message's envelope and data. It relays nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;

namespace StandIns
{
    public class SmtpStandIn : TcpStandIn
    {
        public class Message { public string From; public List<string> To = new List<string>(); public string Data; }

        /// <summary>Every message accepted so far.</summary>
        public readonly List<Message> Messages = new List<Message>();
        /// <summary>Set each time a message is accepted.</summary>
        public readonly AutoResetEvent Accepted = new AutoResetEvent(false);

        private readonly Dictionary<Stream, Session> Sessions = new Dictionary<Stream, Session>();

        private class Session { public StringBuilder Line = new StringBuilder(); public Message Mail; public StringBuilder Data; }

        public SmtpStandIn(int port = 0) : base(port) { }

        protected override void Connected(Stream client)
        {
            lock (Sessions) Sessions[client] = new Session();
            Reply(client, "220 localhost SMTP stand-in");
        }

        protected override void Received(Stream client, byte[] data, int count)
        {
            Session S;
            lock (Sessions) S = Sessions[client];
            for (int i = 0; i < count; i++)
            {
                S.Line.Append((char)data[i]);
                if (data[i] != '\n') continue;
                string L = S.Line.ToString().TrimEnd('\r', '\n');
                S.Line.Clear();
                Command(client, S, L);
            }
        }

        private void Command(Stream client, Session S, string L)
        {
            if (S.Data != null)
            {
                if (L != ".") { S.Data.AppendLine(L.StartsWith("..") ? L.Substring(1) : L); return; }
                S.Mail.Data = S.Data.ToString();
                S.Data = null;
                lock (Messages) Messages.Add(S.Mail);
                S.Mail = null;
                Reply(client, "250 OK queued");
                Accepted.Set();
                return;
            }
            string Verb = (L.Length >= 4 ? L.Substring(0, 4) : L).ToUpperInvariant();
            string Arg = L.IndexOf(':') >= 0 ? L.Substring(L.IndexOf(':') + 1).Trim().Trim('<', '>') : "";
            switch (Verb)
            {
                case "EHLO": case "HELO": Reply(client, "250 localhost"); break;
                case "MAIL": S.Mail = new Message { From = Arg }; Reply(client, "250 OK"); break;
                case "RCPT":
                    if (S.Mail == null) { Reply(client, "503 MAIL first"); break; }
                    S.Mail.To.Add(Arg); Reply(client, "250 OK"); break;
                case "DATA":
                    if (S.Mail == null || S.Mail.To.Count == 0) { Reply(client, "503 RCPT first"); break; }
                    S.Data = new StringBuilder(); Reply(client, "354 End data with <CR><LF>.<CR><LF>"); break;
                case "RSET": S.Mail = null; Reply(client, "250 OK"); break;
                case "NOOP": Reply(client, "250 OK"); break;
                // After 221 the connection stays open here until the client closes it, whereas a
                // real SMTP server closes the channel itself after this reply.
                case "QUIT": Reply(client, "221 Bye"); break;
                default: Reply(client, "502 Command not implemented"); break;
            }
        }

        private static void Reply(Stream client, string Text) => Write(client, Encoding.ASCII.GetBytes(Text + "\r\n"));
    }
}
