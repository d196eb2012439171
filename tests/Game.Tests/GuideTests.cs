/*
 * Plays the tutorial from start to end on the shared game. The server's "guide 0" marks the player
 * as new, and the next login opens the guide with its tasks: pick up gold, break a box, use the
 * skill, pick up a power-up in a practice battle. After that, the normal game follows. The helpers
 * read the guide's state from the GuideManager component and the screen text from
 * PlayerLoop.Screen. They send clicks and pad presses as input lines, with a few frames after
 * each. The finally block restores "guide 1" and the Login window, which the other tests expect.
 */
using game.Guide;
using game.Notification;
using game.protocol;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class GuideTests
    {
        static GuideManager Guide { get { return ScriptMgr.GetInstance().FindComponent<GuideManager>(); } }

        static bool On(string text)
        {
            // Waits up to Until's default 6000 frames for the text to appear anywhere on the
            // screen.
            return GameRun.Until(() => PlayerLoop.Screen().Contains(text));
        }

        static void Click(string name, int times = 1)
        {
            for (int i = 0; i < times; i++)
            {
                // Input returns its line when the click was handled, so the equality proves the
                // click landed; the 20 frames let the UI react before the next one.
                Assert.Equal("click " + name, GameRun.Input("click " + name));
                GameRun.Frames(20);
            }
        }

        // Holds a pad button (1 east, 2 south, 3 west) until the player stands on the cell.
        static void Walk(int dir, int x, int y)
        {
            GameRun.Input("down dirBtn_" + dir);
            // The position is read from the guide's own cell coordinates; 600 frames bound the
            // walk, so a blocked path fails with the target cell named.
            Assert.True(GameRun.Until(() => Guide.GetGuidePosX() == x && Guide.GetGuidePosY() == y, 600), "walk to " + x + "," + y);
            // Releasing the button stops the player on the cell that was reached.
            GameRun.Input("up dirBtn_" + dir);
            GameRun.Frames(20);
        }

        [Fact]
        public void NewPlayerPlaysTheTutorialWithItsTasksThenTheNormalGame()
        {
            GameRun.EnterBattle();
            // -1 means no loot was seen; the practice battle expects the player with seq 0 to take
            // the power-up.
            int looter = -1;
            Callback<S2C_ItemLooted> onLoot = m => looter = m.Seq;
            Messenger.AddListener(PackageNotify.S2C_ItemLooted, onLoot);
            try
            {
                // Marks the player as new on the server; the login that follows starts the
                // tutorial.
                GameRun.Command("guide 0");
                GameRun.BackToLogin();
                Assert.True(GameRun.Shown("GuideUICanvas"));
                GameRun.Input("type NickNameInput Tutee");
                Click("LoginButton");
                Assert.True(On("Welcome to the arena!") && On("Pick up gold 0/3"));
                Assert.False(GameRun.Shown("BombButton"));
                // At the start of the tutorial, the bomb button is hidden and the skill button is
                // shown disabled.
                Assert.Contains("SkillButton [button, disabled]", PlayerLoop.Screen());
                // Three clicks on the mask go through the welcome lines to the first task.
                Click("GuideMask", 3);
                Walk(1, 4, 1);
                Walk(2, 4, 2);
                // Once the walks are done, the gold task is complete and the box task opens.
                Assert.True(On("Well done!") && On("Break a box 0/1"));
                Assert.Contains("NameText \"Tutee\"", PlayerLoop.Screen());
                Assert.Contains(" LevelText \"2\"", PlayerLoop.Screen());

                // A forced step: the mask, the finger and a copy of the bomb button above them.
                Click("GuideMask", 2);
                Assert.True(GameRun.Shown("Finger") && GameRun.Shown("GuideMask"));
                // The click goes to the copy above the mask, not to the button underneath it.
                Click("BombButton(Clone)");
                // Walking away after placing the bomb; the box breaks when it goes off.
                Walk(2, 4, 3);
                Walk(1, 5, 3);
                Assert.True(On("Boom!") && On("Break a box 1/1"));

                // An unforced step: an arrow at the skill button; the guide moves on by itself.
                Click("GuideMask", 2);
                Assert.True(GameRun.Shown("Arrow") && On("Use your skill 0/1"));
                Click("SkillButton");
                Assert.True(On("Rivals are coming") && On("Pick up a power-up 0/1"));
                Click("GuideMask");

                // The practice battle: rivals, then a power-up (only its pickup counts).
                Assert.True(GameRun.Until(() => Guide.guidePlayers.Count == 3));
                Walk(1, 6, 3);
                Walk(3, 5, 3);
                // Passing through 6,3 and 5,3 leaves the count at zero; only the step onto 5,4
                // picks the power-up up.
                Assert.Contains("Pick up a power-up 0/1", PlayerLoop.Screen());
                Walk(2, 5, 4);
                Assert.Contains("Pick up a power-up 1/1", PlayerLoop.Screen());
                Assert.Equal(0, looter);
                Assert.True(On("Be in the top 3 when time runs out"));
                // After 180 frames two buffs are active; after 180 more, one has run out.
                GameRun.Frames(180);
                Assert.Equal(2, Guide.buffs.Count);
                GameRun.Frames(180);
                Assert.Single(Guide.buffs);

                // Its end: the result, the last task done, the last words, then the normal game.
                Assert.True(GameRun.Until(() => GameRun.Shown("SettlementCanvas")));
                // The task window closes once the last task is done, within 300 frames.
                Assert.True(GameRun.Until(() => !GameRun.Shown("TaskUICanvas"), 300), "the last task was not completed");
                Click("NextButton");
                Click("StatisticsButton");
                Assert.True(On("Well played!"));
                Click("GuideMask");
                Click("SkipButton3");
                // Skipping from the statistics goes back to Login without the guide, because the
                // tutorial is finished.
                Assert.True(GameRun.Until(() => GameRun.Shown("LoginCanvas") && !GameRun.Shown("GuideUICanvas")));
                GameRun.Frames(100);
                Click("LoginButton");
                Assert.True(GameRun.Until(() => GameRun.Shown("MajorHp(Clone)")));
                // The score command's answer shows that the login after the tutorial reached a
                // normal battle.
                Assert.StartsWith("S2C_ScoreList", GameRun.Command("score"));
            }
            finally
            {
                // Cleanup always runs, so a failure midway still leaves the server on "guide 1"
                // and the client on Login.
                Messenger.RemoveListener(PackageNotify.S2C_ItemLooted, onLoot);
                GameRun.Command("guide 1");
                GameRun.BackToLogin();
            }
        }
    }
}
