/*
 * Declares integer codes for client-to-server message kinds and for the two places a revived
 * player can be sent, inside the generated protocol-buffer namespace.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace game.protocol {
  /// <summary>
  /// Codes are explicit and have gaps, so a new member needs its own unused number.
  /// </summary>
  public enum MsgOut {
    C2S_Login = 1,
    C2S_CreateRole = 2,
    C2S_EnterSceneReq = 3,
    C2S_ReqInfo = 20,
    C2S_MoveReq = 30,
    C2S_ReqMyPlayerInfo = 31,
    C2S_DropBoom = 32,
    C2S_Revive = 101,
    C2S_TransForm = 102,
    C2S_UseSkill = 103,
    C2S_ChatMessage = 401,
    C2S_SelectSkin = 501,
    C2S_GuideReq = 502,
  }

  /// <summary>
  /// Numbering starts at 1, so this enum's default zero value matches no named member.
  /// </summary>
  public enum ReviveTargetType {
    BATTLE = 1,
    LOBBY = 2,
  }

  
}

#endregion Designer generated code
