using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Baseball_Scoreboard_Pro.My;
using GALRARIX.Handlers;
using GALRARIX.LED;
using GALRARIX.Options;
using Microsoft.VisualBasic;
using Xunit;

namespace Baseball_Scoreboard_Pro.Tests
{
    /// <summary>
    /// The scoreboard as MyApplication starts it (after the registration check): the options
    /// defined and read, then My.Forms.frmScoreboard. Tests that use modScoreboard's stores or the
    /// default scoreboard belong in this collection, so they do not run at the same time.
    /// </summary>
    [Collection("Scoreboard")]
    public class ScoreboardTests
    {
        private const string TestProgram = "ScoreboardTests Program";

        private static frmScoreboard StartScoreboard()
        {
            // Defines and reads the options under this test's own section; the form is created on
            // the first access to My.Forms.frmScoreboard.
            frmScoreboard.LoadOptions(TestProgram);
            return MyProject.Forms.frmScoreboard;
        }

        private static void CloseScoreboard()
        {
            // Clearing the default instance means the next access creates a new scoreboard, so no
            // test sees another's state.
            MyProject.Forms.frmScoreboard = null;
        }

        /// <summary>
        /// Raises a control's event as Windows Forms does, through its protected On... method.
        /// </summary>
        private static void Raise(Control Target, string Method, EventArgs e)
        {
            // The method is looked up by its parameter type, so the overload that takes this kind
            // of EventArgs is the one called.
            typeof(Control).GetMethod(Method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(Target, new object[] { e });
        }

        [Fact]
        public void EveryNumberShowsItsHandlersValueOnItsLED()
        {
            var Scoreboard = StartScoreboard();
            try
            {
                Scoreboard.Show();
                var Pairs = new Tuple<NumberHandler, LEDNumber>[] {
                    Tuple.Create(Scoreboard.hScore1V, Scoreboard.lednScore1V), Tuple.Create(Scoreboard.hScore2V, Scoreboard.lednScore2V),
                    Tuple.Create(Scoreboard.hScore3V, Scoreboard.lednScore3V), Tuple.Create(Scoreboard.hScore4V, Scoreboard.lednScore4V),
                    Tuple.Create(Scoreboard.hScore5V, Scoreboard.lednScore5V), Tuple.Create(Scoreboard.hScore6V, Scoreboard.lednScore6V),
                    Tuple.Create(Scoreboard.hScore7V, Scoreboard.lednScore7V), Tuple.Create(Scoreboard.hScore8V, Scoreboard.lednScore8V),
                    Tuple.Create(Scoreboard.hScore9V, Scoreboard.lednScore9V), Tuple.Create(Scoreboard.hScore10V, Scoreboard.lednScore10V),
                    Tuple.Create(Scoreboard.hScore1H, Scoreboard.lednScore1H), Tuple.Create(Scoreboard.hScore2H, Scoreboard.lednScore2H),
                    Tuple.Create(Scoreboard.hScore3H, Scoreboard.lednScore3H), Tuple.Create(Scoreboard.hScore4H, Scoreboard.lednScore4H),
                    Tuple.Create(Scoreboard.hScore5H, Scoreboard.lednScore5H), Tuple.Create(Scoreboard.hScore6H, Scoreboard.lednScore6H),
                    Tuple.Create(Scoreboard.hScore7H, Scoreboard.lednScore7H), Tuple.Create(Scoreboard.hScore8H, Scoreboard.lednScore8H),
                    Tuple.Create(Scoreboard.hScore9H, Scoreboard.lednScore9H), Tuple.Create(Scoreboard.hScore10H, Scoreboard.lednScore10H),
                    Tuple.Create(Scoreboard.hRunsV, Scoreboard.lednRunsV), Tuple.Create(Scoreboard.hRunsH, Scoreboard.lednRunsH),
                    Tuple.Create(Scoreboard.hHitsV, Scoreboard.lednHitsV), Tuple.Create(Scoreboard.hHitsH, Scoreboard.lednHitsH),
                    Tuple.Create(Scoreboard.hErrV, Scoreboard.lednErrV), Tuple.Create(Scoreboard.hErrH, Scoreboard.lednErrH),
                    Tuple.Create(Scoreboard.hBall, Scoreboard.lednBall), Tuple.Create(Scoreboard.hStrike, Scoreboard.lednStrike),
                    Tuple.Create(Scoreboard.hOut, Scoreboard.lednOut), Tuple.Create(Scoreboard.hPitchCountAtBat, Scoreboard.lednPitchCountAtBat) };
                foreach (var Pair in Pairs)
                {
                    // Setting the handler's value must show up as the text of the paired LED.
                    Pair.Item1.Value = "1";
                    Assert.Equal("1", Pair.Item2.Text);
                    // The bound is the LED's: one past it is refused.
                    Pair.Item1.Value = (Pair.Item2.MaxValue + 1).ToString();
                    Assert.Equal("1", Pair.Item1.Value);
                }
            }
            finally
            {
                CloseScoreboard();
            }
        }

        [Fact]
        public void TypedInningsAddUpToTheRunsTotal()
        {
            var Scoreboard = StartScoreboard();
            try
            {
                // Typing 3 on the visitors' 2nd inning and 4 on their 5th makes 3 + 4 = 7 runs;
                // the home runs stay at 0.
                Raise(Scoreboard.lednScore2V, "OnKeyDown", new KeyEventArgs(Keys.D3));
                Raise(Scoreboard.lednScore5V, "OnKeyDown", new KeyEventArgs(Keys.D4));
                Assert.Equal("7", Scoreboard.hRunsV.Value);
                Assert.Equal("7", Scoreboard.lednRunsV.Text);
                Assert.Equal("0", Scoreboard.hRunsH.Value);
            }
            finally
            {
                CloseScoreboard();
            }
        }

        [Fact]
        public void ClickingABaseLightsItAndASecondClickPutsItOut()
        {
            var Scoreboard = StartScoreboard();
            try
            {
                // One click lights both Base2 and the diamond's base 2; the other bases are left
                // alone.
                Raise(Scoreboard.diaBase2, "OnClick", EventArgs.Empty);
                Assert.True(Scoreboard.Base2.Lit);
                Assert.True(Scoreboard.diaBase2.Lit);
                Assert.False(Scoreboard.diaBase1.Lit);
                Raise(Scoreboard.diaBase2, "OnClick", EventArgs.Empty);
                Assert.False(Scoreboard.diaBase2.Lit);
            }
            finally
            {
                CloseScoreboard();
            }
        }

        [Fact]
        public void ClickingANumberMovesTheHighlightAroundIt()
        {
            var Scoreboard = StartScoreboard();
            try
            {
                Scoreboard.Show();
                // A left press at (5, 5), inside the number; DoEvents lets the highlight move
                // before its bounds are read.
                Raise(Scoreboard.lednScore3H, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Application.DoEvents();
                // The frame's top bar lies along the number's top edge.
                Rectangle Number = Scoreboard.lednScore3H.Bounds;
                Rectangle TopBar = Scoreboard.MyHighlight.Bounds;
                Assert.True(Scoreboard.MyHighlight.Visible);
                Assert.Equal(Number.Top, TopBar.Bottom);
                // The bar reaches past the number on both sides, so the frame encloses it.
                Assert.True(TopBar.Left < Number.Left && TopBar.Right > Number.Right, TopBar + " around " + Number);
            }
            finally
            {
                CloseScoreboard();
            }
        }

        [Fact]
        public void AnOptionSavedInOneRunIsAppliedInTheNext()
        {
            try
            {
                frmScoreboard.LoadOptions(TestProgram);
                // cCScores colors every score number; one inning number and one runs number are
                // checked after the restart.
                modScoreboard.SBOptions.set_Color(modScoreboard.cCScores, Color.Blue);
                modScoreboard.SBOptions.set_Text(modScoreboard.cTTitle, "Riverside Park");
                modScoreboard.SBOptions.SaveToRegistry(TestProgram);

                // The next run starts with new, empty stores.
                modScoreboard.SBOptions = new OptionStore();
                // Both stores are replaced, so after the restart the values can only come from the
                // saved settings.
                modScoreboard.m_oRemoteOptions = new OptionStore();
                var Scoreboard = StartScoreboard();
                Assert.Equal(Color.Blue.ToArgb(), Scoreboard.lednScore1V.ForeColor.ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), Scoreboard.lednRunsH.ForeColor.ToArgb());
                Assert.Equal("Riverside Park", Scoreboard.lblTitle.Text);
            }
            finally
            {
                // The scoreboard is closed before its settings section is deleted.
                CloseScoreboard();
                Interaction.DeleteSetting(TestProgram);
            }
        }
    }
}
