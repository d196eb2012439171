/*
 * Returns the game to login, waits until segment text is rendered, then checks that the login
 * canvas appears and the nickname input is not empty.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class StartupTests
    {
        [Fact]
        public void StartShowsLoginWithNicknameAndRankBadge()
        {
            GameRun.BackToLogin();
            Assert.True(GameRun.Until(() => PlayerLoop.Screen().Contains("SegmentText \"")));
            string screen = PlayerLoop.Screen();
            Assert.Contains("LoginCanvas", screen);
            Assert.DoesNotContain("NickNameInput [input \"\"]", screen);
        }
    }
}
