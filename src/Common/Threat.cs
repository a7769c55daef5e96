/*
 * Defines the protobuf message for one malware detection, with string, integer, bool, enum,
 * timestamp and repeated file-name fields numbered 1 to 21. Callers fill it through the properties
 * and serialize it with WriteTo, which the library routes to InternalWriteTo; CalculateSize must
 * count the same bytes that InternalWriteTo writes. Parsing goes through Parser or
 * MergeFrom(CodedInputStream), both of which land in InternalMergeFrom and read tag by tag until
 * the input ends. Any tag not handled there is kept in _unknownFields, so it survives Clone,
 * equality, hashing and re-serialization. Each field's default value is its absent state in
 * writing, sizing, hashing and merging alike.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Solrovio.Modules.WindowsDefender.Common {

  /// <summary>
  /// Protobuf message for one malware detection. Every scalar field at its default (empty string,
  /// zero, false, or the enum's zero member) is left off the wire, so a value that was never set
  /// reads back the same as one set to its default.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("bServiceBusCodeGen", "Version 2022-02-22 15:40:00")]
  [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public sealed class Threat : pb::IMessage<Threat>, pb::IBufferMessage {
    /// <summary>
    /// The one shared parser. Its factory builds a new Threat for every parse, so parsed messages
    /// never share state.
    /// </summary>
    private static readonly pb::MessageParser<Threat> _parser = new pb::MessageParser<Threat>(() => new Threat());
    /// <summary>
    /// Holds fields read under tags this class does not handle. It stays null until the first such
    /// field arrives, and every method that uses it checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Threat> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is taken by position, so index 3 is the fourth message type in the schema's
      // descriptor list, and this index depends on the order of messages in that schema.
      get { return global::Solrovio.Modules.WindowsDefender.Common.WindowsDefenderReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Returns the same static descriptor, so reflection through the IMessage interface and
      // through the static property see one object.
      get { return Descriptor; }
    }

    /// <summary>
    /// All fields start at their unset values: strings empty, enums at their default members,
    /// timestamps null, and the file-name list empty and non-null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Threat() {
    }

    /// <summary>
    /// The copy is deep wherever sharing could leak changes. Strings are immutable and enums and
    /// numbers are values, so plain assignment suffices for them. The file-name list, each non-null
    /// timestamp and the unknown-field set each get their own copy, so editing the copy never
    /// touches the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Threat(Threat other) : this() {
      detectionId_ = other.detectionId_;
      threatId_ = other.threatId_;
      threatSeverity_ = other.threatSeverity_;
      threatName_ = other.threatName_;
      threatCategory_ = other.threatCategory_;
      threatType_ = other.threatType_;
      domainUser_ = other.domainUser_;
      processName_ = other.processName_;
      threatFileNames_ = other.threatFileNames_.Clone();
      actionSuccess_ = other.actionSuccess_;
      cleaningAction_ = other.cleaningAction_;
      currentThreatExecutionStatus_ = other.currentThreatExecutionStatus_;
      threatStatus_ = other.threatStatus_;
      threatStatusErrorCode_ = other.threatStatusErrorCode_;
      additionalActions_ = other.additionalActions_;
      detectionSourceType_ = other.detectionSourceType_;
      // A null timestamp stays null rather than becoming an empty Timestamp. An empty instance
      // would count as present in writing, hashing and Equals, so this keeps "not set" intact
      // across the copy.
      detectionTime_ = other.detectionTime_ != null ? other.detectionTime_.Clone() : null;
      remediationTime_ = other.remediationTime_ != null ? other.remediationTime_.Clone() : null;
      lastStatusChangedTime_ = other.lastStatusChangedTime_ != null ? other.lastStatusChangedTime_.Clone() : null;
      amProductVersion_ = other.amProductVersion_;
      isActive_ = other.isActive_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Clone goes through the copy constructor and so follows its deep-copy rules.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Threat Clone() {
      return new Threat(this);
    }

    /// <summary>Field number for the "Detection_Id" field.</summary>
    public const int DetectionIdFieldNumber = 1;
    /// <summary>
    /// Invariant for every string field here: the value is never null, because the setter rejects
    /// null and the initializer is "". The Length checks in hashing, writing, sizing and merging
    /// rely on this.
    /// </summary>
    private string detectionId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ComponentModel.DefaultValue("")]
    public string DetectionId {
      get { return detectionId_; }
      set {
        // CheckNotNull throws ArgumentNullException for null. To clear the field, assign ""
        // instead.
        detectionId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Threat_Id" field.</summary>
    public const int ThreatIdFieldNumber = 2;
    /// <summary>
    /// Written as an int64 varint. A negative id is not zigzag-encoded, so it always takes ten
    /// bytes on the wire.
    /// </summary>
    private long threatId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ThreatId {
      get { return threatId_; }
      set {
        threatId_ = value;
      }
    }

    /// <summary>Field number for the "Threat_Severity" field.</summary>
    public const int ThreatSeverityFieldNumber = 3;
    /// <summary>
    /// UnknownSeverity is the default that marks this field as unset. While the field holds it, the
    /// field is neither written nor hashed.
    /// </summary>
    private global::Solrovio.Modules.WindowsDefender.Common.Severity threatSeverity_ = global::Solrovio.Modules.WindowsDefender.Common.Severity.UnknownSeverity;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Solrovio.Modules.WindowsDefender.Common.Severity ThreatSeverity {
      get { return threatSeverity_; }
      set {
        threatSeverity_ = value;
      }
    }

    /// <summary>Field number for the "Threat_Name" field.</summary>
    public const int ThreatNameFieldNumber = 4;
    private string threatName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ComponentModel.DefaultValue("")]
    public string ThreatName {
      get { return threatName_; }
      set {
        threatName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Threat_Category" field.</summary>
    public const int ThreatCategoryFieldNumber = 5;
    /// <summary>
    /// Invalid, not an Unknown member, marks the category as unset. Assigning Invalid explicitly is
    /// therefore the same as never setting it.
    /// </summary>
    private global::Solrovio.Modules.WindowsDefender.Common.Category threatCategory_ = global::Solrovio.Modules.WindowsDefender.Common.Category.Invalid;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Solrovio.Modules.WindowsDefender.Common.Category ThreatCategory {
      get { return threatCategory_; }
      set {
        threatCategory_ = value;
      }
    }

    /// <summary>Field number for the "Threat_Type" field.</summary>
    public const int ThreatTypeFieldNumber = 6;
    /// <summary>
    /// KnownBad is the default here, so a threat of type KnownBad is never written. A reader gets
    /// KnownBad back only because it is also the reader's starting value.
    /// </summary>
    private global::Solrovio.Modules.WindowsDefender.Common.ThreatType threatType_ = global::Solrovio.Modules.WindowsDefender.Common.ThreatType.KnownBad;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Solrovio.Modules.WindowsDefender.Common.ThreatType ThreatType {
      get { return threatType_; }
      set {
        threatType_ = value;
      }
    }

    /// <summary>Field number for the "Domain_User" field.</summary>
    public const int DomainUserFieldNumber = 7;
    private string domainUser_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ComponentModel.DefaultValue("")]
    public string DomainUser {
      get { return domainUser_; }
      set {
        domainUser_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Process_Name" field.</summary>
    public const int ProcessNameFieldNumber = 8;
    private string processName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ComponentModel.DefaultValue("")]
    public string ProcessName {
      get { return processName_; }
      set {
        processName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Threat_File_Names" field.</summary>
    public const int ThreatFileNamesFieldNumber = 9;
    /// <summary>
    /// Tag 74 is field 9 shifted left three bits (72) plus wire type 2, which means
    /// length-delimited. It must agree with ThreatFileNamesFieldNumber and with case 74 in
    /// InternalMergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_threatFileNames_codec
        = pb::FieldCodec.ForString(74);
    /// <summary>
    /// Read-only and exposed without a setter, so callers add, remove or clear entries in place on
    /// one instance for the message's whole life. An empty list writes nothing, and duplicate names
    /// are kept.
    /// </summary>
    private readonly pbc::RepeatedField<string> threatFileNames_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> ThreatFileNames {
      get { return threatFileNames_; }
    }

    /// <summary>Field number for the "Action_Success" field.</summary>
    public const int ActionSuccessFieldNumber = 10;
    private bool actionSuccess_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ActionSuccess {
      get { return actionSuccess_; }
      set {
        actionSuccess_ = value;
      }
    }

    /// <summary>Field number for the "Cleaning_Action" field.</summary>
    public const int CleaningActionFieldNumber = 11;
    /// <summary>
    /// Like the other enum fields, its default member is the value skipped on write and ignored on
    /// merge.
    /// </summary>
    private global::Solrovio.Modules.WindowsDefender.Common.CleaningAction cleaningAction_ = global::Solrovio.Modules.WindowsDefender.Common.CleaningAction.UnknownCleaningAction;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Solrovio.Modules.WindowsDefender.Common.CleaningAction CleaningAction {
      get { return cleaningAction_; }
      set {
        cleaningAction_ = value;
      }
    }

    /// <summary>Field number for the "Current_Threat_Execution_Status" field.</summary>
    public const int CurrentThreatExecutionStatusFieldNumber = 12;
    private global::Solrovio.Modules.WindowsDefender.Common.ThreatExecutionStatus currentThreatExecutionStatus_ = global::Solrovio.Modules.WindowsDefender.Common.ThreatExecutionStatus.UnknownExecutionStatus;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Solrovio.Modules.WindowsDefender.Common.ThreatExecutionStatus CurrentThreatExecutionStatus {
      get { return currentThreatExecutionStatus_; }
      set {
        currentThreatExecutionStatus_ = value;
      }
    }

    /// <summary>Field number for the "Threat_Status" field.</summary>
    public const int ThreatStatusFieldNumber = 13;
    private global::Solrovio.Modules.WindowsDefender.Common.ThreatStatus threatStatus_ = global::Solrovio.Modules.WindowsDefender.Common.ThreatStatus.UnknownStatus;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Solrovio.Modules.WindowsDefender.Common.ThreatStatus ThreatStatus {
      get { return threatStatus_; }
      set {
        threatStatus_ = value;
      }
    }

    /// <summary>Field number for the "Threat_Status_Error_Code" field.</summary>
    public const int ThreatStatusErrorCodeFieldNumber = 14;
    /// <summary>
    /// Written as an int32 varint. A negative code is sign-extended, so it takes ten bytes on the
    /// wire.
    /// </summary>
    private int threatStatusErrorCode_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ThreatStatusErrorCode {
      get { return threatStatusErrorCode_; }
      set {
        threatStatusErrorCode_ = value;
      }
    }

    /// <summary>Field number for the "AdditionalActions" field.</summary>
    public const int AdditionalActionsFieldNumber = 15;
    private int additionalActions_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AdditionalActions {
      get { return additionalActions_; }
      set {
        additionalActions_ = value;
      }
    }

    /// <summary>Field number for the "DetectionSourceType" field.</summary>
    public const int DetectionSourceTypeFieldNumber = 16;
    /// <summary>
    /// This is the first field whose number is above 15, so it and every later field need a
    /// two-byte tag; see InternalWriteTo and CalculateSize.
    /// </summary>
    private global::Solrovio.Modules.WindowsDefender.Common.DetectionSourceType detectionSourceType_ = global::Solrovio.Modules.WindowsDefender.Common.DetectionSourceType.UnknownDetectionSourceType;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Solrovio.Modules.WindowsDefender.Common.DetectionSourceType DetectionSourceType {
      get { return detectionSourceType_; }
      set {
        detectionSourceType_ = value;
      }
    }

    /// <summary>Field number for the "DetectionTime" field.</summary>
    public const int DetectionTimeFieldNumber = 17;
    /// <summary>
    /// For the three timestamp fields, null rather than an empty Timestamp means unset. Assigning
    /// null clears the field. The setter stores the given reference, so later changes to that
    /// object show up in this message.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp detectionTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Google.Protobuf.WellKnownTypes.Timestamp DetectionTime {
      get { return detectionTime_; }
      set {
        detectionTime_ = value;
      }
    }

    /// <summary>Field number for the "RemediationTime" field.</summary>
    public const int RemediationTimeFieldNumber = 18;
    private global::Google.Protobuf.WellKnownTypes.Timestamp remediationTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Google.Protobuf.WellKnownTypes.Timestamp RemediationTime {
      get { return remediationTime_; }
      set {
        remediationTime_ = value;
      }
    }

    /// <summary>Field number for the "LastStatusChangedTime" field.</summary>
    public const int LastStatusChangedTimeFieldNumber = 19;
    private global::Google.Protobuf.WellKnownTypes.Timestamp lastStatusChangedTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Google.Protobuf.WellKnownTypes.Timestamp LastStatusChangedTime {
      get { return lastStatusChangedTime_; }
      set {
        lastStatusChangedTime_ = value;
      }
    }

    /// <summary>Field number for the "AmProductVersion" field.</summary>
    public const int AmProductVersionFieldNumber = 20;
    private string amProductVersion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ComponentModel.DefaultValue("")]
    public string AmProductVersion {
      get { return amProductVersion_; }
      set {
        amProductVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "IsActive" field.</summary>
    public const int IsActiveFieldNumber = 21;
    /// <summary>
    /// The default false is not written, so a reader cannot tell an explicit false from a missing
    /// field.
    /// </summary>
    private bool isActive_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsActive {
      get { return isActive_; }
      set {
        isActive_ = value;
      }
    }

    /// <summary>
    /// The as cast turns any non-Threat argument into null, and the typed overload reports null as
    /// unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Threat);
    }

    /// <summary>
    /// Compares every field in declaration order and returns at the first difference. Strings use
    /// ordinal ==, and the file-name lists must match element by element in order. Timestamps go
    /// through object.Equals, so two nulls are equal, while null differs from any instance, even an
    /// all-zero one. Unknown fields must match too.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Threat other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DetectionId != other.DetectionId) return false;
      if (ThreatId != other.ThreatId) return false;
      if (ThreatSeverity != other.ThreatSeverity) return false;
      if (ThreatName != other.ThreatName) return false;
      if (ThreatCategory != other.ThreatCategory) return false;
      if (ThreatType != other.ThreatType) return false;
      if (DomainUser != other.DomainUser) return false;
      if (ProcessName != other.ProcessName) return false;
      if(!threatFileNames_.Equals(other.threatFileNames_)) return false;
      if (ActionSuccess != other.ActionSuccess) return false;
      if (CleaningAction != other.CleaningAction) return false;
      if (CurrentThreatExecutionStatus != other.CurrentThreatExecutionStatus) return false;
      if (ThreatStatus != other.ThreatStatus) return false;
      if (ThreatStatusErrorCode != other.ThreatStatusErrorCode) return false;
      if (AdditionalActions != other.AdditionalActions) return false;
      if (DetectionSourceType != other.DetectionSourceType) return false;
      if (!object.Equals(DetectionTime, other.DetectionTime)) return false;
      if (!object.Equals(RemediationTime, other.RemediationTime)) return false;
      if (!object.Equals(LastStatusChangedTime, other.LastStatusChangedTime)) return false;
      if (AmProductVersion != other.AmProductVersion) return false;
      if (IsActive != other.IsActive) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each field that differs from its default, so default
    /// fields add nothing and equal messages hash equally. Example with only ThreatId = 5 set: 1 ^
    /// 5 gives 4, because a small positive long hashes to its own value, and then only the
    /// file-name list's hash is mixed in. XOR ignores order, so swapping values between same-typed
    /// fields can collide.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (DetectionId.Length != 0) hash ^= DetectionId.GetHashCode();
      if (ThreatId != 0L) hash ^= ThreatId.GetHashCode();
      if (ThreatSeverity != global::Solrovio.Modules.WindowsDefender.Common.Severity.UnknownSeverity) hash ^= ThreatSeverity.GetHashCode();
      if (ThreatName.Length != 0) hash ^= ThreatName.GetHashCode();
      if (ThreatCategory != global::Solrovio.Modules.WindowsDefender.Common.Category.Invalid) hash ^= ThreatCategory.GetHashCode();
      if (ThreatType != global::Solrovio.Modules.WindowsDefender.Common.ThreatType.KnownBad) hash ^= ThreatType.GetHashCode();
      if (DomainUser.Length != 0) hash ^= DomainUser.GetHashCode();
      if (ProcessName.Length != 0) hash ^= ProcessName.GetHashCode();
      // Hashed without a default check, since an empty list is the only absent state it has.
      hash ^= threatFileNames_.GetHashCode();
      if (ActionSuccess != false) hash ^= ActionSuccess.GetHashCode();
      if (CleaningAction != global::Solrovio.Modules.WindowsDefender.Common.CleaningAction.UnknownCleaningAction) hash ^= CleaningAction.GetHashCode();
      if (CurrentThreatExecutionStatus != global::Solrovio.Modules.WindowsDefender.Common.ThreatExecutionStatus.UnknownExecutionStatus) hash ^= CurrentThreatExecutionStatus.GetHashCode();
      if (ThreatStatus != global::Solrovio.Modules.WindowsDefender.Common.ThreatStatus.UnknownStatus) hash ^= ThreatStatus.GetHashCode();
      if (ThreatStatusErrorCode != 0) hash ^= ThreatStatusErrorCode.GetHashCode();
      if (AdditionalActions != 0) hash ^= AdditionalActions.GetHashCode();
      if (DetectionSourceType != global::Solrovio.Modules.WindowsDefender.Common.DetectionSourceType.UnknownDetectionSourceType) hash ^= DetectionSourceType.GetHashCode();
      // Timestamps are hashed only when non-null, which matches how Equals treats null against an
      // instance.
      if (detectionTime_ != null) hash ^= DetectionTime.GetHashCode();
      if (remediationTime_ != null) hash ^= RemediationTime.GetHashCode();
      if (lastStatusChangedTime_ != null) hash ^= LastStatusChangedTime.GetHashCode();
      if (AmProductVersion.Length != 0) hash ^= AmProductVersion.GetHashCode();
      if (IsActive != false) hash ^= IsActive.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Renders the message with the library's diagnostic JSON formatter, which is meant for logs
    /// and display. Exchange data through the binary methods.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// WriteRawMessage calls back into InternalWriteTo. No length prefix is written for the message
    /// itself, so the reader must know where it ends.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes the fields in ascending field-number order. Each tag is the field number shifted left
    /// three bits plus the wire type: tag 10 is field 1 with type 2 (a string), and tag 16 is field
    /// 2 with type 0 (a varint). Defaults are skipped. This method and CalculateSize must skip the
    /// same fields, or a buffer sized from CalculateSize will not match the bytes written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (DetectionId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(DetectionId);
      }
      if (ThreatId != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(ThreatId);
      }
      if (ThreatSeverity != global::Solrovio.Modules.WindowsDefender.Common.Severity.UnknownSeverity) {
        output.WriteRawTag(24);
        output.WriteEnum((int) ThreatSeverity);
      }
      if (ThreatName.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(ThreatName);
      }
      if (ThreatCategory != global::Solrovio.Modules.WindowsDefender.Common.Category.Invalid) {
        output.WriteRawTag(40);
        output.WriteEnum((int) ThreatCategory);
      }
      if (ThreatType != global::Solrovio.Modules.WindowsDefender.Common.ThreatType.KnownBad) {
        output.WriteRawTag(48);
        output.WriteEnum((int) ThreatType);
      }
      if (DomainUser.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(DomainUser);
      }
      if (ProcessName.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(ProcessName);
      }
      // Each file name gets its own tag-74 entry. An empty list writes nothing.
      threatFileNames_.WriteTo(ref output, _repeated_threatFileNames_codec);
      if (ActionSuccess != false) {
        output.WriteRawTag(80);
        output.WriteBool(ActionSuccess);
      }
      if (CleaningAction != global::Solrovio.Modules.WindowsDefender.Common.CleaningAction.UnknownCleaningAction) {
        output.WriteRawTag(88);
        output.WriteEnum((int) CleaningAction);
      }
      if (CurrentThreatExecutionStatus != global::Solrovio.Modules.WindowsDefender.Common.ThreatExecutionStatus.UnknownExecutionStatus) {
        output.WriteRawTag(96);
        output.WriteEnum((int) CurrentThreatExecutionStatus);
      }
      if (ThreatStatus != global::Solrovio.Modules.WindowsDefender.Common.ThreatStatus.UnknownStatus) {
        output.WriteRawTag(104);
        output.WriteEnum((int) ThreatStatus);
      }
      if (ThreatStatusErrorCode != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(ThreatStatusErrorCode);
      }
      if (AdditionalActions != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(AdditionalActions);
      }
      if (DetectionSourceType != global::Solrovio.Modules.WindowsDefender.Common.DetectionSourceType.UnknownDetectionSourceType) {
        // Field 16 gives the tag 16 << 3 = 128, which is past the one-byte varint limit of 127. It
        // is therefore emitted as two bytes: 128 (low seven bits 0 with the continuation bit set),
        // then 1 (the next group of 128).
        output.WriteRawTag(128, 1);
        output.WriteEnum((int) DetectionSourceType);
      }
      if (detectionTime_ != null) {
        // 138, 1 encodes 17 << 3 | 2 = 138. WriteMessage puts the timestamp's length before its
        // body.
        output.WriteRawTag(138, 1);
        output.WriteMessage(DetectionTime);
      }
      if (remediationTime_ != null) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(RemediationTime);
      }
      if (lastStatusChangedTime_ != null) {
        // 154, 1 encodes 19 << 3 | 2 = 154.
        output.WriteRawTag(154, 1);
        output.WriteMessage(LastStatusChangedTime);
      }
      if (AmProductVersion.Length != 0) {
        // 162, 1 encodes 20 << 3 | 2 = 162.
        output.WriteRawTag(162, 1);
        output.WriteString(AmProductVersion);
      }
      if (IsActive != false) {
        // 168, 1 encodes 21 << 3 | 0 = 168.
        output.WriteRawTag(168, 1);
        output.WriteBool(IsActive);
      }
      // Unknown fields are written after all known ones, so a round trip can move them relative to
      // their place in the original input.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Adds the tag bytes plus the encoded value size for each non-default field: one tag byte for
    /// fields 1 to 15 and two for fields 16 to 21, as in InternalWriteTo. Example: with only
    /// DetectionId "abc" set, the size is 1 tag byte plus ComputeStringSize, which is 1 length byte
    /// and 3 data bytes, for a total of 5.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DetectionId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DetectionId);
      }
      if (ThreatId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ThreatId);
      }
      if (ThreatSeverity != global::Solrovio.Modules.WindowsDefender.Common.Severity.UnknownSeverity) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ThreatSeverity);
      }
      if (ThreatName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ThreatName);
      }
      if (ThreatCategory != global::Solrovio.Modules.WindowsDefender.Common.Category.Invalid) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ThreatCategory);
      }
      if (ThreatType != global::Solrovio.Modules.WindowsDefender.Common.ThreatType.KnownBad) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ThreatType);
      }
      if (DomainUser.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DomainUser);
      }
      if (ProcessName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProcessName);
      }
      // The codec counts one tag byte plus a length prefix and the UTF-8 bytes for each entry. An
      // empty list adds 0.
      size += threatFileNames_.CalculateSize(_repeated_threatFileNames_codec);
      if (ActionSuccess != false) {
        // One tag byte and one value byte, since a bool always encodes as a single varint byte.
        size += 1 + 1;
      }
      if (CleaningAction != global::Solrovio.Modules.WindowsDefender.Common.CleaningAction.UnknownCleaningAction) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CleaningAction);
      }
      if (CurrentThreatExecutionStatus != global::Solrovio.Modules.WindowsDefender.Common.ThreatExecutionStatus.UnknownExecutionStatus) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CurrentThreatExecutionStatus);
      }
      if (ThreatStatus != global::Solrovio.Modules.WindowsDefender.Common.ThreatStatus.UnknownStatus) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ThreatStatus);
      }
      if (ThreatStatusErrorCode != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ThreatStatusErrorCode);
      }
      if (AdditionalActions != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AdditionalActions);
      }
      if (DetectionSourceType != global::Solrovio.Modules.WindowsDefender.Common.DetectionSourceType.UnknownDetectionSourceType) {
        // Two tag bytes from here on, matching the two-byte tags written for fields 16 to 21.
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) DetectionSourceType);
      }
      if (detectionTime_ != null) {
        // ComputeMessageSize includes the timestamp's length prefix as well as its body.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DetectionTime);
      }
      if (remediationTime_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(RemediationTime);
      }
      if (lastStatusChangedTime_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(LastStatusChangedTime);
      }
      if (AmProductVersion.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(AmProductVersion);
      }
      if (IsActive != false) {
        // Two tag bytes plus one byte for the bool.
        size += 2 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Copies in only those fields of other that differ from their defaults, so a merge can set
    /// values but never clear them. Example: if this ThreatId is 5, an other with ThreatId 0 leaves
    /// 5, while an other with ThreatId 7 replaces it with 7. A null other changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Threat other) {
      if (other == null) {
        return;
      }
      if (other.DetectionId.Length != 0) {
        DetectionId = other.DetectionId;
      }
      if (other.ThreatId != 0L) {
        ThreatId = other.ThreatId;
      }
      if (other.ThreatSeverity != global::Solrovio.Modules.WindowsDefender.Common.Severity.UnknownSeverity) {
        ThreatSeverity = other.ThreatSeverity;
      }
      if (other.ThreatName.Length != 0) {
        ThreatName = other.ThreatName;
      }
      if (other.ThreatCategory != global::Solrovio.Modules.WindowsDefender.Common.Category.Invalid) {
        ThreatCategory = other.ThreatCategory;
      }
      if (other.ThreatType != global::Solrovio.Modules.WindowsDefender.Common.ThreatType.KnownBad) {
        ThreatType = other.ThreatType;
      }
      if (other.DomainUser.Length != 0) {
        DomainUser = other.DomainUser;
      }
      if (other.ProcessName.Length != 0) {
        ProcessName = other.ProcessName;
      }
      // File names are appended rather than replaced, and duplicates are kept. If both messages
      // list the same file, the merged list holds it twice.
      threatFileNames_.Add(other.threatFileNames_);
      if (other.ActionSuccess != false) {
        ActionSuccess = other.ActionSuccess;
      }
      if (other.CleaningAction != global::Solrovio.Modules.WindowsDefender.Common.CleaningAction.UnknownCleaningAction) {
        CleaningAction = other.CleaningAction;
      }
      if (other.CurrentThreatExecutionStatus != global::Solrovio.Modules.WindowsDefender.Common.ThreatExecutionStatus.UnknownExecutionStatus) {
        CurrentThreatExecutionStatus = other.CurrentThreatExecutionStatus;
      }
      if (other.ThreatStatus != global::Solrovio.Modules.WindowsDefender.Common.ThreatStatus.UnknownStatus) {
        ThreatStatus = other.ThreatStatus;
      }
      if (other.ThreatStatusErrorCode != 0) {
        ThreatStatusErrorCode = other.ThreatStatusErrorCode;
      }
      if (other.AdditionalActions != 0) {
        AdditionalActions = other.AdditionalActions;
      }
      if (other.DetectionSourceType != global::Solrovio.Modules.WindowsDefender.Common.DetectionSourceType.UnknownDetectionSourceType) {
        DetectionSourceType = other.DetectionSourceType;
      }
      // A timestamp is merged into this message's own instance, which is created only when absent,
      // so other's instance is never shared. Timestamp.MergeFrom itself takes only other's
      // non-zero seconds and nanos.
      if (other.detectionTime_ != null) {
        if (detectionTime_ == null) {
          DetectionTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        DetectionTime.MergeFrom(other.DetectionTime);
      }
      if (other.remediationTime_ != null) {
        if (remediationTime_ == null) {
          RemediationTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        RemediationTime.MergeFrom(other.RemediationTime);
      }
      if (other.lastStatusChangedTime_ != null) {
        if (lastStatusChangedTime_ == null) {
          LastStatusChangedTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        LastStatusChangedTime.MergeFrom(other.LastStatusChangedTime);
      }
      if (other.AmProductVersion.Length != 0) {
        AmProductVersion = other.AmProductVersion;
      }
      if (other.IsActive != false) {
        IsActive = other.IsActive;
      }
      // Unknown fields from both messages are combined, not replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// ReadRawMessage hands off to InternalMergeFrom. Fields already set are kept unless the input
    /// carries non-default values for them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, which marks the end of the input. Each known tag assigns
    /// through its property. So when a scalar field appears twice, the later value wins, and
    /// strings get the same null check that callers' assignments get.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unhandled tags are stored rather than dropped, and InternalWriteTo writes them back
            // out. This includes a known field number arriving with a different wire type, which
            // produces a different tag.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            DetectionId = input.ReadString();
            break;
          }
          case 16: {
            ThreatId = input.ReadInt64();
            break;
          }
          case 24: {
            // The integer is cast straight to the enum, so a number with no named member is kept
            // as that number rather than rejected.
            ThreatSeverity = (global::Solrovio.Modules.WindowsDefender.Common.Severity) input.ReadEnum();
            break;
          }
          case 34: {
            ThreatName = input.ReadString();
            break;
          }
          case 40: {
            ThreatCategory = (global::Solrovio.Modules.WindowsDefender.Common.Category) input.ReadEnum();
            break;
          }
          case 48: {
            ThreatType = (global::Solrovio.Modules.WindowsDefender.Common.ThreatType) input.ReadEnum();
            break;
          }
          case 58: {
            DomainUser = input.ReadString();
            break;
          }
          case 66: {
            ProcessName = input.ReadString();
            break;
          }
          case 74: {
            // Every tag-74 occurrence appends to the list, so names spread across the input
            // accumulate in order.
            threatFileNames_.AddEntriesFrom(ref input, _repeated_threatFileNames_codec);
            break;
          }
          case 80: {
            ActionSuccess = input.ReadBool();
            break;
          }
          case 88: {
            CleaningAction = (global::Solrovio.Modules.WindowsDefender.Common.CleaningAction) input.ReadEnum();
            break;
          }
          case 96: {
            CurrentThreatExecutionStatus = (global::Solrovio.Modules.WindowsDefender.Common.ThreatExecutionStatus) input.ReadEnum();
            break;
          }
          case 104: {
            ThreatStatus = (global::Solrovio.Modules.WindowsDefender.Common.ThreatStatus) input.ReadEnum();
            break;
          }
          case 112: {
            ThreatStatusErrorCode = input.ReadInt32();
            break;
          }
          case 120: {
            AdditionalActions = input.ReadInt32();
            break;
          }
          // 128 is the whole tag value for field 16, after ReadTag has decoded the two-byte varint
          // written as 128, 1.
          case 128: {
            DetectionSourceType = (global::Solrovio.Modules.WindowsDefender.Common.DetectionSourceType) input.ReadEnum();
            break;
          }
          case 138: {
            // If the timestamp appears more than once, later occurrences merge into the same
            // instance instead of replacing it.
            if (detectionTime_ == null) {
              DetectionTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(DetectionTime);
            break;
          }
          case 146: {
            if (remediationTime_ == null) {
              RemediationTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(RemediationTime);
            break;
          }
          case 154: {
            if (lastStatusChangedTime_ == null) {
              LastStatusChangedTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(LastStatusChangedTime);
            break;
          }
          // Like the other string cases, the read value goes through the property setter, so the
          // never-null invariant holds after parsing.
          case 162: {
            AmProductVersion = input.ReadString();
            break;
          }
          case 168: {
            IsActive = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#pragma warning restore 1591, 0612, 3021, 8981
