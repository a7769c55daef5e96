/*
 * Protobuf enums used by the DefenderStatus message. Each member's OriginalName attribute carries
 * its schema name, which Google.Protobuf uses for name lookups such as JSON formatting. The agent
 * casts raw WMI ID bytes straight to these types, so the numeric values, not the member names,
 * decide the mapping, and an ID with no member is kept as its bare number.
 */
using Google.Protobuf.Reflection;

namespace Solrovio.Modules.WindowsDefender.Common {
  /// <summary>
  /// Values follow the numeric order that SetThreatLevel relies on when it takes the maximum over
  /// active threats.
  /// </summary>
  public enum Severity {
    [OriginalName("unknown_severity")] UnknownSeverity = 0,
    [OriginalName("low")] Low = 1,
    [OriginalName("moderate")] Moderate = 2,
    /// <summary>
    /// No member uses 3, so a SeverityID of 3 becomes an unnamed Severity value that still sorts
    /// between Moderate and High.
    /// </summary>
    [OriginalName("high")] High = 4,
    [OriginalName("severe")] Severe = 5,
  }

  /// <summary>
  /// Zero is the protobuf default, so a missing or unreadable CategoryID reads as Invalid.
  /// </summary>
  public enum Category {
    [OriginalName("invalid")] Invalid = 0,
    [OriginalName("adware")] Adware = 1,
    [OriginalName("spyware")] Spyware = 2,
    [OriginalName("password_stealer")] PasswordStealer = 3,
    [OriginalName("trojan_downloader")] TrojanDownloader = 4,
    [OriginalName("worm")] Worm = 5,
    [OriginalName("backdoor")] Backdoor = 6,
    [OriginalName("remote_access_trojan")] RemoteAccessTrojan = 7,
    [OriginalName("trojan")] Trojan = 8,
    [OriginalName("email_flooder")] EmailFlooder = 9,
    [OriginalName("keylogger")] Keylogger = 10,
    [OriginalName("dialer")] Dialer = 11,
    [OriginalName("monitoring_software")] MonitoringSoftware = 12,
    [OriginalName("browser_modifier")] BrowserModifier = 13,
    [OriginalName("cookie")] Cookie = 14,
    [OriginalName("browser_plugin")] BrowserPlugin = 15,
    [OriginalName("aol_exploit")] AolExploit = 16,
    [OriginalName("nuker")] Nuker = 17,
    [OriginalName("security_disabler")] SecurityDisabler = 18,
    [OriginalName("joke_program")] JokeProgram = 19,
    [OriginalName("hostile_activex_control")] HostileActivexControl = 20,
    [OriginalName("software_bundler")] SoftwareBundler = 21,
    [OriginalName("stealth_notifier")] StealthNotifier = 22,
    [OriginalName("settings_modifier")] SettingsModifier = 23,
    [OriginalName("toolbar")] Toolbar = 24,
    [OriginalName("remotecontrolsoftware")] Remotecontrolsoftware = 25,
    [OriginalName("trojan_ftp")] TrojanFtp = 26,
    [OriginalName("potential_unwanted_software")] PotentialUnwantedSoftware = 27,
    [OriginalName("icq_exploit")] IcqExploit = 28,
    [OriginalName("trojan_telnet")] TrojanTelnet = 29,
    [OriginalName("exploit")] Exploit = 30,
    [OriginalName("filesharing_program")] FilesharingProgram = 31,
    [OriginalName("malware_creation_tool")] MalwareCreationTool = 32,
    [OriginalName("remote_control_software")] RemoteControlSoftware = 33,
    [OriginalName("tool")] Tool = 34,
    /// <summary>
    /// 35 has no member, and neither does 41 further down; such IDs pass through as unnamed values.
    /// </summary>
    [OriginalName("trojan_denialofservice")] TrojanDenialofservice = 36,
    [OriginalName("trojan_dropper")] TrojanDropper = 37,
    [OriginalName("trojan_massmailer")] TrojanMassmailer = 38,
    [OriginalName("trojan_monitoringsoftware")] TrojanMonitoringsoftware = 39,
    [OriginalName("trojan_proxyserver")] TrojanProxyserver = 40,
    [OriginalName("virus")] Virus = 42,
    [OriginalName("known")] Known = 43,
    [OriginalName("unknown")] Unknown = 44,
    [OriginalName("spp")] Spp = 45,
    [OriginalName("behavior")] Behavior = 46,
    [OriginalName("vulnerabiltiy")] Vulnerabiltiy = 47,
    [OriginalName("policy")] Policy = 48,
  }

