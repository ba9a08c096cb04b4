/*
 * Defines two Protocol Buffers message classes in Hazel.Rpc: MdpRobotInfo holds a name plus
 * ordered lists of names and a list of MdpActuatorLimit messages, and MdpActuatorLimit holds four
 * float values. Each class parses through InternalMergeFrom, which dispatches on wire tags and
 * keeps unrecognised fields in _unknownFields. Each serialises through InternalWriteTo, whose
 * output length CalculateSize must predict byte for byte. MdpRobotInfo reads and writes its limits
 * by handing each element to MdpActuatorLimit's parser and methods through a message codec. Scalar
 * fields at their default (empty string or 0) are not written and are copied by MergeFrom only
 * when non-default, while lists are appended.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using sys = global::System;
using scg = global::System.Collections.Generic;
namespace Hazel.Rpc {

/// <summary>
/// A mutable message with one scalar field, Name, and seven lists. The list fields are readonly and
/// created with the instance, so they are never null and callers edit them in place. Members follow
/// field numbers 1 through 8, which is also the order InternalWriteTo emits them.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class MdpRobotInfo : pb::IMessage<MdpRobotInfo>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory makes an empty MdpRobotInfo, so each parse fills a fresh instance
  /// through InternalMergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<MdpRobotInfo> _parser = new pb::MessageParser<MdpRobotInfo>(() => new MdpRobotInfo());
  /// <summary>
  /// Holds fields whose tags InternalMergeFrom does not recognise and stays null until the first
  /// one arrives, which is why every use checks for null. It is written back after the known
  /// fields, so unrecognised data survives a read and write round trip.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<MdpRobotInfo> Parser { get { return _parser; } }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::Reflection.MessageDescriptor Descriptor {
    // Picks this message's descriptor by position 16 in TaskContractReflection's message types.
    // The index must match the declaration order in that descriptor, or reflection would describe
    // a different message.
    get { return global::Hazel.Rpc.TaskContractReflection.Descriptor.MessageTypes[16]; }
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public MdpRobotInfo() {
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public MdpRobotInfo(MdpRobotInfo other) : this() {
    // Strings are immutable, so Name can be shared. Each list is cloned rather than shared, so
    // adding to or removing from the copy's lists leaves the source's lists unchanged.
    name_ = other.name_;
    jointNames_ = other.jointNames_.Clone();
    actuatorNames_ = other.actuatorNames_.Clone();
    actuatorLimits_ = other.actuatorLimits_.Clone();
    bodyNames_ = other.bodyNames_.Clone();
    siteNames_ = other.siteNames_.Clone();
    sensorNames_ = other.sensorNames_.Clone();
    availableScenes_ = other.availableScenes_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public MdpRobotInfo Clone() {
    return new MdpRobotInfo(this);
  }

  /// <summary>Field number for the "name" field.</summary>
  public const int NameFieldNumber = 1;
  /// <summary>
  /// Starts as an empty string rather than null, so the Name.Length checks elsewhere work on a new
  /// instance. An empty name counts as unset and is neither written nor merged.
  /// </summary>
  private string name_ = "";
  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Name {
    get { return name_; }
    set {
      // Null is rejected with an exception, which keeps the field non-null for Equals, GetHashCode
      // and serialisation.
      name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "joint_names" field.</summary>
  public const int JointNamesFieldNumber = 2;
  /// <summary>
  /// Tag 18 is (2 &lt;&lt; 3) | 2: the field number shifted three bits, plus wire type 2 for
  /// length-delimited data. Each list element is written as its own tagged string.
  /// </summary>
  private static readonly pb::FieldCodec<string> _repeated_jointNames_codec
      = pb::FieldCodec.ForString(18);
  /// <summary>
  /// Readonly, so JointNames hands out the live list; to replace the contents, call Clear and then
  /// Add on the returned list.
  /// </summary>
  private readonly pbc::RepeatedField<string> jointNames_ = new pbc::RepeatedField<string>();
  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<string> JointNames {
    get { return jointNames_; }
  }

  /// <summary>Field number for the "actuator_names" field.</summary>
  public const int ActuatorNamesFieldNumber = 3;
  /// <summary>
  /// Tag 26 is (3 &lt;&lt; 3) | 2, and the same rule gives 42, 50, 58 and 66 for fields 5 to 8.
  /// These values must match the case labels in InternalMergeFrom, or the lists would be read back
  /// as unknown fields.
  /// </summary>
  private static readonly pb::FieldCodec<string> _repeated_actuatorNames_codec
      = pb::FieldCodec.ForString(26);
  private readonly pbc::RepeatedField<string> actuatorNames_ = new pbc::RepeatedField<string>();
  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<string> ActuatorNames {
    get { return actuatorNames_; }
  }

  /// <summary>Field number for the "actuator_limits" field.</summary>
  public const int ActuatorLimitsFieldNumber = 4;
  /// <summary>
  /// Limits use a message codec with tag 34, (4 &lt;&lt; 3) | 2. Each element is encoded as a
  /// length-prefixed embedded MdpActuatorLimit and decoded by that type's Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::Hazel.Rpc.MdpActuatorLimit> _repeated_actuatorLimits_codec
      = pb::FieldCodec.ForMessage(34, global::Hazel.Rpc.MdpActuatorLimit.Parser);
  private readonly pbc::RepeatedField<global::Hazel.Rpc.MdpActuatorLimit> actuatorLimits_ = new pbc::RepeatedField<global::Hazel.Rpc.MdpActuatorLimit>();
  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::Hazel.Rpc.MdpActuatorLimit> ActuatorLimits {
    get { return actuatorLimits_; }
  }

  /// <summary>Field number for the "body_names" field.</summary>
  public const int BodyNamesFieldNumber = 5;
  private static readonly pb::FieldCodec<string> _repeated_bodyNames_codec
      = pb::FieldCodec.ForString(42);
  private readonly pbc::RepeatedField<string> bodyNames_ = new pbc::RepeatedField<string>();
  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<string> BodyNames {
    get { return bodyNames_; }
  }

  /// <summary>Field number for the "site_names" field.</summary>
  public const int SiteNamesFieldNumber = 6;
  private static readonly pb::FieldCodec<string> _repeated_siteNames_codec
      = pb::FieldCodec.ForString(50);
  private readonly pbc::RepeatedField<string> siteNames_ = new pbc::RepeatedField<string>();
  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<string> SiteNames {
    get { return siteNames_; }
  }

  /// <summary>Field number for the "sensor_names" field.</summary>
  public const int SensorNamesFieldNumber = 7;
  private static readonly pb::FieldCodec<string> _repeated_sensorNames_codec
      = pb::FieldCodec.ForString(58);
  private readonly pbc::RepeatedField<string> sensorNames_ = new pbc::RepeatedField<string>();
  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<string> SensorNames {
    get { return sensorNames_; }
  }

  /// <summary>Field number for the "available_scenes" field.</summary>
  public const int AvailableScenesFieldNumber = 8;
  private static readonly pb::FieldCodec<string> _repeated_availableScenes_codec
      = pb::FieldCodec.ForString(66);
  private readonly pbc::RepeatedField<string> availableScenes_ = new pbc::RepeatedField<string>();
  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<string> AvailableScenes {
    get { return availableScenes_; }
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    // Any argument that is not an MdpRobotInfo becomes null through the as-cast, so the typed
    // overload returns false for it.
    return Equals(other as MdpRobotInfo);
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(MdpRobotInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields are compared in declaration order, and the check stops at the first difference. Lists
    // are equal only with the same length and equal elements at each index, so the same names in a
    // different order make two messages unequal.
    if (Name != other.Name) return false;
    if(!jointNames_.Equals(other.jointNames_)) return false;
    if(!actuatorNames_.Equals(other.actuatorNames_)) return false;
    if(!actuatorLimits_.Equals(other.actuatorLimits_)) return false;
    if(!bodyNames_.Equals(other.bodyNames_)) return false;
    if(!siteNames_.Equals(other.siteNames_)) return false;
    if(!sensorNames_.Equals(other.sensorNames_)) return false;
    if(!availableScenes_.Equals(other.availableScenes_)) return false;
    // Unknown fields take part in equality, so two messages with identical known fields differ if
    // only one carried unrecognised data.
    return Equals(_unknownFields, other._unknownFields);
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // An empty name is skipped, matching its treatment as unset. Every field Equals compares is
    // also mixed in here, so equal messages get the same hash.
    if (Name.Length != 0) hash ^= Name.GetHashCode();
    hash ^= jointNames_.GetHashCode();
    hash ^= actuatorNames_.GetHashCode();
    hash ^= actuatorLimits_.GetHashCode();
    hash ^= bodyNames_.GetHashCode();
    hash ^= siteNames_.GetHashCode();
    hash ^= sensorNames_.GetHashCode();
    hash ^= availableScenes_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    // Renders the message as JSON for debugging; the DebuggerDisplay attribute on the class shows
    // this same text.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // Hands writing to the buffer-based path, which calls InternalWriteTo.
    output.WriteRawMessage(this);
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Tag 10 is (1 << 3) | 2, field 1 as a length-delimited string. Skipping an empty name writes
    // nothing, and a reader then keeps its empty default.
    if (Name.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(Name);
    }
    // An empty list writes nothing. Otherwise the list writes one tag-plus-value entry per element
    // in list order, so element order is kept on the wire.
    jointNames_.WriteTo(ref output, _repeated_jointNames_codec);
    actuatorNames_.WriteTo(ref output, _repeated_actuatorNames_codec);
    actuatorLimits_.WriteTo(ref output, _repeated_actuatorLimits_codec);
    bodyNames_.WriteTo(ref output, _repeated_bodyNames_codec);
    siteNames_.WriteTo(ref output, _repeated_siteNames_codec);
    sensorNames_.WriteTo(ref output, _repeated_sensorNames_codec);
    availableScenes_.WriteTo(ref output, _repeated_availableScenes_codec);
    // Unknown fields always come last, after every known field, wherever they appeared in the
    // input.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (Name.Length != 0) {
      // One byte for tag 10, plus the length prefix and UTF-8 bytes; for Name "arm" that is 1 + (1
      // + 3) = 5. Each branch here mirrors a write in InternalWriteTo, and the two must change
      // together, or the computed size will not match what is written.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
    }
    size += jointNames_.CalculateSize(_repeated_jointNames_codec);
    size += actuatorNames_.CalculateSize(_repeated_actuatorNames_codec);
    size += actuatorLimits_.CalculateSize(_repeated_actuatorLimits_codec);
    size += bodyNames_.CalculateSize(_repeated_bodyNames_codec);
    size += siteNames_.CalculateSize(_repeated_siteNames_codec);
    size += sensorNames_.CalculateSize(_repeated_sensorNames_codec);
    size += availableScenes_.CalculateSize(_repeated_availableScenes_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(MdpRobotInfo other) {
    // A null source is ignored rather than raising an error.
    if (other == null) {
      return;
    }
    // An empty source name never overwrites a set one, so merging cannot clear Name.
    if (other.Name.Length != 0) {
      Name = other.Name;
    }
    // Lists are appended, not replaced. Merging a source with two joint names into a message with
    // three leaves five, and merging the same source twice duplicates its entries.
    jointNames_.Add(other.jointNames_);
    actuatorNames_.Add(other.actuatorNames_);
    actuatorLimits_.Add(other.actuatorLimits_);
    bodyNames_.Add(other.bodyNames_);
    siteNames_.Add(other.siteNames_);
    sensorNames_.Add(other.sensorNames_);
    availableScenes_.Add(other.availableScenes_);
    // Unknown fields from both messages are combined, with the result stored back so later writes
    // include both.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Reads through the buffer-based path into InternalMergeFrom. Existing content is kept, and
    // what is read is merged into it.
    input.ReadRawMessage(this);
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current message's length limit, which
    // ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag without a case below goes to _unknownFields, including a known field number
          // that arrives with another wire type, since that gives a different tag.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // If field 1 appears more than once, each occurrence overwrites the previous one, so the
          // last wins.
          Name = input.ReadString();
          break;
        }
        case 18: {
          // Each occurrence of tag 18 appends to the list, so entries accumulate in stream order.
          jointNames_.AddEntriesFrom(ref input, _repeated_jointNames_codec);
          break;
        }
        case 26: {
          actuatorNames_.AddEntriesFrom(ref input, _repeated_actuatorNames_codec);
          break;
        }
        case 34: {
          // Each tag-34 entry is parsed by MdpActuatorLimit's Parser as a separate message and
          // appended.
          actuatorLimits_.AddEntriesFrom(ref input, _repeated_actuatorLimits_codec);
          break;
        }
        case 42: {
          bodyNames_.AddEntriesFrom(ref input, _repeated_bodyNames_codec);
          break;
        }
        case 50: {
          siteNames_.AddEntriesFrom(ref input, _repeated_siteNames_codec);
          break;
        }
        case 58: {
          sensorNames_.AddEntriesFrom(ref input, _repeated_sensorNames_codec);
          break;
        }
        case 66: {
          availableScenes_.AddEntriesFrom(ref input, _repeated_availableScenes_codec);
          break;
        }
      }
    }
  }
}

/// <summary>
/// A message of four floats numbered 1 to 4. All start at 0, and 0 also means unset, so after a
/// round trip a value of exactly 0 cannot be told apart from an absent one.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class MdpActuatorLimit : pb::IMessage<MdpActuatorLimit>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<MdpActuatorLimit> _parser = new pb::MessageParser<MdpActuatorLimit>(() => new MdpActuatorLimit());
  private pb::UnknownFieldSet _unknownFields;

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<MdpActuatorLimit> Parser { get { return _parser; } }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::Reflection.MessageDescriptor Descriptor {
    // Takes the descriptor at position 17 of the same file's message types; the index must match
    // the declaration order there.
    get { return global::Hazel.Rpc.TaskContractReflection.Descriptor.MessageTypes[17]; }
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public MdpActuatorLimit() {
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public MdpActuatorLimit(MdpActuatorLimit other) : this() {
    // All four fields are floats, so plain assignment gives an independent copy.
    lower_ = other.lower_;
    upper_ = other.upper_;
    defaultValue_ = other.defaultValue_;
    scale_ = other.scale_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public MdpActuatorLimit Clone() {
    return new MdpActuatorLimit(this);
  }

  /// <summary>Field number for the "lower" field.</summary>
  public const int LowerFieldNumber = 1;
  /// <summary>
  /// The setters do no checks: NaN, infinities and any ordering of Lower and Upper are stored as
  /// given.
  /// </summary>
  private float lower_;
  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public float Lower {
    get { return lower_; }
    set {
      lower_ = value;
    }
  }

  /// <summary>Field number for the "upper" field.</summary>
  public const int UpperFieldNumber = 2;
  private float upper_;
  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public float Upper {
    get { return upper_; }
    set {
      upper_ = value;
    }
  }

  /// <summary>Field number for the "default" field.</summary>
  public const int DefaultValueFieldNumber = 3;
  private float defaultValue_;
  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public float DefaultValue {
    get { return defaultValue_; }
    set {
      defaultValue_ = value;
    }
  }

  /// <summary>Field number for the "scale" field.</summary>
  public const int ScaleFieldNumber = 4;
  private float scale_;
  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public float Scale {
    get { return scale_; }
    set {
      scale_ = value;
    }
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as MdpActuatorLimit);
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(MdpActuatorLimit other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Floats are compared by bit pattern rather than with ==, so NaN equals a NaN with the same
    // bits, and 0 and -0 are unequal.
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Lower, other.Lower)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Upper, other.Upper)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(DefaultValue, other.DefaultValue)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Scale, other.Scale)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // Zero values are skipped. Since -0F != 0F is false, -0 is skipped too, even though Equals
    // tells it apart from 0.
    if (Lower != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Lower);
    if (Upper != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Upper);
    if (DefaultValue != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(DefaultValue);
    if (Scale != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Scale);
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (Lower != 0F) {
      // Tag 13 is (1 << 3) | 5, where wire type 5 means a fixed 32-bit value; Upper, DefaultValue
      // and Scale use 21, 29 and 37 for fields 2 to 4. The != 0F test is also false for -0, so
      // negative zero is not written and reads back as 0.
      output.WriteRawTag(13);
      output.WriteFloat(Lower);
    }
    if (Upper != 0F) {
      output.WriteRawTag(21);
      output.WriteFloat(Upper);
    }
    if (DefaultValue != 0F) {
      output.WriteRawTag(29);
      output.WriteFloat(DefaultValue);
    }
    if (Scale != 0F) {
      output.WriteRawTag(37);
      output.WriteFloat(Scale);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (Lower != 0F) {
      // Each set float costs one tag byte plus four fixed bytes. A limit with only Lower and Upper
      // non-zero measures 10 bytes before unknown fields.
      size += 1 + 4;
    }
    if (Upper != 0F) {
      size += 1 + 4;
    }
    if (DefaultValue != 0F) {
      size += 1 + 4;
    }
    if (Scale != 0F) {
      size += 1 + 4;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(MdpActuatorLimit other) {
    if (other == null) {
      return;
    }
    // Only non-zero source values overwrite, so merging cannot reset a field to 0.
    if (other.Lower != 0F) {
      Lower = other.Lower;
    }
    if (other.Upper != 0F) {
      Upper = other.Upper;
    }
    if (other.DefaultValue != 0F) {
      DefaultValue = other.DefaultValue;
    }
    if (other.Scale != 0F) {
      Scale = other.Scale;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // Reading stops when ReadTag returns 0, at the end of the input or of this embedded message's
    // length.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 13: {
          // If a field repeats in the input, the last occurrence wins.
          Lower = input.ReadFloat();
          break;
        }
        case 21: {
          Upper = input.ReadFloat();
          break;
        }
        case 29: {
          DefaultValue = input.ReadFloat();
          break;
        }
        case 37: {
          Scale = input.ReadFloat();
          break;
        }
      }
    }
  }
}

}
