/*
 * Plays a battle through GameRun: login and loading, the HUD, D-pad and joystick movement, a rival
 * moved by the server, and bombs hidden by a bush. The static helpers are shared with
 * ArticleTests. Me is the local player, Hud and Text read controls under MainUICanvas, FreshBattle
 * goes back to login and enters a battle, and Step moves one cell.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using game.Map;
using game.Player;
using game.ResourceManager;

namespace Game.Tests
{
    public class BattleTests
    {
        internal static BasePlayer Me => ScriptMgr.GetInstance().FindComponent<PlayerMgr>().GetMySelfPlayer();
        internal static Transform Hud(string path) => GameObject.Find("MainUICanvas").transform.Find(path);
        internal static string Text(string path) => Hud(path).GetComponent<Text>().text;

        internal static void FreshBattle()
        {
            GameRun.BackToLogin();
            GameRun.EnterBattle();
        }

        // Holds a D-pad button (1 east .. 4 north) until the player enters the next cell.
        internal static void Step(int dir)
        {
            // The cell is read first so the wait ends on any change of column or row. If there is
            // no change within the bound of 300, the test fails and the message names the
            // direction. Direction 2 raises mapRow by one.
            int col = Me.mapCol, row = Me.mapRow;
            GameRun.Input("down dirBtn_" + dir);
            Assert.True(GameRun.Until(() => Me.mapCol != col || Me.mapRow != row, 300), "no step " + dir);
            GameRun.Input("up dirBtn_" + dir);
            GameRun.Frames(20);
        }

        [Fact]
        public void LoginButtonEntersBattleThroughLoadingWithTheWorld()
        {
            GameRun.BackToLogin();
            GameRun.Input("type NickNameInput Entrant");
            GameRun.Input("click LoginButton");
            // Loading must show while login is hidden, and it must be gone 20 frames after the HP
            // bar appears.
            Assert.True(GameRun.Until(() => GameRun.Shown("LoadingUICanvas")), "no Loading window");
            Assert.False(GameRun.Shown("LoginCanvas"));
            Assert.True(GameRun.Until(() => GameRun.Shown("MajorHp(Clone)")), "the battle did not open");
            GameRun.Frames(20);
            Assert.False(GameRun.Shown("LoadingUICanvas"));
            Assert.Equal("Entrant", Text("RankList/Rank1/NameText"));
            // The server's chests stand on (4,8) and (2,9), each with its HP bar.
            Assert.Equal(CellDataType.Chest, Map.Instance.getCell(4, 8).userDataType);
            Assert.Equal(CellDataType.Chest, Map.Instance.getCell(2, 9).userDataType);
            Assert.Contains("Prefab/UI/ChestHpBar", PlayerLoop.Screen());
            Assert.NotNull(GameObject.Find("Prefab/POP/SC_coin_A"));
            Assert.NotNull(GameObject.Find("Prefab/POP/SC_item_A"));
        }

        [Fact]
        public void HudShowsThePlayerAndCountsDown()
        {
            GameRun.EnterBattle();
            ModelData model = (ModelData)ScriptMgr.GetInstance().FindComponent<ResourceMgr>().FindData(ResourceType.Model, Me.bodyForm);
            Assert.Equal(Me.nickname, Text("Major/NameText"));
            Assert.Equal("100", Text("Major/MaxHpText"));
            Assert.Equal("10", Text("Major/AttackText"));
            Assert.Equal("1", Text("Major/TrackLevelText"));
            // Icons are matched by sprite name against the body form's ModelData. A missing sprite
            // gives null, so the check fails.
            Assert.Equal("skill_" + model.Skill, Hud("SkillButton/SkillIcon").GetComponent<Image>().sprite?.name);
            Assert.Equal("track_" + model.BombGroup, Hud("Major/TrackIcon").GetComponent<Image>().sprite?.name);
            string clock = Text("GameTimeText");
            // The clock is zero-padded mm:ss under five minutes, so ordinal order is time order:
            // "04:58" sorts before "04:59". A lower reading after 130 frames shows the clock
            // counts down.
            Assert.Matches("^0[0-4]:[0-5][0-9]$", clock);
            GameRun.Frames(130);
            Assert.True(string.CompareOrdinal(Text("GameTimeText"), clock) < 0, "the clock stands");
        }

        [Fact]
        public void DPadAndJoystickMoveCellByCellAndAnotherPlayerWalks()
        {
            FreshBattle();
            // North of (1,1) is a wall.
            GameRun.Input("down dirBtn_4");
            GameRun.Frames(40);
            GameRun.Input("up dirBtn_4");
            // Forty frames of pushing north leave the player in place. Two south steps then reach
            // (1,3), which is (-7,0,2).
            Assert.Equal(new Vector3(-7, 0, 4), Me.transform.position);
            Step(2);
            Step(2);
            Assert.Equal(new Vector3(-7, 0, 2), Me.transform.position);
            // Options' second mode: the fixed joystick.
            GameRun.Input("click OptionButton");
            GameRun.Input("click ModeButton2");
            GameRun.Input("click CloseButton");
            Assert.False(GameRun.Shown("JoystickPad"));
            EasyJoystick stick = GameObject.Find("MoveJoyStick").GetComponent<EasyJoystick>();
            // Pushes the joystick east from code until column 2 is reached, then releases it with
            // a zero vector.
            stick.On_Manual(new Vector2(1, 0));
            Assert.True(GameRun.Until(() => Me.mapCol == 2, 300));
            stick.On_Manual(Vector2.zero);
            GameRun.Frames(20);
            GameRun.Input("click OptionButton");
            GameRun.Input("click ModeButton1");
            GameRun.Input("click CloseButton");
            Assert.True(GameRun.Shown("JoystickPad"));
            Assert.Equal(new Vector3(-6, 0, 2), Me.transform.position);
            // The server followed each step.
            Assert.StartsWith("S2C_PlayerTeleport (2,3)", GameRun.Command("teleport"));

            GameRun.Command("enemy");
            GameRun.Frames(10);
            BasePlayer rival = ScriptMgr.GetInstance().FindComponent<PlayerMgr>().GetPlayerBySeq(2);
            // It walks along its row, turned west, to the next cell.
            Assert.Equal("S2C_Move seq 2 to (14,9)", GameRun.Server.Command("enemymove w"));
            // The wait ends once the rival leaves z = -4 or reaches (6,0,-4), which is cell
            // (14,9). The next assert fails if it left its row instead.
            Assert.True(GameRun.Until(() => rival.transform.position.z != -4 || rival.transform.position == new Vector3(6, 0, -4), 300), "the rival stands");
            Assert.Equal(new Vector3(6, 0, -4), rival.transform.position);
        }

        [Fact]
        public void BushHidesItsBombFromPlayersOutsideAndReusedBombsShow()
        {
            FreshBattle();
            for (int i = 0; i < 7; i++)
            {
                Step(2);
            }
            // (1,8) is in the bush (1..2, 8..9).
            GameRun.Input("click BombButton");
            Assert.True(GameRun.Until(() => GameObject.Find("Prefab/POP/SC_bomb_A") != null));
            GameObject bomb = GameObject.Find("Prefab/POP/SC_bomb_A");
            MeshRenderer model = bomb.GetComponentInChildren<MeshRenderer>();
            Assert.True(model.enabled);
            // The renderer is on while the player shares the bush. Stepping to (1,7) leaves the
            // bush and hides the bomb, (2,8) shows it again, and (2,7) hides it once more.
            Step(4);
            Assert.False(model.enabled);
            Step(1);
            Step(2);
            Assert.True(model.enabled);
            Step(4);
            Assert.False(model.enabled);
            // Exploded and pooled, it comes back visible outside any bush.
            Assert.True(GameRun.Until(() => !bomb.activeSelf), "the bomb stayed");
            // Clicks up to five times, 30 frames apart, until the pool reuses this same object.
            // The player stands on (2,7) outside the bush, so the renderer must be on.
            for (int i = 0; i < 5 && !bomb.activeSelf; i++)
            {
                GameRun.Input("click BombButton");
                GameRun.Frames(30);
            }
            Assert.True(bomb.activeSelf && model.enabled);
        }
    }
}
