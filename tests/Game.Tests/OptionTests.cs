/*
 * Tests the option window and the sound manager: control modes, music and sound switches kept in
 * PlayerPrefs, sounds played by table id, and the warning message. Audio finds an AudioSource by
 * object name among the SoundManager's children, including inactive ones. Two tests destroy the
 * SoundManager so that a new one has to take up the saved state. Each test either starts with
 * BackToLogin or ends there, so the next test finds the Login window.
 */
using System.Linq;
using game.Notification;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class OptionTests
    {
        static AudioSource Audio(string name)
        {
            // Returns null when no source has the name, so a missing sound shows up as a null
            // reference in the test.
            return SoundManager.Instance.GetComponentsInChildren<AudioSource>(true).FirstOrDefault(a => a.name == name);
        }

        [Fact]
        public void ControlModesApplyAndAreSaved()
        {
            GameRun.EnterBattle();
            // Mode button, saved "rocker", joystick shown, locating joystick.
            var modes = new[] { ("ModeButton2", 2, true, false), ("ModeButton3", 1, true, true), ("ModeButton1", 3, false, false) };
            foreach (var (button, rocker, joystick, locating) in modes)
            {
                GameRun.Input("click OptionButton");
                GameRun.Input("click " + button);
                GameRun.Input("click CloseButton");
                Assert.Equal(rocker, PlayerPrefs.GetInt("rocker", 0));
                Assert.Equal(joystick, GameRun.Shown("MoveJoyStick"));
                // The joystick and the pad are never shown together.
                Assert.Equal(!joystick, GameRun.Shown("JoystickPad"));
                // Checked only when the joystick is shown.
                Assert.True(!joystick || GameObject.Find("MoveJoyStick").GetComponent<EasyJoystick>().DynamicJoystick == locating);
            }
            GameRun.BackToLogin();
        }

        [Fact]
        public void MusicAndSoundToggleAndAreKept()
        {
            GameRun.BackToLogin();
            GameRun.Input("click OptionButton");
            GameRun.Input("click MusicButton");
            GameRun.Input("click SoundButton");
            GameRun.Input("click CloseButton");
            // Defaults of 1 mean an unset key would count as on, so a 0 proves that the switch was
            // saved.
            Assert.Equal(0, PlayerPrefs.GetInt("BGM", 1));
            Assert.Equal(0, PlayerPrefs.GetInt("SND", 1));
            Assert.True(Audio("bgm_login(Clone)").mute);
            // A sound manager started afresh, as on the next run, takes the saved choices.
            Object.Destroy(SoundManager.Instance.gameObject);
            GameRun.EnterBattle();
            Assert.True(Audio("bgm_battle(Clone)").mute);
            GameRun.Input("click OptionButton");
            // OffMark under the music button shows that the window starts with music off.
            Assert.Contains("MusicButton [button]\n    OffMark", PlayerLoop.Screen());
            GameRun.Input("click MusicButton");
            GameRun.Input("click SoundButton");
            GameRun.Input("click CloseButton");
            Assert.False(Audio("bgm_battle(Clone)").mute);
            Assert.False(Audio("ui_click").mute);
            // The bitwise and is 1 only when both keys are saved as 1.
            Assert.Equal(1, PlayerPrefs.GetInt("BGM", 0) & PlayerPrefs.GetInt("SND", 0));
            GameRun.BackToLogin();
        }

        [Fact]
        public void MusicTogglesBeforeAnyTrackHasPlayed()
        {
            GameRun.EnterBattle();
            // A sound manager started afresh has no track until the next one is asked for.
            Object.Destroy(SoundManager.Instance.gameObject);
            int bgm = PlayerPrefs.GetInt("BGM", 1);
            GameRun.Input("click OptionButton");
            GameRun.Input("click MusicButton");
            // 1 - bgm is the flipped value, whichever of 0 and 1 it was.
            Assert.Equal(1 - bgm, PlayerPrefs.GetInt("BGM", 1));
            GameRun.Input("click MusicButton");
            GameRun.Input("click CloseButton");
            Assert.Equal(bgm, PlayerPrefs.GetInt("BGM", 1));
            GameRun.BackToLogin();
            // The login music plays after two toggles, so toggling with no track playing left the
            // music on.
            Assert.True(Audio("bgm_login(Clone)").isPlaying);
        }

        [Fact]
        public void OptionsPressedTwiceStayOpenAndClose()
        {
            GameRun.BackToLogin();
            GameRun.Input("click OptionButton");
            // A second press keeps the window open instead of closing it.
            GameRun.Input("click OptionButton");
            Assert.True(GameRun.Shown("OptionUICanvas"));
            GameRun.Input("click CloseButton");
            Assert.False(GameRun.Shown("OptionUICanvas"));
        }

        [Fact]
        public void MusicAndEffectsPlayByTableIds()
        {
            GameRun.EnterBattle();
            AudioSource music = Audio("bgm_battle(Clone)");
            Assert.True(music.isPlaying && music.loop);
            GameRun.BackToLogin();
            Assert.True(Audio("bgm_login(Clone)").isPlaying);
            GameRun.Input("click RandNameButton");
            Assert.NotNull(Audio("ui_random_name"));
            // A hero sound plays on the cached source and keeps one copy of its prefab.
            SoundManager.Instance.PlayHeroSound(3001);
            Assert.NotNull(Audio("ui_click"));
            // The first copy is renamed; if the second play made a new copy, an object with the
            // old name would exist again.
            GameObject.Find("ui_click(Clone)").name = "hero copy";
            SoundManager.Instance.PlayHeroSound(3001);
            Assert.Null(GameObject.Find("ui_click(Clone)"));
        }

        [Fact]
        public void WarningShowsItsTextAndClosesItself()
        {
            GameRun.BackToLogin();
            Messenger.Broadcast<string>(OperateNotify.WarningMessage, "Careful");
            GameRun.Frames(2);
            Assert.Contains("MessageText \"Careful\"", PlayerLoop.Screen());
            // The warning closes itself within 300 frames.
            Assert.True(GameRun.Until(() => !GameRun.Shown("MessageWnd"), 300));
        }
    }
}
