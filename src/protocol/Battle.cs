#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace game.protocol {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static partial class Battle {
  
    #region Extension registration
    /// <summary>
    /// Has an empty body, so it adds no extensions of its own to the registry. It is still called
    /// during type setup so that the setup code follows the same pattern as Common, whose
    /// registration is called next. Callers building their own registry can pass it here and get
    /// the same result as if this step were skipped.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    /// <summary>
    /// Backing field for Descriptor. It stays null until the library hands the built descriptor to
    /// the assigner delegate in the static constructor. The C# static-initialization rules make
    /// that happen before any outside code can read the property.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    /// <summary>
    /// Each message descriptor field below is set exactly once, inside the assigner delegate, from
    /// Descriptor.MessageTypes at a fixed index. They are internal so that the message classes in
    /// this namespace can report their descriptor without searching by name. They stay null only if
    /// the static constructor fails.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_game_protocol_C2S_EnterSceneReq__Descriptor;
    /// <summary>
    /// Each accessor table pairs a message class with its Builder. It lets the library's
    /// reflection-based operations read and write fields by descriptor rather than through typed
    /// properties. Examples are generic field access, merging and text formatting. One table exists
    /// per message type and is created right after that type's descriptor, because its constructor
    /// needs the descriptor.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.C2S_EnterSceneReq, global::game.protocol.C2S_EnterSceneReq.Builder> internal__static_game_protocol_C2S_EnterSceneReq__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_S2C_SceneInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_SceneInfo, global::game.protocol.S2C_SceneInfo.Builder> internal__static_game_protocol_S2C_SceneInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_C2S_MoveReq__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.C2S_MoveReq, global::game.protocol.C2S_MoveReq.Builder> internal__static_game_protocol_C2S_MoveReq__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_S2C_Move__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_Move, global::game.protocol.S2C_Move.Builder> internal__static_game_protocol_S2C_Move__FieldAccessorTable;
    /// <summary>
    /// The Infos and InfosUpdate messages use the same property name, for example "Booms", but they
    /// are separate classes. Each gets its own descriptor slot and accessor table, and nothing is
    /// shared between them.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_game_protocol_S2C_BoomInfos__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_BoomInfos, global::game.protocol.S2C_BoomInfos.Builder> internal__static_game_protocol_S2C_BoomInfos__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_S2C_BoomInfosUpdate__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_BoomInfosUpdate, global::game.protocol.S2C_BoomInfosUpdate.Builder> internal__static_game_protocol_S2C_BoomInfosUpdate__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_S2C_ChestInfos__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_ChestInfos, global::game.protocol.S2C_ChestInfos.Builder> internal__static_game_protocol_S2C_ChestInfos__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_S2C_ChestInfosUpdate__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_ChestInfosUpdate, global::game.protocol.S2C_ChestInfosUpdate.Builder> internal__static_game_protocol_S2C_ChestInfosUpdate__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_S2C_CoinInfos__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_CoinInfos, global::game.protocol.S2C_CoinInfos.Builder> internal__static_game_protocol_S2C_CoinInfos__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_S2C_CoinInfosUpdate__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_CoinInfosUpdate, global::game.protocol.S2C_CoinInfosUpdate.Builder> internal__static_game_protocol_S2C_CoinInfosUpdate__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_S2C_CoinLooted__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_CoinLooted, global::game.protocol.S2C_CoinLooted.Builder> internal__static_game_protocol_S2C_CoinLooted__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_S2C_ItemInfos__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_ItemInfos, global::game.protocol.S2C_ItemInfos.Builder> internal__static_game_protocol_S2C_ItemInfos__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_S2C_ItemInfosUpdate__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_ItemInfosUpdate, global::game.protocol.S2C_ItemInfosUpdate.Builder> internal__static_game_protocol_S2C_ItemInfosUpdate__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_S2C_ItemLooted__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_ItemLooted, global::game.protocol.S2C_ItemLooted.Builder> internal__static_game_protocol_S2C_ItemLooted__FieldAccessorTable;
    /// <summary>
    /// This pair is bound to index 14. Its accessor table is built from an empty name list, so it
    /// exposes no field accessors.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_game_protocol_C2S_DropBoom__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.C2S_DropBoom, global::game.protocol.C2S_DropBoom.Builder> internal__static_game_protocol_C2S_DropBoom__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_S2C_PlayerDamage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_PlayerDamage, global::game.protocol.S2C_PlayerDamage.Builder> internal__static_game_protocol_S2C_PlayerDamage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_S2C_PlayerDeath__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_PlayerDeath, global::game.protocol.S2C_PlayerDeath.Builder> internal__static_game_protocol_S2C_PlayerDeath__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_S2C_AddBuff__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_AddBuff, global::game.protocol.S2C_AddBuff.Builder> internal__static_game_protocol_S2C_AddBuff__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_S2C_DelBuff__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_DelBuff, global::game.protocol.S2C_DelBuff.Builder> internal__static_game_protocol_S2C_DelBuff__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_C2S_Revive__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.C2S_Revive, global::game.protocol.C2S_Revive.Builder> internal__static_game_protocol_C2S_Revive__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_S2C_ScoreList__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_ScoreList, global::game.protocol.S2C_ScoreList.Builder> internal__static_game_protocol_S2C_ScoreList__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_S2C_TransFormStatus__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_TransFormStatus, global::game.protocol.S2C_TransFormStatus.Builder> internal__static_game_protocol_S2C_TransFormStatus__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_C2S_TransForm__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.C2S_TransForm, global::game.protocol.C2S_TransForm.Builder> internal__static_game_protocol_C2S_TransForm__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_S2C_DamageResult__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_DamageResult, global::game.protocol.S2C_DamageResult.Builder> internal__static_game_protocol_S2C_DamageResult__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_S2C_BattleInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_BattleInfo, global::game.protocol.S2C_BattleInfo.Builder> internal__static_game_protocol_S2C_BattleInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_S2C_BattleEnd__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_BattleEnd, global::game.protocol.S2C_BattleEnd.Builder> internal__static_game_protocol_S2C_BattleEnd__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_C2S_UseSkill__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.C2S_UseSkill, global::game.protocol.C2S_UseSkill.Builder> internal__static_game_protocol_C2S_UseSkill__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_S2C_UseSkill__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_UseSkill, global::game.protocol.S2C_UseSkill.Builder> internal__static_game_protocol_S2C_UseSkill__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_S2C_PlayerTeleport__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_PlayerTeleport, global::game.protocol.S2C_PlayerTeleport.Builder> internal__static_game_protocol_S2C_PlayerTeleport__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_S2C_PlayerAchieve__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_PlayerAchieve, global::game.protocol.S2C_PlayerAchieve.Builder> internal__static_game_protocol_S2C_PlayerAchieve__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_S2C_PlayerSkillCooldown__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_PlayerSkillCooldown, global::game.protocol.S2C_PlayerSkillCooldown.Builder> internal__static_game_protocol_S2C_PlayerSkillCooldown__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_S2C_WellInfos__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_WellInfos, global::game.protocol.S2C_WellInfos.Builder> internal__static_game_protocol_S2C_WellInfos__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_game_protocol_S2C_WellInfosUpdate__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_WellInfosUpdate, global::game.protocol.S2C_WellInfosUpdate.Builder> internal__static_game_protocol_S2C_WellInfosUpdate__FieldAccessorTable;
    /// <summary>
    /// This is the last pair. It is bound to index 33, the highest index the assigner reads. Adding
    /// a message to the serialized description means adding a pair after it and the matching index
    /// in the assigner.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_game_protocol_S2C_Chest_Move__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_Chest_Move, global::game.protocol.S2C_Chest_Move.Builder> internal__static_game_protocol_S2C_Chest_Move__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Read-only view of the built file descriptor. Any access to this static member first runs the
    /// static constructor. So outside code always sees the assigned value, or gets a
    /// TypeInitializationException if setup threw. Inside the assigner it is read after the field
    /// was set, which is why the assignment comes first there.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    
    /// <summary>
    /// The CLR runs this static constructor once, in a thread-safe way, before any static member of
    /// Battle is used. If anything in it throws, such as bad Base64 or a failed descriptor build,
    /// the type stays unusable for the rest of the process. Every later access then rethrows
    /// TypeInitializationException.
    /// </summary>
    static Battle() {
      // The serialized description is stored as Base64 text split across many literals.
      // string.Concat joins them in order with no separators, so the pieces must never be
      // reordered, trimmed or separated. Convert.FromBase64String throws FormatException if the
      // joined text is not valid Base64.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChdnYW1lL3Byb3RvL2JhdHRsZS5wcm90bxINZ2FtZS5wcm90b2NvbBoXZ2Ft", 
            "ZS9wcm90by9jb21tb24ucHJvdG8iLwoRQzJTX0VudGVyU2NlbmVSZXESGgoI", 
            "bmlja05hbWUYASACKAlSCG5pY2tOYW1lIiUKDVMyQ19TY2VuZUluZm8SFAoF", 
            "bWFwSWQYASACKAVSBW1hcElkIp0BCgtDMlNfTW92ZVJlcRIyCgZ0YXJnZXQY", 
            "ASABKAsyGi5nYW1lLnByb3RvY29sLnRhZ1Bvc2l0aW9uUgZ0YXJnZXQSPAoJ", 
            "ZGlyZWN0aW9uGAIgASgOMh4uZ2FtZS5wcm90b2NvbC5QbGF5ZXJEaXJlY3Rp", 
            "b25SCWRpcmVjdGlvbhIcCgl0aW1lU3RhbXAYAyACKANSCXRpbWVTdGFtcCKs", 
            "AQoIUzJDX01vdmUSEAoDc2VxGAEgAigFUgNzZXESMgoGdGFyZ2V0GAIgAigL", 
            "MhouZ2FtZS5wcm90b2NvbC50YWdQb3NpdGlvblIGdGFyZ2V0EjwKCWRpcmVj", 
            "dGlvbhgDIAIoDjIeLmdhbWUucHJvdG9jb2wuUGxheWVyRGlyZWN0aW9uUglk", 
            "aXJlY3Rpb24SHAoJdGltZVN0YW1wGAQgAigDUgl0aW1lU3RhbXAiQQoNUzJD", 
            "X0Jvb21JbmZvcxIwCgVib29tcxgBIAMoCzIaLmdhbWUucHJvdG9jb2wudGFn", 
            "Qm9vbUluZm9SBWJvb21zIk0KE1MyQ19Cb29tSW5mb3NVcGRhdGUSNgoFYm9v", 
            "bXMYASADKAsyIC5nYW1lLnByb3RvY29sLnRhZ0Jvb21JbmZvVXBkYXRlUgVi", 
            "b29tcyJFCg5TMkNfQ2hlc3RJbmZvcxIzCgZjaGVzdHMYASADKAsyGy5nYW1l", 
            "LnByb3RvY29sLnRhZ0NoZXN0SW5mb1IGY2hlc3RzIlEKFFMyQ19DaGVzdElu", 
            "Zm9zVXBkYXRlEjkKBmNoZXN0cxgBIAMoCzIhLmdhbWUucHJvdG9jb2wudGFn", 
            "Q2hlc3RJbmZvVXBkYXRlUgZjaGVzdHMiQQoNUzJDX0NvaW5JbmZvcxIwCgVj", 
            "b2lucxgBIAMoCzIaLmdhbWUucHJvdG9jb2wudGFnQ29pbkluZm9SBWNvaW5z", 
            "Ik0KE1MyQ19Db2luSW5mb3NVcGRhdGUSNgoFY29pbnMYASADKAsyIC5nYW1l", 
            "LnByb3RvY29sLnRhZ0NvaW5JbmZvVXBkYXRlUgVjb2lucyIyCg5TMkNfQ29p", 
            "bkxvb3RlZBIOCgJpZBgBIAIoBVICaWQSEAoDc2VxGAIgAigFUgNzZXEiQQoN", 
            "UzJDX0l0ZW1JbmZvcxIwCgVpdGVtcxgBIAMoCzIaLmdhbWUucHJvdG9jb2wu", 
            "dGFnSXRlbUluZm9SBWl0ZW1zIk0KE1MyQ19JdGVtSW5mb3NVcGRhdGUSNgoF", 
            "aXRlbXMYASADKAsyIC5nYW1lLnByb3RvY29sLnRhZ0l0ZW1JbmZvVXBkYXRl", 
            "UgVpdGVtcyIyCg5TMkNfSXRlbUxvb3RlZBIOCgJpZBgBIAIoCVICaWQSEAoD", 
            "c2VxGAIgAigFUgNzZXEiDgoMQzJTX0Ryb3BCb29tIlQKEFMyQ19QbGF5ZXJE", 
            "YW1hZ2USEAoDc2VxGAEgAigFUgNzZXESFgoGc3JjU2VxGAIgAigFUgZzcmNT", 
            "ZXESFgoGZGFtYWdlGAMgAigCUgZkYW1hZ2UiOwoPUzJDX1BsYXllckRlYXRo", 
            "EhAKA3NlcRgBIAIoBVIDc2VxEhYKBnNyY1NlcRgCIAIoBVIGc3JjU2VxIm8K", 
            "C1MyQ19BZGRCdWZmEhwKCXBsYXllclNlcRgBIAIoBVIJcGxheWVyU2VxEhgK", 
            "B2J1ZmZTZXEYAiACKAVSB2J1ZmZTZXESDgoCaWQYAyACKAVSAmlkEhgKB2Vu", 
            "ZFRpbWUYBCABKANSB2VuZFRpbWUiRQoLUzJDX0RlbEJ1ZmYSHAoJcGxheWVy", 
            "U2VxGAEgAigFUglwbGF5ZXJTZXESGAoHYnVmZlNlcRgCIAIoBVIHYnVmZlNl", 
            "cSJFCgpDMlNfUmV2aXZlEjcKBnRhcmdldBgBIAIoDjIfLmdhbWUucHJvdG9j", 
            "b2wuUmV2aXZlVGFyZ2V0VHlwZVIGdGFyZ2V0InAKDVMyQ19TY29yZUxpc3QS", 
            "QQoMcGxheWVyU2NvcmVzGAEgAygLMh0uZ2FtZS5wcm90b2NvbC50YWdQbGF5", 
            "ZXJTY29yZVIMcGxheWVyU2NvcmVzEhwKCW15UG9zdGlvbhgCIAIoBVIJbXlQ", 
            "b3N0aW9uInkKE1MyQ19UcmFuc0Zvcm1TdGF0dXMSHAoJaXNFbmFibGVkGAEg", 
            "AigIUglpc0VuYWJsZWQSKgoQZm9ybVRvYmVTZWxlY3RlZBgCIAMoBVIQZm9y", 
            "bVRvYmVTZWxlY3RlZBIYCgdlbmRUaW1lGAMgASgDUgdlbmRUaW1lIi8KDUMy", 
            "U19UcmFuc0Zvcm0SHgoKdGFyZ2V0Rm9ybRgBIAIoBVIKdGFyZ2V0Rm9ybSJ0", 
            "ChBTMkNfRGFtYWdlUmVzdWx0EhAKA3NlcRgBIAIoBVIDc2VxEiAKC3Rhcmdl", 
            "dGxldmVsGAIgAigFUgt0YXJnZXRsZXZlbBIUCgVzY29yZRgDIAIoAlIFc2Nv", 
            "cmUSFgoGa2lsbGVkGAQgAigIUgZraWxsZWQiKgoOUzJDX0JhdHRsZUluZm8S", 
            "GAoHZW5kVGltZRgBIAIoA1IHZW5kVGltZSJlCg1TMkNfQmF0dGxlRW5kEhYK", 
            "BmFjdGlvbhgBIAIoBVIGYWN0aW9uEjwKCnN0YXRpc3RpY3MYAiABKAsyHC5n", 
            "YW1lLnByb3RvY29sLnRhZ1N0YXRpc3RpY3NSCnN0YXRpc3RpY3MiKAoMQzJT", 
            "X1VzZVNraWxsEhgKB3NraWxsSWQYASACKAVSB3NraWxsSWQiaQoMUzJDX1Vz", 
            "ZVNraWxsEhAKA3NlcRgBIAIoBVIDc2VxEi0KA3NyYxgCIAIoDjIbLmdhbWUu", 
            "cHJvdG9jb2wuQWN0aW9uU291cmNlUgNzcmMSGAoHc2tpbGxJZBgDIAIoBVIH", 
            "c2tpbGxJZCKCAQoSUzJDX1BsYXllclRlbGVwb3J0EhAKA3NlcRgBIAIoBVID", 
            "c2VxEi4KBGZyb20YAiACKAsyGi5nYW1lLnByb3RvY29sLnRhZ1Bvc2l0aW9u", 
            "UgRmcm9tEioKAnRvGAMgAigLMhouZ2FtZS5wcm90b2NvbC50YWdQb3NpdGlv", 
            "blICdG8iRQoRUzJDX1BsYXllckFjaGlldmUSEAoDc2VxGAEgAigFUgNzZXES", 
            "HgoKYXJjaGlldmVJZBgCIAIoBVIKYXJjaGlldmVJZCJMChdTMkNfUGxheWVy", 
            "U2tpbGxDb29sZG93bhIxCgNDRHMYASADKAsyHy5nYW1lLnByb3RvY29sLnRh", 
            "Z1NraWxsQ29vbGRvd25SA0NEcyJBCg1TMkNfV2VsbEluZm9zEjAKBXdlbGxz", 
            "GAEgAygLMhouZ2FtZS5wcm90b2NvbC50YWdXZWxsSW5mb1IFd2VsbHMiTQoT", 
            "UzJDX1dlbGxJbmZvc1VwZGF0ZRI2CgV3ZWxscxgBIAMoCzIgLmdhbWUucHJv", 
            "dG9jb2wudGFnV2VsbEluZm9VcGRhdGVSBXdlbGxzIlYKDlMyQ19DaGVzdF9N", 
            "b3ZlEhAKA3NlcRgBIAIoBVIDc2VxEjIKBnRhcmdldBgCIAIoCzIaLmdhbWUu", 
            "cHJvdG9jb2wudGFnUG9zaXRpb25SBnRhcmdldCopChBSZXZpdmVUYXJnZXRU", 
            "eXBlEgoKBkJBVFRMRRABEgkKBUxPQkJZEAIqJAoMQWN0aW9uU291cmNlEgoK", 
            "BlBMQVlFUhABEggKBFdFTEwQAkICSAE="));
      // The library calls this delegate after it has built the root descriptor from the bytes and
      // the dependency list. The delegate caches the root and then each top-level message
      // descriptor, building one accessor table per message. It ends by returning a registry
      // holding this file's extensions and Common's, which the library receives as the delegate's
      // result.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // Must come before the MessageTypes reads below. They go through the Descriptor property,
        // which returns this field, so without this line every index would dereference null.
        descriptor = root;
        // MessageTypes lists top-level messages in the order they appear in the serialized
        // description. Index 0 must therefore be the enter-scene request. A shifted index would
        // silently bind a class to another message's descriptor, and its accessor table would then
        // mismatch field names.
        internal__static_game_protocol_C2S_EnterSceneReq__Descriptor = Descriptor.MessageTypes[0];
        // The name array is matched to the descriptor's fields by position: the first name serves
        // the first field. The resulting accessors find the property of that name on both the
        // message and its Builder. Here one name, "NickName", covers the single field of this
        // message.
        internal__static_game_protocol_C2S_EnterSceneReq__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.C2S_EnterSceneReq, global::game.protocol.C2S_EnterSceneReq.Builder>(internal__static_game_protocol_C2S_EnterSceneReq__Descriptor,
                new string[] { "NickName", });
        internal__static_game_protocol_S2C_SceneInfo__Descriptor = Descriptor.MessageTypes[1];
        internal__static_game_protocol_S2C_SceneInfo__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_SceneInfo, global::game.protocol.S2C_SceneInfo.Builder>(internal__static_game_protocol_S2C_SceneInfo__Descriptor,
                new string[] { "MapId", });
        // Worked example of the positional match: index 2 is the move request. "Target",
        // "Direction" and "TimeStamp" serve its fields 0, 1 and 2, so reordering the names would
        // attach accessors to the wrong fields.
        internal__static_game_protocol_C2S_MoveReq__Descriptor = Descriptor.MessageTypes[2];
        internal__static_game_protocol_C2S_MoveReq__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.C2S_MoveReq, global::game.protocol.C2S_MoveReq.Builder>(internal__static_game_protocol_C2S_MoveReq__Descriptor,
                new string[] { "Target", "Direction", "TimeStamp", });
        // S2C_Move carries one more name than the request, "Seq", placed first. Its field order is
        // therefore shifted by one against C2S_MoveReq, and the names must follow that order
        // rather than the request's.
        internal__static_game_protocol_S2C_Move__Descriptor = Descriptor.MessageTypes[3];
        internal__static_game_protocol_S2C_Move__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_Move, global::game.protocol.S2C_Move.Builder>(internal__static_game_protocol_S2C_Move__Descriptor,
                new string[] { "Seq", "Target", "Direction", "TimeStamp", });
        internal__static_game_protocol_S2C_BoomInfos__Descriptor = Descriptor.MessageTypes[4];
        internal__static_game_protocol_S2C_BoomInfos__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_BoomInfos, global::game.protocol.S2C_BoomInfos.Builder>(internal__static_game_protocol_S2C_BoomInfos__Descriptor,
                new string[] { "Booms", });
        internal__static_game_protocol_S2C_BoomInfosUpdate__Descriptor = Descriptor.MessageTypes[5];
        internal__static_game_protocol_S2C_BoomInfosUpdate__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_BoomInfosUpdate, global::game.protocol.S2C_BoomInfosUpdate.Builder>(internal__static_game_protocol_S2C_BoomInfosUpdate__Descriptor,
                new string[] { "Booms", });
        internal__static_game_protocol_S2C_ChestInfos__Descriptor = Descriptor.MessageTypes[6];
        internal__static_game_protocol_S2C_ChestInfos__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_ChestInfos, global::game.protocol.S2C_ChestInfos.Builder>(internal__static_game_protocol_S2C_ChestInfos__Descriptor,
                new string[] { "Chests", });
        internal__static_game_protocol_S2C_ChestInfosUpdate__Descriptor = Descriptor.MessageTypes[7];
        internal__static_game_protocol_S2C_ChestInfosUpdate__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_ChestInfosUpdate, global::game.protocol.S2C_ChestInfosUpdate.Builder>(internal__static_game_protocol_S2C_ChestInfosUpdate__Descriptor,
                new string[] { "Chests", });
        internal__static_game_protocol_S2C_CoinInfos__Descriptor = Descriptor.MessageTypes[8];
        internal__static_game_protocol_S2C_CoinInfos__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_CoinInfos, global::game.protocol.S2C_CoinInfos.Builder>(internal__static_game_protocol_S2C_CoinInfos__Descriptor,
                new string[] { "Coins", });
        internal__static_game_protocol_S2C_CoinInfosUpdate__Descriptor = Descriptor.MessageTypes[9];
        internal__static_game_protocol_S2C_CoinInfosUpdate__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_CoinInfosUpdate, global::game.protocol.S2C_CoinInfosUpdate.Builder>(internal__static_game_protocol_S2C_CoinInfosUpdate__Descriptor,
                new string[] { "Coins", });
        // Two names here, "Id" then "Seq". The same pair appears for S2C_ItemLooted at index 13,
        // but each table is built against its own descriptor.
        internal__static_game_protocol_S2C_CoinLooted__Descriptor = Descriptor.MessageTypes[10];
        internal__static_game_protocol_S2C_CoinLooted__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_CoinLooted, global::game.protocol.S2C_CoinLooted.Builder>(internal__static_game_protocol_S2C_CoinLooted__Descriptor,
                new string[] { "Id", "Seq", });
        internal__static_game_protocol_S2C_ItemInfos__Descriptor = Descriptor.MessageTypes[11];
        internal__static_game_protocol_S2C_ItemInfos__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_ItemInfos, global::game.protocol.S2C_ItemInfos.Builder>(internal__static_game_protocol_S2C_ItemInfos__Descriptor,
                new string[] { "Items", });
        internal__static_game_protocol_S2C_ItemInfosUpdate__Descriptor = Descriptor.MessageTypes[12];
        internal__static_game_protocol_S2C_ItemInfosUpdate__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_ItemInfosUpdate, global::game.protocol.S2C_ItemInfosUpdate.Builder>(internal__static_game_protocol_S2C_ItemInfosUpdate__Descriptor,
                new string[] { "Items", });
        internal__static_game_protocol_S2C_ItemLooted__Descriptor = Descriptor.MessageTypes[13];
        internal__static_game_protocol_S2C_ItemLooted__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_ItemLooted, global::game.protocol.S2C_ItemLooted.Builder>(internal__static_game_protocol_S2C_ItemLooted__Descriptor,
                new string[] { "Id", "Seq", });
        // Index 14 takes an empty name array. The table is still created so that reflection calls
        // on this message work, but it holds no field accessors.
        internal__static_game_protocol_C2S_DropBoom__Descriptor = Descriptor.MessageTypes[14];
        internal__static_game_protocol_C2S_DropBoom__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.C2S_DropBoom, global::game.protocol.C2S_DropBoom.Builder>(internal__static_game_protocol_C2S_DropBoom__Descriptor,
                new string[] { });
        internal__static_game_protocol_S2C_PlayerDamage__Descriptor = Descriptor.MessageTypes[15];
        internal__static_game_protocol_S2C_PlayerDamage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_PlayerDamage, global::game.protocol.S2C_PlayerDamage.Builder>(internal__static_game_protocol_S2C_PlayerDamage__Descriptor,
                new string[] { "Seq", "SrcSeq", "Damage", });
        internal__static_game_protocol_S2C_PlayerDeath__Descriptor = Descriptor.MessageTypes[16];
        internal__static_game_protocol_S2C_PlayerDeath__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_PlayerDeath, global::game.protocol.S2C_PlayerDeath.Builder>(internal__static_game_protocol_S2C_PlayerDeath__Descriptor,
                new string[] { "Seq", "SrcSeq", });
        // Four names for index 17. "EndTime" is last, so it serves the message's fourth field.
        internal__static_game_protocol_S2C_AddBuff__Descriptor = Descriptor.MessageTypes[17];
        internal__static_game_protocol_S2C_AddBuff__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_AddBuff, global::game.protocol.S2C_AddBuff.Builder>(internal__static_game_protocol_S2C_AddBuff__Descriptor,
                new string[] { "PlayerSeq", "BuffSeq", "Id", "EndTime", });
        internal__static_game_protocol_S2C_DelBuff__Descriptor = Descriptor.MessageTypes[18];
        internal__static_game_protocol_S2C_DelBuff__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_DelBuff, global::game.protocol.S2C_DelBuff.Builder>(internal__static_game_protocol_S2C_DelBuff__Descriptor,
                new string[] { "PlayerSeq", "BuffSeq", });
        internal__static_game_protocol_C2S_Revive__Descriptor = Descriptor.MessageTypes[19];
        internal__static_game_protocol_C2S_Revive__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.C2S_Revive, global::game.protocol.C2S_Revive.Builder>(internal__static_game_protocol_C2S_Revive__Descriptor,
                new string[] { "Target", });
        // Names are used exactly as they stand, for example "MyPostion". The accessor lookup
        // compares them with property names on the message and Builder. Renaming a property in one
        // place and not the other breaks the match when this table is built.
        internal__static_game_protocol_S2C_ScoreList__Descriptor = Descriptor.MessageTypes[20];
        internal__static_game_protocol_S2C_ScoreList__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_ScoreList, global::game.protocol.S2C_ScoreList.Builder>(internal__static_game_protocol_S2C_ScoreList__Descriptor,
                new string[] { "PlayerScores", "MyPostion", });
        internal__static_game_protocol_S2C_TransFormStatus__Descriptor = Descriptor.MessageTypes[21];
        internal__static_game_protocol_S2C_TransFormStatus__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_TransFormStatus, global::game.protocol.S2C_TransFormStatus.Builder>(internal__static_game_protocol_S2C_TransFormStatus__Descriptor,
                new string[] { "IsEnabled", "FormTobeSelected", "EndTime", });
        internal__static_game_protocol_C2S_TransForm__Descriptor = Descriptor.MessageTypes[22];
        internal__static_game_protocol_C2S_TransForm__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.C2S_TransForm, global::game.protocol.C2S_TransForm.Builder>(internal__static_game_protocol_C2S_TransForm__Descriptor,
                new string[] { "TargetForm", });
        internal__static_game_protocol_S2C_DamageResult__Descriptor = Descriptor.MessageTypes[23];
        internal__static_game_protocol_S2C_DamageResult__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_DamageResult, global::game.protocol.S2C_DamageResult.Builder>(internal__static_game_protocol_S2C_DamageResult__Descriptor,
                new string[] { "Seq", "Targetlevel", "Score", "Killed", });
        internal__static_game_protocol_S2C_BattleInfo__Descriptor = Descriptor.MessageTypes[24];
        internal__static_game_protocol_S2C_BattleInfo__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_BattleInfo, global::game.protocol.S2C_BattleInfo.Builder>(internal__static_game_protocol_S2C_BattleInfo__Descriptor,
                new string[] { "EndTime", });
        // "Statistics" is the second name, so it is paired with the second field of the battle-end
        // message. Its accessor therefore uses the Statistics property on S2C_BattleEnd and its
        // Builder.
        internal__static_game_protocol_S2C_BattleEnd__Descriptor = Descriptor.MessageTypes[25];
        internal__static_game_protocol_S2C_BattleEnd__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_BattleEnd, global::game.protocol.S2C_BattleEnd.Builder>(internal__static_game_protocol_S2C_BattleEnd__Descriptor,
                new string[] { "Action", "Statistics", });
        internal__static_game_protocol_C2S_UseSkill__Descriptor = Descriptor.MessageTypes[26];
        internal__static_game_protocol_C2S_UseSkill__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.C2S_UseSkill, global::game.protocol.C2S_UseSkill.Builder>(internal__static_game_protocol_C2S_UseSkill__Descriptor,
                new string[] { "SkillId", });
        internal__static_game_protocol_S2C_UseSkill__Descriptor = Descriptor.MessageTypes[27];
        internal__static_game_protocol_S2C_UseSkill__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_UseSkill, global::game.protocol.S2C_UseSkill.Builder>(internal__static_game_protocol_S2C_UseSkill__Descriptor,
                new string[] { "Seq", "Src", "SkillId", });
        internal__static_game_protocol_S2C_PlayerTeleport__Descriptor = Descriptor.MessageTypes[28];
        internal__static_game_protocol_S2C_PlayerTeleport__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_PlayerTeleport, global::game.protocol.S2C_PlayerTeleport.Builder>(internal__static_game_protocol_S2C_PlayerTeleport__Descriptor,
                new string[] { "Seq", "From", "To", });
        internal__static_game_protocol_S2C_PlayerAchieve__Descriptor = Descriptor.MessageTypes[29];
        internal__static_game_protocol_S2C_PlayerAchieve__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_PlayerAchieve, global::game.protocol.S2C_PlayerAchieve.Builder>(internal__static_game_protocol_S2C_PlayerAchieve__Descriptor,
                new string[] { "Seq", "ArchieveId", });
        internal__static_game_protocol_S2C_PlayerSkillCooldown__Descriptor = Descriptor.MessageTypes[30];
        internal__static_game_protocol_S2C_PlayerSkillCooldown__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_PlayerSkillCooldown, global::game.protocol.S2C_PlayerSkillCooldown.Builder>(internal__static_game_protocol_S2C_PlayerSkillCooldown__Descriptor,
                new string[] { "CDs", });
        internal__static_game_protocol_S2C_WellInfos__Descriptor = Descriptor.MessageTypes[31];
        internal__static_game_protocol_S2C_WellInfos__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_WellInfos, global::game.protocol.S2C_WellInfos.Builder>(internal__static_game_protocol_S2C_WellInfos__Descriptor,
                new string[] { "Wells", });
        internal__static_game_protocol_S2C_WellInfosUpdate__Descriptor = Descriptor.MessageTypes[32];
        internal__static_game_protocol_S2C_WellInfosUpdate__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_WellInfosUpdate, global::game.protocol.S2C_WellInfosUpdate.Builder>(internal__static_game_protocol_S2C_WellInfosUpdate__Descriptor,
                new string[] { "Wells", });
        // Final binding, index 33. If the serialized description held fewer messages, this read
        // would throw ArgumentOutOfRangeException inside type initialization.
        internal__static_game_protocol_S2C_Chest_Move__Descriptor = Descriptor.MessageTypes[33];
        internal__static_game_protocol_S2C_Chest_Move__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_Chest_Move, global::game.protocol.S2C_Chest_Move.Builder>(internal__static_game_protocol_S2C_Chest_Move__Descriptor,
                new string[] { "Seq", "Target", });
        // A fresh registry is created on each call, so it holds only what the two registration
        // calls below add.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        // Adds this file's extensions. The method body is empty, so nothing is added at this step.
        RegisterAllExtensions(registry);
        // Adds the dependency's extensions. Common is already initialized at this point, because
        // its Descriptor was read to build the dependency array passed to the library.
        global::game.protocol.Common.RegisterAllExtensions(registry);
        // Returning the registry hands it back to InternalBuildGeneratedFileFrom, which declared
        // this delegate type and expects its result.
        return registry;
      };
      // Builds the FileDescriptor from the decoded bytes and resolves references against the
      // listed dependencies. The dependency array holds only Common.Descriptor, so any type the
      // battle messages use from elsewhere cannot be resolved and the build fails. Reading
      // Common.Descriptor here runs Common's static constructor first. The assigner is invoked
      // from inside this call, so every static field is set when the call returns.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::game.protocol.Common.Descriptor, 
          }, assigner);
    }
    #endregion
    
  }
}

#endregion Designer generated code
