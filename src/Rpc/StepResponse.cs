/*
 * Defines StepResponse, a Protocol Buffers message carrying a success flag, a text message, an
 * optional AgentFrame observation, a physics step duration, a list of NamedImageFrame camera
 * frames, two string-to-float maps, terminated and truncated flags and a string-to-bool map.
 * Parsing goes through Parser, which creates an empty instance and lets InternalMergeFrom fill it
 * tag by tag; writing goes through WriteTo, which hands the message to the library so that
 * InternalWriteTo emits the fields. CalculateSize has to report exactly the bytes InternalWriteTo
 * writes. Scalars holding their default value are never written, so an unset field and one set to
 * false, zero or empty look the same on the wire. Fields with unrecognised tags are kept in
 * _unknownFields and written back out.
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
    /// Sealed message type. Its fields are plain mutable state with no locking, so an instance
    /// shared between threads needs outside synchronisation.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public sealed class StepResponse : pb::IMessage<StepResponse>
        , pb::IBufferMessage
    {
        /// <summary>
        /// One shared parser for all callers; its factory delegate gives each parse a fresh, empty
        /// StepResponse to merge into.
        /// </summary>
        private static readonly pb::MessageParser<StepResponse> _parser = new pb::MessageParser<StepResponse>(() => new StepResponse());
        /// <summary>
        /// Holds fields read from input whose tags this class does not handle. It stays null until
        /// the first such field arrives, and that is why the other methods check it for null.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<StepResponse> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
            // Looks the descriptor up by position in HazelRpcReflection's MessageTypes list, so
            // index 44 has to be this message's place in that list.
            get { return global::Hazel.Rpc.HazelRpcReflection.Descriptor.MessageTypes[44]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public StepResponse() {
        }

        /// <summary>
        /// Deep copy: the observation and all collections are cloned, so changing the copy never
        /// touches the original. Strings are immutable and can be shared safely.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public StepResponse(StepResponse other) : this() {
          success_ = other.success_;
          message_ = other.message_;
          // A null observation stays null instead of becoming an empty AgentFrame, so the copy
          // keeps the same Equals and serialized form.
          observation_ = other.observation_ != null ? other.observation_.Clone() : null;
          physicsStepDurationUs_ = other.physicsStepDurationUs_;
          cameraFrames_ = other.cameraFrames_.Clone();
          rewardSignals_ = other.rewardSignals_.Clone();
          terminated_ = other.terminated_;
          truncated_ = other.truncated_;
          info_ = other.info_.Clone();
          terminationFlags_ = other.terminationFlags_.Clone();
          // Copies any unknown fields as well, so a cloned message writes the same bytes as its
          // source.
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public StepResponse Clone() {
          return new StepResponse(this);
        }

        /// <summary>Field number for the "success" field.</summary>
        public const int SuccessFieldNumber = 1;
        /// <summary>
        /// Written as field 1 with tag 8, which is (1 &lt;&lt; 3) | 0, the varint wire type.
        /// </summary>
        private bool success_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Success {
          get { return success_; }
          set {
            success_ = value;
          }
        }

        /// <summary>Field number for the "message" field.</summary>
        public const int MessageFieldNumber = 2;
        private string message_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Message {
          get { return message_; }
          set {
            // Rejects null with an exception instead of storing it. The empty string is the
            // "unset" value, and later steps call Message.Length without a null check.
            message_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "observation" field.</summary>
        public const int ObservationFieldNumber = 3;
        /// <summary>
        /// Null means absent. It is the only field here whose presence can be told apart from a
        /// default, because an empty AgentFrame is still written.
        /// </summary>
        private global::Hazel.Rpc.AgentFrame observation_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Hazel.Rpc.AgentFrame Observation {
          get { return observation_; }
          set {
            observation_ = value;
          }
        }

        /// <summary>Field number for the "physics_step_duration_us" field.</summary>
        public const int PhysicsStepDurationUsFieldNumber = 4;
        /// <summary>
        /// Written as a varint, so small durations use few bytes: 100 fits in one byte, while 1000
        /// needs two.
        /// </summary>
        private ulong physicsStepDurationUs_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public ulong PhysicsStepDurationUs {
          get { return physicsStepDurationUs_; }
          set {
            physicsStepDurationUs_ = value;
          }
        }

        /// <summary>Field number for the "camera_frames" field.</summary>
        public const int CameraFramesFieldNumber = 5;
        /// <summary>
        /// Tag 42 is (5 &lt;&lt; 3) | 2: each frame is written as a separate length-delimited
        /// record of field 5.
        /// </summary>
        private static readonly pb::FieldCodec<global::Hazel.Rpc.NamedImageFrame> _repeated_cameraFrames_codec
            = pb::FieldCodec.ForMessage(42, global::Hazel.Rpc.NamedImageFrame.Parser);
        /// <summary>
        /// Readonly and never null. Callers change the list in place through CameraFrames because
        /// there is no setter to replace it.
        /// </summary>
        private readonly pbc::RepeatedField<global::Hazel.Rpc.NamedImageFrame> cameraFrames_ = new pbc::RepeatedField<global::Hazel.Rpc.NamedImageFrame>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<global::Hazel.Rpc.NamedImageFrame> CameraFrames {
          get { return cameraFrames_; }
        }

        /// <summary>Field number for the "reward_signals" field.</summary>
        public const int RewardSignalsFieldNumber = 6;
        /// <summary>
        /// Each map entry is an embedded message with the key under tag 10 (field 1,
        /// length-delimited) and the float under tag 21 (field 2, fixed32 wire type 5). The whole
        /// entry goes under tag 50, that is field 6.
        /// </summary>
        private static readonly pbc::MapField<string, float>.Codec _map_rewardSignals_codec
            = new pbc::MapField<string, float>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForFloat(21), 50);
        private readonly pbc::MapField<string, float> rewardSignals_ = new pbc::MapField<string, float>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::MapField<string, float> RewardSignals {
          get { return rewardSignals_; }
        }

        /// <summary>Field number for the "terminated" field.</summary>
        public const int TerminatedFieldNumber = 7;
        private bool terminated_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Terminated {
          get { return terminated_; }
          set {
            terminated_ = value;
          }
        }

        /// <summary>Field number for the "truncated" field.</summary>
        public const int TruncatedFieldNumber = 8;
        private bool truncated_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Truncated {
          get { return truncated_; }
          set {
            truncated_ = value;
          }
        }

        /// <summary>Field number for the "info" field.</summary>
        public const int InfoFieldNumber = 9;
        /// <summary>
        /// Uses the same entry layout as reward_signals, but each entry goes under tag 74, that is
        /// field 9.
        /// </summary>
        private static readonly pbc::MapField<string, float>.Codec _map_info_codec
            = new pbc::MapField<string, float>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForFloat(21), 74);
        private readonly pbc::MapField<string, float> info_ = new pbc::MapField<string, float>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::MapField<string, float> Info {
          get { return info_; }
        }

        /// <summary>Field number for the "termination_flags" field.</summary>
        public const int TerminationFlagsFieldNumber = 10;
        /// <summary>
        /// The bool value uses tag 16 (field 2, varint), with false as its default. Each entry goes
        /// under tag 82, that is field 10.
        /// </summary>
        private static readonly pbc::MapField<string, bool>.Codec _map_terminationFlags_codec
            = new pbc::MapField<string, bool>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForBool(16, false), 82);
        private readonly pbc::MapField<string, bool> terminationFlags_ = new pbc::MapField<string, bool>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::MapField<string, bool> TerminationFlags {
          get { return terminationFlags_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
          return Equals(other as StepResponse);
        }

        /// <summary>
        /// Value equality over every field, stopping at the first difference. Maps and the repeated
        /// field are compared by content, not by reference.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(StepResponse other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Success != other.Success) return false;
          if (Message != other.Message) return false;
          // object.Equals handles the case where one or both observations are null: two nulls are
          // equal, and a null never equals a present frame.
          if (!object.Equals(Observation, other.Observation)) return false;
          if (PhysicsStepDurationUs != other.PhysicsStepDurationUs) return false;
          if(!cameraFrames_.Equals(other.cameraFrames_)) return false;
          if (!RewardSignals.Equals(other.RewardSignals)) return false;
          if (Terminated != other.Terminated) return false;
          if (Truncated != other.Truncated) return false;
          if (!Info.Equals(other.Info)) return false;
          if (!TerminationFlags.Equals(other.TerminationFlags)) return false;
          // Two messages with the same known fields but different unknown fields are treated as
          // different.
          return Equals(_unknownFields, other._unknownFields);
        }

        /// <summary>
        /// XORs the hash of each field that is not at its default, starting from 1, so equal
        /// messages as defined by Equals always get equal hashes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
          int hash = 1;
          // Skipping default-valued scalars means, for example, that a message whose only change
          // is Success = false hashes the same as a new StepResponse.
          if (Success != false) hash ^= Success.GetHashCode();
          if (Message.Length != 0) hash ^= Message.GetHashCode();
          if (observation_ != null) hash ^= Observation.GetHashCode();
          if (PhysicsStepDurationUs != 0UL) hash ^= PhysicsStepDurationUs.GetHashCode();
          hash ^= cameraFrames_.GetHashCode();
          hash ^= RewardSignals.GetHashCode();
          if (Terminated != false) hash ^= Terminated.GetHashCode();
          if (Truncated != false) hash ^= Truncated.GetHashCode();
          hash ^= Info.GetHashCode();
          hash ^= TerminationFlags.GetHashCode();
          // Unknown fields count toward the hash only when some were read, the same way Equals
          // compares them.
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() {
          // Renders the message as JSON for debugging; the DebuggerDisplay attribute on the class
          // uses this same output.
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
          output.WriteRawMessage(this);
        }

        /// <summary>
        /// Writes fields in field-number order. Each scalar is skipped while it holds its default,
        /// which keeps the output consistent with CalculateSize.
        /// </summary>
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
          if (observation_ != null) {
            output.WriteRawTag(26);
            output.WriteMessage(Observation);
          }
          if (PhysicsStepDurationUs != 0UL) {
            output.WriteRawTag(32);
            output.WriteUInt64(PhysicsStepDurationUs);
          }
          // Empty collections write nothing. Otherwise each element or map entry gets its own tag
          // from the matching codec.
          cameraFrames_.WriteTo(ref output, _repeated_cameraFrames_codec);
          rewardSignals_.WriteTo(ref output, _map_rewardSignals_codec);
          if (Terminated != false) {
            output.WriteRawTag(56);
            output.WriteBool(Terminated);
          }
          if (Truncated != false) {
            output.WriteRawTag(64);
            output.WriteBool(Truncated);
          }
          info_.WriteTo(ref output, _map_info_codec);
          terminationFlags_.WriteTo(ref output, _map_terminationFlags_codec);
          // Writes the preserved unknown fields last, so data from a newer sender survives a
          // read-and-write round trip.
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        /// <summary>
        /// Must match InternalWriteTo branch for branch, because the library sizes its output
        /// buffer from this result.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
          int size = 0;
          if (Success != false) {
            // One byte for tag 8 and one for the bool varint: true always encodes as the single
            // byte 1.
            size += 1 + 1;
          }
          if (Message.Length != 0) {
            // Every tag here is below 128, so each fits in one varint byte, which is the leading
            // 1. The string size covers both its length prefix and its UTF-8 bytes.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Message);
          }
          if (observation_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Observation);
          }
          if (PhysicsStepDurationUs != 0UL) {
            size += 1 + pb::CodedOutputStream.ComputeUInt64Size(PhysicsStepDurationUs);
          }
          // The codecs include the per-element tag and length bytes, so nothing extra is added
          // here.
          size += cameraFrames_.CalculateSize(_repeated_cameraFrames_codec);
          size += rewardSignals_.CalculateSize(_map_rewardSignals_codec);
          if (Terminated != false) {
            size += 1 + 1;
          }
          if (Truncated != false) {
            size += 1 + 1;
          }
          size += info_.CalculateSize(_map_info_codec);
          size += terminationFlags_.CalculateSize(_map_terminationFlags_codec);
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        /// <summary>
        /// Merges other into this. A null argument is ignored rather than raising an error.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(StepResponse other) {
          if (other == null) {
            return;
          }
          // Scalars are copied only when other holds a non-default value, so merging can never
          // reset this message's Success to false, Message to empty or a duration to zero.
          if (other.Success != false) {
            Success = other.Success;
          }
          if (other.Message.Length != 0) {
            Message = other.Message;
          }
          // Merges field by field into an existing observation instead of replacing it, and
          // creates one only if this message has none yet.
          if (other.observation_ != null) {
            if (observation_ == null) {
              Observation = new global::Hazel.Rpc.AgentFrame();
            }
            Observation.MergeFrom(other.Observation);
          }
          if (other.PhysicsStepDurationUs != 0UL) {
            PhysicsStepDurationUs = other.PhysicsStepDurationUs;
          }
          // Camera frames are appended to the existing list, never replaced. Merging the same
          // source twice therefore duplicates its frames.
          cameraFrames_.Add(other.cameraFrames_);
          // Map merges overwrite entries that share a key and keep all other keys of this message.
          rewardSignals_.MergeFrom(other.rewardSignals_);
          if (other.Terminated != false) {
            Terminated = other.Terminated;
          }
          if (other.Truncated != false) {
            Truncated = other.Truncated;
          }
          info_.MergeFrom(other.info_);
          terminationFlags_.MergeFrom(other.terminationFlags_);
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        /// <summary>
        /// Entry point for parsing from a stream; the library switches to the buffer-based
        /// InternalMergeFrom below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }

        /// <summary>
        /// Reads tags until ReadTag returns 0, which marks the end of the message or its length
        /// limit. Each tag selects a field through its field number and wire type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              // Any tag not matched below is stored in _unknownFields along with its payload, so
              // unknown input is kept instead of failing the parse.
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 8: {
                Success = input.ReadBool();
                break;
              }
              case 18: {
                Message = input.ReadString();
                break;
              }
              // A repeated occurrence of field 3 in the input merges into the observation already
              // read instead of replacing it, as protobuf requires for message fields.
              case 26: {
                if (observation_ == null) {
                  Observation = new global::Hazel.Rpc.AgentFrame();
                }
                input.ReadMessage(Observation);
                break;
              }
              case 32: {
                PhysicsStepDurationUs = input.ReadUInt64();
                break;
              }
              // Each occurrence of tag 42 adds one frame, so frames keep the order in which they
              // appear in the input.
              case 42: {
                cameraFrames_.AddEntriesFrom(ref input, _repeated_cameraFrames_codec);
                break;
              }
              // Each tag-50 record holds one map entry; a later entry with the same key replaces
              // the earlier one.
              case 50: {
                rewardSignals_.AddEntriesFrom(ref input, _map_rewardSignals_codec);
                break;
              }
              case 56: {
                Terminated = input.ReadBool();
                break;
              }
              case 64: {
                Truncated = input.ReadBool();
                break;
              }
              case 74: {
                info_.AddEntriesFrom(ref input, _map_info_codec);
                break;
              }
              // Entries in termination_flags whose value is missing default to false, as set by
              // the codec's default argument.
              case 82: {
                terminationFlags_.AddEntriesFrom(ref input, _map_terminationFlags_codec);
                break;
              }
            }
          }
        }

      }

    #endregion

}

#endregion Designer generated code
