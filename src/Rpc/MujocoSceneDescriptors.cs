/*
 * Holds two protocol buffer message classes, BodyDescriptor and SiteDescriptor, which carry
 * per-body and per-site scene records through the Google.Protobuf runtime. Reading goes through
 * InternalMergeFrom, which switches on each wire tag and stores the value through the matching
 * property setter. Writing goes through InternalWriteTo, and CalculateSize must count the same
 * bytes branch for branch. Both classes follow proto3 presence: a zero number, false, an empty
 * name, an unspecified site type or a null sub-message is skipped when writing, sizing, hashing
 * and merging. Unrecognized tags are kept in _unknownFields, written back after the known fields,
 * and counted by Equals.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;

namespace Hazel.Rpc;

/// <summary>
/// Message with nine fields numbered 1 to 9; Pose is the only nested message, and the rest are
/// scalars or a string.
/// </summary>
public sealed class BodyDescriptor : IMessage<BodyDescriptor>, IMessage, global::System.IEquatable<BodyDescriptor>, IDeepCloneable<BodyDescriptor>, IBufferMessage
{
    /// <summary>
    /// Stays null until an unrecognized tag is read or merged in, so each method that touches it
    /// checks for null first.
    /// </summary>
    private UnknownFieldSet _unknownFields;
    /// <summary>
    /// Each field number sets the wire tag as number * 8 + wire type, so Index (1, varint) is read
    /// and written as tag 8; changing a number here without changing the switch cases breaks
    /// parsing.
    /// </summary>
    public const int IndexFieldNumber = 1;
    private uint index_;
    public const int NameFieldNumber = 2;
    public const int ParentBodyIdFieldNumber = 3;
    private int parentBodyId_;
    public const int RootBodyIdFieldNumber = 4;
    private int rootBodyId_;
    public const int MassFieldNumber = 5;
    /// <summary>
    /// Sent as a fixed 4-byte value (wire type 5), which gives tag 5 * 8 + 5 = 45.
    /// </summary>
    private float mass_;
    public const int HasFreeJointFieldNumber = 6;
    private bool hasFreeJoint_;
    public const int FreeJointIndexFieldNumber = 7;
    private uint freeJointIndex_;
    public const int FreeJointQposAdrFieldNumber = 8;
    private uint freeJointQposAdr_;
    public const int PoseFieldNumber = 9;
    /// <summary>
    /// Null means absent; an MjPose with nothing set is still present and is written as tag 74 plus
    /// a length prefix.
    /// </summary>
    private MjPose pose_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static global::Google.Protobuf.MessageParser<BodyDescriptor> Parser
    {
        get
        {
            // One shared parser whose factory builds a new BodyDescriptor for each parse, so
            // parsed messages never share state through it.
            return _parser;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor
    {
        get
        {
            // Chosen by position in MujocoSceneReflection's list of message types, so this index
            // must keep matching the order of messages there.
            return MujocoSceneReflection.Descriptor.MessageTypes[7];
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor
    {
        get
        {
            // Explicit interface member that forwards to the static descriptor, letting code that
            // only holds an IMessage reach the same metadata.
            return Descriptor;
        }
    }

    private static readonly MessageParser<BodyDescriptor> _parser = new MessageParser<BodyDescriptor>(() => new BodyDescriptor());

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public BodyDescriptor() { }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public BodyDescriptor(BodyDescriptor other) : this()
    {
        // Strings are immutable, so copying the Name reference cannot let later edits cross
        // between the two messages.
        index_ = other.index_;
        name_ = other.name_;
        parentBodyId_ = other.parentBodyId_;
        rootBodyId_ = other.rootBodyId_;
        mass_ = other.mass_;
        hasFreeJoint_ = other.hasFreeJoint_;
        freeJointIndex_ = other.freeJointIndex_;
        freeJointQposAdr_ = other.freeJointQposAdr_;
        // The nested pose is copied through Clone, so the copy holds its own MjPose object instead
        // of the source's reference.
        pose_ = other.pose_ != null ? other.pose_.Clone() : null;
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public BodyDescriptor Clone()
    {
        // Delegates to the copy constructor, so a cloned message carries its unknown fields as
        // well.
        return new BodyDescriptor(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Index
    {
        get { return index_; }
        set { index_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Name
    {
        get { return name_; }
        // A null value throws ArgumentNullException; assign an empty string to clear the name,
        // which then drops it from the wire.
        set { name_ = ProtoPreconditions.CheckNotNull(value, "value"); }
    }
    /// <summary>
    /// Starting at an empty string keeps Name non-null, which lets Equals, GetHashCode and the
    /// writers read Name.Length with no null check.
    /// </summary>
    private string name_ = "";

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ParentBodyId
    {
        get { return parentBodyId_; }
        // Any int is accepted; a negative value is encoded as a 10-byte varint, as CalculateSize
        // shows.
        set { parentBodyId_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int RootBodyId
    {
        get { return rootBodyId_; }
        set { rootBodyId_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Mass
    {
        get { return mass_; }
        set { mass_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasFreeJoint
    {
        get { return hasFreeJoint_; }
        set { hasFreeJoint_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint FreeJointIndex
    {
        get { return freeJointIndex_; }
        set { freeJointIndex_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint FreeJointQposAdr
    {
        get { return freeJointQposAdr_; }
        set { freeJointQposAdr_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MjPose Pose
    {
        get { return pose_; }
        // Stores the reference as given, so the caller and this message share one MjPose; null
        // clears the field.
        set { pose_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other)
    {
        // The 'as' cast gives null for any other type, and the typed Equals returns false for
        // null.
        return Equals(other as BodyDescriptor);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(BodyDescriptor other)
    {
        if (ReferenceEquals(other, null))
        {
            return false;
        }
        if (ReferenceEquals(other, this))
        {
            return true;
        }
        // Fields are compared in field-number order and the first difference ends the check.
        if (Index != other.Index) return false;
        if (Name != other.Name) return false;
        if (ParentBodyId != other.ParentBodyId) return false;
        if (RootBodyId != other.RootBodyId) return false;
        // Compares the float bit patterns: two NaNs with the same bits are equal, while 0f and -0f
        // differ.
        if (!ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Mass, other.Mass)) return false;
        if (HasFreeJoint != other.HasFreeJoint) return false;
        if (FreeJointIndex != other.FreeJointIndex) return false;
        if (FreeJointQposAdr != other.FreeJointQposAdr) return false;
        // object.Equals treats two null poses as equal and a null against a non-null pose as
        // different.
        if (!object.Equals(Pose, other.Pose)) return false;
        // Two messages with equal known fields but different unrecognized data are still unequal.
        return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode()
    {
        // Starts at 1 and XORs in only fields that differ from their defaults, so a message with
        // everything at its default hashes to 1. Messages that Equals calls equal get equal
        // hashes, and 0f and -0f both skip this step.
        int hash = 1;
        if (Index != 0u) hash ^= Index.GetHashCode();
        if (Name.Length != 0) hash ^= Name.GetHashCode();
        if (ParentBodyId != 0) hash ^= ParentBodyId.GetHashCode();
        if (RootBodyId != 0) hash ^= RootBodyId.GetHashCode();
        if (Mass != 0f) hash ^= ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Mass);
        if (HasFreeJoint != false) hash ^= HasFreeJoint.GetHashCode();
        if (FreeJointIndex != 0u) hash ^= FreeJointIndex.GetHashCode();
        if (FreeJointQposAdr != 0u) hash ^= FreeJointQposAdr.GetHashCode();
        if (pose_ != null) hash ^= Pose.GetHashCode();
        if (_unknownFields != null)
        {
            hash ^= _unknownFields.GetHashCode();
        }
        return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString()
    {
        // Produces a JSON-style rendering meant for logs and debugging, not for data exchange.
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output)
    {
        // WriteRawMessage calls back into InternalWriteTo below, so all encoding happens there.
        output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
    {
        // Fields go out in ascending field-number order, each one a tag byte and then its value;
        // defaults are skipped, so an all-default message writes nothing.
        if (Index != 0u)
        {
            output.WriteRawTag(8);
            output.WriteUInt32(Index);
        }
        if (Name.Length != 0)
        {
            output.WriteRawTag(18);
            output.WriteString(Name);
        }
        if (ParentBodyId != 0)
        {
            output.WriteRawTag(24);
            output.WriteInt32(ParentBodyId);
        }
        if (RootBodyId != 0)
        {
            output.WriteRawTag(32);
            output.WriteInt32(RootBodyId);
        }
        // -0f compares equal to 0f, so a negative-zero mass is not written and reads back as 0f;
        // NaN is written.
        if (Mass != 0f)
        {
            output.WriteRawTag(45);
            output.WriteFloat(Mass);
        }
        if (HasFreeJoint != false)
        {
            // Tag 48 is field 6 as a varint, and true takes one byte.
            output.WriteRawTag(48);
            output.WriteBool(HasFreeJoint);
        }
        if (FreeJointIndex != 0u)
        {
            output.WriteRawTag(56);
            output.WriteUInt32(FreeJointIndex);
        }
        if (FreeJointQposAdr != 0u)
        {
            output.WriteRawTag(64);
            output.WriteUInt32(FreeJointQposAdr);
        }
        // Tag 74 is field 9 with wire type 2 (length-delimited); WriteMessage puts the nested size
        // before the nested bytes.
        if (pose_ != null)
        {
            output.WriteRawTag(74);
            output.WriteMessage(Pose);
        }
        if (_unknownFields != null)
        {
            // Unknown fields are appended after every known field, whatever position they held in
            // the input.
            _unknownFields.WriteTo(ref output);
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize()
    {
        // Each branch matches one branch of InternalWriteTo. Every tag costs 1 byte because field
        // numbers below 16 give tags under 128. For example, Index = 300 adds 1 + 2 = 3 bytes.
        int size = 0;
        if (Index != 0u)
        {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Index);
        }
        if (Name.Length != 0)
        {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
        }
        if (ParentBodyId != 0)
        {
            // A negative int32 is sign-extended to 64 bits, so ParentBodyId = -1 adds 1 + 10 = 11
            // bytes.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ParentBodyId);
        }
        if (RootBodyId != 0)
        {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(RootBodyId);
        }
        if (Mass != 0f)
        {
            // Tag byte plus a fixed 4-byte float, whatever the mass value.
            size += 1 + 4;
        }
        if (HasFreeJoint != false)
        {
            // Tag byte plus one byte for true; false is never written.
            size += 1 + 1;
        }
        if (FreeJointIndex != 0u)
        {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FreeJointIndex);
        }
        if (FreeJointQposAdr != 0u)
        {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FreeJointQposAdr);
        }
        if (pose_ != null)
        {
            // ComputeMessageSize already includes the length prefix of the nested pose.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Pose);
        }
        if (_unknownFields != null)
        {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(BodyDescriptor other)
    {
        // Merging null does nothing and throws no exception.
        if (other == null)
        {
            return;
        }
        // Only non-default values overwrite, so a merge can never reset a field to zero, false or
        // empty: with Index 5 here and 0 in other, Index stays 5.
        if (other.Index != 0u)
        {
            Index = other.Index;
        }
        if (other.Name.Length != 0)
        {
            Name = other.Name;
        }
        if (other.ParentBodyId != 0)
        {
            ParentBodyId = other.ParentBodyId;
        }
        if (other.RootBodyId != 0)
        {
            RootBodyId = other.RootBodyId;
        }
        if (other.Mass != 0f)
        {
            Mass = other.Mass;
        }
        if (other.HasFreeJoint != false)
        {
            HasFreeJoint = other.HasFreeJoint;
        }
        if (other.FreeJointIndex != 0u)
        {
            FreeJointIndex = other.FreeJointIndex;
        }
        if (other.FreeJointQposAdr != 0u)
        {
            FreeJointQposAdr = other.FreeJointQposAdr;
        }
        // The pose is merged field by field into this message's own MjPose, created if it is
        // missing, instead of taking other's reference.
        if (other.pose_ != null)
        {
            if (pose_ == null)
            {
                Pose = new MjPose();
            }
            Pose.MergeFrom(other.Pose);
        }
        // Unknown fields from both messages are combined, not replaced.
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input)
    {
        // ReadRawMessage passes the input to InternalMergeFrom, which merges into the current
        // values instead of clearing them first.
        input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
    {
        uint tag;
        // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
        // loop.
        while ((tag = input.ReadTag()) != 0)
        {
            switch (tag)
            {
                default:
                    // Any tag not listed, including a known field number with an unexpected wire
                    // type such as tag 9 for field 1, is kept as an unknown field instead of
                    // raising an error.
                    _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
                case 8:
                    {
                        // When a scalar tag appears more than once, the last value read wins.
                        Index = input.ReadUInt32();
                        break;
                    }
                case 18:
                    {
                        Name = input.ReadString();
                        break;
                    }
                case 24:
                    {
                        ParentBodyId = input.ReadInt32();
                        break;
                    }
                case 32:
                    {
                        RootBodyId = input.ReadInt32();
                        break;
                    }
                case 45:
                    {
                        // Tag 45 reads a fixed 4-byte float, the encoding chosen by wire type 5.
                        Mass = input.ReadFloat();
                        break;
                    }
                case 48:
                    {
                        HasFreeJoint = input.ReadBool();
                        break;
                    }
                case 56:
                    {
                        FreeJointIndex = input.ReadUInt32();
                        break;
                    }
                case 64:
                    {
                        FreeJointQposAdr = input.ReadUInt32();
                        break;
                    }
                case 74:
                    {
                        // Repeated pose occurrences are merged into the same MjPose instead of
                        // replacing one another.
                        if (pose_ == null)
                        {
                            Pose = new MjPose();
                        }
                        input.ReadMessage(Pose);
                        break;
                    }
            }
        }
    }

}

/// <summary>
/// Message with six fields numbered 1 to 6: three scalars and a string, the MjSiteType enum, and
/// two nested messages, Size and Pose.
/// </summary>
public sealed class SiteDescriptor : IMessage<SiteDescriptor>, IMessage, global::System.IEquatable<SiteDescriptor>, IDeepCloneable<SiteDescriptor>, IBufferMessage
{
    private UnknownFieldSet _unknownFields;
    public const int IndexFieldNumber = 1;
    private uint index_;
    public const int NameFieldNumber = 2;
    public const int ParentBodyIdFieldNumber = 3;
    private int parentBodyId_;
    public const int TypeFieldNumber = 4;
    /// <summary>
    /// Starts at the enum's zero value, the same value a message without field 4 reads back as.
    /// </summary>
    private MjSiteType type_;
    public const int SizeFieldNumber = 5;
    /// <summary>
    /// Backing field for the Size property; inside CalculateSize a separate local named size counts
    /// bytes.
    /// </summary>
    private MjVec3 size_;
    public const int PoseFieldNumber = 6;
    private MjPose pose_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static global::Google.Protobuf.MessageParser<SiteDescriptor> Parser
    {
        get
        {
            return _parser;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor
    {
        get
        {
            // Chosen by position in MujocoSceneReflection's list of message types, so it must keep
            // matching the order of messages there.
            return MujocoSceneReflection.Descriptor.MessageTypes[8];
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor
    {
        get
        {
            return Descriptor;
        }
    }

    private static readonly MessageParser<SiteDescriptor> _parser = new MessageParser<SiteDescriptor>(() => new SiteDescriptor());

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SiteDescriptor() { }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SiteDescriptor(SiteDescriptor other) : this()
    {
        index_ = other.index_;
        name_ = other.name_;
        parentBodyId_ = other.parentBodyId_;
        type_ = other.type_;
        // Size and Pose are each copied through Clone when present, so the new message does not
        // share nested objects with the source.
        size_ = other.size_ != null ? other.size_.Clone() : null;
        pose_ = other.pose_ != null ? other.pose_.Clone() : null;
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SiteDescriptor Clone()
    {
        return new SiteDescriptor(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Index
    {
        get { return index_; }
        set { index_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Name
    {
        get { return name_; }
        set { name_ = ProtoPreconditions.CheckNotNull(value, "value"); }
    }
    private string name_ = "";

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ParentBodyId
    {
        get { return parentBodyId_; }
        set { parentBodyId_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MjSiteType Type
    {
        get { return type_; }
        set { type_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MjVec3 Size
    {
        get { return size_; }
        set { size_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MjPose Pose
    {
        get { return pose_; }
        set { pose_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other)
    {
        return Equals(other as SiteDescriptor);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(SiteDescriptor other)
    {
        if (ReferenceEquals(other, null))
        {
            return false;
        }
        if (ReferenceEquals(other, this))
        {
            return true;
        }
        if (Index != other.Index) return false;
        if (Name != other.Name) return false;
        if (ParentBodyId != other.ParentBodyId) return false;
        // Enum values are compared by their numeric value, including numbers that MjSiteType does
        // not name.
        if (Type != other.Type) return false;
        // object.Equals treats a pair of null sizes as equal and null against non-null as
        // different.
        if (!object.Equals(Size, other.Size)) return false;
        if (!object.Equals(Pose, other.Pose)) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode()
    {
        int hash = 1;
        if (Index != 0u) hash ^= Index.GetHashCode();
        if (Name.Length != 0) hash ^= Name.GetHashCode();
        if (ParentBodyId != 0) hash ^= ParentBodyId.GetHashCode();
        // MjSiteUnspecified (0) is treated as the unset type. It is never hashed, written or merged, and a
        // message without field 4 reads back as MjSiteUnspecified.
        if (Type != MjSiteType.MjSiteUnspecified) hash ^= Type.GetHashCode();
        if (size_ != null) hash ^= Size.GetHashCode();
        if (pose_ != null) hash ^= Pose.GetHashCode();
        if (_unknownFields != null)
        {
            hash ^= _unknownFields.GetHashCode();
        }
        return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString()
    {
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output)
    {
        output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
    {
        if (Index != 0u)
        {
            output.WriteRawTag(8);
            output.WriteUInt32(Index);
        }
        if (Name.Length != 0)
        {
            output.WriteRawTag(18);
            output.WriteString(Name);
        }
        if (ParentBodyId != 0)
        {
            output.WriteRawTag(24);
            output.WriteInt32(ParentBodyId);
        }
        if (Type != MjSiteType.MjSiteUnspecified)
        {
            output.WriteRawTag(32);
            // Tag 32 is field 4 as a varint; the enum goes out as its int value, so numbers that
            // MjSiteType does not name still round-trip.
            output.WriteEnum((int)Type);
        }
        if (size_ != null)
        {
            output.WriteRawTag(42);
            // Tag 42 is field 5 with wire type 2, and WriteMessage writes the length of the nested
            // MjVec3 first.
            output.WriteMessage(Size);
        }
        if (pose_ != null)
        {
            output.WriteRawTag(50);
            // Tag 50 is field 6, length-delimited like Size.
            output.WriteMessage(Pose);
        }
        if (_unknownFields != null)
        {
            _unknownFields.WriteTo(ref output);
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize()
    {
        // This local size counts encoded bytes and is unrelated to the Size field read through
        // size_ below.
        int size = 0;
        if (Index != 0u)
        {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Index);
        }
        if (Name.Length != 0)
        {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
        }
        if (ParentBodyId != 0)
        {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ParentBodyId);
        }
        if (Type != MjSiteType.MjSiteUnspecified)
        {
            // Enums are sized as int32, so a negative enum value adds 1 + 10 bytes.
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int)Type);
        }
        if (size_ != null)
        {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Size);
        }
        if (pose_ != null)
        {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Pose);
        }
        if (_unknownFields != null)
        {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(SiteDescriptor other)
    {
        if (other == null)
        {
            return;
        }
        if (other.Index != 0u)
        {
            Index = other.Index;
        }
        if (other.Name.Length != 0)
        {
            Name = other.Name;
        }
        if (other.ParentBodyId != 0)
        {
            ParentBodyId = other.ParentBodyId;
        }
        // An unspecified type in other never overwrites a type already set here.
        if (other.Type != MjSiteType.MjSiteUnspecified)
        {
            Type = other.Type;
        }
        // Size is merged into an existing or newly created MjVec3 instead of taking other's
        // instance.
        if (other.size_ != null)
        {
            if (size_ == null)
            {
                Size = new MjVec3();
            }
            Size.MergeFrom(other.Size);
        }
        if (other.pose_ != null)
        {
            if (pose_ == null)
            {
                Pose = new MjPose();
            }
            Pose.MergeFrom(other.Pose);
        }
        // Unknown fields from both sides are combined.
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input)
    {
        input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (tag)
            {
                default:
                    _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
                case 8:
                    {
                        Index = input.ReadUInt32();
                        break;
                    }
                case 18:
                    {
                        Name = input.ReadString();
                        break;
                    }
                case 24:
                    {
                        ParentBodyId = input.ReadInt32();
                        break;
                    }
                case 32:
                    {
                        // The cast keeps any numeric value read, even one that MjSiteType does not
                        // name, so it survives a later write.
                        Type = (MjSiteType)input.ReadEnum();
                        break;
                    }
                case 42:
                    {
                        // A repeated field-5 occurrence merges into the MjVec3 already present
                        // instead of starting a new one.
                        if (size_ == null)
                        {
                            Size = new MjVec3();
                        }
                        input.ReadMessage(Size);
                        break;
                    }
                case 50:
                    {
                        if (pose_ == null)
                        {
                            Pose = new MjPose();
                        }
                        input.ReadMessage(Pose);
                        break;
                    }
            }
        }
    }

}
