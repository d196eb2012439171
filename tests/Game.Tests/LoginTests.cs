/*
 * Tests the Login window against the shared game: session reuse, the saved or random nickname, the
 * empty-nickname warning, skin choices and server error texts. ReopenChoose and Goods make the
 * client log in again by going to the Choose window and back. They wait for the server's S2C_Goods
 * answer through a Messenger listener that is added and then removed. Each test starts with
 * GameRun.BackToLogin, and each test that changes PlayerPrefs or the skin puts them back for the
 * tests that follow.
 */
using game.Control;
using game.Player;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    public class LoginTests
    {
        static string Text(string name)
        {
            // Throws if no object has this name, which fails the test.
            return GameObject.Find(name).GetComponent<Text>().text;
        }

        static string Nick()
        {
            return GameObject.Find("NickNameInput").GetComponent<InputField>().text;
        }

        /// <summary>
        /// Goes to the Choose window and back, so Login logs in again, then opens the Choose
        /// window on the choice the server's S2C_Goods gave.
        /// </summary>
        static string ReopenChoose()
        {
            // If Choose is already open, the first click is skipped, so the Back below always
            // leaves it.
            if (!GameRun.Shown("ChooseChaUICanvas"))
            {
                GameRun.Input("click ChooseButton");
            }
            // Going back is the step that logs in again, so it waits for the S2C_Goods answer.
            Goods("click BackButton");
            GameRun.Input("click ChooseButton");
            // The role name shown reflects the choice that the last S2C_Goods carried.
            return Text("RoleNameText");
        }

        /// <summary>
        /// Types the line and waits for the server's S2C_Goods answer.
        /// </summary>
        static int Goods(string line)
        {
            int answers = 0;
            game.Notification.Callback<game.protocol.S2C_Goods> count = g => answers++;
            game.Notification.Messenger.AddListener(game.Notification.PackageNotify.S2C_Goods, count);
            GameRun.Input(line);
            // Until's result is not checked, so a missing answer shows up as a return of 0 instead
            // of a failure here.
            GameRun.Until(() => answers > 0);
            game.Notification.Messenger.RemoveListener(game.Notification.PackageNotify.S2C_Goods, count);
            // Every answer that arrived while waiting is counted, so callers can check that a step
            // was answered exactly once.
            return answers;
        }

        [Fact]
        public void LoginKeepsSessionAndShowsRankBadge()
        {
            GameRun.BackToLogin();
            PlayerMgr players = ScriptMgr.GetInstance().FindComponent<PlayerMgr>();
            string me = players.MySelfId;
            string session = PlayerPrefs.GetString("sessionId", "");
            Assert.False(string.IsNullOrEmpty(me));
            Assert.NotEqual("", session);
            // Logging in again with the saved session id comes back as the same player.
            players.MySelfId = null;
            ReopenChoose();
            GameRun.Input("click BackButton");
            Assert.True(GameRun.Until(() => players.MySelfId != null));
            Assert.Equal(me, players.MySelfId);
            Assert.Equal(session, PlayerPrefs.GetString("sessionId", ""));
            // A fresh player is shown the first segment's icon and the Bronze text.
            Assert.Contains("SegmentIcon [image segment_1]\n  SegmentText \"Bronze\"", PlayerLoop.Screen());
        }

        [Fact]
        public void NicknameIsSavedOrRandomAndEmptyIsWarned()
        {
            GameRun.BackToLogin();
            string saved = PlayerPrefs.GetString("saved_nick", "");
            // The random names table holds each name in quotes, which the Contains checks below
            // match.
            string names = Resources.Load<TextAsset>("Tables/RndNames").text;
            PlayerPrefs.SetString("saved_nick", "Tester");
            ReopenChoose();
            GameRun.Input("click BackButton");
            Assert.Equal("Tester", Nick());
            // An empty saved nick makes the Login window pick a random name from the table.
            PlayerPrefs.SetString("saved_nick", "");
            ReopenChoose();
            GameRun.Input("click BackButton");
            string first = Nick();
            Assert.Contains("\"" + first + "\"", names);
            // A random pick can repeat the current name, so the button is clicked inside the
            // condition up to 30 frames until the name changes.
            Assert.True(GameRun.Until(() => GameRun.Input("click RandNameButton") != null && Nick() != first, 30));
            Assert.Contains("\"" + Nick() + "\"", names);

            // The type line with no text leaves the input empty.
            GameRun.Input("type NickNameInput");
            GameRun.Input("click LoginButton");
            Assert.Contains("MessageText \"Please enter a nickname.\"", PlayerLoop.Screen());
            Assert.True(GameRun.Shown("LoginCanvas"));
            // Restores a name and the saved nick, then waits for the warning to close so the next
            // test starts without it.
            GameRun.Input("type NickNameInput " + first);
            PlayerPrefs.SetString("saved_nick", saved);
            Assert.True(GameRun.Until(() => !GameRun.Shown("MessageWnd")));
        }

        [Fact]
        public void SkinStepsAndChoicesReachTheServer()
        {
            GameRun.BackToLogin();
            GameRun.Input("click PrevButton");
            GameRun.Input("click PrevButton");
            GameRun.Input("click NextButton");
            // The steps change the icon at once; reopening Choose shows that the server received
            // the new choice.
            Assert.Contains("ChooseIcon [image role_2]", PlayerLoop.Screen());
            Assert.Equal("Blue Panda", ReopenChoose());

            GameRun.Input("click RoleButton3");
            Assert.Equal("Sly and quick.", Text("RoleDescText"));
            Assert.Equal("Attack: 2", Text("AttackDescText"));
            // Picking a role shows its texts and exactly one model under ModelTarget.
            Assert.Equal(1, GameObject.Find("ModelTarget").transform.childCount);
            Assert.Equal("click ConfirmButton", GameRun.Input("click ConfirmButton"));
            Assert.Equal("Green Panda", ReopenChoose());
            // Exactly one S2C_Goods answers the back, and the icon and RoleID follow the confirmed
            // third role.
            Assert.Equal(1, Goods("click BackButton"));
            Assert.Contains("ChooseIcon [image role_3]", PlayerLoop.Screen());
            Assert.Equal(30001, ScriptMgr.GetInstance().FindComponent<GameManager>().RoleID);
            // Back to the first skin, which the other tests' battles expect.
            Assert.Equal(2, Goods("click PrevButton") + Goods("click PrevButton"));
            Assert.Equal(10001, ScriptMgr.GetInstance().FindComponent<GameManager>().RoleID);
        }

        [Fact]
        public void ServerErrorsShowTheirText()
        {
            GameRun.BackToLogin();
            // Error code n shows texts[n - 1].
            string[] texts = { "Login failed.", "This nickname is not allowed.", "This nickname is too long." };
            for (int code = 1; code <= 3; code++)
            {
                GameRun.Command("error " + code);
                Assert.True(GameRun.Until(() => PlayerLoop.Screen().Contains("MessageText \"" + texts[code - 1] + "\"")));
                // Each warning must close before the next code is sent, so that the texts do not
                // overlap.
                Assert.True(GameRun.Until(() => !GameRun.Shown("MessageWnd")));
            }
        }
    }
}
