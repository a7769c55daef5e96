/*
 * Starts the agent as its own process and checks both things the host receives: the base64
 * DefenderStatus on standard output, and the log lines that the mailslot server prints. Machine
 * builds the machine JSON from a services fragment and an optional quick-scan time. The computer
 * status and the detections in Detections are always the same. Each test waits for a log line of
 * its own before it asserts.
 */
using System;
using System.Linq;
using Google.Protobuf.WellKnownTypes;
using Solrovio.Modules.WindowsDefender.Common;
using Xunit;

namespace Solrovio.Modules.WindowsDefender.Tests
{
    /// <summary>The agent as the host starts it: a process whose output and log are read.</summary>
    public class AgentTests
    {
        /// <summary>
        /// Four detections over three threats, joined by ThreatID: {A} and {B} share the Trojan,
        /// {C} is the HackTool and {D} is the Backdoor. Numbers carry their CIM type after the
        /// colon because the machine file needs it to box each value as the CLR type the agent
        /// reads. RemediationTime is set on {A} and {D}, null on {B} and absent on {C}, which
        /// matches the IsActive values expected below.
        /// </summary>
        private const string Detections = """
            "MSFT_MpThreatDetection": [
              {"DetectionID": "{A}", "ThreatID:sint64": 2147519003, "CleaningActionID:uint8": 2, "Resources": ["file:_C:\\a.zip"],
               "InitialDetectionTime": "20241102141503.000000+060", "RemediationTime": "20241102141610.000000+060"},
              {"DetectionID": "{B}", "ThreatID:sint64": 2147519003, "CleaningActionID:uint8": 2, "Resources": ["file:_C:\\b.zip"], "RemediationTime": null},
              {"DetectionID": "{C}", "ThreatID:sint64": 2147735505, "ThreatStatusErrorCode:sint32": -2147024891, "AdditionalActionsBitMask:uint32": 32768},
              {"DetectionID": "{D}", "ThreatID:sint64": 2147800000, "RemediationTime": "20241105101500.000000+060"}
            ],
            "MSFT_MpThreat": [
              {"ThreatID:sint64": 2147735505, "ThreatName": "HackTool:Win32/NetScan", "CategoryID:uint8": 34, "SeverityID:uint8": 2, "TypeID:uint8": 0},
              {"ThreatID:sint64": 2147519003, "ThreatName": "Trojan:Win32/Wacatac.B!ml", "CategoryID:uint8": 8, "SeverityID:uint8": 4, "TypeID:uint8": 2},
              {"ThreatID:sint64": 2147800000, "ThreatName": "Backdoor:Win32/Example", "CategoryID:uint8": 6, "SeverityID:uint8": 5, "TypeID:uint8": 0}
            ]
            """;

        /// <summary>
        /// The $$ raw string reads {{...}} as interpolation, so single braces stay JSON. The
        /// services text is pasted inside the services object, so a caller passes pairs such as
        /// "WinDefend": "Running".
        /// </summary>
        private static string Machine(string services, string quickScanEndTime = "20241105093000.000000+060") => $$"""
            {"services": { {{services}} },
             "wmi": {"Root\\Microsoft\\Windows\\Defender": {
               "MSFT_MpComputerStatus": [{"AMEngineVersion": "1.1.24090.11", "AMRunningMode": "Normal", "IsTamperProtected": true,
                 "RealTimeScanDirection:uint8": 1, "QuickScanEndTime": "{{quickScanEndTime}}"}],
               {{Detections}} } } }
            """;

