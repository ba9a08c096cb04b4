/*
 * Defines two protobuf message types: TaskContract carries three strings, five optional
 * sub-messages and a list of auxiliary data requests, and ObservationContract carries two lists of
 * observation term requests. Each class writes itself through InternalWriteTo, with CalculateSize
 * reporting the same byte count, and reads itself through InternalMergeFrom, which switches on
 * wire tags. WriteTo and MergeFrom(CodedInputStream) pass the stream to the library, which calls
 * back into those explicit IBufferMessage methods. TaskContract nests an ObservationContract in
 * its observations field, so parsing, merging, cloning and equality recurse into it.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Hazel.Rpc {

#region Messages
/// <summary>
/// Identifies the robot, scene, and available streams.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class TaskContract : pb::IMessage<TaskContract>
    , pb::IBufferMessage
{
  /// <summary>
  /// One shared parser whose factory creates an empty TaskContract for each parse, which is then
  /// filled through InternalMergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<TaskContract> _parser = new pb::MessageParser<TaskContract>(() => new TaskContract());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<global::Hazel.Rpc.TaskContract> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 is this message's position among the file descriptor's message types, and
    // ObservationContract uses index 1, so the indices follow the order in which the messages are
    // declared.
    get { return global::Hazel.Rpc.TaskContractReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Holds fields read under tags this class does not recognise, so they survive a parse-and-write
  /// round trip. It stays null until the first such field arrives.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public TaskContract() {
    // If no other part of the partial class implements OnConstruction, this call does nothing.
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public TaskContract(TaskContract other) : this() {
    // Strings are immutable, so sharing the three references is enough; only the message-typed
    // fields need copies.
    taskId_ = other.taskId_;
    robot_ = other.robot_;
    scene_ = other.scene_;
    // Each sub-message is cloned rather than shared, so editing the copy does not change the
    // source. An absent (null) sub-message stays null.
    observations_ = other.observations_ != null ? other.observations_.Clone() : null;
    actions_ = other.actions_ != null ? other.actions_.Clone() : null;
    rewards_ = other.rewards_ != null ? other.rewards_.Clone() : null;
    terminations_ = other.terminations_ != null ? other.terminations_.Clone() : null;
    randomization_ = other.randomization_ != null ? other.randomization_.Clone() : null;
    // No null check is needed here because auxiliaryData_ is readonly and initialised to an empty
    // list.
    auxiliaryData_ = other.auxiliaryData_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public TaskContract Clone() {
    return new TaskContract(this);
  }

  /// <summary>Field number for the "task_id" field.</summary>
  public const int TaskIdFieldNumber = 1;
  /// <summary>
  /// Defaults to the empty string, and the setter rejects null. An empty value counts as unset when
  /// writing, hashing and merging.
  /// </summary>
  private string taskId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string TaskId {
    get { return taskId_; }
    set {
      // CheckNotNull throws ArgumentNullException for null, so a caller clears the field by
      // assigning "" instead.
      taskId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "robot" field.</summary>
  public const int RobotFieldNumber = 2;
  private string robot_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Robot {
    get { return robot_; }
    set {
      robot_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "scene" field.</summary>
  public const int SceneFieldNumber = 3;
  private string scene_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Scene {
    get { return scene_; }
    set {
      scene_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "observations" field.</summary>
  public const int ObservationsFieldNumber = 4;
  private global::Hazel.Rpc.ObservationContract observations_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Hazel.Rpc.ObservationContract Observations {
    get { return observations_; }
    set {
      // Assigning null makes the sub-message absent, so InternalWriteTo, CalculateSize and
      // GetHashCode skip it.
      observations_ = value;
    }
  }

  /// <summary>Field number for the "actions" field.</summary>
  public const int ActionsFieldNumber = 5;
  private global::Hazel.Rpc.ActionContract actions_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Hazel.Rpc.ActionContract Actions {
    get { return actions_; }
    set {
      actions_ = value;
    }
  }

  /// <summary>Field number for the "rewards" field.</summary>
  public const int RewardsFieldNumber = 6;
  private global::Hazel.Rpc.RewardContract rewards_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Hazel.Rpc.RewardContract Rewards {
    get { return rewards_; }
    set {
      rewards_ = value;
    }
  }

  /// <summary>Field number for the "terminations" field.</summary>
  public const int TerminationsFieldNumber = 7;
  private global::Hazel.Rpc.TerminationContract terminations_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Hazel.Rpc.TerminationContract Terminations {
    get { return terminations_; }
    set {
      terminations_ = value;
    }
  }

  /// <summary>Field number for the "randomization" field.</summary>
  public const int RandomizationFieldNumber = 8;
  private global::Hazel.Rpc.RandomizationContract randomization_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Hazel.Rpc.RandomizationContract Randomization {
    get { return randomization_; }
    set {
      randomization_ = value;
    }
  }

  /// <summary>Field number for the "auxiliary_data" field.</summary>
  public const int AuxiliaryDataFieldNumber = 9;
  /// <summary>
  /// The codec writes each element under tag 74, which is field 9 with wire type 2: 9 &lt;&lt; 3 |
  /// 2 = 74. It parses elements with AuxiliaryDataRequest.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::Hazel.Rpc.AuxiliaryDataRequest> _repeated_auxiliaryData_codec
      = pb::FieldCodec.ForMessage(74, global::Hazel.Rpc.AuxiliaryDataRequest.Parser);
  /// <summary>
  /// The list is exposed only through a getter, so callers edit it in place, and the same list
  /// instance lasts for the object's lifetime.
  /// </summary>
  private readonly pbc::RepeatedField<global::Hazel.Rpc.AuxiliaryDataRequest> auxiliaryData_ = new pbc::RepeatedField<global::Hazel.Rpc.AuxiliaryDataRequest>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::Hazel.Rpc.AuxiliaryDataRequest> AuxiliaryData {
    get { return auxiliaryData_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as TaskContract);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(TaskContract other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Strings compare by value with ordinal equality, so "Arm" and "arm" differ.
    if (TaskId != other.TaskId) return false;
    if (Robot != other.Robot) return false;
    if (Scene != other.Scene) return false;
    // object.Equals treats two nulls as equal and otherwise calls the sub-message's own Equals, so
    // nested contracts compare field by field.
    if (!object.Equals(Observations, other.Observations)) return false;
    if (!object.Equals(Actions, other.Actions)) return false;
    if (!object.Equals(Rewards, other.Rewards)) return false;
    if (!object.Equals(Terminations, other.Terminations)) return false;
    if (!object.Equals(Randomization, other.Randomization)) return false;
    // The lists compare element by element in order, so the same requests in a different order
    // make the messages unequal.
    if(!auxiliaryData_.Equals(other.auxiliaryData_)) return false;
    // Unknown fields also take part in equality, so two messages that differ only in unrecognised
    // data are not equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Fields are folded in with XOR, starting from 1. Skipping empty strings and null sub-messages
    // keeps messages that Equals treats as equal hashing alike.
    int hash = 1;
    if (TaskId.Length != 0) hash ^= TaskId.GetHashCode();
    if (Robot.Length != 0) hash ^= Robot.GetHashCode();
    if (Scene.Length != 0) hash ^= Scene.GetHashCode();
    if (observations_ != null) hash ^= Observations.GetHashCode();
    if (actions_ != null) hash ^= Actions.GetHashCode();
    if (rewards_ != null) hash ^= Rewards.GetHashCode();
    if (terminations_ != null) hash ^= Terminations.GetHashCode();
    if (randomization_ != null) hash ^= Randomization.GetHashCode();
    hash ^= auxiliaryData_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    // Renders the message as JSON for debugging, and the class's DebuggerDisplay attribute shows
    // this string.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // The library calls back into InternalWriteTo with a WriteContext over this stream.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // A field is written only when it differs from its default, so an empty string and an unset
    // string produce the same bytes and both read back as "".
    if (TaskId.Length != 0) {
      // Raw tag 10 is field 1 with wire type 2 (length-delimited): 1 << 3 | 2 = 10. Tags 18
      // through 66 follow the same rule for fields 2 through 8.
      output.WriteRawTag(10);
      output.WriteString(TaskId);
    }
    if (Robot.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(Robot);
    }
    if (Scene.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(Scene);
    }
    if (observations_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(Observations);
    }
    if (actions_ != null) {
      output.WriteRawTag(42);
      output.WriteMessage(Actions);
    }
    if (rewards_ != null) {
      output.WriteRawTag(50);
      output.WriteMessage(Rewards);
    }
    if (terminations_ != null) {
      output.WriteRawTag(58);
      output.WriteMessage(Terminations);
    }
    if (randomization_ != null) {
      output.WriteRawTag(66);
      output.WriteMessage(Randomization);
    }
    // The list writes one tag-74 record per element, and an empty list writes nothing.
    auxiliaryData_.WriteTo(ref output, _repeated_auxiliaryData_codec);
    // Unknown fields are written after the known ones, so they come out after field 9 wherever
    // they appeared in the input.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // This total must match exactly what InternalWriteTo writes, because the library uses it to
    // size buffers and the length prefixes of nested messages.
    int size = 0;
    if (TaskId.Length != 0) {
      // The tag takes one byte because field numbers below 16 fit in a single tag byte.
      // ComputeStringSize then adds the length prefix and the UTF-8 bytes: TaskId "arm" costs 1 +
      // 1 + 3 = 5.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(TaskId);
    }
    if (Robot.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Robot);
    }
    if (Scene.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Scene);
    }
    if (observations_ != null) {
      // ComputeMessageSize includes the nested message's length prefix, so a present but empty
      // sub-message still costs 2 bytes: one tag byte and a zero length.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Observations);
    }
    if (actions_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Actions);
    }
    if (rewards_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Rewards);
    }
    if (terminations_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Terminations);
    }
    if (randomization_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Randomization);
    }
    // Adds the tag and length-delimited size of every element, which is zero for an empty list.
    size += auxiliaryData_.CalculateSize(_repeated_auxiliaryData_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(TaskContract other) {
    // Merging from null does nothing and raises no error.
    if (other == null) {
      return;
    }
    // Non-empty strings from other overwrite this message's values and empty ones leave them
    // unchanged, so a merge never clears a string.
    if (other.TaskId.Length != 0) {
      TaskId = other.TaskId;
    }
    if (other.Robot.Length != 0) {
      Robot = other.Robot;
    }
    if (other.Scene.Length != 0) {
      Scene = other.Scene;
    }
    // Sub-messages merge recursively instead of being replaced: a missing local one is first
    // created empty, then other's fields are folded into it. If both sides hold Observations with
    // one Required term each, the result has two.
    if (other.observations_ != null) {
      if (observations_ == null) {
        Observations = new global::Hazel.Rpc.ObservationContract();
      }
      Observations.MergeFrom(other.Observations);
    }
    if (other.actions_ != null) {
      if (actions_ == null) {
        Actions = new global::Hazel.Rpc.ActionContract();
      }
      Actions.MergeFrom(other.Actions);
    }
    if (other.rewards_ != null) {
      if (rewards_ == null) {
        Rewards = new global::Hazel.Rpc.RewardContract();
      }
      Rewards.MergeFrom(other.Rewards);
    }
    if (other.terminations_ != null) {
      if (terminations_ == null) {
        Terminations = new global::Hazel.Rpc.TerminationContract();
      }
      Terminations.MergeFrom(other.Terminations);
    }
    if (other.randomization_ != null) {
      if (randomization_ == null) {
        Randomization = new global::Hazel.Rpc.RandomizationContract();
      }
      Randomization.MergeFrom(other.Randomization);
    }
    // Entries from other are appended after the existing ones, with no deduplication.
    auxiliaryData_.Add(other.auxiliaryData_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Passes the stream to the library, which calls InternalMergeFrom. Existing values are merged
    // into, not cleared first.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or at the end of the enclosing length-limited
    // message, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag not listed below, including a known field number with an unexpected wire type,
          // is kept in _unknownFields rather than dropped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // If the same string tag appears twice, the later value overwrites the earlier one, so
          // the last occurrence wins.
          TaskId = input.ReadString();
          break;
        }
        case 18: {
          Robot = input.ReadString();
          break;
        }
        case 26: {
          Scene = input.ReadString();
          break;
        }
        case 34: {
          // As in MergeFrom, a repeated occurrence of a sub-message tag merges into the existing
          // object rather than replacing it.
          if (observations_ == null) {
            Observations = new global::Hazel.Rpc.ObservationContract();
          }
          input.ReadMessage(Observations);
          break;
        }
        case 42: {
          if (actions_ == null) {
            Actions = new global::Hazel.Rpc.ActionContract();
          }
          input.ReadMessage(Actions);
          break;
        }
        case 50: {
          if (rewards_ == null) {
            Rewards = new global::Hazel.Rpc.RewardContract();
          }
          input.ReadMessage(Rewards);
          break;
        }
        case 58: {
          if (terminations_ == null) {
            Terminations = new global::Hazel.Rpc.TerminationContract();
          }
          input.ReadMessage(Terminations);
          break;
        }
        case 66: {
          if (randomization_ == null) {
            Randomization = new global::Hazel.Rpc.RandomizationContract();
          }
          input.ReadMessage(Randomization);
          break;
        }
        case 74: {
          // AddEntriesFrom appends one element per tag-74 record, keeping input order.
          auxiliaryData_.AddEntriesFrom(ref input, _repeated_auxiliaryData_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Grouped observation terms.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class ObservationContract : pb::IMessage<ObservationContract>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory creates an empty ObservationContract for each parse.
  /// </summary>
  private static readonly pb::MessageParser<ObservationContract> _parser = new pb::MessageParser<ObservationContract>(() => new ObservationContract());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<global::Hazel.Rpc.ObservationContract> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 1 places this type second among the file descriptor's message types, after
    // TaskContract.
    get { return global::Hazel.Rpc.TaskContractReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ObservationContract() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ObservationContract(ObservationContract other) : this() {
    // Both lists are cloned so the copy owns separate lists; Clone uses this constructor.
    required_ = other.required_.Clone();
    optional_ = other.optional_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ObservationContract Clone() {
    return new ObservationContract(this);
  }

  /// <summary>Field number for the "required" field.</summary>
  public const int RequiredFieldNumber = 1;
  /// <summary>
  /// Field 1 holds repeated length-delimited messages, so its tag is 1 &lt;&lt; 3 | 2 = 10. The
  /// Optional list uses tag 18 for field 2.
  /// </summary>
  private static readonly pb::FieldCodec<global::Hazel.Rpc.ObservationTermRequest> _repeated_required_codec
      = pb::FieldCodec.ForMessage(10, global::Hazel.Rpc.ObservationTermRequest.Parser);
  /// <summary>
  /// Required and Optional hold the same element type, so only the field number, and therefore the
  /// tag, tells them apart on the wire.
  /// </summary>
  private readonly pbc::RepeatedField<global::Hazel.Rpc.ObservationTermRequest> required_ = new pbc::RepeatedField<global::Hazel.Rpc.ObservationTermRequest>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::Hazel.Rpc.ObservationTermRequest> Required {
    get { return required_; }
  }

  /// <summary>Field number for the "optional" field.</summary>
  public const int OptionalFieldNumber = 2;
  private static readonly pb::FieldCodec<global::Hazel.Rpc.ObservationTermRequest> _repeated_optional_codec
      = pb::FieldCodec.ForMessage(18, global::Hazel.Rpc.ObservationTermRequest.Parser);
  private readonly pbc::RepeatedField<global::Hazel.Rpc.ObservationTermRequest> optional_ = new pbc::RepeatedField<global::Hazel.Rpc.ObservationTermRequest>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::Hazel.Rpc.ObservationTermRequest> Optional {
    get { return optional_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as ObservationContract);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(ObservationContract other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The comparison is order-sensitive per list, and moving a term from Required to Optional also
    // makes the messages unequal.
    if(!required_.Equals(other.required_)) return false;
    if(!optional_.Equals(other.optional_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // Each list's hash depends on its elements, so adding a term changes the hash. A message used
    // as a dictionary key must not be mutated while it is stored.
    hash ^= required_.GetHashCode();
    hash ^= optional_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Required entries are written before Optional ones. Empty lists write nothing, so a message
    // with no terms and no unknown fields encodes to zero bytes.
    required_.WriteTo(ref output, _repeated_required_codec);
    optional_.WriteTo(ref output, _repeated_optional_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    // Matches InternalWriteTo: each element costs one tag byte plus its length-delimited size.
    size += required_.CalculateSize(_repeated_required_codec);
    size += optional_.CalculateSize(_repeated_optional_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(ObservationContract other) {
    if (other == null) {
      return;
    }
    // Both lists are appended to, not replaced; a TaskContract merge reaches this method through
    // Observations.MergeFrom.
    required_.Add(other.required_);
    optional_.Add(other.optional_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognised tags are preserved here, so they are written back out by InternalWriteTo.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // Appends one term per tag-10 record, keeping input order; records for the two lists may
          // be interleaved in the input.
          required_.AddEntriesFrom(ref input, _repeated_required_codec);
          break;
        }
        case 18: {
          optional_.AddEntriesFrom(ref input, _repeated_optional_codec);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