  /// <summary>
  /// Failure states start at 102, apart from the 1 to 6 range of outcomes.
  /// </summary>
  public enum ThreatStatus {
    [OriginalName("unknown_status")] UnknownStatus = 0,
    [OriginalName("detected")] Detected = 1,
    [OriginalName("cleaned")] Cleaned = 2,
    [OriginalName("quarantined")] Quarantined = 3,
    [OriginalName("removed")] Removed = 4,
    [OriginalName("allowed")] Allowed = 5,
    [OriginalName("blocked")] Blocked = 6,
    [OriginalName("clean_failed")] CleanFailed = 102,
    [OriginalName("quarantine_failed")] QuarantineFailed = 103,
    [OriginalName("remove_failed")] RemoveFailed = 104,
    [OriginalName("allow_failed")] AllowFailed = 105,
    [OriginalName("abandoned")] Abandoned = 106,
    [OriginalName("blocked_failed")] BlockedFailed = 107,
  }

  /// <summary>
  /// Here zero is KnownBad, so a threat whose TypeID is missing or unreadable reports as KnownBad
  /// rather than as an unknown type.
  /// </summary>
  public enum ThreatType {
    [OriginalName("known_bad")] KnownBad = 0,
    [OriginalName("behavior_type")] BehaviorType = 1,
    [OriginalName("unknown_type")] UnknownType = 2,
    [OriginalName("known_good")] KnownGood = 3,
    [OriginalName("nri_type")] NriType = 4,
  }

  /// <summary>
  /// 4, 5 and 7 have no member.
  /// </summary>
  public enum CleaningAction {
    [OriginalName("unknown_cleaning_action")] UnknownCleaningAction = 0,
    [OriginalName("clean")] Clean = 1,
    [OriginalName("quarantine")] Quarantine = 2,
    [OriginalName("remove")] Remove = 3,
    [OriginalName("allow")] Allow = 6,
    [OriginalName("userdefined")] Userdefined = 8,
    [OriginalName("noaction")] Noaction = 9,
    [OriginalName("block")] Block = 10,
  }

  /// <summary>
  /// Read from CurrentThreatExecutionStatusID; a missing value falls to UnknownExecutionStatus.
  /// </summary>
  public enum ThreatExecutionStatus {
    [OriginalName("unknown_execution_status")] UnknownExecutionStatus = 0,
    [OriginalName("blocked_execution_status")] BlockedExecutionStatus = 1,
    [OriginalName("allowed_execution_status")] AllowedExecutionStatus = 2,
    [OriginalName("executing")] Executing = 3,
    [OriginalName("not_executing")] NotExecuting = 4,
  }

  /// <summary>
  /// Read from the DetectionSourceTypeID of each detection.
  /// </summary>
  public enum DetectionSourceType {
    [OriginalName("unknown_detection_source_type")] UnknownDetectionSourceType = 0,
    [OriginalName("user")] User = 1,
    [OriginalName("system")] System = 2,
    [OriginalName("real_time")] RealTime = 3,
    [OriginalName("ioav")] Ioav = 4,
    [OriginalName("nri")] Nri = 5,
    [OriginalName("ie_protect")] IeProtect = 6,
    [OriginalName("elam")] Elam = 7,
    [OriginalName("local_attestation")] LocalAttestation = 8,
    [OriginalName("remote_attestation")] RemoteAttestation = 9,
  }

  /// <summary>
  /// Read from RealTimeScanDirection; a missing value gives ScanIncomingAndOutgoingFiles, the zero
  /// member.
  /// </summary>
  public enum Direction {
    [OriginalName("scan_incoming_and_outgoing_files")] ScanIncomingAndOutgoingFiles = 0,
    [OriginalName("scan_incoming_files_only")] ScanIncomingFilesOnly = 1,
    [OriginalName("scan_outgoing_files_only")] ScanOutgoingFilesOnly = 2,
  }
}
