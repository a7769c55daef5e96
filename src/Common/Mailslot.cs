using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Solrovio.Modules.WindowsDefender.Common {

  #region Messages
  [global::System.CodeDom.Compiler.GeneratedCode("bServiceBusCodeGen", "Version 2022-02-22 15:40:00")]
  [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public sealed class MalwareProtectionAttributes : pb::IMessage<MalwareProtectionAttributes>
      , pb::IBufferMessage
  {
    /// <summary>
    /// A single shared parser; it builds each message through the parameterless constructor, so all
    /// strings start as "" and all Timestamps as null.
    /// </summary>
    private static readonly pb::MessageParser<MalwareProtectionAttributes> _parser = new pb::MessageParser<MalwareProtectionAttributes>(() => new MalwareProtectionAttributes());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>Field number for the "IsActive" field.</summary>
    public const int IsActiveFieldNumber = 1;
    private bool isActive_;

    /// <summary>Field number for the "AmEngineVersion" field.</summary>
    public const int AmEngineVersionFieldNumber = 2;
    private string amEngineVersion_ = "";

    /// <summary>Field number for the "AmProductVersion" field.</summary>
    public const int AmProductVersionFieldNumber = 3;
    private string amProductVersion_ = "";

    /// <summary>Field number for the "AmRunningMode" field.</summary>
    public const int AmRunningModeFieldNumber = 4;
    private string amRunningMode_ = "";

    /// <summary>Field number for the "AmServiceEnabled" field.</summary>
    public const int AmServiceEnabledFieldNumber = 5;
    private bool amServiceEnabled_;

    /// <summary>Field number for the "AmServiceVersion" field.</summary>
    public const int AmServiceVersionFieldNumber = 6;
    private string amServiceVersion_ = "";

    /// <summary>Field number for the "AntispywareEnabled" field.</summary>
    public const int AntispywareEnabledFieldNumber = 7;
    private bool antispywareEnabled_;

    /// <summary>Field number for the "AntispywareSignatureLastUpdated" field.</summary>
    public const int AntispywareSignatureLastUpdatedFieldNumber = 8;
    private global::Google.Protobuf.WellKnownTypes.Timestamp antispywareSignatureLastUpdated_;

    /// <summary>Field number for the "AntispywareSignatureVersion" field.</summary>
    public const int AntispywareSignatureVersionFieldNumber = 9;
    private string antispywareSignatureVersion_ = "";

    /// <summary>Field number for the "AntivirusEnabled" field.</summary>
    public const int AntivirusEnabledFieldNumber = 10;
    private bool antivirusEnabled_;

    /// <summary>Field number for the "AntivirusSignatureLastUpdated" field.</summary>
    public const int AntivirusSignatureLastUpdatedFieldNumber = 11;
    private global::Google.Protobuf.WellKnownTypes.Timestamp antivirusSignatureLastUpdated_;

    /// <summary>Field number for the "AntivirusSignatureVersion" field.</summary>
    public const int AntivirusSignatureVersionFieldNumber = 12;
    private string antivirusSignatureVersion_ = "";

    /// <summary>Field number for the "BehaviorMonitorEnabled" field.</summary>
    public const int BehaviorMonitorEnabledFieldNumber = 13;
    private bool behaviorMonitorEnabled_;

    /// <summary>Field number for the "FullScanEndTime" field.</summary>
    public const int FullScanEndTimeFieldNumber = 14;
    private global::Google.Protobuf.WellKnownTypes.Timestamp fullScanEndTime_;

    /// <summary>Field number for the "IoavProtectionEnabled" field.</summary>
    public const int IoavProtectionEnabledFieldNumber = 15;
    private bool ioavProtectionEnabled_;

    /// <summary>Field number for the "IsTamperProtected" field.</summary>
    public const int IsTamperProtectedFieldNumber = 16;
    private bool isTamperProtected_;

    /// <summary>Field number for the "NisEnabled" field.</summary>
    public const int NisEnabledFieldNumber = 17;
    private bool nisEnabled_;

    /// <summary>Field number for the "NisEngineVersion" field.</summary>
    public const int NisEngineVersionFieldNumber = 18;
    private string nisEngineVersion_ = "";

    /// <summary>Field number for the "NisSignatureLastUpdated" field.</summary>
    public const int NisSignatureLastUpdatedFieldNumber = 19;
    private global::Google.Protobuf.WellKnownTypes.Timestamp nisSignatureLastUpdated_;

    /// <summary>Field number for the "NisSignatureVersion" field.</summary>
    public const int NisSignatureVersionFieldNumber = 20;
    private string nisSignatureVersion_ = "";

    /// <summary>Field number for the "OnAccessProtectionEnabled" field.</summary>
    public const int OnAccessProtectionEnabledFieldNumber = 21;
    private bool onAccessProtectionEnabled_;

    /// <summary>Field number for the "QuickScanEndTime" field.</summary>
    public const int QuickScanEndTimeFieldNumber = 22;
    private global::Google.Protobuf.WellKnownTypes.Timestamp quickScanEndTime_;

    /// <summary>Field number for the "RealTimeProtectionEnabled" field.</summary>
    public const int RealTimeProtectionEnabledFieldNumber = 23;
    private bool realTimeProtectionEnabled_;

    /// <summary>Field number for the "RealTimeScanDirection" field.</summary>
    public const int RealTimeScanDirectionFieldNumber = 24;
    private global::Solrovio.Modules.WindowsDefender.Common.Direction realTimeScanDirection_;

    /// <summary>Field number for the "HighestSeverity" field.</summary>
    public const int HighestSeverityFieldNumber = 25;
    private global::Solrovio.Modules.WindowsDefender.Common.Severity highestSeverity_;

    /// <summary>Field number for the "ActiveThreats" field.</summary>
    public const int ActiveThreatsFieldNumber = 26;
    private int activeThreats_;

    /// <summary>Field number for the "ResolvedThreats" field.</summary>
    public const int ResolvedThreatsFieldNumber = 27;
    private int resolvedThreats_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MalwareProtectionAttributes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is this message's position in the descriptor of the file it was generated from; it
      // must follow the order of messages in that schema.
      get { return global::Solrovio.Modules.WindowsDefender.Common.WindowsDefenderReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MalwareProtectionAttributes() {
    }

    /// <summary>
    /// Copy constructor behind Clone. Strings are shared since they are immutable, while each
    /// Timestamp and the unknown-field set are cloned, so changing a nested Timestamp on the copy
    /// does not reach the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MalwareProtectionAttributes(MalwareProtectionAttributes other) : this() {
      isActive_ = other.isActive_;
      amEngineVersion_ = other.amEngineVersion_;
      amProductVersion_ = other.amProductVersion_;
      amRunningMode_ = other.amRunningMode_;
      amServiceEnabled_ = other.amServiceEnabled_;
      amServiceVersion_ = other.amServiceVersion_;
      antispywareEnabled_ = other.antispywareEnabled_;
      antispywareSignatureLastUpdated_ = other.antispywareSignatureLastUpdated_ != null ? other.antispywareSignatureLastUpdated_.Clone() : null;
      antispywareSignatureVersion_ = other.antispywareSignatureVersion_;
      antivirusEnabled_ = other.antivirusEnabled_;
      antivirusSignatureLastUpdated_ = other.antivirusSignatureLastUpdated_ != null ? other.antivirusSignatureLastUpdated_.Clone() : null;
      antivirusSignatureVersion_ = other.antivirusSignatureVersion_;
      behaviorMonitorEnabled_ = other.behaviorMonitorEnabled_;
      fullScanEndTime_ = other.fullScanEndTime_ != null ? other.fullScanEndTime_.Clone() : null;
      ioavProtectionEnabled_ = other.ioavProtectionEnabled_;
      isTamperProtected_ = other.isTamperProtected_;
      nisEnabled_ = other.nisEnabled_;
      nisEngineVersion_ = other.nisEngineVersion_;
      nisSignatureLastUpdated_ = other.nisSignatureLastUpdated_ != null ? other.nisSignatureLastUpdated_.Clone() : null;
      nisSignatureVersion_ = other.nisSignatureVersion_;
      onAccessProtectionEnabled_ = other.onAccessProtectionEnabled_;
      quickScanEndTime_ = other.quickScanEndTime_ != null ? other.quickScanEndTime_.Clone() : null;
      realTimeProtectionEnabled_ = other.realTimeProtectionEnabled_;
      realTimeScanDirection_ = other.realTimeScanDirection_;
      highestSeverity_ = other.highestSeverity_;
      activeThreats_ = other.activeThreats_;
      resolvedThreats_ = other.resolvedThreats_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MalwareProtectionAttributes Clone() {
      return new MalwareProtectionAttributes(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsActive {
      get { return isActive_; }
      set {
        isActive_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ComponentModel.DefaultValue("")]
    public string AmEngineVersion {
      get { return amEngineVersion_; }
      set {
        // Null is refused for every string field, so the Length checks in GetHashCode, WriteTo,
        // CalculateSize and MergeFrom can rely on a non-null value. To clear a string, assign "".
        amEngineVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ComponentModel.DefaultValue("")]
    public string AmProductVersion {
      get { return amProductVersion_; }
      set {
        amProductVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ComponentModel.DefaultValue("")]
    public string AmRunningMode {
      get { return amRunningMode_; }
      set {
        amRunningMode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AmServiceEnabled {
      get { return amServiceEnabled_; }
      set {
        amServiceEnabled_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ComponentModel.DefaultValue("")]
    public string AmServiceVersion {
      get { return amServiceVersion_; }
      set {
        amServiceVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AntispywareEnabled {
      get { return antispywareEnabled_; }
      set {
        antispywareEnabled_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Google.Protobuf.WellKnownTypes.Timestamp AntispywareSignatureLastUpdated {
      get { return antispywareSignatureLastUpdated_; }
      set {
        // Timestamp setters take null and store the instance given without copying it, so a
        // Timestamp shared between messages changes in both.
        antispywareSignatureLastUpdated_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ComponentModel.DefaultValue("")]
    public string AntispywareSignatureVersion {
      get { return antispywareSignatureVersion_; }
      set {
        antispywareSignatureVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AntivirusEnabled {
      get { return antivirusEnabled_; }
      set {
        antivirusEnabled_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Google.Protobuf.WellKnownTypes.Timestamp AntivirusSignatureLastUpdated {
      get { return antivirusSignatureLastUpdated_; }
      set {
        antivirusSignatureLastUpdated_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ComponentModel.DefaultValue("")]
    public string AntivirusSignatureVersion {
      get { return antivirusSignatureVersion_; }
      set {
        antivirusSignatureVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BehaviorMonitorEnabled {
      get { return behaviorMonitorEnabled_; }
      set {
        behaviorMonitorEnabled_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Google.Protobuf.WellKnownTypes.Timestamp FullScanEndTime {
      get { return fullScanEndTime_; }
      set {
        fullScanEndTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IoavProtectionEnabled {
      get { return ioavProtectionEnabled_; }
      set {
        ioavProtectionEnabled_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsTamperProtected {
      get { return isTamperProtected_; }
      set {
        isTamperProtected_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool NisEnabled {
      get { return nisEnabled_; }
      set {
        nisEnabled_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ComponentModel.DefaultValue("")]
    public string NisEngineVersion {
      get { return nisEngineVersion_; }
      set {
        nisEngineVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Google.Protobuf.WellKnownTypes.Timestamp NisSignatureLastUpdated {
      get { return nisSignatureLastUpdated_; }
      set {
        nisSignatureLastUpdated_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ComponentModel.DefaultValue("")]
    public string NisSignatureVersion {
      get { return nisSignatureVersion_; }
      set {
        nisSignatureVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool OnAccessProtectionEnabled {
      get { return onAccessProtectionEnabled_; }
      set {
        onAccessProtectionEnabled_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Google.Protobuf.WellKnownTypes.Timestamp QuickScanEndTime {
      get { return quickScanEndTime_; }
      set {
        quickScanEndTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool RealTimeProtectionEnabled {
      get { return realTimeProtectionEnabled_; }
      set {
        realTimeProtectionEnabled_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Solrovio.Modules.WindowsDefender.Common.Direction RealTimeScanDirection {
      get { return realTimeScanDirection_; }
      set {
        realTimeScanDirection_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Solrovio.Modules.WindowsDefender.Common.Severity HighestSeverity {
      get { return highestSeverity_; }
      set {
        highestSeverity_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActiveThreats {
      get { return activeThreats_; }
      set {
        activeThreats_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ResolvedThreats {
      get { return resolvedThreats_; }
      set {
        resolvedThreats_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MalwareProtectionAttributes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MalwareProtectionAttributes other) {
      // Equality compares every field, including Timestamps by value and the unknown fields, so
      // two messages read from the same bytes compare equal even when they hold fields this type
      // does not know.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsActive != other.IsActive) return false;
      if (AmEngineVersion != other.AmEngineVersion) return false;
      if (AmProductVersion != other.AmProductVersion) return false;
      if (AmRunningMode != other.AmRunningMode) return false;
      if (AmServiceEnabled != other.AmServiceEnabled) return false;
      if (AmServiceVersion != other.AmServiceVersion) return false;
      if (AntispywareEnabled != other.AntispywareEnabled) return false;
      if (!object.Equals(AntispywareSignatureLastUpdated, other.AntispywareSignatureLastUpdated)) return false;
      if (AntispywareSignatureVersion != other.AntispywareSignatureVersion) return false;
      if (AntivirusEnabled != other.AntivirusEnabled) return false;
      if (!object.Equals(AntivirusSignatureLastUpdated, other.AntivirusSignatureLastUpdated)) return false;
      if (AntivirusSignatureVersion != other.AntivirusSignatureVersion) return false;
      if (BehaviorMonitorEnabled != other.BehaviorMonitorEnabled) return false;
      if (!object.Equals(FullScanEndTime, other.FullScanEndTime)) return false;
      if (IoavProtectionEnabled != other.IoavProtectionEnabled) return false;
      if (IsTamperProtected != other.IsTamperProtected) return false;
      if (NisEnabled != other.NisEnabled) return false;
      if (NisEngineVersion != other.NisEngineVersion) return false;
      if (!object.Equals(NisSignatureLastUpdated, other.NisSignatureLastUpdated)) return false;
      if (NisSignatureVersion != other.NisSignatureVersion) return false;
      if (OnAccessProtectionEnabled != other.OnAccessProtectionEnabled) return false;
      if (!object.Equals(QuickScanEndTime, other.QuickScanEndTime)) return false;
      if (RealTimeProtectionEnabled != other.RealTimeProtectionEnabled) return false;
      if (RealTimeScanDirection != other.RealTimeScanDirection) return false;
      if (HighestSeverity != other.HighestSeverity) return false;
      if (ActiveThreats != other.ActiveThreats) return false;
      if (ResolvedThreats != other.ResolvedThreats) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Default-valued fields are left out of the hash, in line with WriteTo leaving them off the
      // wire. Because the hash is XOR, two fields with equal hashes cancel each other, for example
      // two bools both true.
      int hash = 1;
      if (IsActive != false) hash ^= IsActive.GetHashCode();
      if (AmEngineVersion.Length != 0) hash ^= AmEngineVersion.GetHashCode();
      if (AmProductVersion.Length != 0) hash ^= AmProductVersion.GetHashCode();
      if (AmRunningMode.Length != 0) hash ^= AmRunningMode.GetHashCode();
      if (AmServiceEnabled != false) hash ^= AmServiceEnabled.GetHashCode();
      if (AmServiceVersion.Length != 0) hash ^= AmServiceVersion.GetHashCode();
      if (AntispywareEnabled != false) hash ^= AntispywareEnabled.GetHashCode();
      if (antispywareSignatureLastUpdated_ != null) hash ^= AntispywareSignatureLastUpdated.GetHashCode();
      if (AntispywareSignatureVersion.Length != 0) hash ^= AntispywareSignatureVersion.GetHashCode();
      if (AntivirusEnabled != false) hash ^= AntivirusEnabled.GetHashCode();
      if (antivirusSignatureLastUpdated_ != null) hash ^= AntivirusSignatureLastUpdated.GetHashCode();
      if (AntivirusSignatureVersion.Length != 0) hash ^= AntivirusSignatureVersion.GetHashCode();
      if (BehaviorMonitorEnabled != false) hash ^= BehaviorMonitorEnabled.GetHashCode();
      if (fullScanEndTime_ != null) hash ^= FullScanEndTime.GetHashCode();
      if (IoavProtectionEnabled != false) hash ^= IoavProtectionEnabled.GetHashCode();
      if (IsTamperProtected != false) hash ^= IsTamperProtected.GetHashCode();
      if (NisEnabled != false) hash ^= NisEnabled.GetHashCode();
      if (NisEngineVersion.Length != 0) hash ^= NisEngineVersion.GetHashCode();
      if (nisSignatureLastUpdated_ != null) hash ^= NisSignatureLastUpdated.GetHashCode();
      if (NisSignatureVersion.Length != 0) hash ^= NisSignatureVersion.GetHashCode();
      if (OnAccessProtectionEnabled != false) hash ^= OnAccessProtectionEnabled.GetHashCode();
      if (quickScanEndTime_ != null) hash ^= QuickScanEndTime.GetHashCode();
      if (RealTimeProtectionEnabled != false) hash ^= RealTimeProtectionEnabled.GetHashCode();
      // Zero here is the default enum value, which counts as unset just as on the wire.
      if (RealTimeScanDirection != 0) hash ^= RealTimeScanDirection.GetHashCode();
      if (HighestSeverity != 0) hash ^= HighestSeverity.GetHashCode();
      if (ActiveThreats != 0) hash ^= ActiveThreats.GetHashCode();
      if (ResolvedThreats != 0) hash ^= ResolvedThreats.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Gives JSON for diagnostics only, not for parsing back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes through the IBufferMessage path below, so InternalWriteTo is where the field
      // encoding lives.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (IsActive != false) {
        // Each tag is (field number << 3) | wire type; field 1 as varint (wire type 0) gives 1*8+0
        // = 8. Changing a field number without changing every tag here, in CalculateSize and in
        // InternalMergeFrom breaks reading of existing data.
        output.WriteRawTag(8);
        output.WriteBool(IsActive);
      }
      if (AmEngineVersion.Length != 0) {
        // Strings use wire type 2 (length-delimited): field 2 gives 2*8+2 = 18. A string is
        // written only when it is not empty, so an empty string and a missing field read back the
        // same.
        output.WriteRawTag(18);
        output.WriteString(AmEngineVersion);
      }
      if (AmProductVersion.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(AmProductVersion);
      }
      if (AmRunningMode.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(AmRunningMode);
      }
      if (AmServiceEnabled != false) {
        output.WriteRawTag(40);
        output.WriteBool(AmServiceEnabled);
      }
      if (AmServiceVersion.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(AmServiceVersion);
      }
      if (AntispywareEnabled != false) {
        output.WriteRawTag(56);
        output.WriteBool(AntispywareEnabled);
      }
      if (antispywareSignatureLastUpdated_ != null) {
        // Timestamps are embedded messages, also wire type 2: field 8 gives 8*8+2 = 66. Only null
        // skips the field; a Timestamp set to zero seconds is still written, so "unset" and
        // "epoch" stay distinct.
        output.WriteRawTag(66);
        output.WriteMessage(AntispywareSignatureLastUpdated);
      }
      if (AntispywareSignatureVersion.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(AntispywareSignatureVersion);
      }
      if (AntivirusEnabled != false) {
        output.WriteRawTag(80);
        output.WriteBool(AntivirusEnabled);
      }
      if (antivirusSignatureLastUpdated_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(AntivirusSignatureLastUpdated);
      }
      if (AntivirusSignatureVersion.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(AntivirusSignatureVersion);
      }
      if (BehaviorMonitorEnabled != false) {
        output.WriteRawTag(104);
        output.WriteBool(BehaviorMonitorEnabled);
      }
      if (fullScanEndTime_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(FullScanEndTime);
      }
      if (IoavProtectionEnabled != false) {
        output.WriteRawTag(120);
        output.WriteBool(IoavProtectionEnabled);
      }
      if (IsTamperProtected != false) {
        // From field 16 the tag no longer fits in one varint byte: 16*8+0 = 128 is written as the
        // two bytes 128, 1. This is why CalculateSize counts 2 bytes of tag from field 16 onward.
        output.WriteRawTag(128, 1);
        output.WriteBool(IsTamperProtected);
      }
      if (NisEnabled != false) {
        output.WriteRawTag(136, 1);
        output.WriteBool(NisEnabled);
      }
      if (NisEngineVersion.Length != 0) {
        output.WriteRawTag(146, 1);
        output.WriteString(NisEngineVersion);
      }
      if (nisSignatureLastUpdated_ != null) {
        output.WriteRawTag(154, 1);
        output.WriteMessage(NisSignatureLastUpdated);
      }
      if (NisSignatureVersion.Length != 0) {
        output.WriteRawTag(162, 1);
        output.WriteString(NisSignatureVersion);
      }
      if (OnAccessProtectionEnabled != false) {
        output.WriteRawTag(168, 1);
        output.WriteBool(OnAccessProtectionEnabled);
      }
      if (quickScanEndTime_ != null) {
        output.WriteRawTag(178, 1);
        output.WriteMessage(QuickScanEndTime);
      }
      if (RealTimeProtectionEnabled != false) {
        output.WriteRawTag(184, 1);
        output.WriteBool(RealTimeProtectionEnabled);
      }
      // Enums and ints are written only when non-zero, so the zero value of Direction or Severity
      // and a count of 0 are never on the wire and read back as the default.
      if (RealTimeScanDirection != 0) {
        output.WriteRawTag(192, 1);
        output.WriteEnum((int) RealTimeScanDirection);
      }
      if (HighestSeverity != 0) {
        output.WriteRawTag(200, 1);
        output.WriteEnum((int) HighestSeverity);
      }
      if (ActiveThreats != 0) {
        output.WriteRawTag(208, 1);
        // A negative count is written as a ten-byte varint by the int32 encoding, which
        // ComputeInt32Size counts in the same way.
        output.WriteInt32(ActiveThreats);
      }
      if (ResolvedThreats != 0) {
        output.WriteRawTag(216, 1);
        output.WriteInt32(ResolvedThreats);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IsActive != false) {
        // One byte of tag (field numbers 1 to 15) plus one byte for a bool, which as a varint is
        // always a single byte.
        size += 1 + 1;
      }
      if (AmEngineVersion.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AmEngineVersion);
      }
      if (AmProductVersion.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AmProductVersion);
      }
      if (AmRunningMode.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AmRunningMode);
      }
      if (AmServiceEnabled != false) {
        size += 1 + 1;
      }
      if (AmServiceVersion.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AmServiceVersion);
      }
      if (AntispywareEnabled != false) {
        size += 1 + 1;
      }
      if (antispywareSignatureLastUpdated_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AntispywareSignatureLastUpdated);
      }
      if (AntispywareSignatureVersion.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AntispywareSignatureVersion);
      }
      if (AntivirusEnabled != false) {
        size += 1 + 1;
      }
      if (antivirusSignatureLastUpdated_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AntivirusSignatureLastUpdated);
      }
      if (AntivirusSignatureVersion.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AntivirusSignatureVersion);
      }
      if (BehaviorMonitorEnabled != false) {
        size += 1 + 1;
      }
      if (fullScanEndTime_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FullScanEndTime);
      }
      if (IoavProtectionEnabled != false) {
        size += 1 + 1;
      }
      if (IsTamperProtected != false) {
        // Fields 16 and above need a two-byte tag, so a bool costs 2 + 1 = 3 bytes. This count
        // must match the bytes InternalWriteTo really writes, or the length written before an
        // embedded copy of this message will be wrong.
        size += 2 + 1;
      }
      if (NisEnabled != false) {
        size += 2 + 1;
      }
      if (NisEngineVersion.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(NisEngineVersion);
      }
      if (nisSignatureLastUpdated_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(NisSignatureLastUpdated);
      }
      if (NisSignatureVersion.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(NisSignatureVersion);
      }
      if (OnAccessProtectionEnabled != false) {
        size += 2 + 1;
      }
      if (quickScanEndTime_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(QuickScanEndTime);
      }
      if (RealTimeProtectionEnabled != false) {
        size += 2 + 1;
      }
      if (RealTimeScanDirection != 0) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) RealTimeScanDirection);
      }
      if (HighestSeverity != 0) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) HighestSeverity);
      }
      if (ActiveThreats != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ActiveThreats);
      }
      if (ResolvedThreats != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ResolvedThreats);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MalwareProtectionAttributes other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default values of other overwrite this one, so a false, zero, empty or null field
      // in other never clears a value already set here; merging cannot be used to reset a field.
      if (other.IsActive != false) {
        IsActive = other.IsActive;
      }
      if (other.AmEngineVersion.Length != 0) {
        AmEngineVersion = other.AmEngineVersion;
      }
      if (other.AmProductVersion.Length != 0) {
        AmProductVersion = other.AmProductVersion;
      }
      if (other.AmRunningMode.Length != 0) {
        AmRunningMode = other.AmRunningMode;
      }
      if (other.AmServiceEnabled != false) {
        AmServiceEnabled = other.AmServiceEnabled;
      }
      if (other.AmServiceVersion.Length != 0) {
        AmServiceVersion = other.AmServiceVersion;
      }
      if (other.AntispywareEnabled != false) {
        AntispywareEnabled = other.AntispywareEnabled;
      }
      if (other.antispywareSignatureLastUpdated_ != null) {
        // Merging into an existing Timestamp keeps any of its parts that other leaves at zero,
        // instead of taking a copy of other's Timestamp; a fresh one is made only when this side
        // is null.
        if (antispywareSignatureLastUpdated_ == null) {
          AntispywareSignatureLastUpdated = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        AntispywareSignatureLastUpdated.MergeFrom(other.AntispywareSignatureLastUpdated);
      }
      if (other.AntispywareSignatureVersion.Length != 0) {
        AntispywareSignatureVersion = other.AntispywareSignatureVersion;
      }
      if (other.AntivirusEnabled != false) {
        AntivirusEnabled = other.AntivirusEnabled;
      }
      if (other.antivirusSignatureLastUpdated_ != null) {
        if (antivirusSignatureLastUpdated_ == null) {
          AntivirusSignatureLastUpdated = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        AntivirusSignatureLastUpdated.MergeFrom(other.AntivirusSignatureLastUpdated);
      }
      if (other.AntivirusSignatureVersion.Length != 0) {
        AntivirusSignatureVersion = other.AntivirusSignatureVersion;
      }
      if (other.BehaviorMonitorEnabled != false) {
        BehaviorMonitorEnabled = other.BehaviorMonitorEnabled;
      }
      if (other.fullScanEndTime_ != null) {
        if (fullScanEndTime_ == null) {
          FullScanEndTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        FullScanEndTime.MergeFrom(other.FullScanEndTime);
      }
      if (other.IoavProtectionEnabled != false) {
        IoavProtectionEnabled = other.IoavProtectionEnabled;
      }
      if (other.IsTamperProtected != false) {
        IsTamperProtected = other.IsTamperProtected;
      }
      if (other.NisEnabled != false) {
        NisEnabled = other.NisEnabled;
      }
      if (other.NisEngineVersion.Length != 0) {
        NisEngineVersion = other.NisEngineVersion;
      }
      if (other.nisSignatureLastUpdated_ != null) {
        if (nisSignatureLastUpdated_ == null) {
          NisSignatureLastUpdated = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        NisSignatureLastUpdated.MergeFrom(other.NisSignatureLastUpdated);
      }
      if (other.NisSignatureVersion.Length != 0) {
        NisSignatureVersion = other.NisSignatureVersion;
      }
      if (other.OnAccessProtectionEnabled != false) {
        OnAccessProtectionEnabled = other.OnAccessProtectionEnabled;
      }
      if (other.quickScanEndTime_ != null) {
        if (quickScanEndTime_ == null) {
          QuickScanEndTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        QuickScanEndTime.MergeFrom(other.QuickScanEndTime);
      }
      if (other.RealTimeProtectionEnabled != false) {
        RealTimeProtectionEnabled = other.RealTimeProtectionEnabled;
      }
      if (other.RealTimeScanDirection != 0) {
        RealTimeScanDirection = other.RealTimeScanDirection;
      }
      if (other.HighestSeverity != 0) {
        HighestSeverity = other.HighestSeverity;
      }
      if (other.ActiveThreats != 0) {
        ActiveThreats = other.ActiveThreats;
      }
      if (other.ResolvedThreats != 0) {
        ResolvedThreats = other.ResolvedThreats;
      }
      // Unknown fields from both sides are combined, not replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Parsing goes through InternalMergeFrom, which merges into this instance; fields not in the
      // input keep their current values.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of this message's data, which ends the loop. Tags are matched
      // as whole values, so the same field number arriving with a different wire type falls to the
      // default case and is kept as an unknown field, not read into the property.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are kept rather than dropped, so data written by a newer schema
            // survives parsing and is written out again by WriteTo and counted by CalculateSize.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            IsActive = input.ReadBool();
            break;
          }
          case 18: {
            AmEngineVersion = input.ReadString();
            break;
          }
          case 26: {
            AmProductVersion = input.ReadString();
            break;
          }
          case 34: {
            AmRunningMode = input.ReadString();
            break;
          }
          case 40: {
            AmServiceEnabled = input.ReadBool();
            break;
          }
          case 50: {
            AmServiceVersion = input.ReadString();
            break;
          }
          case 56: {
            AntispywareEnabled = input.ReadBool();
            break;
          }
          case 66: {
            // A Timestamp seen more than once is merged into the existing instance rather than
            // replaced, which matches protobuf rules for repeated embedded messages; scalar fields
            // just take the last value read.
            if (antispywareSignatureLastUpdated_ == null) {
              AntispywareSignatureLastUpdated = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(AntispywareSignatureLastUpdated);
            break;
          }
          case 74: {
            AntispywareSignatureVersion = input.ReadString();
            break;
          }
          case 80: {
            AntivirusEnabled = input.ReadBool();
            break;
          }
          case 90: {
            if (antivirusSignatureLastUpdated_ == null) {
              AntivirusSignatureLastUpdated = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(AntivirusSignatureLastUpdated);
            break;
          }
          case 98: {
            AntivirusSignatureVersion = input.ReadString();
            break;
          }
          case 104: {
            BehaviorMonitorEnabled = input.ReadBool();
            break;
          }
          case 114: {
            if (fullScanEndTime_ == null) {
              FullScanEndTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(FullScanEndTime);
            break;
          }
          case 120: {
            IoavProtectionEnabled = input.ReadBool();
            break;
          }
          case 128: {
            IsTamperProtected = input.ReadBool();
            break;
          }
          case 136: {
            NisEnabled = input.ReadBool();
            break;
          }
          case 146: {
            NisEngineVersion = input.ReadString();
            break;
          }
          case 154: {
            if (nisSignatureLastUpdated_ == null) {
              NisSignatureLastUpdated = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(NisSignatureLastUpdated);
            break;
          }
          case 162: {
            NisSignatureVersion = input.ReadString();
            break;
          }
          case 168: {
            OnAccessProtectionEnabled = input.ReadBool();
            break;
          }
          case 178: {
            if (quickScanEndTime_ == null) {
              QuickScanEndTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(QuickScanEndTime);
            break;
          }
          case 184: {
            RealTimeProtectionEnabled = input.ReadBool();
            break;
          }
          case 192: {
            // Enum values go to the backing field directly and are cast without checking, so a
            // number unknown to Direction is kept as is and written back out unchanged.
            realTimeScanDirection_ = (global::Solrovio.Modules.WindowsDefender.Common.Direction) input.ReadEnum();
            break;
          }
          case 200: {
            highestSeverity_ = (global::Solrovio.Modules.WindowsDefender.Common.Severity) input.ReadEnum();
            break;
          }
          case 208: {
            ActiveThreats = input.ReadInt32();
            break;
          }
          case 216: {
            ResolvedThreats = input.ReadInt32();
            break;
          }
        }
      }
    }
  }
  #endregion

}
