/*
 * Ids of messages received from the server, as read from the id field of each incoming frame and
 * used by dispatch to find a handler. Also holds error codes and the source of an action.
 */
using Google.ProtocolBuffers;

namespace game.protocol
{
    /// <summary>
    /// The values are explicit and grouped in ranges: 1 to 4, 20, 30 to 41, 50 and 51, 60 to 63,
    /// 501 to 512, and 1001. They must match the ids in incoming frames, so renumbering a member
    /// sends its packages to the wrong handler.
    /// </summary>
    public enum MsgIn
    {
        S2C_LoginRes = 1,
        S2C_CreateRoleRes = 2,
        S2C_SceneInfo = 3,
        S2C_PlayerInfos = 4,
        S2C_Error = 20,
        S2C_Move = 30,
        S2C_PlayerInfoUpdate = 31,
        S2C_BoomInfos = 32,
        S2C_BoomInfosUpdate = 33,
        S2C_ChestInfos = 34,
        S2C_ChestInfosUpdate = 35,
        S2C_CoinInfos = 36,
        S2C_CoinInfosUpdate = 37,
        S2C_CoinLooted = 38,
        S2C_PlayerDamage = 39,
        S2C_PlayerDeath = 40,
        S2C_PlayerDisappear = 41,
        S2C_AddBuff = 50,
        S2C_DelBuff = 51,
        S2C_ItemInfos = 60,
        S2C_ItemInfosUpdate = 61,
        S2C_ItemLooted = 62,
        S2C_Goods = 63,

        S2C_ScoreList = 501,
        S2C_TransFormStatus = 502,
        S2C_DamageResult = 503,
        S2C_BattleInfo = 504,
        S2C_BattleEnd = 505,
        S2C_UseSkill = 506,
        S2C_PlayerTeleport = 507,
        S2C_PlayerAchieve = 508,
        S2C_PlayerSkillCooldown = 509,
        S2C_WellInfos = 510,
        S2C_WellInfosUpdate = 511,
        S2C_Chest_Move = 512,

        S2C_ChatMessage = 1001,
    }

    /// <summary>
    /// Zero means success, and each nonzero value names one kind of failure.
    /// </summary>
    public enum ErrorCode
    {
        CLI_CM_SUCCESS = 0,
        CLI_CM_LOGIN_FAILED = 1,
        CLI_CM_NICKNAME_SENSITIVE = 2,
        CLI_CM_NICKNAME_TOO_LONG = 3,
        CLI_CM_USE_SKILL_CD = 4,
        CLI_CM_USE_SKILL_FAILED = 5,
    }
    
    public enum ActionSource
    {
        PLAYER = 1,
        WELL = 2,
    }
}
