/*
 * Collects Windows Defender status over WMI into a DefenderStatus protobuf message.
 * GetDefenderStatus first checks that the WinDefend service is running. Only then does it read the
 * first MSFT_MpComputerStatus object, every MSFT_MpThreatDetection entry and, per distinct threat
 * ID, the matching MSFT_MpThreat details, before SetThreatLevel derives counts and the highest
 * severity. Every property read goes through GetPropertyOrDefault, which turns a missing or
 * unreadable value into the type's default, logs the failure and raises OnGetPropertyError. The
 * mapping methods read through IManagementBaseObjectWrapper, so any implementation of it can feed
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Solrovio.Modules.WindowsDefender.Common;
using Solrovio.Modules.WindowsDefender.Mailslot;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using System.Management;
using System.ServiceProcess;

namespace Solrovio.Modules.WindowsDefender.Agent
{
    public class WindowsDefenderCommunicator
    {
        /// <summary>
        /// WMI namespace shared by the offline scan call and every query below.
        /// </summary>
        private const string WindowsDefenderManagementScope = @"Root\Microsoft\Windows\Defender";

        /// <summary>
        /// Raised with the property name each time a property read throws; the read itself still
        /// returns the default.
        /// </summary>
        public event EventHandler<string> OnGetPropertyError;

        public void StartOfflineScan()
        {
            // Invokes the class-level Start method of MSFT_MpWDOScan with no input parameters and
            // logs the returned output parameters through a logger created for this call only.
            using (var managementClass = new ManagementClass(WindowsDefenderManagementScope, "MSFT_MpWDOScan", new ObjectGetOptions()))
            {
                var outputParameters = managementClass.InvokeMethod("Start", null, null);
                using (var logger = new MailslotLogger("WindowsDefender.Agent"))
                {
                    logger.Info($"Out parameters: {outputParameters}");
                }
            }
        }

        /// <summary>
        /// When the service is not running, no WMI query is made and the result carries only
        /// MalwareProtection with IsActive false and an empty threat list.
        /// </summary>
        public DefenderStatus GetDefenderStatus()
        {
            var defenderStatus = new DefenderStatus();
            if (this.IsWindowsDefenderServiceRunning())
            {
                defenderStatus.MalwareProtection = this.GetMalwareProtection();
                defenderStatus.DetectedThreats.AddRange(this.GetDetectedThreats());
                // Runs last because it counts the threats added just above.
                this.SetThreatLevel(defenderStatus);
            }
            else
            {
                defenderStatus.MalwareProtection = new MalwareProtectionAttributes() { IsActive = false};
            }

            return defenderStatus;
        }

        /// <summary>
        /// Derives threat totals from IsActive flags. Example: three detections, two of them active
        /// with severities Low and High, give ActiveThreats 2, ResolvedThreats 1 and
        /// HighestSeverity High. With no active threat, HighestSeverity is left as it was, which
        /// also keeps Max away from an empty list, where it would throw.
        /// </summary>
        internal void SetThreatLevel(DefenderStatus defenderStatus)
        {
            var activeThreats = defenderStatus.DetectedThreats.Where(t => t.IsActive).ToList();

            defenderStatus.MalwareProtection.ActiveThreats = activeThreats.Count;
            defenderStatus.MalwareProtection.ResolvedThreats = defenderStatus.DetectedThreats.Count - activeThreats.Count;

            if (defenderStatus.MalwareProtection.ActiveThreats > 0)
            {
                // Max compares Severity by its numeric value, so Severe (5) outranks High (4).
                defenderStatus.MalwareProtection.HighestSeverity = activeThreats.Max(t => t.ThreatSeverity);
            }
        }

        /// <summary>
        /// Maps one MSFT_MpComputerStatus object. Missing strings become empty, missing flags false
        /// and missing timestamps null, and RealTimeScanDirection falls back to 0,
        /// ScanIncomingAndOutgoingFiles.
        /// </summary>
        internal MalwareProtectionAttributes GetMalwareProtectionAttributes(IManagementBaseObjectWrapper managementObject)
        {
            return new MalwareProtectionAttributes
            {
                IsActive = true,
                AmEngineVersion = this.GetStringOrEmpty(managementObject, "AMEngineVersion"),
                AmProductVersion = this.GetStringOrEmpty(managementObject, "AMProductVersion"),
                AmRunningMode = this.GetStringOrEmpty(managementObject, "AMRunningMode"),
                AmServiceEnabled = this.GetPropertyOrDefault<bool>(managementObject, "AMServiceEnabled"),
                AmServiceVersion = this.GetStringOrEmpty(managementObject, "AMServiceVersion"),
                AntispywareEnabled = this.GetPropertyOrDefault<bool>(managementObject, "AntispywareEnabled"),
                AntispywareSignatureLastUpdated = this.GetTimestampOrDefault(managementObject, "AntispywareSignatureLastUpdated"),
                AntispywareSignatureVersion = this.GetStringOrEmpty(managementObject, "AntispywareSignatureVersion"),
                AntivirusEnabled = this.GetPropertyOrDefault<bool>(managementObject, "AntivirusEnabled"),
                AntivirusSignatureLastUpdated = this.GetTimestampOrDefault(managementObject, "AntivirusSignatureLastUpdated"),
                AntivirusSignatureVersion = this.GetStringOrEmpty(managementObject, "AntivirusSignatureVersion"),
                BehaviorMonitorEnabled = this.GetPropertyOrDefault<bool>(managementObject, "BehaviorMonitorEnabled"),
                FullScanEndTime = this.GetTimestampOrDefault(managementObject, "FullScanEndTime"),
                IoavProtectionEnabled = this.GetPropertyOrDefault<bool>(managementObject, "IoavProtectionEnabled"),
                IsTamperProtected = this.GetPropertyOrDefault<bool>(managementObject, "IsTamperProtected"),
                NisEnabled = this.GetPropertyOrDefault<bool>(managementObject, "NISEnabled"),
                NisEngineVersion = this.GetStringOrEmpty(managementObject, "NISEngineVersion"),
                NisSignatureLastUpdated = this.GetTimestampOrDefault(managementObject, "NISSignatureLastUpdated"),
                NisSignatureVersion = this.GetStringOrEmpty(managementObject, "NISSignatureVersion"),
                OnAccessProtectionEnabled = this.GetPropertyOrDefault<bool>(managementObject, "OnAccessProtectionEnabled"),
                QuickScanEndTime = this.GetTimestampOrDefault(managementObject, "QuickScanEndTime"),
                RealTimeProtectionEnabled = this.GetPropertyOrDefault<bool>(managementObject, "RealTimeProtectionEnabled"),
                RealTimeScanDirection = (Direction)this.GetPropertyOrDefault<byte>(managementObject, "RealTimeScanDirection")
            };
        }

        /// <summary>
        /// Maps one MSFT_MpThreatDetection object into a Threat that still lacks name, category,
        /// severity and type, which GetDetectedThreats fills in afterwards. ID fields are read as
        /// the exact boxed type named here and cast straight to their enums.
        /// AdditionalActionsBitMask is read as uint and its bits are carried into int by the
        /// unchecked cast.
        /// </summary>
        internal Threat GetThreatFromThreatDetection(IManagementBaseObjectWrapper managementObject)
        {
            var threat = new Threat
            {
                ActionSuccess = this.GetPropertyOrDefault<bool>(managementObject, "ActionSuccess"),
                AdditionalActions = (int)this.GetPropertyOrDefault<uint>(managementObject, "AdditionalActionsBitMask"),
                AmProductVersion = this.GetStringOrEmpty(managementObject, "AMProductVersion"),
                CleaningAction = (CleaningAction)this.GetPropertyOrDefault<byte>(managementObject, "CleaningActionID"),
                CurrentThreatExecutionStatus = (ThreatExecutionStatus)this.GetPropertyOrDefault<byte>(managementObject, "CurrentThreatExecutionStatusID"),
                DetectionId = this.GetStringOrEmpty(managementObject, "DetectionID"),
                DetectionSourceType = (DetectionSourceType)this.GetPropertyOrDefault<byte>(managementObject, "DetectionSourceTypeID"),
                DomainUser = this.GetStringOrEmpty(managementObject, "DomainUser"),
                ProcessName = this.GetStringOrEmpty(managementObject, "ProcessName"),
                ThreatId = this.GetPropertyOrDefault<long>(managementObject, "ThreatID"),
                ThreatStatusErrorCode = this.GetPropertyOrDefault<int>(managementObject, "ThreatStatusErrorCode"),
                ThreatStatus = (ThreatStatus)this.GetPropertyOrDefault<byte>(managementObject, "ThreatStatusID"),
                DetectionTime = this.GetTimestampOrDefault(managementObject, "InitialDetectionTime"),
                LastStatusChangedTime = this.GetTimestampOrDefault(managementObject, "LastThreatStatusChangeTime"),
                RemediationTime = this.GetTimestampOrDefault(managementObject, "RemediationTime")
            };

            // The null check keeps a missing array away from AddRange; ThreatFileNames then stays
            // empty.
            var resources = this.GetPropertyOrDefault<string[]>(managementObject, "Resources");
            if(resources != null)
            {
                threat.ThreatFileNames.AddRange(resources);
            }

            // A detection is active until a remediation time is recorded, so an empty or
            // unreadable RemediationTime marks it active.
            threat.IsActive = threat.RemediationTime == null;

            return threat;
        }

        /// <summary>
        /// Copies the descriptive fields from one MSFT_MpThreat object onto a threat already built
        /// from its detection; when several objects match, the last one wins.
        /// </summary>
        internal void UpdateThreatDataFromWmiThreat(Threat threat, IManagementBaseObjectWrapper managementObject)
        {
            threat.ThreatName = this.GetStringOrEmpty(managementObject, "ThreatName");
            threat.ThreatCategory = (Category) this.GetPropertyOrDefault<byte>(managementObject, "CategoryID");
            threat.ThreatSeverity = (Severity) this.GetPropertyOrDefault<byte>(managementObject, "SeverityID");
            threat.ThreatType = (ThreatType) this.GetPropertyOrDefault<byte>(managementObject, "TypeID");
        }

        /// <summary>
        /// Parses a WMI DMTF datetime string into a protobuf Timestamp, or returns null for a
        /// missing or empty value.
        /// </summary>
        private Timestamp GetTimestampOrDefault(IManagementBaseObjectWrapper managementObject, string propertyName)
        {
            var rawDate = this.GetPropertyOrDefault<string>(managementObject, propertyName);
            if (!string.IsNullOrEmpty(rawDate))
            {
                // ManagementDateTimeConverter yields local time and Timestamp.FromDateTime accepts
                // only UTC, so the conversion is required; a malformed string throws here, outside
                // GetPropertyOrDefault's catch.
                return Timestamp.FromDateTime(ManagementDateTimeConverter.ToDateTime(rawDate).ToUniversalTime());
            }

            return null;
        }

        /// <summary>
        /// Collapses null, empty and whitespace-only values to string.Empty, since protobuf string
        /// fields reject null.
        /// </summary>
        private string GetStringOrEmpty(IManagementBaseObjectWrapper managementObject, string propertyName)
        {
            var value = GetPropertyOrDefault<string>(managementObject, propertyName);
            if (!string.IsNullOrWhiteSpace(value))
            {
                return value;
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns default(T) when the property is null. The cast is an unboxing conversion, so the
        /// boxed WMI value must be exactly T. A uint16 property read as byte, for instance, throws
        /// InvalidCastException, which is logged and also yields default(T), the same path that
        /// errors from the wrapper itself take.
        /// </summary>
        private T GetPropertyOrDefault<T>(IManagementBaseObjectWrapper managementObject, string propertyName)
        {
            try
            {
                var returnValue = default(T);
                
                var readValue = managementObject.GetPropertyValue(propertyName);
                if (readValue != null)
                {
                    returnValue = (T) readValue;
                }

                return returnValue;
            }
            catch (Exception exception)
            {
                using (var logger = new MailslotLogger("WindowsDefender.Agent"))
                {
                    logger.Debug("{0} while getting value for property '{1}': {2}", exception.GetType().Name, propertyName, exception.Message);
                    // Subscribers learn only the property name, not the exception.
                    OnGetPropertyError?.Invoke(this, propertyName);
                    return default(T);
                }
            }
        }

        /// <summary>
        /// Uses the first MSFT_MpComputerStatus instance only; an empty result returns attributes
        /// with IsActive false and everything else at defaults.
        /// </summary>
        private MalwareProtectionAttributes GetMalwareProtection()
        {
            using (var searcher = new ManagementObjectSearcher(new ManagementScope(WindowsDefenderManagementScope), new SelectQuery("SELECT * FROM MSFT_MpComputerStatus")))
            using (var managementObjects = searcher.Get())
            {
                foreach (var managementObject in managementObjects)
                {
                    // Returning inside the loop still disposes the searcher and its results
                    // through the using blocks.
                    return this.GetMalwareProtectionAttributes(new ManagementBaseObjectWrapper(managementObject));
                }
            }
            
            return new MalwareProtectionAttributes { IsActive = false } ;
        }

        /// <summary>
        /// Looks for the WinDefend service by exact, case-sensitive name; a missing service counts
        /// as not running.
        /// </summary>
        private bool IsWindowsDefenderServiceRunning()
        {
            var services = ServiceController.GetServices();
            try
            {
                var service = services.FirstOrDefault(s => s.ServiceName == "WinDefend");
                return service != null && service.Status == ServiceControllerStatus.Running;
            }
            finally
            {
                // GetServices returns a controller for every installed service, and all of them
                // are disposed here whatever the result, including the one that was checked.
                foreach (var service in services)
                {
                    service.Dispose();
                }
            }
        }

        /// <summary>
        /// Builds one Threat per detection, so a threat detected twice appears twice. Details for
        /// each threat ID are queried once, and later detections with the same ID copy them.
        /// Example: detections for IDs 7, 7 and 9 run two MSFT_MpThreat queries and return three
        /// threats.
        /// </summary>
        private List<Threat> GetDetectedThreats()
        {
            var threats = new List<Threat>();
            using (var detectedThreatsSearcher = new ManagementObjectSearcher(new ManagementScope(WindowsDefenderManagementScope), new SelectQuery("SELECT * FROM MSFT_MpThreatDetection")))
            using (var detections = detectedThreatsSearcher.Get())
            {
                foreach (var managementObject in detections)
                {
                    var threat = this.GetThreatFromThreatDetection(new ManagementBaseObjectWrapper(managementObject));
                    // Linear search over the threats collected so far; an entry with this ID
                    // already holds the queried details.
                    var cachedThreat = threats.FirstOrDefault(x => x.ThreatId == threat.ThreatId);
                    if (cachedThreat != null)
                    {
                        threat.ThreatName = cachedThreat.ThreatName;
                        threat.ThreatCategory = cachedThreat.ThreatCategory;
                        threat.ThreatSeverity = cachedThreat.ThreatSeverity;
                        threat.ThreatType = cachedThreat.ThreatType;
                    }
                    else
                    {
                        // ThreatId is a long, so only its digits and sign enter the query text. If
                        // no MSFT_MpThreat matches, the name stays empty and the enums stay at
                        // zero.
                        using (var threatsSearcher = new ManagementObjectSearcher(new ManagementScope(WindowsDefenderManagementScope), new SelectQuery($"SELECT * FROM MSFT_MpThreat WHERE ThreatID = {threat.ThreatId}")))
                        using (var wmiThreats = threatsSearcher.Get())
                        {
                            foreach (var wmiThreat in wmiThreats)
                            {
                                this.UpdateThreatDataFromWmiThreat(threat, new ManagementBaseObjectWrapper(wmiThreat));
                            }
                        }
                    }

                    // Added after the lookup, so the search above sees only earlier detections.
                    threats.Add(threat);
                }
                return threats;
            }
        }
    }
}
