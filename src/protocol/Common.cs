/*
 * Describes a protocol buffer schema to the ProtocolBuffers runtime. It declares three enums and a
 * static holder class, Common, whose static constructor decodes a serialized file descriptor from
 * Base64. It then hands those bytes to the library, which builds a FileDescriptor and calls back
 * into an assigner delegate. The delegate stores the root descriptor and, for each of twenty
 * message types, a message descriptor and a field accessor table. It picks each message type by
 * its index in the descriptor's MessageTypes. Message and builder classes declared elsewhere in
 * the namespace can then read these internal static fields once the class has initialized.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace game.protocol {
  
  #region Enums
  /// <summary>
  /// Kinds of information a request can ask for. Protocol buffer enums travel as their numeric
  /// values, so changing a number here breaks agreement with any peer that still uses the old
  /// number.
  /// </summary>
  public enum ReqInfoType {
    PLAYER_INFO = 1,
    BOOM_INFO = 2,
    CHEST_INFO = 3,
    COIN_INFO = 4,
    /// <summary>
    /// The jump from 4 to 10 is deliberate numbering, not a gap to close up: the number is what
    /// goes on the wire, so renumbering BATTLE_INFO would change what the other side receives.
    /// </summary>
    BATTLE_INFO = 10,
  }

  /// <summary>
  /// Four compass directions numbered 1 to 4, in clockwise order from East. As with the other
  /// enums, the numbers are part of the wire format and must stay as they are.
  /// </summary>
  public enum PlayerDirection {
    East = 1,
    South = 2,
    West = 3,
    North = 4,
  }

  /// <summary>
  /// Two chat channel kinds. Adding a member means also adding it to the enum inside the serialized
  /// descriptor, or the runtime descriptor and this C# enum will disagree.
  /// </summary>
  public enum ChatChannel {
    System = 1,
    Private = 2,
  }
  #endregion
  #region Messages
  /// <summary>
  /// DebuggerNonUserCodeAttribute makes the debugger treat this class as non-user code, so stepping
  /// passes over it instead of stopping inside. The class holds no instances; all of its state
  /// lives in static fields set once by the static constructor.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Common {
    #region Static variables
    /// <summary>
    /// The static fields come in pairs, one pair per message type, 40 fields for 20 types. Each
    /// pair holds the message's descriptor and its field accessor table. Each field is null until
    /// the static constructor's assigner runs and fills it.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_game_protocol_C2S_ReqInfo__Descriptor;
    /// <summary>
    /// An accessor table links a message descriptor to the C# message and builder types named in
    /// its type arguments. If these type arguments point at the wrong message class, the
    /// reflection-based field access for that message will not line up with its descriptor.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.C2S_ReqInfo, global::game.protocol.C2S_ReqInfo.Builder> internal__static_game_protocol_C2S_ReqInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_S2C_Error__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_Error, global::game.protocol.S2C_Error.Builder> internal__static_game_protocol_S2C_Error__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_tagPosition__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.tagPosition, global::game.protocol.tagPosition.Builder> internal__static_game_protocol_tagPosition__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_tagPlayerInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.tagPlayerInfo, global::game.protocol.tagPlayerInfo.Builder> internal__static_game_protocol_tagPlayerInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_tagPlayerInfoUpdate__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.tagPlayerInfoUpdate, global::game.protocol.tagPlayerInfoUpdate.Builder> internal__static_game_protocol_tagPlayerInfoUpdate__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_tagRoleInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.tagRoleInfo, global::game.protocol.tagRoleInfo.Builder> internal__static_game_protocol_tagRoleInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_tagBoomInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.tagBoomInfo, global::game.protocol.tagBoomInfo.Builder> internal__static_game_protocol_tagBoomInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_tagBoomInfoUpdate__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.tagBoomInfoUpdate, global::game.protocol.tagBoomInfoUpdate.Builder> internal__static_game_protocol_tagBoomInfoUpdate__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_tagChestInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.tagChestInfo, global::game.protocol.tagChestInfo.Builder> internal__static_game_protocol_tagChestInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_tagChestInfoUpdate__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.tagChestInfoUpdate, global::game.protocol.tagChestInfoUpdate.Builder> internal__static_game_protocol_tagChestInfoUpdate__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_tagCoinInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.tagCoinInfo, global::game.protocol.tagCoinInfo.Builder> internal__static_game_protocol_tagCoinInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_tagCoinInfoUpdate__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.tagCoinInfoUpdate, global::game.protocol.tagCoinInfoUpdate.Builder> internal__static_game_protocol_tagCoinInfoUpdate__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_tagItemInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.tagItemInfo, global::game.protocol.tagItemInfo.Builder> internal__static_game_protocol_tagItemInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_tagItemInfoUpdate__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.tagItemInfoUpdate, global::game.protocol.tagItemInfoUpdate.Builder> internal__static_game_protocol_tagItemInfoUpdate__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_tagPlayerScore__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.tagPlayerScore, global::game.protocol.tagPlayerScore.Builder> internal__static_game_protocol_tagPlayerScore__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_tagPlayerStatistics__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.tagPlayerStatistics, global::game.protocol.tagPlayerStatistics.Builder> internal__static_game_protocol_tagPlayerStatistics__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_tagStatistics__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.tagStatistics, global::game.protocol.tagStatistics.Builder> internal__static_game_protocol_tagStatistics__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_tagSkillCooldown__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.tagSkillCooldown, global::game.protocol.tagSkillCooldown.Builder> internal__static_game_protocol_tagSkillCooldown__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_tagWellInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.tagWellInfo, global::game.protocol.tagWellInfo.Builder> internal__static_game_protocol_tagWellInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_tagWellInfoUpdate__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.tagWellInfoUpdate, global::game.protocol.tagWellInfoUpdate.Builder> internal__static_game_protocol_tagWellInfoUpdate__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Gives the root FileDescriptor of this schema. Any access to this property first triggers the
    /// static constructor, as for any static member, so a caller always sees the value the assigner
    /// stored.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Backing field for Descriptor, written once inside the assigner delegate rather than directly
    /// in the constructor body.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// Runs once per application domain before the first use of any static member of Common. It
    /// builds the whole descriptor tree in one pass, so every field above is either set together
    /// or, if the build throws, the type fails to initialize.
    /// </summary>
    static Common() {
      // The Base64 text is a serialized file descriptor for this schema. Its message, field and
      // enum definitions must match the C# types and the property-name arrays below. Editing the
      // text by hand without changing the code to match will break initialization or misbind
      // fields.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "ChdnYW1lL3Byb3RvL2NvbW1vbi5wcm90bxINZ2FtZS5wcm90b2NvbCI9CgtD" + 
          "MlNfUmVxSW5mbxIuCgR0eXBlGAEgAygOMhouZ2FtZS5wcm90b2NvbC5SZXFJ" + 
          "bmZvVHlwZVIEdHlwZSIxCglTMkNfRXJyb3ISEgoEY29kZRgBIAIoBVIEY29k" + 
          "ZRIQCgNtc2cYAiABKAlSA21zZyIpCgt0YWdQb3NpdGlvbhIMCgF4GAEgAigF" + 
          "UgF4EgwKAXkYAiACKAVSAXkirQQKDXRhZ1BsYXllckluZm8SDgoCaWQYASAC" + 
          "KAlSAmlkEhAKA3NlcRgCIAIoBVIDc2VxEhIKBG5hbWUYAyACKAlSBG5hbWUS" + 
          "LAoDcG9zGAQgAigLMhouZ2FtZS5wcm90b2NvbC50YWdQb3NpdGlvblIDcG9z" + 
          "EhoKCGJvZHlGb3JtGAUgAigFUghib2R5Rm9ybRIaCghib29tVHlwZRgGIAIo" + 
          "BVIIYm9vbVR5cGUSDgoCaHAYByACKAJSAmhwEhQKBW1heEhwGAggAigCUgVt" + 
          "YXhIcBIQCgNleHAYCSABKAJSA2V4cBIUCgVsZXZlbBgKIAIoBVIFbGV2ZWwS" + 
          "HAoJYm9vbUNvdW50GAsgASgFUglib29tQ291bnQSFAoFc2NvcmUYDCABKAJS" + 
          "BXNjb3JlEhwKCWNvaW5WYWx1ZRgNIAEoBVIJY29pblZhbHVlEhYKBnNraW5J" + 
          "ZBgOIAIoBVIGc2tpbklkEjIKBmFpZFBvcxgPIAEoCzIaLmdhbWUucHJvdG9j" + 
          "b2wudGFnUG9zaXRpb25SBmFpZFBvcxImCg5jb250aW51b3VzS2lsbBgQIAEo" + 
          "BVIOY29udGludW91c0tpbGwSPAoJZGlyZWN0aW9uGBEgAigOMh4uZ2FtZS5w" + 
          "cm90b2NvbC5QbGF5ZXJEaXJlY3Rpb25SCWRpcmVjdGlvbhIWCgZhdHRhY2sY" + 
          "EiABKAJSBmF0dGFjaxIWCgZzcGlyaXQYEyABKAJSBnNwaXJpdCL/AgoTdGFn" + 
          "UGxheWVySW5mb1VwZGF0ZRIOCgJpZBgBIAIoCVICaWQSEAoDc2VxGAIgAigF" + 
          "UgNzZXESGgoIYm9keUZvcm0YAyABKAVSCGJvZHlGb3JtEhoKCGJvb21UeXBl" + 
          "GAQgASgFUghib29tVHlwZRIOCgJocBgFIAEoAlICaHASFAoFbWF4SHAYBiAB" + 
          "KAJSBW1heEhwEhAKA2V4cBgHIAEoAlIDZXhwEhQKBWxldmVsGAggASgFUgVs" + 
          "ZXZlbBIcCglib29tQ291bnQYCSABKAVSCWJvb21Db3VudBIUCgVzY29yZRgK" + 
          "IAEoAlIFc2NvcmUSHAoJY29pblZhbHVlGAsgASgFUgljb2luVmFsdWUSFgoG" + 
          "c2tpbklkGAwgASgFUgZza2luSWQSJgoOY29udGludW91c0tpbGwYDSABKAVS" + 
          "DmNvbnRpbnVvdXNLaWxsEhYKBmF0dGFjaxgOIAEoAlIGYXR0YWNrEhYKBnNw" + 
          "aXJpdBgPIAEoAlIGc3Bpcml0IjEKC3RhZ1JvbGVJbmZvEg4KAmlkGAEgAigJ" + 
          "UgJpZBISCgRuYW1lGAIgAigJUgRuYW1lIpsBCgt0YWdCb29tSW5mbxIOCgJp" + 
          "ZBgBIAIoBVICaWQSFgoGdHlwZUlkGAIgAigFUgZ0eXBlSWQSLAoDcG9zGAMg" + 
          "AigLMhouZ2FtZS5wcm90b2NvbC50YWdQb3NpdGlvblIDcG9zEh4KCnRhcmdl" + 
          "dFRpbWUYBCACKANSCnRhcmdldFRpbWUSFgoGYXR0YWNrGAUgAigCUgZhdHRh" + 
          "Y2sijwEKEXRhZ0Jvb21JbmZvVXBkYXRlEg4KAmlkGAEgAigFUgJpZBIYCgdl" + 
          "eHBsb2RlGAIgASgIUgdleHBsb2RlEhwKCWRpc2FwcGVhchgDIAEoCFIJZGlz" + 
          "YXBwZWFyEjIKBnRhcmdldBgEIAEoCzIaLmdhbWUucHJvdG9jb2wudGFnUG9z" + 
          "aXRpb25SBnRhcmdldCJ0Cgx0YWdDaGVzdEluZm8SDgoCaWQYASACKAVSAmlk" + 
          "EhYKBnR5cGVJZBgCIAIoBVIGdHlwZUlkEiwKA3BvcxgDIAIoCzIaLmdhbWUu" + 
          "cHJvdG9jb2wudGFnUG9zaXRpb25SA3BvcxIOCgJocBgEIAIoAlICaHAibAoS" + 
          "dGFnQ2hlc3RJbmZvVXBkYXRlEg4KAmlkGAEgAigFUgJpZBIOCgJocBgCIAEo" + 
          "AlICaHASGAoHZXhwbG9kZRgDIAEoCFIHZXhwbG9kZRIcCglkaXNhcHBlYXIY" + 
          "BCABKAhSCWRpc2FwcGVhciJjCgt0YWdDb2luSW5mbxIOCgJpZBgBIAIoBVIC" + 
          "aWQSFgoGdHlwZUlkGAIgAigFUgZ0eXBlSWQSLAoDcG9zGAMgAigLMhouZ2Ft" + 
          "ZS5wcm90b2NvbC50YWdQb3NpdGlvblIDcG9zIkEKEXRhZ0NvaW5JbmZvVXBk" + 
          "YXRlEg4KAmlkGAEgAigFUgJpZBIcCglkaXNhcHBlYXIYAiABKAhSCWRpc2Fw" + 
          "cGVhciJ5Cgt0YWdJdGVtSW5mbxIOCgJpZBgBIAIoCVICaWQSFgoGdHlwZUlk" + 
          "GAIgAigFUgZ0eXBlSWQSFAoFY291bnQYAyACKAVSBWNvdW50EiwKA3BvcxgE" + 
          "IAIoCzIaLmdhbWUucHJvdG9jb2wudGFnUG9zaXRpb25SA3BvcyJBChF0YWdJ" + 
          "dGVtSW5mb1VwZGF0ZRIOCgJpZBgBIAIoCVICaWQSHAoJZGlzYXBwZWFyGAIg" + 
          "ASgIUglkaXNhcHBlYXIiWAoOdGFnUGxheWVyU2NvcmUSEAoDc2VxGAEgAigF" + 
          "UgNzZXESFAoFc2NvcmUYAiACKAJSBXNjb3JlEh4KCmNoYW5nZUZsYWcYAyAC" + 
          "KAVSCmNoYW5nZUZsYWcivQEKE3RhZ1BsYXllclN0YXRpc3RpY3MSGgoIbmlj" + 
          "a05hbWUYASACKAlSCG5pY2tOYW1lEhQKBXNjb3JlGAIgAigCUgVzY29yZRIc" + 
          "CglraWxsQ291bnQYAyACKAVSCWtpbGxDb3VudBIaCghoaXRDb3VudBgEIAIo" + 
          "BVIIaGl0Q291bnQSHAoJc2VnbWVudElkGAUgAigFUglzZWdtZW50SWQSHAoJ" + 
          "c3RhckNvdW50GAYgAigFUglzdGFyQ291bnQibwoNdGFnU3RhdGlzdGljcxIY" + 
          "Cgdwb3N0aW9uGAEgASgFUgdwb3N0aW9uEkQKC3BsYXllckluZm9zGAIgAygL" + 
          "MiIuZ2FtZS5wcm90b2NvbC50YWdQbGF5ZXJTdGF0aXN0aWNzUgtwbGF5ZXJJ" + 
          "bmZvcyJIChB0YWdTa2lsbENvb2xkb3duEhgKB3NraWxsSWQYASACKAVSB3Nr" + 
          "aWxsSWQSGgoIbGFzdFRpbWUYAiACKANSCGxhc3RUaW1lIn0KC3RhZ1dlbGxJ" + 
          "bmZvEhAKA3NlcRgBIAIoBVIDc2VxEhYKBnR5cGVJZBgCIAIoBVIGdHlwZUlk" + 
          "EiwKA3BvcxgDIAIoCzIaLmdhbWUucHJvdG9jb2wudGFnUG9zaXRpb25SA3Bv" + 
          "cxIWCgZzcGlyaXQYBCACKAJSBnNwaXJpdCJbChF0YWdXZWxsSW5mb1VwZGF0" + 
          "ZRIQCgNzZXEYASACKAVSA3NlcRIWCgZzcGlyaXQYAiABKAJSBnNwaXJpdBIc" + 
          "CglkaXNhcHBlYXIYAyABKAhSCWRpc2FwcGVhcipdCgtSZXFJbmZvVHlwZRIP" + 
          "CgtQTEFZRVJfSU5GTxABEg0KCUJPT01fSU5GTxACEg4KCkNIRVNUX0lORk8Q" + 
          "AxINCglDT0lOX0lORk8QBBIPCgtCQVRUTEVfSU5GTxAKKjsKD1BsYXllckRp" + 
          "cmVjdGlvbhIICgRFYXN0EAESCQoFU291dGgQAhIICgRXZXN0EAMSCQoFTm9y" + 
          "dGgQBComCgtDaGF0Q2hhbm5lbBIKCgZTeXN0ZW0QARILCgdQcml2YXRlEAJC" + 
          "AkgB");
      // The library calls this delegate after it has parsed the descriptor bytes, passing the
      // finished root. All per-message setup happens here because the message descriptors exist
      // only once the root has been built.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This must come first. The following lines reach the messages through the Descriptor
        // property, which returns this field. If the assignment moved later, Descriptor would
        // still be null and the first MessageTypes access would throw a NullReferenceException.
        descriptor = root;
        // The index is the message's position in the descriptor's declaration order, not anything
        // derived from the C# type. Index 0 must be the request message, index 1 the error
        // message, and so on up to 19. Reordering messages in the descriptor without renumbering
        // these indexes would bind each accessor table to another message's descriptor.
        internal__static_game_protocol_C2S_ReqInfo__Descriptor = Descriptor.MessageTypes[0];
        // The string array lists C# property names in the same order as the message's fields in
        // its descriptor. The table uses each name to find the matching members on the message and
        // builder types. A one-entry array means this message has a single field, here Type.
        internal__static_game_protocol_C2S_ReqInfo__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.C2S_ReqInfo, global::game.protocol.C2S_ReqInfo.Builder>(internal__static_game_protocol_C2S_ReqInfo__Descriptor,
                new string[] { "Type", });
        internal__static_game_protocol_S2C_Error__Descriptor = Descriptor.MessageTypes[1];
        internal__static_game_protocol_S2C_Error__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_Error, global::game.protocol.S2C_Error.Builder>(internal__static_game_protocol_S2C_Error__Descriptor,
                new string[] { "Code", "Msg", });
        internal__static_game_protocol_tagPosition__Descriptor = Descriptor.MessageTypes[2];
        internal__static_game_protocol_tagPosition__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.tagPosition, global::game.protocol.tagPosition.Builder>(internal__static_game_protocol_tagPosition__Descriptor,
                new string[] { "X", "Y", });
        // Position 3 is the fullest message in the file: its table lists 19 property names, from
        // Id through Spirit. Adding a field to this message means adding its name at the matching
        // position here, or every name after it would line up with the wrong field.
        internal__static_game_protocol_tagPlayerInfo__Descriptor = Descriptor.MessageTypes[3];
        internal__static_game_protocol_tagPlayerInfo__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.tagPlayerInfo, global::game.protocol.tagPlayerInfo.Builder>(internal__static_game_protocol_tagPlayerInfo__Descriptor,
                new string[] { "Id", "Seq", "Name", "Pos", "BodyForm", "BoomType", "Hp", "MaxHp", "Exp", "Level", "BoomCount", "Score", "CoinValue", "SkinId", "AidPos", "ContinuousKill", "Direction", "Attack", "Spirit", });
        // The update variant lists 15 names against the full info's 19. It omits Name, Pos, AidPos
        // and Direction, so those four cannot be carried by this message and need the full info
        // message instead.
        internal__static_game_protocol_tagPlayerInfoUpdate__Descriptor = Descriptor.MessageTypes[4];
        internal__static_game_protocol_tagPlayerInfoUpdate__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.tagPlayerInfoUpdate, global::game.protocol.tagPlayerInfoUpdate.Builder>(internal__static_game_protocol_tagPlayerInfoUpdate__Descriptor,
                new string[] { "Id", "Seq", "BodyForm", "BoomType", "Hp", "MaxHp", "Exp", "Level", "BoomCount", "Score", "CoinValue", "SkinId", "ContinuousKill", "Attack", "Spirit", });
        internal__static_game_protocol_tagRoleInfo__Descriptor = Descriptor.MessageTypes[5];
        internal__static_game_protocol_tagRoleInfo__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.tagRoleInfo, global::game.protocol.tagRoleInfo.Builder>(internal__static_game_protocol_tagRoleInfo__Descriptor,
                new string[] { "Id", "Name", });
        internal__static_game_protocol_tagBoomInfo__Descriptor = Descriptor.MessageTypes[6];
        internal__static_game_protocol_tagBoomInfo__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.tagBoomInfo, global::game.protocol.tagBoomInfo.Builder>(internal__static_game_protocol_tagBoomInfo__Descriptor,
                new string[] { "Id", "TypeId", "Pos", "TargetTime", "Attack", });
        internal__static_game_protocol_tagBoomInfoUpdate__Descriptor = Descriptor.MessageTypes[7];
        internal__static_game_protocol_tagBoomInfoUpdate__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.tagBoomInfoUpdate, global::game.protocol.tagBoomInfoUpdate.Builder>(internal__static_game_protocol_tagBoomInfoUpdate__Descriptor,
                new string[] { "Id", "Explode", "Disappear", "Target", });
        internal__static_game_protocol_tagChestInfo__Descriptor = Descriptor.MessageTypes[8];
        internal__static_game_protocol_tagChestInfo__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.tagChestInfo, global::game.protocol.tagChestInfo.Builder>(internal__static_game_protocol_tagChestInfo__Descriptor,
                new string[] { "Id", "TypeId", "Pos", "Hp", });
        internal__static_game_protocol_tagChestInfoUpdate__Descriptor = Descriptor.MessageTypes[9];
        internal__static_game_protocol_tagChestInfoUpdate__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.tagChestInfoUpdate, global::game.protocol.tagChestInfoUpdate.Builder>(internal__static_game_protocol_tagChestInfoUpdate__Descriptor,
                new string[] { "Id", "Hp", "Explode", "Disappear", });
        internal__static_game_protocol_tagCoinInfo__Descriptor = Descriptor.MessageTypes[10];
        internal__static_game_protocol_tagCoinInfo__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.tagCoinInfo, global::game.protocol.tagCoinInfo.Builder>(internal__static_game_protocol_tagCoinInfo__Descriptor,
                new string[] { "Id", "TypeId", "Pos", });
        internal__static_game_protocol_tagCoinInfoUpdate__Descriptor = Descriptor.MessageTypes[11];
        internal__static_game_protocol_tagCoinInfoUpdate__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.tagCoinInfoUpdate, global::game.protocol.tagCoinInfoUpdate.Builder>(internal__static_game_protocol_tagCoinInfoUpdate__Descriptor,
                new string[] { "Id", "Disappear", });
        internal__static_game_protocol_tagItemInfo__Descriptor = Descriptor.MessageTypes[12];
        internal__static_game_protocol_tagItemInfo__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.tagItemInfo, global::game.protocol.tagItemInfo.Builder>(internal__static_game_protocol_tagItemInfo__Descriptor,
                new string[] { "Id", "TypeId", "Count", "Pos", });
        internal__static_game_protocol_tagItemInfoUpdate__Descriptor = Descriptor.MessageTypes[13];
        internal__static_game_protocol_tagItemInfoUpdate__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.tagItemInfoUpdate, global::game.protocol.tagItemInfoUpdate.Builder>(internal__static_game_protocol_tagItemInfoUpdate__Descriptor,
                new string[] { "Id", "Disappear", });
        internal__static_game_protocol_tagPlayerScore__Descriptor = Descriptor.MessageTypes[14];
        internal__static_game_protocol_tagPlayerScore__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.tagPlayerScore, global::game.protocol.tagPlayerScore.Builder>(internal__static_game_protocol_tagPlayerScore__Descriptor,
                new string[] { "Seq", "Score", "ChangeFlag", });
        internal__static_game_protocol_tagPlayerStatistics__Descriptor = Descriptor.MessageTypes[15];
        internal__static_game_protocol_tagPlayerStatistics__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.tagPlayerStatistics, global::game.protocol.tagPlayerStatistics.Builder>(internal__static_game_protocol_tagPlayerStatistics__Descriptor,
                new string[] { "NickName", "Score", "KillCount", "HitCount", "SegmentId", "StarCount", });
        // The property name Postion is kept exactly as written. It has to match the property
        // declared on the tagStatistics class, and correcting the spelling here alone would stop
        // the table from finding that member.
        internal__static_game_protocol_tagStatistics__Descriptor = Descriptor.MessageTypes[16];
        internal__static_game_protocol_tagStatistics__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.tagStatistics, global::game.protocol.tagStatistics.Builder>(internal__static_game_protocol_tagStatistics__Descriptor,
                new string[] { "Postion", "PlayerInfos", });
        internal__static_game_protocol_tagSkillCooldown__Descriptor = Descriptor.MessageTypes[17];
        internal__static_game_protocol_tagSkillCooldown__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.tagSkillCooldown, global::game.protocol.tagSkillCooldown.Builder>(internal__static_game_protocol_tagSkillCooldown__Descriptor,
                new string[] { "SkillId", "LastTime", });
        internal__static_game_protocol_tagWellInfo__Descriptor = Descriptor.MessageTypes[18];
        internal__static_game_protocol_tagWellInfo__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.tagWellInfo, global::game.protocol.tagWellInfo.Builder>(internal__static_game_protocol_tagWellInfo__Descriptor,
                new string[] { "Seq", "TypeId", "Pos", "Spirit", });
        // Index 19 is the last message type, so the descriptor is expected to declare exactly 20
        // messages. A descriptor with fewer messages would make this lookup fail while the type is
        // initializing.
        internal__static_game_protocol_tagWellInfoUpdate__Descriptor = Descriptor.MessageTypes[19];
        internal__static_game_protocol_tagWellInfoUpdate__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.tagWellInfoUpdate, global::game.protocol.tagWellInfoUpdate.Builder>(internal__static_game_protocol_tagWellInfoUpdate__Descriptor,
                new string[] { "Seq", "Spirit", "Disappear", });
        // A fresh, empty registry is created each time the assigner runs. RegisterAllExtensions
        // then gets the chance to add this file's extensions before the registry is returned.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        RegisterAllExtensions(registry);
        // The returned registry goes back to the library, which can use it to resolve extensions
        // while finishing the descriptor. Since nothing was registered, it holds no extensions.
        return registry;
      };
      // Decodes and links the descriptor, then calls the assigner. The empty array says this
      // schema depends on no other file descriptors, so every message or enum it references must
      // be defined in this same descriptor.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion
    
    /// <summary>
    /// Adds nothing to the registry it receives, so calling it has no effect. Because the body is
    /// empty, a null registry does not throw here.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
  }
  #endregion
  
}
