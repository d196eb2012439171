/*
 * Defines the string keys used with Messenger and a helper object that clears Messenger listeners.
 * PackageNotify names the server messages, and OperateNotify names client-side events between game
 * systems. Listeners and broadcasters match on the string value, so both sides must use the same
 * field.
 */
using UnityEngine;

namespace game.Notification
{
    /// <summary>
    /// Attach this to one object in the first scene; it survives scene loads and calls
    /// Messenger.Cleanup when disabled.
    /// </summary>
    public sealed class MessengerHelper : MonoBehaviour
    {
        public MessengerHelper()
        {
        }
        void Awake()
        {
            // Make sure this object is not deleted when changing levels.
            DontDestroyOnLoad(gameObject);
        }

        public void OnDisable()
        {
            // Make sure we clean the Messenger list between level changes to the main menu.
            Messenger.Cleanup();
        }
    }

    /// <summary>
    /// Use xx = PackageNotify.xx instead of xx = "xx".
    /// </summary>
    public class PackageNotify
    {
        /// <summary>
        /// Holds only static fields; the public constructor is never needed to read them.
        /// </summary>
        public PackageNotify()
        {
        }

        /// <summary>
        /// Each value matches the name of the game.protocol message type its listeners receive. For
        /// example, ChestManager registers for S2C_ChestInfos with a handler taking an
        /// S2C_ChestInfos.
        /// </summary>
        public static readonly string S2C_LoginRes = "S2C_LoginRes";
        public static readonly string S2C_SceneInfo = "S2C_SceneInfo";
        public static readonly string S2C_PlayerInfos = "S2C_PlayerInfos";
        public static readonly string S2C_PlayerDisappear = "S2C_PlayerDisappear";
        public static readonly string S2C_BoomInfos = "S2C_BoomInfos";
        public static readonly string S2C_BoomInfosUpdate = "S2C_BoomInfosUpdate";
        public static readonly string S2C_ItemInfos = "S2C_ItemInfos";
        public static readonly string S2C_ItemLooted = "S2C_ItemLooted";
        public static readonly string S2C_CoinInfos = "S2C_CoinInfos";
        public static readonly string S2C_CoinLooted = "S2C_CoinLooted";
        public static readonly string S2C_ChestInfos = "S2C_ChestInfos";
        public static readonly string S2C_ChestInfosUpdate = "S2C_ChestInfosUpdate";
        public static readonly string S2C_PlayerInfoUpdate = "S2C_PlayerInfoUpdate";
        public static readonly string S2C_PlayerDeath = "S2C_PlayerDeath";
        public static readonly string S2C_PlayerDamage = "S2C_PlayerDamage";
        public static readonly string S2C_AddBuff = "S2C_AddBuff";
        public static readonly string S2C_DelBuff = "S2C_DelBuff";
        public static readonly string S2C_UseSkill = "S2C_UseSkill";
        public static readonly string S2C_PlayerTeleport = "S2C_PlayerTeleport";
        public static readonly string S2C_ScoreList = "S2C_ScoreList";
        public static readonly string S2C_BattleEnd = "S2C_BattleEnd";
        public static readonly string S2C_BattleInfo = "S2C_BattleInfo";
        public static readonly string S2C_PlayerSkillCooldown = "S2C_PlayerSkillCooldown";
        public static readonly string S2C_DamageResult = "S2C_DamageResult";
        public static readonly string S2C_PlayerAchieve = "S2C_PlayerAchieve";
        public static readonly string S2C_Goods = "S2C_Goods";
        public static readonly string S2C_Error = "S2C_Error";
    }

    /// <summary>
    /// Use xx = OperateNotify.xx instead of xx = "xx".
    /// </summary>
    public class OperateNotify
    {
        public OperateNotify()
        {
        }

        /// <summary>
        /// Client-side events carry whatever payload each broadcaster chooses. GameOption listens
        /// for RockerModeChanged with an int, for example, and GameManager for WarningMessage with
        /// a string.
        /// </summary>
        public static readonly string NetConnected = "NetConnected";
        public static readonly string EnterBattle = "EnterBattle";
        public static readonly string DropBomb = "DropBomb";
        public static readonly string MajorDeath = "MajorDeath";
        public static readonly string BackToLogin = "BackToLogin";
        /// <summary>
        /// The key string is "MyPlayerinfo" with a lower-case i, so only code using this field, or
        /// that exact spelling, reaches its listeners.
        /// </summary>
        public static readonly string MyPlayerInfo = "MyPlayerinfo";
        public static readonly string MyPlayerInfoUpdate = "MyPlayerInfoUpdate";
        public static readonly string BuffGet = "BuffGet";
        public static readonly string BuffLost = "BuffLost";
        public static readonly string OSDMessage = "OSDMessage";
        public static readonly string OSDCombo = "OSDCombo";
        public static readonly string MyPlayerLevelUp = "MyPlayerLevelUp";
        public static readonly string MyPlayerScoreUp = "MyPlayerScoreUp";
        public static readonly string RockerModeChanged = "RockerModeChanged";
        public static readonly string BGMEnableChanged = "BGMEnableChanged";
        public static readonly string SoundEnableChanged = "SoundEnableChanged";
        public static readonly string OptionPanleActive = "OptionPanleActive";
        public static readonly string DeathPanleActive = "DeathPanleActive";
        public static readonly string WarningMessage = "WarningMessage";

        public static readonly string TaskRefresh = "TaskRefresh";
        public static readonly string TaskComplete = "TaskComplete";

        public static readonly string GuideButton = "GuideButton";
        public static readonly string GuideButtonCreate = "GuideButtonCreate";
        public static readonly string GuideMask = "GuideMask";
        public static readonly string GuideStartBattle = "GuideStartBattle";
        public static readonly string GuideNpcMoveUpdate = "GuideNpcMoveUpdate";
        public static readonly string GuideSkillCoolDownToWnd = "GuideSkillCoolDownToWnd";
        public static readonly string GuideSkillCoolDown = "GuideSkillCoolDown";
        /// <summary>
        /// The field is GuideUISkip but the key string is "GuideSkipUI"; only that string is
        /// matched.
        /// </summary>
        public static readonly string GuideUISkip = "GuideSkipUI";
        public static readonly string GuideDialogue = "GuideDialogue";
        public static readonly string GuidePlayerAct = "GuidePlayerAct";
    }
}
