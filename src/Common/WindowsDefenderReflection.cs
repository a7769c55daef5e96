#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
namespace Solrovio.Modules.WindowsDefender.Common {

  /// <summary>Holder for reflection information generated from WindowsDefender.proto</summary>
  [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  [GeneratedCode("bServiceBusCodeGen", "Version 2022-02-22 15:40:00")]
  public static class WindowsDefenderReflection {

    #region Descriptor
    private static pbr::FileDescriptor descriptor;
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static WindowsDefenderReflection() {
      descriptor = pbr::FileDescriptor.FromGeneratedCode(
          global::System.Convert.FromBase64String(
              string.Concat(
                  "ChVXaW5kb3dzRGVmZW5kZXIucHJvdG8SKGJhcmFtdW5kaS5tb2R1bGVzLndp",
                  "bmRvd3NkZWZlbmRlci5jb21tb24aH2dvb2dsZS9wcm90b2J1Zi90aW1lc3Rh",
                  "bXAucHJvdG8ivwEKDkRlZmVuZGVyU3RhdHVzEmEKEm1hbHdhcmVfcHJvdGVj",
                  "dGlvbhgBIAEoCzJFLmJhcmFtdW5kaS5tb2R1bGVzLndpbmRvd3NkZWZlbmRl",
                  "ci5jb21tb24uTWFsd2FyZVByb3RlY3Rpb25BdHRyaWJ1dGVzEkoKEGRldGVj",
                  "dGVkX3RocmVhdHMYAiADKAsyMC5iYXJhbXVuZGkubW9kdWxlcy53aW5kb3dz",
                  "ZGVmZW5kZXIuY29tbW9uLlRocmVhdCLOCAobTWFsd2FyZVByb3RlY3Rpb25B",
                  "dHRyaWJ1dGVzEhEKCWlzX2FjdGl2ZRgBIAEoCBIZChFhbV9lbmdpbmVfdmVy",
                  "c2lvbhgCIAEoCRIaChJhbV9wcm9kdWN0X3ZlcnNpb24YAyABKAkSFwoPYW1f",
                  "cnVubmluZ19tb2RlGAQgASgJEhoKEmFtX3NlcnZpY2VfZW5hYmxlZBgFIAEo",
                  "CBIaChJhbV9zZXJ2aWNlX3ZlcnNpb24YBiABKAkSGwoTYW50aXNweXdhcmVf",
                  "ZW5hYmxlZBgHIAEoCBJGCiJhbnRpc3B5d2FyZV9zaWduYXR1cmVfbGFzdF91",
                  "cGRhdGVkGAggASgLMhouZ29vZ2xlLnByb3RvYnVmLlRpbWVzdGFtcBIlCh1h",
                  "bnRpc3B5d2FyZV9zaWduYXR1cmVfdmVyc2lvbhgJIAEoCRIZChFhbnRpdmly",
                  "dXNfZW5hYmxlZBgKIAEoCBJECiBhbnRpdmlydXNfc2lnbmF0dXJlX2xhc3Rf",
                  "dXBkYXRlZBgLIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASIwob",
                  "YW50aXZpcnVzX3NpZ25hdHVyZV92ZXJzaW9uGAwgASgJEiAKGGJlaGF2aW9y",
                  "X21vbml0b3JfZW5hYmxlZBgNIAEoCBI2ChJmdWxsX3NjYW5fZW5kX3RpbWUY",
                  "DiABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEh8KF2lvYXZfcHJv",
                  "dGVjdGlvbl9lbmFibGVkGA8gASgIEhsKE2lzX3RhbXBlcl9wcm90ZWN0ZWQY",
                  "ECABKAgSEwoLbmlzX2VuYWJsZWQYESABKAgSGgoSbmlzX2VuZ2luZV92ZXJz",
                  "aW9uGBIgASgJEj4KGm5pc19zaWduYXR1cmVfbGFzdF91cGRhdGVkGBMgASgL",
                  "MhouZ29vZ2xlLnByb3RvYnVmLlRpbWVzdGFtcBIdChVuaXNfc2lnbmF0dXJl",
                  "X3ZlcnNpb24YFCABKAkSJAocb25fYWNjZXNzX3Byb3RlY3Rpb25fZW5hYmxl",
                  "ZBgVIAEoCBI3ChNxdWlja19zY2FuX2VuZF90aW1lGBYgASgLMhouZ29vZ2xl",
                  "LnByb3RvYnVmLlRpbWVzdGFtcBIkChxyZWFsX3RpbWVfcHJvdGVjdGlvbl9l",
                  "bmFibGVkGBcgASgIElUKGHJlYWxfdGltZV9zY2FuX2RpcmVjdGlvbhgYIAEo",
                  "DjIzLmJhcmFtdW5kaS5tb2R1bGVzLndpbmRvd3NkZWZlbmRlci5jb21tb24u",
                  "RGlyZWN0aW9uEkwKEGhpZ2hlc3Rfc2V2ZXJpdHkYGSABKA4yMi5iYXJhbXVu",
                  "ZGkubW9kdWxlcy53aW5kb3dzZGVmZW5kZXIuY29tbW9uLlNldmVyaXR5EhYK",
                  "DmFjdGl2ZV90aHJlYXRzGBogASgFEhgKEHJlc29sdmVkX3RocmVhdHMYGyAB",
                  "KAUiVAoPRGV0ZWN0ZWRUaHJlYXRzEkEKB3RocmVhdHMYASADKAsyMC5iYXJh",
                  "bXVuZGkubW9kdWxlcy53aW5kb3dzZGVmZW5kZXIuY29tbW9uLlRocmVhdCKI",
                  "CAoGVGhyZWF0EhQKDGRldGVjdGlvbl9pZBgBIAEoCRIRCgl0aHJlYXRfaWQY",
                  "AiABKAMSSwoPdGhyZWF0X3NldmVyaXR5GAMgASgOMjIuYmFyYW11bmRpLm1v",
                  "ZHVsZXMud2luZG93c2RlZmVuZGVyLmNvbW1vbi5TZXZlcml0eRITCgt0aHJl",
                  "YXRfbmFtZRgEIAEoCRJLCg90aHJlYXRfY2F0ZWdvcnkYBSABKA4yMi5iYXJh",
                  "bXVuZGkubW9kdWxlcy53aW5kb3dzZGVmZW5kZXIuY29tbW9uLkNhdGVnb3J5",
                  "EkkKC3RocmVhdF90eXBlGAYgASgOMjQuYmFyYW11bmRpLm1vZHVsZXMud2lu",
                  "ZG93c2RlZmVuZGVyLmNvbW1vbi5UaHJlYXRUeXBlEhMKC2RvbWFpbl91c2Vy",
                  "GAcgASgJEhQKDHByb2Nlc3NfbmFtZRgIIAEoCRIZChF0aHJlYXRfZmlsZV9u",
                  "YW1lcxgJIAMoCRIWCg5hY3Rpb25fc3VjY2VzcxgKIAEoCBJRCg9jbGVhbmlu",
                  "Z19hY3Rpb24YCyABKA4yOC5iYXJhbXVuZGkubW9kdWxlcy53aW5kb3dzZGVm",
                  "ZW5kZXIuY29tbW9uLkNsZWFuaW5nQWN0aW9uEmgKH2N1cnJlbnRfdGhyZWF0",
                  "X2V4ZWN1dGlvbl9zdGF0dXMYDCABKA4yPy5iYXJhbXVuZGkubW9kdWxlcy53",
                  "aW5kb3dzZGVmZW5kZXIuY29tbW9uLlRocmVhdEV4ZWN1dGlvblN0YXR1cxJN",
                  "Cg10aHJlYXRfc3RhdHVzGA0gASgOMjYuYmFyYW11bmRpLm1vZHVsZXMud2lu",
                  "ZG93c2RlZmVuZGVyLmNvbW1vbi5UaHJlYXRTdGF0dXMSIAoYdGhyZWF0X3N0",
                  "YXR1c19lcnJvcl9jb2RlGA4gASgFEhoKEmFkZGl0aW9uYWxfYWN0aW9ucxgP",
                  "IAEoBRJcChVkZXRlY3Rpb25fc291cmNlX3R5cGUYECABKA4yPS5iYXJhbXVu",
                  "ZGkubW9kdWxlcy53aW5kb3dzZGVmZW5kZXIuY29tbW9uLkRldGVjdGlvblNv",
                  "dXJjZVR5cGUSMgoOZGV0ZWN0aW9uX3RpbWUYESABKAsyGi5nb29nbGUucHJv",
                  "dG9idWYuVGltZXN0YW1wEjQKEHJlbWVkaWF0aW9uX3RpbWUYEiABKAsyGi5n",
                  "b29nbGUucHJvdG9idWYuVGltZXN0YW1wEjwKGGxhc3Rfc3RhdHVzX2NoYW5n",
                  "ZWRfdGltZRgTIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASGgoS",
                  "YW1fcHJvZHVjdF92ZXJzaW9uGBQgASgJEhEKCWlzX2FjdGl2ZRgVIAEoCCr5",
                  "BgoIQ2F0ZWdvcnkSCwoHaW52YWxpZBAAEgoKBmFkd2FyZRABEgsKB3NweXdh",
                  "cmUQAhIUChBwYXNzd29yZF9zdGVhbGVyEAMSFQoRdHJvamFuX2Rvd25sb2Fk",
                  "ZXIQBBIICgR3b3JtEAUSDAoIYmFja2Rvb3IQBhIYChRyZW1vdGVfYWNjZXNz",
                  "X3Ryb2phbhAHEgoKBnRyb2phbhAIEhEKDWVtYWlsX2Zsb29kZXIQCRINCglr",
                  "ZXlsb2dnZXIQChIKCgZkaWFsZXIQCxIXChNtb25pdG9yaW5nX3NvZnR3YXJl",
                  "EAwSFAoQYnJvd3Nlcl9tb2RpZmllchANEgoKBmNvb2tpZRAOEhIKDmJyb3dz",
                  "ZXJfcGx1Z2luEA8SDwoLYW9sX2V4cGxvaXQQEBIJCgVudWtlchAREhUKEXNl",
                  "Y3VyaXR5X2Rpc2FibGVyEBISEAoMam9rZV9wcm9ncmFtEBMSGwoXaG9zdGls",
                  "ZV9hY3RpdmV4X2NvbnRyb2wQFBIUChBzb2Z0d2FyZV9idW5kbGVyEBUSFAoQ",
                  "c3RlYWx0aF9ub3RpZmllchAWEhUKEXNldHRpbmdzX21vZGlmaWVyEBcSCwoH",
                  "dG9vbGJhchAYEhkKFXJlbW90ZWNvbnRyb2xzb2Z0d2FyZRAZEg4KCnRyb2ph",
                  "bl9mdHAQGhIfChtwb3RlbnRpYWxfdW53YW50ZWRfc29mdHdhcmUQGxIPCgtp",
                  "Y3FfZXhwbG9pdBAcEhEKDXRyb2phbl90ZWxuZXQQHRILCgdleHBsb2l0EB4S",
                  "FwoTZmlsZXNoYXJpbmdfcHJvZ3JhbRAfEhkKFW1hbHdhcmVfY3JlYXRpb25f",
                  "dG9vbBAgEhsKF3JlbW90ZV9jb250cm9sX3NvZnR3YXJlECESCAoEdG9vbBAi",
                  "EhoKFnRyb2phbl9kZW5pYWxvZnNlcnZpY2UQJBISCg50cm9qYW5fZHJvcHBl",
                  "chAlEhUKEXRyb2phbl9tYXNzbWFpbGVyECYSHQoZdHJvamFuX21vbml0b3Jp",
                  "bmdzb2Z0d2FyZRAnEhYKEnRyb2phbl9wcm94eXNlcnZlchAoEgkKBXZpcnVz",
                  "ECoSCQoFa25vd24QKxILCgd1bmtub3duECwSBwoDc3BwEC0SDAoIYmVoYXZp",
                  "b3IQLhIRCg12dWxuZXJhYmlsdGl5EC8SCgoGcG9saWN5EDAqTQoIU2V2ZXJp",
                  "dHkSFAoQdW5rbm93bl9zZXZlcml0eRAAEgcKA2xvdxABEgwKCG1vZGVyYXRl",
                  "EAISCAoEaGlnaBAEEgoKBnNldmVyZRAFKl4KClRocmVhdFR5cGUSDQoJa25v",
                  "d25fYmFkEAASEQoNYmVoYXZpb3JfdHlwZRABEhAKDHVua25vd25fdHlwZRAC",
                  "Eg4KCmtub3duX2dvb2QQAxIMCghucmlfdHlwZRAEKpMBChVUaHJlYXRFeGVj",
                  "dXRpb25TdGF0dXMSHAoYdW5rbm93bl9leGVjdXRpb25fc3RhdHVzEAASHAoY",
                  "YmxvY2tlZF9leGVjdXRpb25fc3RhdHVzEAESHAoYYWxsb3dlZF9leGVjdXRp",
                  "b25fc3RhdHVzEAISDQoJZXhlY3V0aW5nEAMSEQoNbm90X2V4ZWN1dGluZxAE",
                  "KuYBCgxUaHJlYXRTdGF0dXMSEgoOdW5rbm93bl9zdGF0dXMQABIMCghkZXRl",
                  "Y3RlZBABEgsKB2NsZWFuZWQQAhIPCgtxdWFyYW50aW5lZBADEgsKB3JlbW92",
                  "ZWQQBBILCgdhbGxvd2VkEAUSCwoHYmxvY2tlZBAGEhAKDGNsZWFuX2ZhaWxl",
                  "ZBBmEhUKEXF1YXJhbnRpbmVfZmFpbGVkEGcSEQoNcmVtb3ZlX2ZhaWxlZBBo",
                  "EhAKDGFsbG93X2ZhaWxlZBBpEg0KCWFiYW5kb25lZBBqEhIKDmJsb2NrZWRf",
                  "ZmFpbGVkEGsquQEKE0RldGVjdGlvblNvdXJjZVR5cGUSIQoddW5rbm93bl9k",
                  "ZXRlY3Rpb25fc291cmNlX3R5cGUQABIICgR1c2VyEAESCgoGc3lzdGVtEAIS",
                  "DQoJcmVhbF90aW1lEAMSCAoEaW9hdhAEEgcKA25yaRAFEg4KCmllX3Byb3Rl",
                  "Y3QQBhIICgRlbGFtEAcSFQoRbG9jYWxfYXR0ZXN0YXRpb24QCBIWChJyZW1v",
                  "dGVfYXR0ZXN0YXRpb24QCSqJAQoOQ2xlYW5pbmdBY3Rpb24SGwoXdW5rbm93",
                  "bl9jbGVhbmluZ19hY3Rpb24QABIJCgVjbGVhbhABEg4KCnF1YXJhbnRpbmUQ",
                  "AhIKCgZyZW1vdmUQAxIJCgVhbGxvdxAGEg8KC3VzZXJkZWZpbmVkEAgSDAoI",
                  "bm9hY3Rpb24QCRIJCgVibG9jaxAKKm0KCURpcmVjdGlvbhIkCiBzY2FuX2lu",
                  "Y29taW5nX2FuZF9vdXRnb2luZ19maWxlcxAAEhwKGHNjYW5faW5jb21pbmdf",
                  "ZmlsZXNfb25seRABEhwKGHNjYW5fb3V0Z29pbmdfZmlsZXNfb25seRACQiuq",
                  "AihCYXJhbXVuZGkuTW9kdWxlcy5XaW5kb3dzRGVmZW5kZXIuQ29tbW9uYgZw",
                  "cm90bzM=")),
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Solrovio.Modules.WindowsDefender.Common.Category), typeof(global::Solrovio.Modules.WindowsDefender.Common.Severity), typeof(global::Solrovio.Modules.WindowsDefender.Common.ThreatType), typeof(global::Solrovio.Modules.WindowsDefender.Common.ThreatExecutionStatus), typeof(global::Solrovio.Modules.WindowsDefender.Common.ThreatStatus), typeof(global::Solrovio.Modules.WindowsDefender.Common.DetectionSourceType), typeof(global::Solrovio.Modules.WindowsDefender.Common.CleaningAction), typeof(global::Solrovio.Modules.WindowsDefender.Common.Direction), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Solrovio.Modules.WindowsDefender.Common.DefenderStatus), global::Solrovio.Modules.WindowsDefender.Common.DefenderStatus.Parser, new[]{ "MalwareProtection", "DetectedThreats" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Solrovio.Modules.WindowsDefender.Common.MalwareProtectionAttributes), global::Solrovio.Modules.WindowsDefender.Common.MalwareProtectionAttributes.Parser, new[]{ "IsActive", "AmEngineVersion", "AmProductVersion", "AmRunningMode", "AmServiceEnabled", "AmServiceVersion", "AntispywareEnabled", "AntispywareSignatureLastUpdated", "AntispywareSignatureVersion", "AntivirusEnabled", "AntivirusSignatureLastUpdated", "AntivirusSignatureVersion", "BehaviorMonitorEnabled", "FullScanEndTime", "IoavProtectionEnabled", "IsTamperProtected", "NisEnabled", "NisEngineVersion", "NisSignatureLastUpdated", "NisSignatureVersion", "OnAccessProtectionEnabled", "QuickScanEndTime", "RealTimeProtectionEnabled", "RealTimeScanDirection", "HighestSeverity", "ActiveThreats", "ResolvedThreats" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Solrovio.Modules.WindowsDefender.Common.DetectedThreats), global::Solrovio.Modules.WindowsDefender.Common.DetectedThreats.Parser, new[]{ "Threats" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Solrovio.Modules.WindowsDefender.Common.Threat), global::Solrovio.Modules.WindowsDefender.Common.Threat.Parser, new[]{ "DetectionId", "ThreatId", "ThreatSeverity", "ThreatName", "ThreatCategory", "ThreatType", "DomainUser", "ProcessName", "ThreatFileNames", "ActionSuccess", "CleaningAction", "CurrentThreatExecutionStatus", "ThreatStatus", "ThreatStatusErrorCode", "AdditionalActions", "DetectionSourceType", "DetectionTime", "RemediationTime", "LastStatusChangedTime", "AmProductVersion", "IsActive" }, null, null, null, null)
          }));
    }
    #endregion
  }
  #region Messages
  [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  [GeneratedCode("bServiceBusCodeGen", "Version 2022-02-22 15:40:00")]
  public sealed class DefenderStatus : pb::IMessage<DefenderStatus>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "malware_protection" field.</summary>
    public const int MalwareProtectionFieldNumber = 1;
    private global::Solrovio.Modules.WindowsDefender.Common.MalwareProtectionAttributes malwareProtection_;

    /// <summary>Field number for the "detected_threats" field.</summary>
    public const int DetectedThreatsFieldNumber = 2;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<global::Solrovio.Modules.WindowsDefender.Common.DefenderStatus> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Solrovio.Modules.WindowsDefender.Common.WindowsDefenderReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DefenderStatus() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DefenderStatus(DefenderStatus other) : this() {
      malwareProtection_ = other.malwareProtection_ != null ? other.malwareProtection_.Clone() : null;
      detectedThreats_ = other.detectedThreats_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DefenderStatus Clone() {
      return new DefenderStatus(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Solrovio.Modules.WindowsDefender.Common.MalwareProtectionAttributes MalwareProtection {
      get { return malwareProtection_; }
      set {
        malwareProtection_ = value;
      }
    }

    private readonly pbc::RepeatedField<global::Solrovio.Modules.WindowsDefender.Common.Threat> detectedThreats_ = new pbc::RepeatedField<global::Solrovio.Modules.WindowsDefender.Common.Threat>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Solrovio.Modules.WindowsDefender.Common.Threat> DetectedThreats {
      get { return detectedThreats_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DefenderStatus);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DefenderStatus other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(MalwareProtection, other.MalwareProtection)) return false;
      if(!detectedThreats_.Equals(other.detectedThreats_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (malwareProtection_ != null) hash ^= MalwareProtection.GetHashCode();
      hash ^= detectedThreats_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (malwareProtection_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(MalwareProtection);
      }
      detectedThreats_.WriteTo(ref output, _repeated_detectedThreats_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (malwareProtection_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MalwareProtection);
      }
      size += detectedThreats_.CalculateSize(_repeated_detectedThreats_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DefenderStatus other) {
      if (other == null) {
        return;
      }
      if (other.malwareProtection_ != null) {
        if (malwareProtection_ == null) {
          MalwareProtection = new global::Solrovio.Modules.WindowsDefender.Common.MalwareProtectionAttributes();
        }
        MalwareProtection.MergeFrom(other.MalwareProtection);
      }
      detectedThreats_.Add(other.detectedThreats_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            if (malwareProtection_ == null) {
              MalwareProtection = new global::Solrovio.Modules.WindowsDefender.Common.MalwareProtectionAttributes();
            }
            input.ReadMessage(MalwareProtection);
            break;
          }
          case 18: {
            detectedThreats_.AddEntriesFrom(ref input, _repeated_detectedThreats_codec);
            break;
          }
        }
      }
    }
    private static readonly pb::MessageParser<DefenderStatus> _parser = new pb::MessageParser<DefenderStatus>(() => new DefenderStatus());
    private static readonly pb::FieldCodec<global::Solrovio.Modules.WindowsDefender.Common.Threat> _repeated_detectedThreats_codec
        = pb::FieldCodec.ForMessage(18, global::Solrovio.Modules.WindowsDefender.Common.Threat.Parser);
  }

  [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  [GeneratedCode("bServiceBusCodeGen", "Version 2022-02-22 15:40:00")]
  public sealed class DetectedThreats : pb::IMessage<DetectedThreats>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "threats" field.</summary>
    public const int ThreatsFieldNumber = 1;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<global::Solrovio.Modules.WindowsDefender.Common.DetectedThreats> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Solrovio.Modules.WindowsDefender.Common.WindowsDefenderReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DetectedThreats() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DetectedThreats(DetectedThreats other) : this() {
      threats_ = other.threats_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DetectedThreats Clone() {
      return new DetectedThreats(this);
    }

    private readonly pbc::RepeatedField<global::Solrovio.Modules.WindowsDefender.Common.Threat> threats_ = new pbc::RepeatedField<global::Solrovio.Modules.WindowsDefender.Common.Threat>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Solrovio.Modules.WindowsDefender.Common.Threat> Threats {
      get { return threats_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DetectedThreats);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DetectedThreats other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!threats_.Equals(other.threats_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= threats_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      threats_.WriteTo(ref output, _repeated_threats_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += threats_.CalculateSize(_repeated_threats_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DetectedThreats other) {
      if (other == null) {
        return;
      }
      threats_.Add(other.threats_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            threats_.AddEntriesFrom(ref input, _repeated_threats_codec);
            break;
          }
        }
      }
    }
    private static readonly pb::MessageParser<DetectedThreats> _parser = new pb::MessageParser<DetectedThreats>(() => new DetectedThreats());
    private static readonly pb::FieldCodec<global::Solrovio.Modules.WindowsDefender.Common.Threat> _repeated_threats_codec
        = pb::FieldCodec.ForMessage(10, global::Solrovio.Modules.WindowsDefender.Common.Threat.Parser);
  }

  #endregion

}

#endregion Designer generated code
