using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Baseball_Scoreboard_Pro.My;
using Xunit;

namespace Baseball_Scoreboard_Pro.Tests
{
    /// <summary>
    /// Operating the scoreboard as the program creates it: its keys and the game flow.
    /// </summary>
    [Collection("Scoreboard")]
    public class GameTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test. The form is never shown, so the handlers are
        /// called directly.
        /// </summary>
        private readonly frmScoreboard Scoreboard;

        public GameTests()
        {
            // Read first, so the keys that Press looks up are set.
            frmScoreboard.LoadOptions("GameTests Program");
            Scoreboard = MyProject.Forms.frmScoreboard;
        }

        public void Dispose()
        {
            MyProject.Forms.frmScoreboard = null;
        }

        /// <summary>
        /// Key-up is sent too, because some keys act on release; the buzzer stops there. Keys come
        /// from the options, so the tests follow the configured binding.
        /// </summary>
        private void Press(string KeyOption)
        {
            Scoreboard.frmScoreboard_KeyDown(Scoreboard, new KeyEventArgs(modScoreboard.SBOptions[KeyOption]));
            Scoreboard.frmScoreboard_KeyUp(Scoreboard, new KeyEventArgs(modScoreboard.SBOptions[KeyOption]));
        }

        /// <summary>
        /// Answers the message box that the next call shows, as the user would.
        /// </summary>
        internal static StrongBox<bool> AnswerNextDialog(DialogResult Answer)
        {
            // The StrongBox lets the caller check afterwards that a box really was answered. The
            // handler removes itself before answering, so only one box is answered. It must be
            // hooked before the call, because the box is modal.
            var Answered = new StrongBox<bool>();
            EventHandler Handler = null;
            Handler = (s, e) =>
            {
                // Mono shows a message box as a modal form of its own, over any dialog that opened it.
                foreach (Form Open in Application.OpenForms)
                    if (Open.Modal && Open.Visible && Open.GetType().Name == "MessageBoxForm")
                    {
                        Application.Idle -= Handler;
                        Open.DialogResult = Answer;
                        Answered.Value = true;
                        return;
                    }
            };
            Application.Idle += Handler;
            return Answered;
        }

        [Fact]
        public void TheBallKeyThreeTimesShowsThree()
        {
            for (int i = 0; i < 3; i++)
                Press(modScoreboard.cKBallCountPlus1);
            Assert.Equal("3", Scoreboard.lednBall.Text);
        }

        [Fact]
        public void NewBatterClearsBallAndStrike()
        {
            Press(modScoreboard.cKBallCountPlus1);
            Press(modScoreboard.cKBallCountPlus1);
            Press(modScoreboard.cKStrikeCountPlus1);
            Press(modScoreboard.cKNewBatter);
            Assert.Equal("0", Scoreboard.lednBall.Text);
            Assert.Equal("0", Scoreboard.lednStrike.Text);
        }

        [Fact]
        public void NextHalfInningClearsTheCountsAndBasesAndSwitchesThePitchingTeam()
        {
            modScoreboard.SBOptions.set_Text(modScoreboard.cTShowPitchCount, "1");
            // Set directly, so the half-inning switch has a count to keep for this pitcher.
            Scoreboard.hPitchCountAtBat.Value = "23";
            Press(modScoreboard.cKBallCountPlus1);
            Press(modScoreboard.cKStrikeCountPlus1);
            Press(modScoreboard.cKOutCountPlus1);
            Scoreboard.Base2Toggle();
            string PitchTeam = Scoreboard.lblPitchTeam.Text;

            Scoreboard.InningNextHalf();
            Assert.Equal("0", Scoreboard.hBall.Value);
            Assert.Equal("0", Scoreboard.hStrike.Value);
            Assert.Equal("0", Scoreboard.hOut.Value);
            Assert.False(Scoreboard.Base2.Lit);
            Assert.NotEqual(PitchTeam, Scoreboard.lblPitchTeam.Text);
            Assert.Equal("0", Scoreboard.lednPitchCountAtBat.Text);

            // The first team's pitcher comes back with his own count; a new pitcher starts at 0.
            Press(modScoreboard.cKPitchCountPlus1);
            // The second team's pitcher went from 0 to 1. Switching back brings the first team's
            // 23. After New Pitcher resets that to 0, switching again shows the second team's 1.
            Scoreboard.InningNextHalf();
            Assert.Equal(PitchTeam, Scoreboard.lblPitchTeam.Text);
            Assert.Equal("23", Scoreboard.lednPitchCountAtBat.Text);
            Press(modScoreboard.cKNewPitcher);
            Assert.Equal("0", Scoreboard.hPitchCountAtBat.Value);
            Scoreboard.InningNextHalf();
            Assert.Equal("1", Scoreboard.hPitchCountAtBat.Value);
        }

        [Fact]
        public void NewGameClearsTheGameOnlyWhenAnsweredYes()
        {
            // A score of 2 in the fourth makes home runs 2. Answering No must keep it.
            Scoreboard.hScore4H.Value = "2";
            AnswerNextDialog(DialogResult.No);
            Scoreboard.NewGameWithPrompt();
            Assert.Equal("2", Scoreboard.hRunsH.Value);

            AnswerNextDialog(DialogResult.Yes);
            Scoreboard.NewGameWithPrompt();
            Assert.Equal("0", Scoreboard.lednScore4H.Text);
            Assert.Equal("0", Scoreboard.lednRunsH.Text);
        }

        [Fact]
        public void TheBuzzerSoundsWhileItsKeyIsHeld()
        {
            // The same KeyEventArgs is used for down and up, as one held key.
            var Down = new KeyEventArgs(modScoreboard.SBOptions[modScoreboard.cKBuzzer]);
            Scoreboard.frmScoreboard_KeyDown(Scoreboard, Down);
            Assert.NotNull(Scoreboard.m_oBuzzer);
            Scoreboard.frmScoreboard_KeyUp(Scoreboard, Down);
            Assert.Null(Scoreboard.m_oBuzzer);
        }
    }
}
