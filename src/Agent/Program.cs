/*
 * Reads Defender status once through WindowsDefenderCommunicator, logs through the mailslot logger
 * whether protection is active and how many threats are still active, then writes the status to
 * standard output as Base64 of its protobuf bytes. A WMI failure is logged as a warning with its
 * error code, and any other exception as an error with its stack trace; in both cases nothing
 * reaches standard output. The logger is disposed when Main returns.
 */
using System;
using System.Linq;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Solrovio.Modules.WindowsDefender.Mailslot;
using Solrovio.Modules.WindowsDefender.Common;

namespace Solrovio.Modules.WindowsDefender.Agent
{
    internal class Program
    {
        static void Main(string[] args)
        {
            using (var logger = new MailslotLogger("WindowsDefender.Agent"))
            {
                try
                {
                    var communicator = new WindowsDefenderCommunicator();
                    var defenderStatus = communicator.GetDefenderStatus();

                    var amServiceStateMessage = $"Windows Defender: {(defenderStatus.MalwareProtection.IsActive ? "active" : "deactivated")}";
                    // A threat counts as active while it has no remediation time, as set by the
                    // communicator.
                    var activeThreats = defenderStatus.DetectedThreats.Count(x => x.IsActive);

                    if (activeThreats == 0)
                    {
                        logger.Debug(amServiceStateMessage);
                        logger.Debug("No active threats detected.");
                    }
                    else
                    {
                        logger.Debug(amServiceStateMessage);
                        logger.Debug("Detected active threats: {0}", activeThreats);
                    }

                    SubmitDefenderData(defenderStatus);
                }
                catch (System.Management.ManagementException managementException)
                {
                    // ToString gives the error code's enum name and the int cast gives its numeric
                    // value.
                    logger.Warning("Querying Defender data failed with WMI-Error '{0}' ({1})", managementException.ErrorCode.ToString(),
                        (int)managementException.ErrorCode);
                }
                catch (Exception ex)
                {
                    logger.Error("Querying Defender data failed: {0}", ex.Message);
                    logger.Error(ex.StackTrace);
                }
            }            
        }

        private static void SubmitDefenderData(DefenderStatus defenderStatus)
        {
            // Base64 keeps the binary protobuf message intact on the text writer.
            var data = Convert.ToBase64String(defenderStatus.ToByteArray());
            var writer = Console.Out;
            writer.Write(data);
            // Flushing pushes the whole payload out before the process ends.
            writer.Flush();
        }
    }
}
