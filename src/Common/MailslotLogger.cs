using System;
using System.IO;
using System.Text;

namespace Solrovio.Modules.WindowsDefender.Mailslot
{
    /// <summary>
    /// Sends log lines to the mailslot that the host creates and reads. Every message is one write,
    /// prefixed with its level. Without a slot, or when a write fails, the message is dropped: the
    /// logger is used inside catch blocks and must not throw.
    /// </summary>
    public class MailslotLogger : IDisposable
    {
        private readonly FileStream _mailslot;

        public MailslotLogger(string name)
        {
            try
            {
                // File.OpenHandle accepts a handle that is not a disk file, such as a mailslot; off
                // Windows the path is a file name in the working directory.
                _mailslot = new FileStream(File.OpenHandle($@"\\.\mailslot\{name}", FileMode.Open, FileAccess.Write, FileShare.ReadWrite), FileAccess.Write, 0);
            }
            catch (Exception)
            {
                _mailslot = null;
            }
        }

        public void Debug(string format, params object[] args)
        {
            this.Write("Debug", format, args);
        }

        public void Info(string format, params object[] args)
        {
            this.Write("Info", format, args);
        }

        public void Warning(string format, params object[] args)
        {
            this.Write("Warning", format, args);
        }

        public void Error(string format, params object[] args)
        {
            this.Write("Error", format, args);
        }

        public void Dispose()
        {
            _mailslot?.Dispose();
        }

        private void Write(string level, string format, object[] args)
        {
            if (_mailslot == null)
            {
                return;
            }

            try
            {
                var message = args.Length == 0 ? format : string.Format(format, args);
                var data = Encoding.UTF8.GetBytes($"{level}: {message}{Environment.NewLine}");
                _mailslot.Write(data, 0, data.Length);
            }
            catch (Exception)
            {
                // Dropped, like a message sent while no host is listening.
            }
        }
    }
}
