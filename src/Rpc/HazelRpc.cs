/*
 * Defines two protocol-buffer message types for an observation exchange. The request names a robot
 * and an agent, chooses which state parts to include, and lists camera and viewport frame
 * requests. The response carries a success flag, a text message, a timestamp, a frame number,
 * optional joint, agent and telemetry sub-messages, and two lists of named image frames. Each type
 * serializes itself through the library's buffer interfaces, writing only fields that differ from
 * their default and keeping unrecognized fields so they survive a read-write round trip. Parsing
 * reads tags until the input ends, while MergeFrom overlays another instance: non-default scalars
 * replace, sub-messages merge recursively and repeated lists append. Equals, GetHashCode, Clone,
 * CalculateSize and both write and read paths all walk the same field set, so a field added to one
 * has to be added to every one of them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Hazel.Rpc {

  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class GetObservationRequest : pb::IMessage<GetObservationRequest>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The shared parser builds each instance through the parameterless constructor before merging
    /// wire data, so OnConstruction runs for parsed messages too.
    /// </summary>
    private static readonly pb::MessageParser<GetObservationRequest> _parser = new pb::MessageParser<GetObservationRequest>(() => new GetObservationRequest());
    /// <summary>
    /// Holds fields read from the wire whose tags this type does not recognize; it stays null until
    /// one appears, and every method checks for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Each wire tag used below is the field number shifted left three bits plus the wire type; for
    /// example, field 1 as a length-delimited string gives (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    public const int RobotNameFieldNumber = 1;
    public const int AgentNameFieldNumber = 2;
    public const int IncludeJointStateFieldNumber = 3;
    private bool includeJointState_;
    public const int IncludeAgentFrameFieldNumber = 4;
    private bool includeAgentFrame_;
    public const int IncludeTelemetryFieldNumber = 5;
    private bool includeTelemetry_;
    public const int CamerasFieldNumber = 6;
    /// <summary>
    /// Tag 50 is (6 &lt;&lt; 3) | 2, field 6 with the length-delimited wire type, and the same
    /// value has to appear as the matching case in InternalMergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<global::Hazel.Rpc.GetCameraFrameRequest> _repeated_cameras_codec
        = pb::FieldCodec.ForMessage(50, global::Hazel.Rpc.GetCameraFrameRequest.Parser);
    public const int ViewportsFieldNumber = 7;
    /// <summary>
    /// Tag 58 is (7 &lt;&lt; 3) | 2 for the viewport list; each element is written as its own
    /// length-delimited entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::Hazel.Rpc.GetViewportFrameRequest> _repeated_viewports_codec
        = pb::FieldCodec.ForMessage(58, global::Hazel.Rpc.GetViewportFrameRequest.Parser);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<GetObservationRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by its position in the file's message list, so the index has to
      // stay in step with the order of messages in the schema descriptor.
      get { return global::Hazel.Rpc.HazelRpcReflection.Descriptor.MessageTypes[39]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Strings start empty rather than null; the empty string is the default, so an empty name is
    /// never written and reads back as empty.
    /// </summary>
    private string robotName_ = "";
    private string agentName_ = "";
    /// <summary>
    /// The lists are never null; callers edit them through Cameras and Viewports rather than
    /// replacing them.
    /// </summary>
    private readonly pbc::RepeatedField<global::Hazel.Rpc.GetCameraFrameRequest> cameras_ = new pbc::RepeatedField<global::Hazel.Rpc.GetCameraFrameRequest>();
    private readonly pbc::RepeatedField<global::Hazel.Rpc.GetViewportFrameRequest> viewports_ = new pbc::RepeatedField<global::Hazel.Rpc.GetViewportFrameRequest>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetObservationRequest() {
      // Hook that another part of the partial class may implement; with no implementation the call
      // is removed.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetObservationRequest(GetObservationRequest other) : this() {
      // Strings are immutable, so sharing them is enough; the lists and their message elements are
      // cloned, so later changes to either instance's lists do not show up in the other.
      robotName_ = other.robotName_;
      agentName_ = other.agentName_;
      includeJointState_ = other.includeJointState_;
      includeAgentFrame_ = other.includeAgentFrame_;
      includeTelemetry_ = other.includeTelemetry_;
      cameras_ = other.cameras_.Clone();
      viewports_ = other.viewports_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetObservationRequest Clone() {
      return new GetObservationRequest(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string RobotName {
      get { return robotName_; }
      set {
        // Null is refused with an ArgumentNullException; assign "" to clear the name.
        robotName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string AgentName {
      get { return agentName_; }
      set {
        agentName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Flags default to false, and false is never written to the wire, so a reader cannot tell an
    /// explicit false from an absent field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IncludeJointState {
      get { return includeJointState_; }
      set {
        includeJointState_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IncludeAgentFrame {
      get { return includeAgentFrame_; }
      set {
        includeAgentFrame_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IncludeTelemetry {
      get { return includeTelemetry_; }
      set {
        includeTelemetry_ = value;
      }
    }

    /// <summary>
    /// Getter only: add, remove or clear entries on the returned list. MergeFrom appends to it
    /// rather than replacing it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Hazel.Rpc.GetCameraFrameRequest> Cameras {
      get { return cameras_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Hazel.Rpc.GetViewportFrameRequest> Viewports {
      get { return viewports_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The as-cast yields null for another type or for null, and Equals(GetObservationRequest)
      // then returns false.
      return Equals(other as GetObservationRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(GetObservationRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares field by field and returns at the first difference. Unknown fields take part too,
      // so two messages that differ only in unrecognized wire data are unequal.
      if (RobotName != other.RobotName) return false;
      if (AgentName != other.AgentName) return false;
      if (IncludeJointState != other.IncludeJointState) return false;
      if (IncludeAgentFrame != other.IncludeAgentFrame) return false;
      if (IncludeTelemetry != other.IncludeTelemetry) return false;
      // RepeatedField.Equals compares element by element in order, so the same entries in a
      // different order are unequal.
      if(!cameras_.Equals(other.cameras_)) return false;
      if(!viewports_.Equals(other.viewports_)) return false;
      // Unknown-field sets are compared last; two null sets count as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Fields at their default are skipped, which agrees with Equals because default values
      // compare equal; requests that are equal under Equals therefore produce the same hash.
      int hash = 1;
      if (RobotName.Length != 0) hash ^= RobotName.GetHashCode();
      if (AgentName.Length != 0) hash ^= AgentName.GetHashCode();
      if (IncludeJointState != false) hash ^= IncludeJointState.GetHashCode();
      if (IncludeAgentFrame != false) hash ^= IncludeAgentFrame.GetHashCode();
      if (IncludeTelemetry != false) hash ^= IncludeTelemetry.GetHashCode();
      hash ^= cameras_.GetHashCode();
      hash ^= viewports_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces the JSON diagnostic form used by ToString and the DebuggerDisplay attribute; it
      // is not the wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Routes through the IBufferMessage path, so InternalWriteTo holds the actual field
      // encoding.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields go out in field-number order and only when not default; for RobotName "arm" this
      // writes tag byte 10, length 3 and the three UTF-8 bytes.
      if (RobotName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(RobotName);
      }
      if (AgentName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(AgentName);
      }
      if (IncludeJointState != false) {
        output.WriteRawTag(24);
        output.WriteBool(IncludeJointState);
      }
      if (IncludeAgentFrame != false) {
        output.WriteRawTag(32);
        output.WriteBool(IncludeAgentFrame);
      }
      if (IncludeTelemetry != false) {
        output.WriteRawTag(40);
        output.WriteBool(IncludeTelemetry);
      }
      // Each list element is written with its own tag (50 or 58) and a length prefix; an empty
      // list writes nothing.
      cameras_.WriteTo(ref output, _repeated_cameras_codec);
      viewports_.WriteTo(ref output, _repeated_viewports_codec);
      // Unknown fields are written after all known ones, which is how parsed but unrecognized data
      // round-trips.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must add up exactly what InternalWriteTo emits, field by field. Each tag here fits in one
      // byte because every field number is below 16.
      int size = 0;
      if (RobotName.Length != 0) {
        // For "arm": 1 tag byte, plus 1 length byte and 3 data bytes from ComputeStringSize, gives
        // 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RobotName);
      }
      if (AgentName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AgentName);
      }
      if (IncludeJointState != false) {
        // One tag byte plus one varint byte for true.
        size += 1 + 1;
      }
      if (IncludeAgentFrame != false) {
        size += 1 + 1;
      }
      if (IncludeTelemetry != false) {
        size += 1 + 1;
      }
      size += cameras_.CalculateSize(_repeated_cameras_codec);
      size += viewports_.CalculateSize(_repeated_viewports_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(GetObservationRequest other) {
      // A null source leaves this instance unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging cannot reset a name to "" or a flag to
      // false; an empty source name keeps the current one.
      if (other.RobotName.Length != 0) {
        RobotName = other.RobotName;
      }
      if (other.AgentName.Length != 0) {
        AgentName = other.AgentName;
      }
      if (other.IncludeJointState != false) {
        IncludeJointState = other.IncludeJointState;
      }
      if (other.IncludeAgentFrame != false) {
        IncludeAgentFrame = other.IncludeAgentFrame;
      }
      if (other.IncludeTelemetry != false) {
        IncludeTelemetry = other.IncludeTelemetry;
      }
      // Lists concatenate: merging a request with two cameras into one that has one camera leaves
      // three.
      cameras_.Add(other.cameras_);
      viewports_.Add(other.viewports_);
      // Unknown fields from both sides are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Merges into the current values without clearing them first, so parsing into a filled
      // instance behaves like MergeFrom.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; a later tag for a scalar
      // field overwrites the earlier value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // A tag not listed below, including a known field number sent with a different wire
            // type, is kept in _unknownFields instead of failing the parse.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            RobotName = input.ReadString();
            break;
          }
          case 18: {
            AgentName = input.ReadString();
            break;
          }
          case 24: {
            IncludeJointState = input.ReadBool();
            break;
          }
          case 32: {
            IncludeAgentFrame = input.ReadBool();
            break;
          }
          case 40: {
            IncludeTelemetry = input.ReadBool();
            break;
          }
          case 50: {
            // Reads one length-delimited element for each occurrence of tag 50 and appends it, so
            // repeated tags build up the list.
            cameras_.AddEntriesFrom(ref input, _repeated_cameras_codec);
            break;
          }
          case 58: {
            viewports_.AddEntriesFrom(ref input, _repeated_viewports_codec);
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class GetObservationResponse : pb::IMessage<GetObservationResponse>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Like the request's parser, this one creates instances through the constructor before merging
    /// wire data.
    /// </summary>
    private static readonly pb::MessageParser<GetObservationResponse> _parser = new pb::MessageParser<GetObservationResponse>(() => new GetObservationResponse());
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Tags for this type: 8 for Success (field 1, varint); 18 for Message; 24 and 32 for the two
    /// numeric varints; and 42, 50 and 58 for the three sub-messages, each (number &lt;&lt; 3) | 2.
    /// </summary>
    public const int SuccessFieldNumber = 1;
    private bool success_;
    public const int MessageFieldNumber = 2;
    public const int TimestampMsFieldNumber = 3;
    private ulong timestampMs_;
    public const int FrameNumberFieldNumber = 4;
    private uint frameNumber_;
    public const int JointStateFieldNumber = 5;
    /// <summary>
    /// Sub-message fields are null when absent. Unlike scalars their presence is visible, so a
    /// sub-message that was sent empty differs from one that was never sent.
    /// </summary>
    private global::Hazel.Rpc.JointState jointState_;
    public const int AgentFrameFieldNumber = 6;
    private global::Hazel.Rpc.AgentFrame agentFrame_;
    public const int TelemetryFieldNumber = 7;
    private global::Hazel.Rpc.TelemetryFrame telemetry_;
    public const int CameraFramesFieldNumber = 8;
    /// <summary>
    /// Tag 66 is (8 &lt;&lt; 3) | 2 for camera frames; both lists hold the same element type, and
    /// only the tag tells them apart.
    /// </summary>
    private static readonly pb::FieldCodec<global::Hazel.Rpc.NamedImageFrame> _repeated_cameraFrames_codec
        = pb::FieldCodec.ForMessage(66, global::Hazel.Rpc.NamedImageFrame.Parser);
    public const int ViewportFramesFieldNumber = 9;
    /// <summary>
    /// Tag 74 is (9 &lt;&lt; 3) | 2 for viewport frames.
    /// </summary>
    private static readonly pb::FieldCodec<global::Hazel.Rpc.NamedImageFrame> _repeated_viewportFrames_codec
        = pb::FieldCodec.ForMessage(74, global::Hazel.Rpc.NamedImageFrame.Parser);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<GetObservationResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 40 must match this message's position among the file's message types.
      get { return global::Hazel.Rpc.HazelRpcReflection.Descriptor.MessageTypes[40]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Empty default text; an empty Message is not written.
    /// </summary>
    private string message_ = "";
    private readonly pbc::RepeatedField<global::Hazel.Rpc.NamedImageFrame> cameraFrames_ = new pbc::RepeatedField<global::Hazel.Rpc.NamedImageFrame>();
    private readonly pbc::RepeatedField<global::Hazel.Rpc.NamedImageFrame> viewportFrames_ = new pbc::RepeatedField<global::Hazel.Rpc.NamedImageFrame>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetObservationResponse() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetObservationResponse(GetObservationResponse other) : this() {
      success_ = other.success_;
      message_ = other.message_;
      timestampMs_ = other.timestampMs_;
      frameNumber_ = other.frameNumber_;
      // A present sub-message is cloned so the copy can change without touching the source; an
      // absent one stays null.
      jointState_ = other.jointState_ != null ? other.jointState_.Clone() : null;
      agentFrame_ = other.agentFrame_ != null ? other.agentFrame_.Clone() : null;
      telemetry_ = other.telemetry_ != null ? other.telemetry_.Clone() : null;
      cameraFrames_ = other.cameraFrames_.Clone();
      viewportFrames_ = other.viewportFrames_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetObservationResponse Clone() {
      return new GetObservationResponse(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Success {
      get { return success_; }
      set {
        success_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Message {
      get { return message_; }
      set {
        message_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Zero is the default and is not written, so a zero value reads back the same as a missing
    /// one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong TimestampMs {
      get { return timestampMs_; }
      set {
        timestampMs_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint FrameNumber {
      get { return frameNumber_; }
      set {
        frameNumber_ = value;
      }
    }

    /// <summary>
    /// Accepts null, which drops the sub-message from the wire form; the setter stores the given
    /// reference as is, so later edits to that object show through.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Hazel.Rpc.JointState JointState {
      get { return jointState_; }
      set {
        jointState_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Hazel.Rpc.AgentFrame AgentFrame {
      get { return agentFrame_; }
      set {
        agentFrame_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Hazel.Rpc.TelemetryFrame Telemetry {
      get { return telemetry_; }
      set {
        telemetry_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Hazel.Rpc.NamedImageFrame> CameraFrames {
      get { return cameraFrames_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Hazel.Rpc.NamedImageFrame> ViewportFrames {
      get { return viewportFrames_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as GetObservationResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(GetObservationResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Success != other.Success) return false;
      if (Message != other.Message) return false;
      if (TimestampMs != other.TimestampMs) return false;
      if (FrameNumber != other.FrameNumber) return false;
      // object.Equals handles the cases where one or both sub-messages are null before calling the
      // sub-message's own Equals.
      if (!object.Equals(JointState, other.JointState)) return false;
      if (!object.Equals(AgentFrame, other.AgentFrame)) return false;
      if (!object.Equals(Telemetry, other.Telemetry)) return false;
      if(!cameraFrames_.Equals(other.cameraFrames_)) return false;
      if(!viewportFrames_.Equals(other.viewportFrames_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Success != false) hash ^= Success.GetHashCode();
      if (Message.Length != 0) hash ^= Message.GetHashCode();
      if (TimestampMs != 0UL) hash ^= TimestampMs.GetHashCode();
      if (FrameNumber != 0) hash ^= FrameNumber.GetHashCode();
      // The backing field is checked first because calling GetHashCode on an absent sub-message
      // would throw.
      if (jointState_ != null) hash ^= JointState.GetHashCode();
      if (agentFrame_ != null) hash ^= AgentFrame.GetHashCode();
      if (telemetry_ != null) hash ^= Telemetry.GetHashCode();
      hash ^= cameraFrames_.GetHashCode();
      hash ^= viewportFrames_.GetHashCode();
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
      if (Success != false) {
        output.WriteRawTag(8);
        output.WriteBool(Success);
      }
      if (Message.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Message);
      }
      // The 64-bit value is written as a varint, so its length grows with its magnitude, from 1
      // byte up to 10.
      if (TimestampMs != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(TimestampMs);
      }
      if (FrameNumber != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(FrameNumber);
      }
      // A present sub-message is written as tag, length prefix, then its own encoding, even when
      // all of its fields are default.
      if (jointState_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(JointState);
      }
      if (agentFrame_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(AgentFrame);
      }
      if (telemetry_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(Telemetry);
      }
      cameraFrames_.WriteTo(ref output, _repeated_cameraFrames_codec);
      viewportFrames_.WriteTo(ref output, _repeated_viewportFrames_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Success != false) {
        // Success true costs two bytes: tag 8 and value 1.
        size += 1 + 1;
      }
      if (Message.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Message);
      }
      if (TimestampMs != 0UL) {
        // ComputeUInt64Size gives the varint length; a value of 300 needs 2 bytes, so the field
        // takes 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(TimestampMs);
      }
      if (FrameNumber != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FrameNumber);
      }
      if (jointState_ != null) {
        // ComputeMessageSize covers both the length prefix and the sub-message's own
        // CalculateSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(JointState);
      }
      if (agentFrame_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AgentFrame);
      }
      if (telemetry_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Telemetry);
      }
      size += cameraFrames_.CalculateSize(_repeated_cameraFrames_codec);
      size += viewportFrames_.CalculateSize(_repeated_viewportFrames_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(GetObservationResponse other) {
      if (other == null) {
        return;
      }
      if (other.Success != false) {
        Success = other.Success;
      }
      if (other.Message.Length != 0) {
        Message = other.Message;
      }
      if (other.TimestampMs != 0UL) {
        TimestampMs = other.TimestampMs;
      }
      if (other.FrameNumber != 0) {
        FrameNumber = other.FrameNumber;
      }
      // A present source sub-message is merged field by field into ours, and an empty one is
      // created first if ours is absent. An absent source leaves ours untouched, so merging never
      // clears a sub-message.
      if (other.jointState_ != null) {
        if (jointState_ == null) {
          JointState = new global::Hazel.Rpc.JointState();
        }
        JointState.MergeFrom(other.JointState);
      }
      if (other.agentFrame_ != null) {
        if (agentFrame_ == null) {
          AgentFrame = new global::Hazel.Rpc.AgentFrame();
        }
        AgentFrame.MergeFrom(other.AgentFrame);
      }
      if (other.telemetry_ != null) {
        if (telemetry_ == null) {
          Telemetry = new global::Hazel.Rpc.TelemetryFrame();
        }
        Telemetry.MergeFrom(other.Telemetry);
      }
      // Incoming camera and viewport frames are appended after any already held.
      cameraFrames_.Add(other.cameraFrames_);
      viewportFrames_.Add(other.viewportFrames_);
      // Unknown fields from both instances end up together in this one.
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
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Read as a varint bool: any nonzero value reads as true.
          case 8: {
            Success = input.ReadBool();
            break;
          }
          case 18: {
            Message = input.ReadString();
            break;
          }
          case 24: {
            TimestampMs = input.ReadUInt64();
            break;
          }
          case 32: {
            FrameNumber = input.ReadUInt32();
            break;
          }
          case 42: {
            // When tag 42 appears more than once, each later occurrence merges into the
            // sub-message already read instead of replacing it, just as MergeFrom does.
            if (jointState_ == null) {
              JointState = new global::Hazel.Rpc.JointState();
            }
            input.ReadMessage(JointState);
            break;
          }
          case 50: {
            if (agentFrame_ == null) {
              AgentFrame = new global::Hazel.Rpc.AgentFrame();
            }
            input.ReadMessage(AgentFrame);
            break;
          }
          case 58: {
            if (telemetry_ == null) {
              Telemetry = new global::Hazel.Rpc.TelemetryFrame();
            }
            input.ReadMessage(Telemetry);
            break;
          }
          case 66: {
            // Each tag 66 occurrence appends one NamedImageFrame to the camera list; tag 74
            // entries go to the separate viewport list.
            cameraFrames_.AddEntriesFrom(ref input, _repeated_cameraFrames_codec);
            break;
          }
          case 74: {
            viewportFrames_.AddEntriesFrom(ref input, _repeated_viewportFrames_codec);
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
