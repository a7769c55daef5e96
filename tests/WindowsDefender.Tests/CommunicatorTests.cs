/*
 * Runs WindowsDefenderCommunicator inside the test process. OnMachine writes the machine file and
 * points STUB_MACHINE at it, and the machine file is read again on every query. One test checks
 * how unreadable properties fall back to defaults and raise OnGetPropertyError, one checks the
 * offline scan call, and one calls SetThreatLevel on a status built by hand.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Management;
using Solrovio.Modules.WindowsDefender.Agent;
using Solrovio.Modules.WindowsDefender.Common;
using Xunit;

namespace Solrovio.Modules.WindowsDefender.Tests
{
    /// <summary>The communicator in this process, on the machine that STUB_MACHINE names.</summary>
    public class CommunicatorTests
    {
        private static StubMachine OnMachine(string wmiClasses)
        {
            var machine = new StubMachine($$"""
                {"services": {"WinDefend": "Running"}, "wmi": {"Root\\Microsoft\\Windows\\Defender": { {{wmiClasses}} } } }
                """);
            // The variable is process-wide and is never reset. Once the machine is disposed its
            // file is gone, so later queries see a machine with no namespaces.
            Environment.SetEnvironmentVariable("STUB_MACHINE", machine.MachineFile);
            return machine;
        }

        [Fact]
        public void AnUnreadablePropertyKeepsItsDefaultAndIsReported()
        {
            // Each property tests one fallback. AMEngineVersion is missing, AMRunningMode is
            // blank, and RealTimeScanDirection is stored as uint32 rather than the uint8 used in
            // AgentTests. IsTamperProtected and RemediationTime are null, and QuickScanEndTime is
            // empty. ThreatID 7 has no MSFT_MpThreat entry.
            using var machine = OnMachine("""
                "MSFT_MpComputerStatus": [{"AMProductVersion": "4.18.24090.11", "AMRunningMode": "  ", "RealTimeScanDirection:uint32": 2,
                  "IsTamperProtected": null, "QuickScanEndTime": ""}],
                "MSFT_MpThreatDetection": [{"ThreatID:sint64": 7, "Resources": null, "RemediationTime": null}],
                "MSFT_MpThreat": []
                """);
            var communicator = new WindowsDefenderCommunicator();
            var errors = new List<string>();
            communicator.OnGetPropertyError += (_, propertyName) => errors.Add(propertyName);

            var status = communicator.GetDefenderStatus();

            var protection = status.MalwareProtection;
            Assert.Equal("4.18.24090.11", protection.AmProductVersion);
            Assert.Equal("", protection.AmEngineVersion);
            Assert.Equal("", protection.AmRunningMode);
            Assert.Equal(Direction.ScanIncomingAndOutgoingFiles, protection.RealTimeScanDirection);
            Assert.False(protection.IsTamperProtected);
            Assert.Null(protection.QuickScanEndTime);
            // Only the missing and the mistyped property must be reported; null and blank values
            // fall back silently.
            Assert.Contains("AMEngineVersion", errors);
            Assert.Contains("RealTimeScanDirection", errors);
            Assert.DoesNotContain("AMRunningMode", errors);
            Assert.DoesNotContain("IsTamperProtected", errors);

            var threat = Assert.Single(status.DetectedThreats);
            Assert.Empty(threat.ThreatFileNames);
            Assert.Equal("", threat.ThreatName);
            Assert.True(threat.IsActive);
        }

        [Fact]
        public void StartOfflineScanStartsTheScanOrFailsWithoutItsClass()
        {
            var error = new StringWriter();
            var standardError = Console.Error;
            // Each WMI method call is written to standard error, which is captured here. It is
            // restored in finally, so a failing call cannot leave later tests writing into this
            // writer.
            Console.SetError(error);
            try
            {
                using (OnMachine("""
                    "MSFT_MpWDOScan": []
                    """))
                {
                    new WindowsDefenderCommunicator().StartOfflineScan();
                }
            }
            finally
            {
                Console.SetError(standardError);
            }
            Assert.Contains(@"Root\Microsoft\Windows\Defender\MSFT_MpWDOScan.Start", error.ToString());

            // This namespace lacks MSFT_MpWDOScan, so InvokeMethod throws InvalidClass to the
            // caller.
            using (OnMachine(""" "MSFT_MpComputerStatus": [] """))
            {
                var exception = Assert.Throws<ManagementException>(() => new WindowsDefenderCommunicator().StartOfflineScan());
                Assert.Equal(ManagementStatus.InvalidClass, exception.ErrorCode);
            }
        }

        [Fact]
        public void WithoutActiveThreatsAllAreResolvedAndNoSeverityIsSet()
        {
            var status = new DefenderStatus { MalwareProtection = new MalwareProtectionAttributes { IsActive = true } };
            status.DetectedThreats.Add(new Threat { ThreatSeverity = Severity.Severe, IsActive = false });
            status.DetectedThreats.Add(new Threat { ThreatSeverity = Severity.Low, IsActive = false });

            // Both threats are inactive, so neither counts as active and the Severe one does not
            // raise HighestSeverity.
            new WindowsDefenderCommunicator().SetThreatLevel(status);

            var protection = status.MalwareProtection;
            Assert.Equal((0, 2, Severity.UnknownSeverity), (protection.ActiveThreats, protection.ResolvedThreats, protection.HighestSeverity));
        }
    }
}