        [Fact]
        public void TheAgentReportsTheStatusAndEveryDetection()
        {
            using var machine = new StubMachine(Machine(@"""WinDefend"": ""Running"""));
            // RunAgent returns the log once it holds this text, so the lines asserted below are in
            // it.
            var (output, log) = machine.RunAgent("Detected active threats");

            var status = DefenderStatus.Parser.ParseFrom(Convert.FromBase64String(output));
            var protection = status.MalwareProtection;
            Assert.True(protection.IsActive);
            Assert.Equal("1.1.24090.11", protection.AmEngineVersion);
            Assert.Equal("Normal", protection.AmRunningMode);
            Assert.True(protection.IsTamperProtected);
            Assert.Equal(Direction.ScanIncomingFilesOnly, protection.RealTimeScanDirection);
            // The DMTF time 09:30 at an offset of +060 minutes is 08:30 UTC.
            Assert.Equal(Timestamp.FromDateTime(new DateTime(2024, 11, 5, 8, 30, 0, DateTimeKind.Utc)), protection.QuickScanEndTime);

            Assert.Equal(new[] { "{A}", "{B}", "{C}", "{D}" }, status.DetectedThreats.Select(t => t.DetectionId));
            // Index 1 is {B}. Its name, category (8), severity (4) and type (2) come from the
            // MSFT_MpThreat entry with the same ThreatID, and its file name comes from its own
            // Resources, not from those of {A}.
            var repeated = status.DetectedThreats[1];
            Assert.Equal("Trojan:Win32/Wacatac.B!ml", repeated.ThreatName);
            Assert.Equal((Category.Trojan, Severity.High, ThreatType.UnknownType), (repeated.ThreatCategory, repeated.ThreatSeverity, repeated.ThreatType));
            Assert.Equal(new[] { @"file:_C:\b.zip" }, repeated.ThreatFileNames);
            Assert.Equal(CleaningAction.Quarantine, repeated.CleaningAction);
            Assert.Equal((-2147024891, 32768), (status.DetectedThreats[2].ThreatStatusErrorCode, status.DetectedThreats[2].AdditionalActions));
            Assert.Equal("HackTool:Win32/NetScan", status.DetectedThreats[2].ThreatName);
            // Two active detections ({B}, {C}) and two resolved ones ({A}, {D}) give the counts
            // checked next.
            Assert.Equal(new[] { false, true, true, false }, status.DetectedThreats.Select(t => t.IsActive));

            // The resolved Severe threat does not count: the most severe active one is High.
            Assert.Equal((2, 2, Severity.High), (protection.ActiveThreats, protection.ResolvedThreats, protection.HighestSeverity));
            Assert.Contains("Debug: Windows Defender: active", log);
            Assert.Contains("Debug: Detected active threats: 2", log);
        }

        /// <summary>
        /// A stopped service, and one whose name differs from WinDefend only in case, must both
        /// read as protection off. In both cases no detection is reported, though the machine holds
        /// four.
        /// </summary>
        [Theory]
        [InlineData(@"""WinDefend"": ""Stopped""")]
        [InlineData(@"""windefend"": ""Running""")]
        public void AStoppedOrAbsentServiceReportsProtectionInactive(string service)
        {
            using var machine = new StubMachine(Machine(service));
            var (output, log) = machine.RunAgent("No active threats detected.");

            var status = DefenderStatus.Parser.ParseFrom(Convert.FromBase64String(output));
            Assert.False(status.MalwareProtection.IsActive);
            Assert.Empty(status.DetectedThreats);
            Assert.Contains("Debug: Windows Defender: deactivated", log);
        }

        [Fact]
        public void AWmiFailureIsLoggedAndNothingIsReported()
        {
            // An empty wmi object leaves the Defender namespace undefined, so the first query
            // throws InvalidNamespace. -2147217394 is that status, 0x8004100E, as a signed int.
            using var machine = new StubMachine("""{"services": {"WinDefend": "Running"}, "wmi": {}}""");
            var (output, log) = machine.RunAgent("WMI-Error");

            Assert.Empty(output);
            Assert.Contains("Warning: Querying Defender data failed with WMI-Error 'InvalidNamespace' (-2147217394)", log);
        }

        [Fact]
        public void AMalformedDatetimeIsLoggedWithItsStackTraceAndNothingIsReported()
        {
            // This QuickScanEndTime is shorter than the 21 characters that ToDateTime cuts off, so
            // Substring throws. The log is read until a Program.Main frame appears, so the whole
            // trace is in it.
            using var machine = new StubMachine(Machine(@"""WinDefend"": ""Running""", "2024-11-05 09:30"));
            var (output, log) = machine.RunAgent("Program.Main");

            Assert.Empty(output);
            Assert.Contains("Error: Querying Defender data failed: ", log);
            Assert.Contains("at Solrovio.Modules.WindowsDefender.Agent.WindowsDefenderCommunicator.GetTimestampOrDefault", log);
        }
    }
}
