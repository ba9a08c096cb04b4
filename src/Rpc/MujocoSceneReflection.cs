#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Hazel.Rpc {

  /// <summary>Holder for reflection information generated from mujoco_scene.proto</summary>
  public static partial class MujocoSceneReflection {

    #region Descriptor
    /// <summary>
    /// Only the static constructor assigns this field; nothing else in the class writes it. C# runs
    /// the static constructor before any static member is read, so callers never see this as null.
    /// If construction throws, each later access to the class raises TypeInitializationException
    /// instead of returning a value.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    /// <summary>
    /// Gives read access to the parsed schema: its message, enum and service definitions. The class
    /// holds a single instance and returns it to every caller.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // There is no lazy check here because the first read triggers the static constructor. That
      // first call pays for the Base64 decode and the descriptor build. Every later call returns
      // that same instance.
      get { return descriptor; }
    }
    /// <summary>
    /// Runs once per application domain under the CLR's type-initialization lock, so concurrent
    /// first readers all wait for a single build. The byte array must exist before
    /// FromGeneratedCode is called. The descriptor field is assigned only after that call returns,
    /// so a failure leaves the field unassigned rather than half built.
    /// </summary>
    static MujocoSceneReflection() {
      // String.Concat joins the chunks into one Base64 text before decoding. The chunk boundaries
      // are only source line breaks and carry no meaning, because a boundary can fall in the
      // middle of encoded data. Editing or reordering any chunk changes the decoded bytes.
      // Malformed Base64 makes Convert.FromBase64String throw FormatException, which surfaces as
      // TypeInitializationException on first use of the class.
      byte[] rawDescriptor = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJtdWpvY29fc2NlbmUucHJvdG8SCWhhemVsLnJwYyLtAQoPSm9pbnREZXNj",
            "cmlwdG9yEg0KBWluZGV4GAEgASgNEgwKBG5hbWUYAiABKAkSJAoEdHlwZRgD",
            "IAEoDjIWLmhhemVsLnJwYy5NakpvaW50VHlwZRIQCghxcG9zX2FkchgEIAEo",
            "DRIQCghxdmVsX2FkchgFIAEoDRIPCgdsaW1pdGVkGAYgASgIEhAKCHJhbmdl",
            "X2xvGAcgASgCEhAKCHJhbmdlX2hpGAggASgCEiEKGWNsYWltZWRfYnlfcG9s",
            "aWN5X3Nsb3RfaWQYCSABKA0SGwoTY2xhaW1lZF9ieV9ybF9hZ2VudBgKIAEo",
            "CCLRAQoSQWN0dWF0b3JEZXNjcmlwdG9yEg0KBWluZGV4GAEgASgNEgwKBG5h",
            "bWUYAiABKAkSFAoMY3RybF9saW1pdGVkGAMgASgIEhUKDWN0cmxfcmFuZ2Vf",
            "bG8YBCABKAISFQoNY3RybF9yYW5nZV9oaRgFIAEoAhIaChJ0YXJnZXRfam9p",
            "bnRfaW5kZXgYBiABKAUSIQoZY2xhaW1lZF9ieV9wb2xpY3lfc2xvdF9pZBgH",
            "IAEoDRIbChNjbGFpbWVkX2J5X3JsX2FnZW50GAggASgIIhUKE0dldE1vZGVs",
            "SW5mb1JlcXVlc3Qi9QEKFEdldE1vZGVsSW5mb1Jlc3BvbnNlEg8KB3N1Y2Nl",
            "c3MYASABKAgSDwoHbWVzc2FnZRgCIAEoCRIKCgJucRgDIAEoDRIKCgJudhgE",
            "IAEoDRIKCgJudRgFIAEoDRIMCgRuam50GAYgASgNEioKBmpvaW50cxgHIAMo",
            "CzIaLmhhemVsLnJwYy5Kb2ludERlc2NyaXB0b3ISMAoJYWN0dWF0b3JzGAgg",
            "AygLMh0uaGF6ZWwucnBjLkFjdHVhdG9yRGVzY3JpcHRvchINCgVuYm9keRgJ",
            "IAEoDRINCgVuc2l0ZRgKIAEoDRINCgVuZ2VvbRgLIAEoDSI0CgZNalF1YXQS",
            "CQoBeBgBIAEoAhIJCgF5GAIgASgCEgkKAXoYAyABKAISCQoBdxgEIAEoAiIp",
            "CgZNalZlYzMSCQoBeBgBIAEoAhIJCgF5GAIgASgCEgkKAXoYAyABKAIipAEK",
            "Bk1qUG9zZRIjCghwb3NpdGlvbhgBIAEoCzIRLmhhemVsLnJwYy5NalZlYzMS",
            "JgoLb3JpZW50YXRpb24YAiABKAsyES5oYXplbC5ycGMuTWpRdWF0EiUKCmxp",
            "bmVhcl92ZWwYAyABKAsyES5oYXplbC5ycGMuTWpWZWMzEiYKC2FuZ3VsYXJf",
            "dmVsGAQgASgLMhEuaGF6ZWwucnBjLk1qVmVjMyLZAQoOQm9keURlc2NyaXB0",
            "b3ISDQoFaW5kZXgYASABKA0SDAoEbmFtZRgCIAEoCRIWCg5wYXJlbnRfYm9k",
            "eV9pZBgDIAEoBRIUCgxyb290X2JvZHlfaWQYBCABKAUSDAoEbWFzcxgFIAEo",
            "AhIWCg5oYXNfZnJlZV9qb2ludBgGIAEoCBIYChBmcmVlX2pvaW50X2luZGV4",
            "GAcgASgNEhsKE2ZyZWVfam9pbnRfcXBvc19hZHIYCCABKA0SHwoEcG9zZRgJ",
            "IAEoCzIRLmhhemVsLnJwYy5NalBvc2UirAEKDlNpdGVEZXNjcmlwdG9yEg0K",
            "BWluZGV4GAEgASgNEgwKBG5hbWUYAiABKAkSFgoOcGFyZW50X2JvZHlfaWQY",
            "AyABKAUSIwoEdHlwZRgEIAEoDjIVLmhhemVsLnJwYy5NalNpdGVUeXBlEh8K",
            "BHNpemUYBSABKAsyES5oYXplbC5ycGMuTWpWZWMzEh8KBHBvc2UYBiABKAsy",
            "ES5oYXplbC5ycGMuTWpQb3NlIuEBCg5HZW9tRGVzY3JpcHRvchINCgVpbmRl",
            "eBgBIAEoDRIMCgRuYW1lGAIgASgJEhYKDnBhcmVudF9ib2R5X2lkGAMgASgF",
            "EiMKBHR5cGUYBCABKA4yFS5oYXplbC5ycGMuTWpHZW9tVHlwZRINCgVncm91",
            "cBgFIAEoBRIPCgdjb250eXBlGAYgASgFEhMKC2NvbmFmZmluaXR5GAcgASgF",
            "Eh8KBHNpemUYCCABKAsyES5oYXplbC5ycGMuTWpWZWMzEh8KBHBvc2UYCSAB",
            "KAsyES5oYXplbC5ycGMuTWpQb3NlIikKEUxpc3RCb2RpZXNSZXF1ZXN0EhQK",
            "DGluY2x1ZGVfcG9zZRgBIAEoCCJhChJMaXN0Qm9kaWVzUmVzcG9uc2USDwoH",
            "c3VjY2VzcxgBIAEoCBIPCgdtZXNzYWdlGAIgASgJEikKBmJvZGllcxgDIAMo",
            "CzIZLmhhemVsLnJwYy5Cb2R5RGVzY3JpcHRvciIoChBMaXN0U2l0ZXNSZXF1",
            "ZXN0EhQKDGluY2x1ZGVfcG9zZRgBIAEoCCJfChFMaXN0U2l0ZXNSZXNwb25z",
            "ZRIPCgdzdWNjZXNzGAEgASgIEg8KB21lc3NhZ2UYAiABKAkSKAoFc2l0ZXMY",
            "AyADKAsyGS5oYXplbC5ycGMuU2l0ZURlc2NyaXB0b3IiPAoQTGlzdEdlb21z",
            "UmVxdWVzdBIUCgxpbmNsdWRlX3Bvc2UYASABKAgSEgoKZ3JvdXBfbWFzaxgC",
            "IAEoDSJfChFMaXN0R2VvbXNSZXNwb25zZRIPCgdzdWNjZXNzGAEgASgIEg8K",
            "B21lc3NhZ2UYAiABKAkSKAoFZ2VvbXMYAyADKAsyGS5oYXplbC5ycGMuR2Vv",
            "bURlc2NyaXB0b3IiQwoSR2V0Qm9keVBvc2VSZXF1ZXN0Eg4KBG5hbWUYASAB",
            "KAlIABIPCgVpbmRleBgCIAEoDUgAQgwKCmlkZW50aWZpZXIiYAoTR2V0Qm9k",
            "eVBvc2VSZXNwb25zZRIPCgdzdWNjZXNzGAEgASgIEg8KB21lc3NhZ2UYAiAB",
            "KAkSJwoEYm9keRgDIAEoCzIZLmhhemVsLnJwYy5Cb2R5RGVzY3JpcHRvciJD",
            "ChJHZXRTaXRlUG9zZVJlcXVlc3QSDgoEbmFtZRgBIAEoCUgAEg8KBWluZGV4",
            "GAIgASgNSABCDAoKaWRlbnRpZmllciJgChNHZXRTaXRlUG9zZVJlc3BvbnNl",
            "Eg8KB3N1Y2Nlc3MYASABKAgSDwoHbWVzc2FnZRgCIAEoCRInCgRzaXRlGAMg",
            "ASgLMhkuaGF6ZWwucnBjLlNpdGVEZXNjcmlwdG9yIkMKEkdldEdlb21Qb3Nl",
            "UmVxdWVzdBIOCgRuYW1lGAEgASgJSAASDwoFaW5kZXgYAiABKA1IAEIMCgpp",
            "ZGVudGlmaWVyImAKE0dldEdlb21Qb3NlUmVzcG9uc2USDwoHc3VjY2VzcxgB",
            "IAEoCBIPCgdtZXNzYWdlGAIgASgJEicKBGdlb20YAyABKAsyGS5oYXplbC5y",
            "cGMuR2VvbURlc2NyaXB0b3IiVgoWU3RyZWFtQm9keVBvc2VzUmVxdWVzdBIS",
            "Cgp0YXJnZXRfZnBzGAEgASgNEhQKDGJvZHlfaW5kaWNlcxgCIAMoDRISCgpi",
            "b2R5X25hbWVzGAMgAygJImUKCUZ1bGxTdGF0ZRIQCgRxcG9zGAEgAygCQgIQ",
            "ARIQCgRxdmVsGAIgAygCQgIQARIQCgRjdHJsGAMgAygCQgIQARIMCgR0aW1l",
            "GAQgASgBEhQKDGZyYW1lX251bWJlchgFIAEoBCJ/ChNHZXRGdWxsU3RhdGVS",
            "ZXF1ZXN0EhQKDGluY2x1ZGVfcXBvcxgBIAEoCBIUCgxpbmNsdWRlX3F2ZWwY",
            "AiABKAgSFAoMaW5jbHVkZV9jdHJsGAMgASgIEiYKBmZpbHRlchgEIAEoCzIW",
            "LmhhemVsLnJwYy5TdGF0ZUZpbHRlciKgAQoUR2V0RnVsbFN0YXRlUmVzcG9u",
            "c2USDwoHc3VjY2VzcxgBIAEoCBIPCgdtZXNzYWdlGAIgASgJEiMKBXN0YXRl",
            "GAMgASgLMhQuaGF6ZWwucnBjLkZ1bGxTdGF0ZRIeChZpbmNsdWRlZF9qb2lu",
            "dF9pbmRpY2VzGAQgAygNEiEKGWluY2x1ZGVkX2FjdHVhdG9yX2luZGljZXMY",
            "BSADKA0ilgEKFlN0cmVhbUZ1bGxTdGF0ZVJlcXVlc3QSEgoKdGFyZ2V0X2Zw",
            "cxgBIAEoDRIUCgxpbmNsdWRlX3Fwb3MYAiABKAgSFAoMaW5jbHVkZV9xdmVs",
            "GAMgASgIEhQKDGluY2x1ZGVfY3RybBgEIAEoCBImCgZmaWx0ZXIYBSABKAsy",
            "Fi5oYXplbC5ycGMuU3RhdGVGaWx0ZXIiewoLU3RhdGVGaWx0ZXISKgoiaW5j",
            "bHVkZV9vbmx5X3BvbGljeV9jbGFpbWVkX2pvaW50cxgBIAEoCBIlCh1pbmNs",
            "dWRlX29ubHlfdW5jbGFpbWVkX2pvaW50cxgCIAEoCBIZChFmaWx0ZXJfYnlf",
            "c2xvdF9pZBgDIAEoDSI5ChFOYW1lZENvbnRyb2xFbnRyeRIVCg1hY3R1YXRv",
            "cl9uYW1lGAEgASgJEg0KBXZhbHVlGAIgASgCIjwKE0luZGV4ZWRDb250cm9s",
            "RW50cnkSFgoOYWN0dWF0b3JfaW5kZXgYASABKA0SDQoFdmFsdWUYAiABKAIi",
            "uQEKEVNldENvbnRyb2xSZXF1ZXN0EhAKBGJ1bGsYASADKAJCAhABEi8KB2lu",
            "ZGV4ZWQYAiADKAsyHi5oYXplbC5ycGMuSW5kZXhlZENvbnRyb2xFbnRyeRIr",
            "CgVuYW1lZBgDIAMoCzIcLmhhemVsLnJwYy5OYW1lZENvbnRyb2xFbnRyeRIa",
            "ChJ3YWl0X2Zvcl9uZXh0X3N0ZXAYBCABKAgSGAoQc2tpcF9yYW5nZV9jbGFt",
            "cBgFIAEoCCJtChJTZXRDb250cm9sUmVzcG9uc2USDwoHc3VjY2VzcxgBIAEo",
            "CBIPCgdtZXNzYWdlGAIgASgJEhkKEWFjdHVhdG9yc193cml0dGVuGAMgASgN",
            "EhoKEnJlamVjdGVkX2FjdHVhdG9ycxgEIAMoCSI1ChBJbmRleGVkUXBvc0Vu",
            "dHJ5EhIKCnFwb3NfaW5kZXgYASABKA0SDQoFdmFsdWUYAiABKAIiewoOU2V0",
            "UXBvc1JlcXVlc3QSEAoEYnVsaxgBIAMoAkICEAESLAoHaW5kZXhlZBgCIAMo",
            "CzIbLmhhemVsLnJwYy5JbmRleGVkUXBvc0VudHJ5Eg0KBWZvcmNlGAMgASgI",
            "EhoKEnNraXBfcG9saWN5X3Jlc2VlZBgEIAEoCCJLCg9TZXRRcG9zUmVzcG9u",
            "c2USDwoHc3VjY2VzcxgBIAEoCBIPCgdtZXNzYWdlGAIgASgJEhYKDnZhbHVl",
            "c193cml0dGVuGAMgASgNIn4KEEFjdHVhdG9yR2FpbkluZm8SFgoOYWN0dWF0",
            "b3JfaW5kZXgYASABKA0SFQoNYWN0dWF0b3JfbmFtZRgCIAEoCRISCgpnYWlu",
            "X3BybV8wGAMgASgCEhIKCmJpYXNfcHJtXzAYBCABKAISEwoLbmV1dHJhbGl6",
            "ZWQYBSABKAgiGQoXR2V0QWN0dWF0b3JHYWluc1JlcXVlc3QibAoYR2V0QWN0",
            "dWF0b3JHYWluc1Jlc3BvbnNlEg8KB3N1Y2Nlc3MYASABKAgSDwoHbWVzc2Fn",
            "ZRgCIAEoCRIuCglhY3R1YXRvcnMYAyADKAsyGy5oYXplbC5ycGMuQWN0dWF0",
            "b3JHYWluSW5mbyJtChRBY3R1YXRvckdhaW5PdmVycmlkZRIWCg5hY3R1YXRv",
            "cl9pbmRleBgBIAEoDRIVCg1hY3R1YXRvcl9uYW1lGAIgASgJEhIKCmdhaW5f",
            "cHJtXzAYAyABKAISEgoKYmlhc19wcm1fMBgEIAEoAiJNChdTZXRBY3R1YXRv",
            "ckdhaW5zUmVxdWVzdBIyCglvdmVycmlkZXMYASADKAsyHy5oYXplbC5ycGMu",
            "QWN0dWF0b3JHYWluT3ZlcnJpZGUicwoYU2V0QWN0dWF0b3JHYWluc1Jlc3Bv",
            "bnNlEg8KB3N1Y2Nlc3MYASABKAgSDwoHbWVzc2FnZRgCIAEoCRIZChFhY3R1",
            "YXRvcnNfd3JpdHRlbhgDIAEoDRIaChJyZWplY3RlZF9hY3R1YXRvcnMYBCAD",
            "KAkiOAoOTmFtZWRRZnJjRW50cnkSEgoKam9pbnRfbmFtZRgBIAEoCRISCgZ2",
            "YWx1ZXMYAiADKAJCAhABIjQKEEluZGV4ZWRRZnJjRW50cnkSEQoJZG9mX2lu",
            "ZGV4GAEgASgNEg0KBXZhbHVlGAIgASgCIm8KFVNldFFmcmNBcHBsaWVkUmVx",
            "dWVzdBIsCgdpbmRleGVkGAEgAygLMhsuaGF6ZWwucnBjLkluZGV4ZWRRZnJj",
            "RW50cnkSKAoFbmFtZWQYAiADKAsyGS5oYXplbC5ycGMuTmFtZWRRZnJjRW50",
            "cnkiaQoWU2V0UWZyY0FwcGxpZWRSZXNwb25zZRIPCgdzdWNjZXNzGAEgASgI",
            "Eg8KB21lc3NhZ2UYAiABKAkSFAoMZG9mc193cml0dGVuGAMgASgNEhcKD3Jl",
            "amVjdGVkX2pvaW50cxgEIAMoCSIqChFSZXNldFNjZW5lUmVxdWVzdBIVCg1w",
            "cmVzZXJ2ZV90aW1lGAEgASgIIjYKElJlc2V0U2NlbmVSZXNwb25zZRIPCgdz",
            "dWNjZXNzGAEgASgIEg8KB21lc3NhZ2UYAiABKAkqZwoLTWpKb2ludFR5cGUS",
            "DwoLTUpfSk5UX0ZSRUUQABIPCgtNSl9KTlRfQkFMTBABEhAKDE1KX0pOVF9T",
            "TElERRACEhAKDE1KX0pOVF9ISU5HRRADEhIKDk1KX0pOVF9VTktOT1dOEGMq",
            "0gEKCk1qR2VvbVR5cGUSEQoNTUpfR0VPTV9QTEFORRAAEhIKDk1KX0dFT01f",
            "SEZJRUxEEAESEgoOTUpfR0VPTV9TUEhFUkUQAhITCg9NSl9HRU9NX0NBUFNV",
            "TEUQAxIVChFNSl9HRU9NX0VMTElQU09JRBAEEhQKEE1KX0dFT01fQ1lMSU5E",
            "RVIQBRIPCgtNSl9HRU9NX0JPWBAGEhAKDE1KX0dFT01fTUVTSBAHEg8KC01K",
            "X0dFT01fU0RGEAgSEwoPTUpfR0VPTV9VTktOT1dOEGMqoQEKCk1qU2l0ZVR5",
            "cGUSFwoTTUpfU0lURV9VTlNQRUNJRklFRBAAEhIKDk1KX1NJVEVfU1BIRVJF",
            "EAISEwoPTUpfU0lURV9DQVBTVUxFEAMSFQoRTUpfU0lURV9FTExJUFNPSUQQ",
            "BBIUChBNSl9TSVRFX0NZTElOREVSEAUSDwoLTUpfU0lURV9CT1gQBhITCg9N",
            "Sl9TSVRFX1VOS05PV04QYzKUCgoSTXVqb2NvU2NlbmVTZXJ2aWNlEk8KDEdl",
            "dE1vZGVsSW5mbxIeLmhhemVsLnJwYy5HZXRNb2RlbEluZm9SZXF1ZXN0Gh8u",
            "aGF6ZWwucnBjLkdldE1vZGVsSW5mb1Jlc3BvbnNlEk8KDEdldEZ1bGxTdGF0",
            "ZRIeLmhhemVsLnJwYy5HZXRGdWxsU3RhdGVSZXF1ZXN0Gh8uaGF6ZWwucnBj",
            "LkdldEZ1bGxTdGF0ZVJlc3BvbnNlElcKD1N0cmVhbUZ1bGxTdGF0ZRIhLmhh",
            "emVsLnJwYy5TdHJlYW1GdWxsU3RhdGVSZXF1ZXN0Gh8uaGF6ZWwucnBjLkdl",
            "dEZ1bGxTdGF0ZVJlc3BvbnNlMAESSQoKU2V0Q29udHJvbBIcLmhhemVsLnJw",
            "Yy5TZXRDb250cm9sUmVxdWVzdBodLmhhemVsLnJwYy5TZXRDb250cm9sUmVz",
            "cG9uc2USQAoHU2V0UXBvcxIZLmhhemVsLnJwYy5TZXRRcG9zUmVxdWVzdBoa",
            "LmhhemVsLnJwYy5TZXRRcG9zUmVzcG9uc2USWwoQR2V0QWN0dWF0b3JHYWlu",
            "cxIiLmhhemVsLnJwYy5HZXRBY3R1YXRvckdhaW5zUmVxdWVzdBojLmhhemVs",
            "LnJwYy5HZXRBY3R1YXRvckdhaW5zUmVzcG9uc2USWwoQU2V0QWN0dWF0b3JH",
            "YWlucxIiLmhhemVsLnJwYy5TZXRBY3R1YXRvckdhaW5zUmVxdWVzdBojLmhh",
            "emVsLnJwYy5TZXRBY3R1YXRvckdhaW5zUmVzcG9uc2USVQoOU2V0UWZyY0Fw",
            "cGxpZWQSIC5oYXplbC5ycGMuU2V0UWZyY0FwcGxpZWRSZXF1ZXN0GiEuaGF6",
            "ZWwucnBjLlNldFFmcmNBcHBsaWVkUmVzcG9uc2USSQoKUmVzZXRTY2VuZRIc",
            "LmhhemVsLnJwYy5SZXNldFNjZW5lUmVxdWVzdBodLmhhemVsLnJwYy5SZXNl",
            "dFNjZW5lUmVzcG9uc2USSQoKTGlzdEJvZGllcxIcLmhhemVsLnJwYy5MaXN0",
            "Qm9kaWVzUmVxdWVzdBodLmhhemVsLnJwYy5MaXN0Qm9kaWVzUmVzcG9uc2US",
            "RgoJTGlzdFNpdGVzEhsuaGF6ZWwucnBjLkxpc3RTaXRlc1JlcXVlc3QaHC5o",
            "YXplbC5ycGMuTGlzdFNpdGVzUmVzcG9uc2USRgoJTGlzdEdlb21zEhsuaGF6",
            "ZWwucnBjLkxpc3RHZW9tc1JlcXVlc3QaHC5oYXplbC5ycGMuTGlzdEdlb21z",
            "UmVzcG9uc2USTAoLR2V0Qm9keVBvc2USHS5oYXplbC5ycGMuR2V0Qm9keVBv",
            "c2VSZXF1ZXN0Gh4uaGF6ZWwucnBjLkdldEJvZHlQb3NlUmVzcG9uc2USTAoL",
            "R2V0U2l0ZVBvc2USHS5oYXplbC5ycGMuR2V0U2l0ZVBvc2VSZXF1ZXN0Gh4u",
            "aGF6ZWwucnBjLkdldFNpdGVQb3NlUmVzcG9uc2USTAoLR2V0R2VvbVBvc2US",
            "HS5oYXplbC5ycGMuR2V0R2VvbVBvc2VSZXF1ZXN0Gh4uaGF6ZWwucnBjLkdl",
            "dEdlb21Qb3NlUmVzcG9uc2USVQoPU3RyZWFtQm9keVBvc2VzEiEuaGF6ZWwu",
            "cnBjLlN0cmVhbUJvZHlQb3Nlc1JlcXVlc3QaHS5oYXplbC5ycGMuTGlzdEJv",
            "ZGllc1Jlc3BvbnNlMAFCA/gBAWIGcHJvdG8z"));
      // Parses the bytes into a FileDescriptor and binds the schema to CLR types. The empty array
      // declares no dependency files, so the schema cannot reference definitions from elsewhere.
      // The outer GeneratedClrTypeInfo lists three enums, and its null means no extensions. Each
      // nested entry pairs one message class with its Parser and its field property names, matched
      // by position against the schema. Adding, removing or reordering a field or message
      // therefore needs the matching edit here. GetModelInfoRequest and GetActuatorGainsRequest
      // pass null names because they have no fields. "Identifier" on the three pose requests names
      // a oneof over Name and Index, so setting one clears the other.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(rawDescriptor,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Hazel.Rpc.MjJointType), typeof(global::Hazel.Rpc.MjGeomType), typeof(global::Hazel.Rpc.MjSiteType), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.JointDescriptor), global::Hazel.Rpc.JointDescriptor.Parser, new[]{ "Index", "Name", "Type", "QposAdr", "QvelAdr", "Limited", "RangeLo", "RangeHi", "ClaimedByPolicySlotId", "ClaimedByRlAgent" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.ActuatorDescriptor), global::Hazel.Rpc.ActuatorDescriptor.Parser, new[]{ "Index", "Name", "CtrlLimited", "CtrlRangeLo", "CtrlRangeHi", "TargetJointIndex", "ClaimedByPolicySlotId", "ClaimedByRlAgent" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.GetModelInfoRequest), global::Hazel.Rpc.GetModelInfoRequest.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.GetModelInfoResponse), global::Hazel.Rpc.GetModelInfoResponse.Parser, new[]{ "Success", "Message", "Nq", "Nv", "Nu", "Njnt", "Joints", "Actuators", "Nbody", "Nsite", "Ngeom" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.MjQuat), global::Hazel.Rpc.MjQuat.Parser, new[]{ "X", "Y", "Z", "W" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.MjVec3), global::Hazel.Rpc.MjVec3.Parser, new[]{ "X", "Y", "Z" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.MjPose), global::Hazel.Rpc.MjPose.Parser, new[]{ "Position", "Orientation", "LinearVel", "AngularVel" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.BodyDescriptor), global::Hazel.Rpc.BodyDescriptor.Parser, new[]{ "Index", "Name", "ParentBodyId", "RootBodyId", "Mass", "HasFreeJoint", "FreeJointIndex", "FreeJointQposAdr", "Pose" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.SiteDescriptor), global::Hazel.Rpc.SiteDescriptor.Parser, new[]{ "Index", "Name", "ParentBodyId", "Type", "Size", "Pose" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.GeomDescriptor), global::Hazel.Rpc.GeomDescriptor.Parser, new[]{ "Index", "Name", "ParentBodyId", "Type", "Group", "Contype", "Conaffinity", "Size", "Pose" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.ListBodiesRequest), global::Hazel.Rpc.ListBodiesRequest.Parser, new[]{ "IncludePose" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.ListBodiesResponse), global::Hazel.Rpc.ListBodiesResponse.Parser, new[]{ "Success", "Message", "Bodies" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.ListSitesRequest), global::Hazel.Rpc.ListSitesRequest.Parser, new[]{ "IncludePose" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.ListSitesResponse), global::Hazel.Rpc.ListSitesResponse.Parser, new[]{ "Success", "Message", "Sites" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.ListGeomsRequest), global::Hazel.Rpc.ListGeomsRequest.Parser, new[]{ "IncludePose", "GroupMask" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.ListGeomsResponse), global::Hazel.Rpc.ListGeomsResponse.Parser, new[]{ "Success", "Message", "Geoms" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.GetBodyPoseRequest), global::Hazel.Rpc.GetBodyPoseRequest.Parser, new[]{ "Name", "Index" }, new[]{ "Identifier" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.GetBodyPoseResponse), global::Hazel.Rpc.GetBodyPoseResponse.Parser, new[]{ "Success", "Message", "Body" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.GetSitePoseRequest), global::Hazel.Rpc.GetSitePoseRequest.Parser, new[]{ "Name", "Index" }, new[]{ "Identifier" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.GetSitePoseResponse), global::Hazel.Rpc.GetSitePoseResponse.Parser, new[]{ "Success", "Message", "Site" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.GetGeomPoseRequest), global::Hazel.Rpc.GetGeomPoseRequest.Parser, new[]{ "Name", "Index" }, new[]{ "Identifier" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.GetGeomPoseResponse), global::Hazel.Rpc.GetGeomPoseResponse.Parser, new[]{ "Success", "Message", "Geom" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.StreamBodyPosesRequest), global::Hazel.Rpc.StreamBodyPosesRequest.Parser, new[]{ "TargetFps", "BodyIndices", "BodyNames" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.FullState), global::Hazel.Rpc.FullState.Parser, new[]{ "Qpos", "Qvel", "Ctrl", "Time", "FrameNumber" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.GetFullStateRequest), global::Hazel.Rpc.GetFullStateRequest.Parser, new[]{ "IncludeQpos", "IncludeQvel", "IncludeCtrl", "Filter" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.GetFullStateResponse), global::Hazel.Rpc.GetFullStateResponse.Parser, new[]{ "Success", "Message", "State", "IncludedJointIndices", "IncludedActuatorIndices" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.StreamFullStateRequest), global::Hazel.Rpc.StreamFullStateRequest.Parser, new[]{ "TargetFps", "IncludeQpos", "IncludeQvel", "IncludeCtrl", "Filter" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.StateFilter), global::Hazel.Rpc.StateFilter.Parser, new[]{ "IncludeOnlyPolicyClaimedJoints", "IncludeOnlyUnclaimedJoints", "FilterBySlotId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.NamedControlEntry), global::Hazel.Rpc.NamedControlEntry.Parser, new[]{ "ActuatorName", "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.IndexedControlEntry), global::Hazel.Rpc.IndexedControlEntry.Parser, new[]{ "ActuatorIndex", "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.SetControlRequest), global::Hazel.Rpc.SetControlRequest.Parser, new[]{ "Bulk", "Indexed", "Named", "WaitForNextStep", "SkipRangeClamp" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.SetControlResponse), global::Hazel.Rpc.SetControlResponse.Parser, new[]{ "Success", "Message", "ActuatorsWritten", "RejectedActuators" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.IndexedQposEntry), global::Hazel.Rpc.IndexedQposEntry.Parser, new[]{ "QposIndex", "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.SetQposRequest), global::Hazel.Rpc.SetQposRequest.Parser, new[]{ "Bulk", "Indexed", "Force", "SkipPolicyReseed" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.SetQposResponse), global::Hazel.Rpc.SetQposResponse.Parser, new[]{ "Success", "Message", "ValuesWritten" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.ActuatorGainInfo), global::Hazel.Rpc.ActuatorGainInfo.Parser, new[]{ "ActuatorIndex", "ActuatorName", "GainPrm0", "BiasPrm0", "Neutralized" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.GetActuatorGainsRequest), global::Hazel.Rpc.GetActuatorGainsRequest.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.GetActuatorGainsResponse), global::Hazel.Rpc.GetActuatorGainsResponse.Parser, new[]{ "Success", "Message", "Actuators" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.ActuatorGainOverride), global::Hazel.Rpc.ActuatorGainOverride.Parser, new[]{ "ActuatorIndex", "ActuatorName", "GainPrm0", "BiasPrm0" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.SetActuatorGainsRequest), global::Hazel.Rpc.SetActuatorGainsRequest.Parser, new[]{ "Overrides" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.SetActuatorGainsResponse), global::Hazel.Rpc.SetActuatorGainsResponse.Parser, new[]{ "Success", "Message", "ActuatorsWritten", "RejectedActuators" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.NamedQfrcEntry), global::Hazel.Rpc.NamedQfrcEntry.Parser, new[]{ "JointName", "Values" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.IndexedQfrcEntry), global::Hazel.Rpc.IndexedQfrcEntry.Parser, new[]{ "DofIndex", "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.SetQfrcAppliedRequest), global::Hazel.Rpc.SetQfrcAppliedRequest.Parser, new[]{ "Indexed", "Named" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.SetQfrcAppliedResponse), global::Hazel.Rpc.SetQfrcAppliedResponse.Parser, new[]{ "Success", "Message", "DofsWritten", "RejectedJoints" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.ResetSceneRequest), global::Hazel.Rpc.ResetSceneRequest.Parser, new[]{ "PreserveTime" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Hazel.Rpc.ResetSceneResponse), global::Hazel.Rpc.ResetSceneResponse.Parser, new[]{ "Success", "Message" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
