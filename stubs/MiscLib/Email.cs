// Replacement for the maker's MiscLib (not available): e-mail sending, only what CommunicLib uses.
using System;
using System.ComponentModel;
using System.Net.Mail;
using System.Threading.Tasks;

namespace MiscLib.Email
{
    public delegate void Delegate_SendCompleted(AsyncCompletedEventArgs e);

    /// <summary>
    /// Sends mail in the background through System.Net.Mail.SmtpClient; the SMTP host, port and sender come from the
    /// program's configuration (system.net/mailSettings). Event_SendCompleted reports the result, with the error if any.
    /// </summary>
    public class BigEmailEngine : IDisposable
    {
        private readonly SmtpClient Client = new SmtpClient();
        private readonly object Lock = new object();

        public event Delegate_SendCompleted Event_SendCompleted;

        /// <summary>Queues a copy of the message, so the caller may dispose its own right after the call.</summary>
        public void Send(MailMessage message)
        {
            var copy = new MailMessage { Subject = message.Subject, Body = message.Body, IsBodyHtml = message.IsBodyHtml };
            if (message.From != null) copy.From = message.From;
            foreach (MailAddress a in message.To) copy.To.Add(a);
            foreach (MailAddress a in message.CC) copy.CC.Add(a);
            foreach (MailAddress a in message.Bcc) copy.Bcc.Add(a);
            Task.Run(() =>
            {
                Exception error = null;
                try
                {
                    lock (Lock) Client.Send(copy);
                }
                catch (Exception ex) { error = ex; }
                finally { copy.Dispose(); }
                Event_SendCompleted?.Invoke(new AsyncCompletedEventArgs(error, false, null));
            });
        }

        public void Dispose() => Client.Dispose();
    }
}
