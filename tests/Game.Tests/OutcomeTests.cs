/*
 * Tests battle outcomes driven by the server's console commands: damage, death and revive, buffs,
 * the score list, achievements and the lines they show, the settlement and the way back to Login.
 * Most tests enter a battle from wherever the previous one left the game. The helpers read what
 * the screen shows. Bars lists the active HP bars under HpRoot by name, Icon looks for the buff
 * icons Buff1 to Buff5, and Medal checks a bar's rank icon. Listeners reads the Messenger's
 * private event table by reflection to see who is still registered.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using game.Player;

namespace Game.Tests
{
    // Damage, death and revive, buffs, ranking, achievements and OSD lines, battle end, back to login.
    public class OutcomeTests
    {
        /// <summary>
        /// Runs the command and then waits until the client has handled its messages.
        /// </summary>
        static void Cmd(string line) { GameRun.Command(line); }
        /// <summary>
        /// Each call to the condition takes a new screen text and passes only when it holds every
        /// one of the texts.
        /// </summary>
        static bool Sees(params string[] texts) { return GameRun.Until(() => texts.All(PlayerLoop.Screen().Contains)); }
        static BasePlayer Me() { return ScriptMgr.GetInstance().FindComponent<PlayerMgr>().GetMySelfPlayer(); }
        static GameObject[] Bars(string name)
        {
            Transform root = GameObject.Find("HpRoot").transform;
            // Bars that are inactive are left out, so the counts below see only what is shown.
            return Enumerable.Range(0, root.childCount).Select(i => root.GetChild(i).gameObject).Where(g => g.activeSelf && g.name == name).ToArray();
        }
        static bool Icon() { return Enumerable.Range(1, 5).Any(i => GameRun.Shown("Buff" + i)); }
        /// <summary>
        /// Passes only when exactly one bar has the name and its rank icon is active.
        /// </summary>
        static bool Medal(string bar) { return Bars(bar).Length == 1 && Bars(bar)[0].transform.Find("RankIcon").gameObject.activeSelf; }
        static System.Delegate[] Listeners(string name)
        {
            var table = (System.Collections.Generic.Dictionary<string, System.Delegate>)typeof(game.Notification.Messenger)
                .GetField("eventTable", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
            // Each registration is a separate entry in the invocation list; a name with no entry
            // gives an empty array.
            return table.TryGetValue(name, out System.Delegate d) ? d.GetInvocationList() : new System.Delegate[0];
        }

        [Fact]
        public void DamageHitsMovesTheHpBarAndOsdShowsHitAndDefeat()
        {
            GameRun.EnterBattle();
            // The hit pose lasts half a second, so it is looked for from the command on.
            GameRun.Server.Command("damage 20");
            Assert.True(GameRun.Until(() => Me().GetComponent<Animator>().GetBool("getHit")));
            // 20 damage from 100 leaves 80, which the bar shows as 0.8.
            Assert.True(GameRun.Until(() => Me().hp == 80
                && Bars("MajorHp(Clone)")[0].transform.Find("HpSlider").GetComponent<Slider>().value == 0.8f));
            Cmd("result");
            Assert.True(Sees("KillMessageText \"Hit \"", ">Hit Rival<"));
            Cmd("result kill");
            Assert.True(Sees("KillMessageText \"Defeated \"", ">Defeated Rival<"));
        }

        [Fact]
        public void DeathShowsKillerAndCountdownAndReviveClosesIt()
        {
            GameRun.EnterBattle();
            Cmd("death");
            // The countdown starts at 5, and the next check waits for it to reach 3.
            Assert.True(Sees("MessageText \"You were defeated by Rival.\"", "CountDownText \"5\""));
            Assert.True(Sees("CountDownText \"3\""));
            Assert.Equal("click ReviveButton", GameRun.Input("click ReviveButton"));
            Assert.True(GameRun.Until(() => !GameRun.Shown("DeathUICanvas") && Me() != null && Me().hp == 100));
            // After a revive, exactly one bar is shown for the player, not a second one.
            Assert.Single(Bars("MajorHp(Clone)"));
        }

        [Fact]
        public void BuffsApplyTheirEffectsAndHudIconsUntilDeleted()
        {
            GameRun.EnterBattle();
            Cmd("buff 4");
            // Buff 4 raises speed from 3 to 5 and shows an icon; deleting it restores both.
            Assert.True(GameRun.Until(() => Me().speed == 5 && Icon()));
            Cmd("delbuff 4");
            Assert.True(GameRun.Until(() => Me().speed == 3 && !Icon()));
            // Stun covers the skill with its mask until it ends.
            Cmd("buff 5");
            Assert.True(GameRun.Until(() => GameRun.Shown("SkillMask") && Icon()));
            Cmd("delbuff 5");
            Assert.True(GameRun.Until(() => !GameRun.Shown("SkillMask") && !Icon()));
            // Healing has no icon; its effect ends on its own.
            Cmd("buff 3");
            Assert.True(GameRun.Until(() => GameRun.Shown("Prefab/FX/CH/FX_ST_blood_A")));
            // The heal effect goes away on its own within 200 frames.
            Assert.True(GameRun.Until(() => !GameRun.Shown("Prefab/FX/CH/FX_ST_blood_A") && !Icon(), 200));
        }

        [Fact]
        public void ScoreListRanksEveryoneAndMedalsTheLivingEvenWhileTheLeaderIsDead()
        {
            GameRun.BackToLogin();
            GameRun.EnterBattle();
            Cmd("death");
            Assert.True(Sees("DeathUICanvas"));
            Cmd("score");
            // The dead player still ranks first, and the rival is second with 0 score.
            Assert.True(Sees("RankPosText \"1\"", "Rank2\n      NameText \"Rival\"\n      ScoreText \"0\""));
            // While the leader is dead, the medal goes to the rival's bar.
            Assert.True(GameRun.Until(() => Medal("EnemyHp(Clone)")));
            GameRun.Input("click ReviveButton");
            Assert.True(GameRun.Until(() => Me() != null));
            Cmd("score");
            // Once revived, the player's own bar gets the medal back.
            Assert.True(GameRun.Until(() => Medal("MajorHp(Clone)")));
        }

        [Fact]
        public void AchievementBannerAndLevelScoreComboLines()
        {
            GameRun.EnterBattle();
            Cmd("achieve 1");
            // The banner names the player whose achievement it was.
            Assert.True(Sees("AchieveNameText \"" + Me().nickname + "\""));
            Assert.True(GameRun.Shown("sfx_achieve_1"));
            Cmd("result");
            Assert.True(Sees("ScoreMessageText \"+10 score\""));
            // A new battle counts its score from zero.
            GameRun.BackToLogin();
            GameRun.EnterBattle();
            Cmd("result kill");
            // The same command shows the level line, and the kill count of 1 shows the battle
            // started from zero.
            Assert.True(Sees("LevelMessageText \"Level up!\"", "ScoreMessageText \"+10 score\"", "KillCountText \"1\""));
        }

        [Fact]
        public void BattleEndShowsTheSettlementAndSkipGoesBackToLogin()
        {
            GameRun.EnterBattle();
            string nick = Me().nickname;
            Cmd("end");
            // The settlement shows the player first in the table and in the player's own row.
            Assert.True(Sees("PositionText \"Rank 1\"", "Row1\n        NameText \"" + nick + "\"", "MyRow\n      NameText \"" + nick + "\""));
            Assert.True(GameObject.Find("bgm_result(Clone)").GetComponent<AudioSource>().isPlaying);
            GameRun.Input("click NextButton");
            Assert.True(Sees("Star1"));
            GameRun.Input("click StatisticsButton");
            Assert.True(Sees("SkipButton3"));
            GameRun.Input("click SkipButton3");
            Assert.True(GameRun.Until(() => GameRun.Shown("LoginCanvas") && !GameRun.Shown("MainUICanvas")));
        }

        [Fact]
        public void ALaterSettlementShowsItsOwnPlacingAndRows()
        {
            // The same window shows placings 1, 4 and 1: the medal or the number, and this battle's rows.
            foreach (var (placing, number) in new[] { (1, false), (4, true), (1, false) })
            {
                GameRun.EnterBattle();
                // Placing 4 shows a number and a fourth row; placing 1 shows the medal icon.
                Cmd("end " + placing);
                Assert.True(Sees("PositionText \"Rank " + placing + "\""));
                Transform row = GameObject.Find("MyRow").transform;
                Assert.Equal(number, row.Find("RankingText").gameObject.activeSelf);
                Assert.Equal(!number, row.Find("RankingIcon").gameObject.activeSelf);
                Assert.Equal(number, GameRun.Shown("Row4"));
                // SkipButton goes straight back to Login from the first page of the settlement.
                GameRun.Input("click SkipButton");
                Assert.True(GameRun.Until(() => GameRun.Shown("LoginCanvas") && !GameRun.Shown("MainUICanvas")));
            }
        }

        [Fact]
        public void QuitAndPauseGoBackToLoginAndTheNextBattleIsClean()
        {
            GameRun.EnterBattle();
            Cmd("death");
            Assert.True(Sees("QuitButton"));
            // Quitting from the death window returns to Login, and the next battle must show one
            // bar.
            GameRun.Input("click QuitButton");
            GameRun.EnterBattle();
            Assert.Single(Bars("MajorHp(Clone)"));
            // Kept, so that their objects can be checked after the battle is gone.
            GameObject body = Me().gameObject, bar = Bars("MajorHp(Clone)")[0];
            Assert.Equal("paused and resumed", GameRun.Input("pause"));
            Assert.True(GameRun.Until(() => GameRun.Shown("LoginCanvas") && !GameRun.Shown("MainUICanvas")));
            // After pause, there is no player, and the old body and bar are inactive.
            Assert.True(Me() == null && !body.activeSelf && !bar.activeSelf);
            // The HUD's guide listeners go with it, so the next battle does not add them twice.
            Assert.DoesNotContain(new[] { "GuideMask", "GuideSkillCoolDown", "GuideStartBattle" }.SelectMany(Listeners), d => d.Target is game.UI.MainWnd);
            GameRun.EnterBattle();
            // The next battle again shows a single bar for the player.
            Assert.Single(Bars("MajorHp(Clone)"));
        }
    }
}
