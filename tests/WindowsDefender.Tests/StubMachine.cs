/*
 * Runs the agent as a child process in a fresh temporary folder. The folder's machine.json drives
 * the Windows classes, and the mailslot server script runs alongside it, its standard output being
 * the log. RunAgent keeps this order: server, wait for the slot file, agent with its output read
 * to the end, wait for the expected log line, then kill the server.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

namespace Solrovio.Modules.WindowsDefender.Tests
{
    /// <summary>
    /// A folder with a machine file for the Windows stand-in, in which the agent runs as a process
    /// beside stubs/mailslot-server.sh.
    /// </summary>
    internal sealed class StubMachine : IDisposable
    {
        public StubMachine(string machineJson)
        {
            WorkingDirectory = Directory.CreateTempSubdirectory("agent-").FullName;
            MachineFile = Path.Combine(WorkingDirectory, "machine.json");
            File.WriteAllText(MachineFile, machineJson);
        }

        public string WorkingDirectory { get; }

        public string MachineFile { get; }

        /// <summary>Runs the agent; returns its standard output and the log up to a line holding logEnd.</summary>
        public (string Output, string Log) RunAgent(string logEnd)
        {
            var log = new StringBuilder();
            using var server = Start("bash", Path.Combine(RepositoryRoot(), "stubs", "mailslot-server.sh"), "WindowsDefender.Agent");
            // Lines arrive on another thread, so every access to log takes its lock.
            server.OutputDataReceived += (_, e) => { lock (log) log.AppendLine(e.Data); };
            server.BeginOutputReadLine();
            try
            {
                // The agent's logger opens the slot with FileMode.Open, so starting the agent
                // before the server creates this file would lose every log line.
                WaitFor(() => File.Exists(Path.Combine(WorkingDirectory, @"\\.\mailslot\WindowsDefender.Agent")));
                using var agent = Start("dotnet", Path.Combine(AppContext.BaseDirectory, "WindowsDefender.Agent.dll"));
                // Reading to the end before WaitForExit keeps a full output pipe from blocking the
                // agent.
                var output = agent.StandardOutput.ReadToEnd();
                agent.WaitForExit();
                // On a timeout WaitFor returns quietly and the log is returned as it is, so the
                // caller's assertions report the failure.
                WaitFor(() => { lock (log) return log.ToString().Contains(logEnd); });
                lock (log) return (output, log.ToString());
            }
            finally
            {
                // Kill(true) ends bash and every process it started.
                server.Kill(true);
            }
        }

        public void Dispose()
        {
            Directory.Delete(WorkingDirectory, true);
        }

        private Process Start(string fileName, params string[] arguments)
        {
            var startInfo = new ProcessStartInfo(fileName, arguments)
            {
                WorkingDirectory = WorkingDirectory,
                RedirectStandardOutput = true,
                Environment = { ["STUB_MACHINE"] = MachineFile }
            };
            return Process.Start(startInfo);
        }

        private static void WaitFor(Func<bool> condition)
        {
            // Checks at most 200 times, 50 ms apart (about 10 seconds), then gives up without
            // throwing.
            for (var i = 0; i < 200 && !condition(); i++)
            {
                Thread.Sleep(50);
            }
        }

        private static string RepositoryRoot()
        {
            var directory = new DirectoryInfo(AppContext.BaseDirectory);
            // Walks up from the test binaries to the first folder that holds a stubs directory.
            while (!Directory.Exists(Path.Combine(directory.FullName, "stubs")))
            {
                directory = directory.Parent;
            }

            return directory.FullName;
        }
    }
}
