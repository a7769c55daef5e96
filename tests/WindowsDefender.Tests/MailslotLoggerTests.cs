/*
 * Checks the logger against a plain file placed where the mailslot path points.
 */
using System;
using System.IO;
using Solrovio.Modules.WindowsDefender.Mailslot;
using Xunit;

namespace Solrovio.Modules.WindowsDefender.Tests
{
    public class MailslotLoggerTests
    {
        [Fact]
        public void MessagesArriveWithTheirLevelAndOnlyThoseWithArgumentsAreFormatted()
        {
            var name = "Tests." + Guid.NewGuid().ToString("N");
            // Off Windows the slot's path is a file name in the working directory.
            var slot = $@"\\.\mailslot\{name}";
            // The logger opens its slot with FileMode.Open, so without this file it would drop
            // every message.
            File.WriteAllText(slot, "");
            try
            {
                using (var logger = new MailslotLogger(name))
                {
                    logger.Warning("Querying Defender data failed with WMI-Error '{0}' ({1})", "InvalidNamespace", -2147217394);
                    // With no arguments the text is not formatted, so {0} stays as written and
                    // cannot raise a format error. The level and ": " come before the message's
                    // own leading spaces.
                    logger.Error("   at Program.Main() {0}");
                }

                Assert.Equal("Warning: Querying Defender data failed with WMI-Error 'InvalidNamespace' (-2147217394)" + Environment.NewLine
                    + "Error:    at Program.Main() {0}" + Environment.NewLine, File.ReadAllText(slot));
            }
            finally
            {
                File.Delete(slot);
            }
        }

        [Fact]
        public void WithoutASlotLoggingThrowsNothing()
        {
            // No such file exists, so the logger has no stream and both calls return at once; the
            // test passes by not throwing.
            using (var logger = new MailslotLogger("Tests.NoSuchSlot"))
            {
                logger.Debug("{0} while getting value for property '{1}': {2}", "ManagementException", "ThreatName", "Not found");
                logger.Error("   at Program.Main()");
            }
        }
    }
}
