/*
 * Serializes the generated protobuf messages and parses them back. A full DefenderStatus and a
 * DetectedThreats list must come back equal, and a Threat whose enums are all at their zero
 * members must encode to no bytes.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Solrovio.Modules.WindowsDefender.Common;
using Xunit;

namespace Solrovio.Modules.WindowsDefender.Tests
{
    public class MessageTests
    {
        /// <summary>
        /// Sets non-default values on many Threat fields, so a field lost in a round trip makes the
        /// messages unequal. The doubled braces are literal, so DetectionId for 2147519003 is
        /// "{detection-2147519003}".
        /// </summary>
        private static Threat NewThreat(long threatId, bool isActive)
        {
            var threat = new Threat
            {
                DetectionId = $"{{detection-{threatId}}}",
                ThreatId = threatId,
                ThreatName = "Trojan:Win32/Example",
                ThreatSeverity = Severity.Severe,
                ThreatCategory = Category.Trojan,
                ThreatType = ThreatType.UnknownType,
                CleaningAction = CleaningAction.Quarantine,
                CurrentThreatExecutionStatus = ThreatExecutionStatus.NotExecuting,
                ThreatStatus = ThreatStatus.Quarantined,
                DetectionSourceType = DetectionSourceType.RealTime,
                AdditionalActions = 32768,
                DetectionTime = Timestamp.FromDateTime(new DateTime(2024, 11, 5, 8, 30, 0, DateTimeKind.Utc)),
                IsActive = isActive
            };
            threat.ThreatFileNames.Add(@"file:_C:\Users\user\Downloads\example.exe");
            return threat;
        }

        [Fact]
        public void DefenderStatusAndDetectedThreatsSurviveARoundTrip()
        {
            var status = new DefenderStatus
            {
                MalwareProtection = new MalwareProtectionAttributes
                {
                    IsActive = true,
                    AmEngineVersion = "1.1.24090.11",
                    IsTamperProtected = true,
                    AntivirusSignatureLastUpdated = Timestamp.FromDateTime(new DateTime(2024, 11, 4, 22, 0, 0, DateTimeKind.Utc)),
                    RealTimeScanDirection = Direction.ScanIncomingFilesOnly,
                    HighestSeverity = Severity.Severe,
                    ActiveThreats = 1,
                    ResolvedThreats = 1
                }
            };
            status.DetectedThreats.Add(NewThreat(2147519003, true));
            status.DetectedThreats.Add(NewThreat(2147735505, false));
            var detected = new DetectedThreats();
            // The repeated field takes the whole list, so both messages hold the same two threats.
            detected.Threats.Add(status.DetectedThreats);

            // Generated messages compare by value, so Equal checks every field after parsing.
            Assert.Equal(status, DefenderStatus.Parser.ParseFrom(status.ToByteArray()));
            var parsed = DetectedThreats.Parser.ParseFrom(detected.ToByteArray());
            Assert.Equal(detected, parsed);
            Assert.Equal(2, parsed.Threats.Count);
        }

        [Fact]
        public void ThreatEnumsAtTheirZeroMemberAreLeftOffTheWire()
        {
            var threat = new Threat
            {
                ThreatSeverity = Severity.UnknownSeverity,
                ThreatCategory = Category.Invalid,
                ThreatType = ThreatType.KnownBad,
                CleaningAction = CleaningAction.UnknownCleaningAction,
                CurrentThreatExecutionStatus = ThreatExecutionStatus.UnknownExecutionStatus,
                ThreatStatus = ThreatStatus.UnknownStatus,
                DetectionSourceType = DetectionSourceType.UnknownDetectionSourceType
            };
            // Proto3 writes no enum field whose value is zero, so a size of 0 holds only if every
            // value set above is its enum's zero member.
            Assert.Equal(0, threat.CalculateSize());
            Assert.Empty(threat.ToByteArray());

            // Elam is not zero, so its field is written and parsing restores it; the other fields
            // still equal their defaults.
            threat.DetectionSourceType = DetectionSourceType.Elam;
            var parsed = Threat.Parser.ParseFrom(threat.ToByteArray());
            Assert.Equal(DetectionSourceType.Elam, parsed.DetectionSourceType);
            Assert.Equal(threat, parsed);
        }
    }
}
