#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Hazel.Rpc {

  /// <summary>Holder for reflection information generated from task_contract.proto</summary>
  public static partial class TaskContractReflection {

    #region Descriptor
    /// <summary>File descriptor for task_contract.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Any access to this property first runs the static constructor, because the runtime runs it
      // before the first static member is used. Callers therefore get the built descriptor instead
      // of null. If construction threw, every access throws TypeInitializationException instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Only the static constructor assigns this field, exactly once. The field is not marked
    /// readonly, so the single assignment is kept by the code and not by the compiler. The whole
    /// process shares this one instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this constructor once and blocks other threads that touch the type until it
    /// finishes, so concurrent first readers never see a half-built descriptor. The two steps must
    /// stay in this order: the bytes are decoded first, then the descriptor is built from them. An
    /// exception thrown here leaves the type unusable for the rest of the process.
    /// </summary>
    static TaskContractReflection() {
      // string.Concat joins every fragment into one base64 text before decoding, so the fragments
      // are only meaningful as a whole and must not be decoded one by one.
      // Convert.FromBase64String throws FormatException for characters outside the base64 alphabet
      // or for a bad length, and that exception becomes a TypeInitializationException. Editing any
      // fragment changes the serialized descriptor that the type table below has to match.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChN0YXNrX2NvbnRyYWN0LnByb3RvEgloYXplbC5ycGMi8wIKDFRhc2tDb250",
            "cmFjdBIPCgd0YXNrX2lkGAEgASgJEg0KBXJvYm90GAIgASgJEg0KBXNjZW5l",
            "GAMgASgJEjQKDG9ic2VydmF0aW9ucxgEIAEoCzIeLmhhemVsLnJwYy5PYnNl",
            "cnZhdGlvbkNvbnRyYWN0EioKB2FjdGlvbnMYBSABKAsyGS5oYXplbC5ycGMu",
            "QWN0aW9uQ29udHJhY3QSKgoHcmV3YXJkcxgGIAEoCzIZLmhhemVsLnJwYy5S",
            "ZXdhcmRDb250cmFjdBI0Cgx0ZXJtaW5hdGlvbnMYByABKAsyHi5oYXplbC5y",
            "cGMuVGVybWluYXRpb25Db250cmFjdBI3Cg1yYW5kb21pemF0aW9uGAggASgL",
            "MiAuaGF6ZWwucnBjLlJhbmRvbWl6YXRpb25Db250cmFjdBI3Cg5hdXhpbGlh",
            "cnlfZGF0YRgJIAMoCzIfLmhhemVsLnJwYy5BdXhpbGlhcnlEYXRhUmVxdWVz",
            "dCJ/ChNPYnNlcnZhdGlvbkNvbnRyYWN0EjMKCHJlcXVpcmVkGAEgAygLMiEu",
            "aGF6ZWwucnBjLk9ic2VydmF0aW9uVGVybVJlcXVlc3QSMwoIb3B0aW9uYWwY",
            "AiADKAsyIS5oYXplbC5ycGMuT2JzZXJ2YXRpb25UZXJtUmVxdWVzdCKjAQoW",
            "T2JzZXJ2YXRpb25UZXJtUmVxdWVzdBIMCgRuYW1lGAEgASgJEj0KBnBhcmFt",
            "cxgCIAMoCzItLmhhemVsLnJwYy5PYnNlcnZhdGlvblRlcm1SZXF1ZXN0LlBh",
            "cmFtc0VudHJ5Eg0KBWdyb3VwGAMgASgJGi0KC1BhcmFtc0VudHJ5EgsKA2tl",
            "eRgBIAEoCRINCgV2YWx1ZRgCIAEoCToCOAEiPQoOQWN0aW9uQ29udHJhY3QS",
            "KwoFdGVybXMYASADKAsyHC5oYXplbC5ycGMuQWN0aW9uVGVybVJlcXVlc3Qi",
            "sAEKEUFjdGlvblRlcm1SZXF1ZXN0EgwKBHR5cGUYASABKAkSFQoNam9pbnRf",
            "cGF0dGVybhgCIAEoCRI4CgZwYXJhbXMYAyADKAsyKC5oYXplbC5ycGMuQWN0",
            "aW9uVGVybVJlcXVlc3QuUGFyYW1zRW50cnkSDQoFZ3JvdXAYBCABKAkaLQoL",
            "UGFyYW1zRW50cnkSCwoDa2V5GAEgASgJEg0KBXZhbHVlGAIgASgJOgI4ASJa",
            "Cg5SZXdhcmRDb250cmFjdBIyCgxlbmdpbmVfdGVybXMYASADKAsyHC5oYXpl",
            "bC5ycGMuUmV3YXJkVGVybVJlcXVlc3QSFAoMcHl0aG9uX3Rlcm1zGAIgAygJ",
            "IpoBChFSZXdhcmRUZXJtUmVxdWVzdBIMCgRuYW1lGAEgASgJEg4KBndlaWdo",
            "dBgCIAEoAhI4CgZwYXJhbXMYAyADKAsyKC5oYXplbC5ycGMuUmV3YXJkVGVy",
            "bVJlcXVlc3QuUGFyYW1zRW50cnkaLQoLUGFyYW1zRW50cnkSCwoDa2V5GAEg",
            "ASgJEg0KBXZhbHVlGAIgASgJOgI4ASJHChNUZXJtaW5hdGlvbkNvbnRyYWN0",
            "EjAKBXRlcm1zGAEgAygLMiEuaGF6ZWwucnBjLlRlcm1pbmF0aW9uVGVybVJl",
            "cXVlc3QiqAEKFlRlcm1pbmF0aW9uVGVybVJlcXVlc3QSDAoEbmFtZRgBIAEo",
            "CRISCgppc190aW1lb3V0GAIgASgIEj0KBnBhcmFtcxgDIAMoCzItLmhhemVs",
            "LnJwYy5UZXJtaW5hdGlvblRlcm1SZXF1ZXN0LlBhcmFtc0VudHJ5Gi0KC1Bh",
            "cmFtc0VudHJ5EgsKA2tleRgBIAEoCRINCgV2YWx1ZRgCIAEoCToCOAEieQoV",
            "UmFuZG9taXphdGlvbkNvbnRyYWN0EiEKGXNpbXVsYXRpb25fY29udHJhY3Rf",
            "Ynl0ZXMYASABKAwSPQoVY3VzdG9tX3JhbmRvbWl6YXRpb25zGAIgAygLMh4u",
            "aGF6ZWwucnBjLkN1c3RvbVJhbmRvbWl6YXRpb24iWQoTQ3VzdG9tUmFuZG9t",
            "aXphdGlvbhIMCgRuYW1lGAEgASgJEhEKCXJhbmdlX21pbhgCIAEoAhIRCgly",
            "YW5nZV9tYXgYAyABKAISDgoGdGFyZ2V0GAQgASgJIpABChRBdXhpbGlhcnlE",
            "YXRhUmVxdWVzdBIMCgRuYW1lGAEgASgJEjsKBnBhcmFtcxgCIAMoCzIrLmhh",
            "emVsLnJwYy5BdXhpbGlhcnlEYXRhUmVxdWVzdC5QYXJhbXNFbnRyeRotCgtQ",
            "YXJhbXNFbnRyeRILCgNrZXkYASABKAkSDQoFdmFsdWUYAiABKAk6AjgBIs0D",
            "ChhFbmdpbmVDYXBhYmlsaXR5TWFuaWZlc3QSFgoOZW5naW5lX3ZlcnNpb24Y",
            "ASABKAkSGAoQbWFuaWZlc3RfdmVyc2lvbhgCIAEoBRI3CgxvYnNlcnZhdGlv",
            "bnMYAyADKAsyIS5oYXplbC5ycGMuTWRwQ29tcG9uZW50RGVzY3JpcHRvchIy",
            "CgdhY3Rpb25zGAQgAygLMiEuaGF6ZWwucnBjLk1kcENvbXBvbmVudERlc2Ny",
            "aXB0b3ISMgoHcmV3YXJkcxgFIAMoCzIhLmhhemVsLnJwYy5NZHBDb21wb25l",
            "bnREZXNjcmlwdG9yEjcKDHRlcm1pbmF0aW9ucxgGIAMoCzIhLmhhemVsLnJw",
            "Yy5NZHBDb21wb25lbnREZXNjcmlwdG9yEj0KDnJhbmRvbWl6YXRpb25zGAcg",
            "AygLMiUuaGF6ZWwucnBjLk1kcFJhbmRvbWl6YXRpb25EZXNjcmlwdG9yEjkK",
            "DmF1eGlsaWFyeV9kYXRhGAggAygLMiEuaGF6ZWwucnBjLk1kcENvbXBvbmVu",
            "dERlc2NyaXB0b3ISKwoKcm9ib3RfaW5mbxgJIAEoCzIXLmhhemVsLnJwYy5N",
            "ZHBSb2JvdEluZm8iqgIKFk1kcENvbXBvbmVudERlc2NyaXB0b3ISDAoEbmFt",
            "ZRgBIAEoCRITCgtkZXNjcmlwdGlvbhgCIAEoCRIQCghjYXRlZ29yeRgDIAEo",
            "CRJKCg1wYXJhbXNfc2NoZW1hGAQgAygLMjMuaGF6ZWwucnBjLk1kcENvbXBv",
            "bmVudERlc2NyaXB0b3IuUGFyYW1zU2NoZW1hRW50cnkSFAoMb3V0cHV0X3No",
            "YXBlGAUgAygFEhAKCHJlcXVpcmVzGAYgAygJEhMKC3JvYm90X3R5cGVzGAcg",
            "AygJGlIKEVBhcmFtc1NjaGVtYUVudHJ5EgsKA2tleRgBIAEoCRIsCgV2YWx1",
            "ZRgCIAEoCzIdLmhhemVsLnJwYy5NZHBQYXJhbURlc2NyaXB0b3I6AjgBIocB",
            "ChJNZHBQYXJhbURlc2NyaXB0b3ISDAoEdHlwZRgBIAEoCRIVCg1kZWZhdWx0",
            "X3ZhbHVlGAIgASgJEhMKC2Rlc2NyaXB0aW9uGAMgASgJEhEKCXJhbmdlX21p",
            "bhgEIAEoAhIRCglyYW5nZV9tYXgYBSABKAISEQoJaGFzX3JhbmdlGAYgASgI",
            "IpoBChpNZHBSYW5kb21pemF0aW9uRGVzY3JpcHRvchIvCgRiYXNlGAEgASgL",
            "MiEuaGF6ZWwucnBjLk1kcENvbXBvbmVudERlc2NyaXB0b3ISGQoRZGVmYXVs",
            "dF9yYW5nZV9taW4YAiABKAISGQoRZGVmYXVsdF9yYW5nZV9tYXgYAyABKAIS",
            "FQoNZW5naW5lX3RhcmdldBgEIAEoCSLXAQoMTWRwUm9ib3RJbmZvEgwKBG5h",
            "bWUYASABKAkSEwoLam9pbnRfbmFtZXMYAiADKAkSFgoOYWN0dWF0b3JfbmFt",
            "ZXMYAyADKAkSNAoPYWN0dWF0b3JfbGltaXRzGAQgAygLMhsuaGF6ZWwucnBj",
            "Lk1kcEFjdHVhdG9yTGltaXQSEgoKYm9keV9uYW1lcxgFIAMoCRISCgpzaXRl",
            "X25hbWVzGAYgAygJEhQKDHNlbnNvcl9uYW1lcxgHIAMoCRIYChBhdmFpbGFi",
            "bGVfc2NlbmVzGAggAygJIlYKEE1kcEFjdHVhdG9yTGltaXQSDQoFbG93ZXIY",
            "ASABKAISDQoFdXBwZXIYAiABKAISFQoNZGVmYXVsdF92YWx1ZRgDIAEoAhIN",
            "CgVzY2FsZRgEIAEoAiKKAgoYQ29udHJhY3RWYWxpZGF0aW9uUmVzdWx0EhAK",
            "CGlzX3ZhbGlkGAEgASgIEjQKE25lZ290aWF0ZWRfY29udHJhY3QYAiABKAsy",
            "Fy5oYXplbC5ycGMuVGFza0NvbnRyYWN0EjQKBmVycm9ycxgDIAMoCzIkLmhh",
            "emVsLnJwYy5Db250cmFjdFZhbGlkYXRpb25NZXNzYWdlEjYKCHdhcm5pbmdz",
            "GAQgAygLMiQuaGF6ZWwucnBjLkNvbnRyYWN0VmFsaWRhdGlvbk1lc3NhZ2US",
            "GgoScmVzb2x2ZWRfb3B0aW9uYWxzGAUgAygJEhwKFHVucmVzb2x2ZWRfb3B0",
            "aW9uYWxzGAYgAygJIngKGUNvbnRyYWN0VmFsaWRhdGlvbk1lc3NhZ2USEAoI",
            "c2V2ZXJpdHkYASABKAkSEQoJY29tcG9uZW50GAIgASgJEhEKCXRlcm1fbmFt",
            "ZRgDIAEoCRIPCgdtZXNzYWdlGAQgASgJEhIKCnN1Z2dlc3Rpb24YBSABKAki",
            "+wEKFU5lZ290aWF0ZWRUYXNrU2Vzc2lvbhISCgpzZXNzaW9uX2lkGAEgASgJ",
            "EjIKEXJlc29sdmVkX2NvbnRyYWN0GAIgASgLMhcuaGF6ZWwucnBjLlRhc2tD",
            "b250cmFjdBI2ChJvYnNlcnZhdGlvbl9sYXlvdXQYAyADKAsyGi5oYXplbC5y",
            "cGMuT2JzZXJ2YXRpb25TbG90EhQKDHJld2FyZF90ZXJtcxgEIAMoCRIZChF0",
            "ZXJtaW5hdGlvbl90ZXJtcxgFIAMoCRIxCg1hY3Rpb25fbGF5b3V0GAYgAygL",
            "MhouaGF6ZWwucnBjLkFjdGlvbkdyb3VwU2xvdCJMCg9PYnNlcnZhdGlvblNs",
            "b3QSDAoEbmFtZRgBIAEoCRINCgVncm91cBgCIAEoCRIOCgZvZmZzZXQYAyAB",
            "KAUSDAoEc2l6ZRgEIAEoBSJTCg9BY3Rpb25Hcm91cFNsb3QSEgoKZ3JvdXBf",
            "bmFtZRgBIAEoCRIUCgxhY3Rpb25fbmFtZXMYAiADKAkSFgoOYWN0aW9uX2lu",
            "ZGljZXMYAyADKAUiQQocR2V0Q2FwYWJpbGl0eU1hbmlmZXN0UmVxdWVzdBIS",
            "Cgpyb2JvdF9uYW1lGAEgASgJEg0KBXNjZW5lGAIgASgJIlYKHUdldENhcGFi",
            "aWxpdHlNYW5pZmVzdFJlc3BvbnNlEjUKCG1hbmlmZXN0GAEgASgLMiMuaGF6",
            "ZWwucnBjLkVuZ2luZUNhcGFiaWxpdHlNYW5pZmVzdCJIChtWYWxpZGF0ZVRh",
            "c2tDb250cmFjdFJlcXVlc3QSKQoIY29udHJhY3QYASABKAsyFy5oYXplbC5y",
            "cGMuVGFza0NvbnRyYWN0IlMKHFZhbGlkYXRlVGFza0NvbnRyYWN0UmVzcG9u",
            "c2USMwoGcmVzdWx0GAEgASgLMiMuaGF6ZWwucnBjLkNvbnRyYWN0VmFsaWRh",
            "dGlvblJlc3VsdCJBChROZWdvdGlhdGVUYXNrUmVxdWVzdBIpCghjb250cmFj",
            "dBgBIAEoCzIXLmhhemVsLnJwYy5UYXNrQ29udHJhY3QipQEKFU5lZ290aWF0",
            "ZVRhc2tSZXNwb25zZRIPCgdzdWNjZXNzGAEgASgIEg8KB21lc3NhZ2UYAiAB",
            "KAkSMQoHc2Vzc2lvbhgDIAEoCzIgLmhhemVsLnJwYy5OZWdvdGlhdGVkVGFz",
            "a1Nlc3Npb24SNwoKdmFsaWRhdGlvbhgEIAEoCzIjLmhhemVsLnJwYy5Db250",
            "cmFjdFZhbGlkYXRpb25SZXN1bHRiBnByb3RvMw=="));
      // The empty dependency array means this descriptor can only refer to messages it declares
      // itself. The root GeneratedClrTypeInfo passes null for top-level enums and extensions. Its
      // list has one entry per message, in the same order as the messages in the serialized bytes.
      // Each entry holds the C# type, its static Parser, and property names in field order,
      // followed by nulls for oneofs, nested enums and extensions. In entries such as
      // ObservationTermRequest, the trailing { null } stands for one nested message with no C#
      // class, which is how protobuf handles map entries. If the order or counts do not match the
      // bytes, construction throws.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.TaskContract), global::Hazel.Rpc.TaskContract.Parser, new[]{ "TaskId", "Robot", "Scene", "Observations", "Actions", "Rewards", "Terminations", "Randomization", "AuxiliaryData" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.ObservationContract), global::Hazel.Rpc.ObservationContract.Parser, new[]{ "Required", "Optional" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.ObservationTermRequest), global::Hazel.Rpc.ObservationTermRequest.Parser, new[]{ "Name", "Params", "Group" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.ActionContract), global::Hazel.Rpc.ActionContract.Parser, new[]{ "Terms" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.ActionTermRequest), global::Hazel.Rpc.ActionTermRequest.Parser, new[]{ "Type", "JointPattern", "Params", "Group" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.RewardContract), global::Hazel.Rpc.RewardContract.Parser, new[]{ "EngineTerms", "PythonTerms" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.RewardTermRequest), global::Hazel.Rpc.RewardTermRequest.Parser, new[]{ "Name", "Weight", "Params" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.TerminationContract), global::Hazel.Rpc.TerminationContract.Parser, new[]{ "Terms" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.TerminationTermRequest), global::Hazel.Rpc.TerminationTermRequest.Parser, new[]{ "Name", "IsTimeout", "Params" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.RandomizationContract), global::Hazel.Rpc.RandomizationContract.Parser, new[]{ "SimulationContractBytes", "CustomRandomizations" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.CustomRandomization), global::Hazel.Rpc.CustomRandomization.Parser, new[]{ "Name", "RangeMin", "RangeMax", "Target" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.AuxiliaryDataRequest), global::Hazel.Rpc.AuxiliaryDataRequest.Parser, new[]{ "Name", "Params" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.EngineCapabilityManifest), global::Hazel.Rpc.EngineCapabilityManifest.Parser, new[]{ "EngineVersion", "ManifestVersion", "Observations", "Actions", "Rewards", "Terminations", "Randomizations", "AuxiliaryData", "RobotInfo" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.MdpComponentDescriptor), global::Hazel.Rpc.MdpComponentDescriptor.Parser, new[]{ "Name", "Description", "Category", "ParamsSchema", "OutputShape", "Requires", "RobotTypes" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.MdpParamDescriptor), global::Hazel.Rpc.MdpParamDescriptor.Parser, new[]{ "Type", "DefaultValue", "Description", "RangeMin", "RangeMax", "HasRange" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.MdpRandomizationDescriptor), global::Hazel.Rpc.MdpRandomizationDescriptor.Parser, new[]{ "Base", "DefaultRangeMin", "DefaultRangeMax", "EngineTarget" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.MdpRobotInfo), global::Hazel.Rpc.MdpRobotInfo.Parser, new[]{ "Name", "JointNames", "ActuatorNames", "ActuatorLimits", "BodyNames", "SiteNames", "SensorNames", "AvailableScenes" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.MdpActuatorLimit), global::Hazel.Rpc.MdpActuatorLimit.Parser, new[]{ "Lower", "Upper", "DefaultValue", "Scale" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.ContractValidationResult), global::Hazel.Rpc.ContractValidationResult.Parser, new[]{ "IsValid", "NegotiatedContract", "Errors", "Warnings", "ResolvedOptionals", "UnresolvedOptionals" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.ContractValidationMessage), global::Hazel.Rpc.ContractValidationMessage.Parser, new[]{ "Severity", "Component", "TermName", "Message", "Suggestion" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.NegotiatedTaskSession), global::Hazel.Rpc.NegotiatedTaskSession.Parser, new[]{ "SessionId", "ResolvedContract", "ObservationLayout", "RewardTerms", "TerminationTerms", "ActionLayout" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.ObservationSlot), global::Hazel.Rpc.ObservationSlot.Parser, new[]{ "Name", "Group", "Offset", "Size" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.ActionGroupSlot), global::Hazel.Rpc.ActionGroupSlot.Parser, new[]{ "GroupName", "ActionNames", "ActionIndices" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.GetCapabilityManifestRequest), global::Hazel.Rpc.GetCapabilityManifestRequest.Parser, new[]{ "RobotName", "Scene" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.GetCapabilityManifestResponse), global::Hazel.Rpc.GetCapabilityManifestResponse.Parser, new[]{ "Manifest" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.ValidateTaskContractRequest), global::Hazel.Rpc.ValidateTaskContractRequest.Parser, new[]{ "Contract" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.ValidateTaskContractResponse), global::Hazel.Rpc.ValidateTaskContractResponse.Parser, new[]{ "Result" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.NegotiateTaskRequest), global::Hazel.Rpc.NegotiateTaskRequest.Parser, new[]{ "Contract" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.NegotiateTaskResponse), global::Hazel.Rpc.NegotiateTaskResponse.Parser, new[]{ "Success", "Message", "Session", "Validation" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
