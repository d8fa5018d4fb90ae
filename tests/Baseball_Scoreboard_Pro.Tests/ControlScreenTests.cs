using System;
using System.Reflection;
using System.Windows.Forms;
using Baseball_Scoreboard_Pro.My;
using Xunit;

namespace Baseball_Scoreboard_Pro.Tests
{
    /// <summary>
    /// The control screen as the program opens it: the options read, "Show control screen" on,
    /// then the scoreboard, whose Load opens the control screen joined to it.
    /// </summary>
    [Collection("Scoreboard")]
    public class ControlScreenTests
    {
        /// <summary>
        /// Options are loaded under this name rather than the program's own, so these tests keep
        /// their settings apart.
        /// </summary>
        private const string TestProgram = "ControlScreenTests Program";

        /// <summary>
        /// The option must be set after LoadOptions, which would otherwise overwrite it, and before
        /// Show, because the scoreboard's Load is what opens the control screen. Checking Visible
        /// makes every test stop here if the control screen did not open.
        /// </summary>
        private static frmScoreboard StartBoth()
        {
            frmScoreboard.LoadOptions(TestProgram);
            modScoreboard.SBOptions.set_Text(modScoreboard.cTShowControlScreen, "1");
            frmScoreboard Scoreboard = MyProject.Forms.frmScoreboard;
            Scoreboard.Show();
            Assert.True(Scoreboard.m_oController.Visible);
            return Scoreboard;
        }

        /// <summary>
        /// Clearing MyProject.Forms.frmScoreboard makes the next StartBoth get a new scoreboard
        /// instead of this one.
        /// </summary>
        private static void CloseBoth(frmScoreboard Scoreboard)
        {
            Scoreboard.m_oController.Dispose();
            MyProject.Forms.frmScoreboard = null;
        }

        /// <summary>
        /// Calls Control's protected On... method by reflection, picking the overload by the
        /// argument's runtime type, so the form's own handlers run as for a real event. For
        /// example, "OnKeyDown" with a KeyEventArgs. A name with no match leaves GetMethod
        /// returning null, and the call then throws.
        /// </summary>
        private static void Raise(Control Target, string Method, EventArgs e)
        {
            typeof(Control).GetMethod(Method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(Target, new object[] { e });
        }

        [Fact]
        public void InningPlusOneRaisesTheInningAndTheRunsOnBothWindows()
        {
            frmScoreboard Scoreboard = StartBoth();
            frmController Controller = Scoreboard.m_oController;
            try
            {
                // One click on the visitor's third-inning plus-one must reach the runs total on
                // both windows and leave the home total at 0.
                Controller.btnScore3VPlus1.PerformClick();
                Assert.Equal("1", Scoreboard.lednScore3V.Text);
                Assert.Equal("1", Controller.lednScore3V.Text);
                Assert.Equal("1", Scoreboard.lednRunsV.Text);
                Assert.Equal("1", Controller.lednRunsV.Text);
                Assert.Equal("0", Controller.lednRunsH.Text);
            }
            finally
            {
                CloseBoth(Scoreboard);
            }
        }

        [Fact]
        public void BallMinusOneAtZeroKeepsZero()
        {
            frmScoreboard Scoreboard = StartBoth();
            try
            {
                // The ball count does not go below 0.
                Scoreboard.m_oController.btnBallMinus1.PerformClick();
                Assert.Equal("0", Scoreboard.hBall.Value);
                Assert.Equal("0", Scoreboard.m_oController.lednBall.Text);
            }
            finally
            {
                CloseBoth(Scoreboard);
            }
        }

        [Fact]
        public void BaseButtonLightsTheBaseOnBothWindows()
        {
            frmScoreboard Scoreboard = StartBoth();
            frmController Controller = Scoreboard.m_oController;
            try
            {
                Controller.btnBase2.PerformClick();
                Assert.True(Scoreboard.diaBase2.Lit);
                Assert.True(Controller.diaBase2.Lit);
                Assert.False(Controller.diaBase1.Lit);
            }
            finally
            {
                CloseBoth(Scoreboard);
            }
        }

        [Fact]
        public void PitchCountBoxAndPitchKeyStayInStep()
        {
            frmScoreboard Scoreboard = StartBoth();
            frmController Controller = Scoreboard.m_oController;
            try
            {
                // The box on the control screen feeds the scoreboard. The pitch key, taken from
                // the options so a changed binding still applies, then has to move the box as
                // well.
                Controller.nudPitchCountAtBat.Value = 12;
                Assert.Equal("12", Scoreboard.lednPitchCountAtBat.Text);
                Raise(Controller, "OnKeyDown", new KeyEventArgs(modScoreboard.SBOptions[modScoreboard.cKPitchCountPlus1]));
                Assert.Equal("13", Scoreboard.hPitchCountAtBat.Value);
                Assert.Equal(13m, Controller.nudPitchCountAtBat.Value);
            }
            finally
            {
                CloseBoth(Scoreboard);
            }
        }

        [Fact]
        public void ExitAnsweredNoKeepsBothWindowsOpen()
        {
            frmScoreboard Scoreboard = StartBoth();
            frmController Controller = Scoreboard.m_oController;
            // The question is modal; this timer answers it No while it is shown.
            Timer Answer = new Timer { Interval = 200 };
            bool Asked = false;
            Answer.Tick += (sender, e) =>
            {
                foreach (Form Open in Application.OpenForms)
                {
                    if (Open.Modal)
                    {
                        Asked = true;
                        // Setting DialogResult on a modal form closes it and lets the click
                        // return.
                        Open.DialogResult = DialogResult.No;
                        break;
                    }
                }
            };
            try
            {
                Answer.Start();
                Controller.btnExit.PerformClick();
                // Stopped as soon as the click returns, so it cannot answer anything shown later.
                Answer.Stop();
                Assert.True(Asked);
                Assert.True(Controller.Visible);
                Assert.True(Scoreboard.Visible);
                Assert.False(Controller.IsDisposed);
                Assert.False(Scoreboard.IsDisposed);
            }
            finally
            {
                Answer.Dispose();
                CloseBoth(Scoreboard);
            }
        }

        [Fact]
        public void ClosingTheScoreboardAsksOnceAndClosesBoth()
        {
            frmScoreboard Scoreboard = StartBoth();
            frmController Controller = Scoreboard.m_oController;
            // Every question shown is answered Yes, and counted once.
            var Asked = new System.Collections.Generic.List<Form>();
            // A box already answered can still be open on the next Idle, so the list keeps it from
            // being counted twice. Assert.Single then shows that closing both windows asks only
            // once. The form is matched by its type name.
            EventHandler Answer = (sender, e) =>
            {
                foreach (Form Open in Application.OpenForms)
                    if (Open.Modal && Open.GetType().Name == "MessageBoxForm" && !Asked.Contains(Open))
                    {
                        Asked.Add(Open);
                        Open.DialogResult = DialogResult.Yes;
                        return;
                    }
            };
            Application.Idle += Answer;
            try
            {
                // As the close box does: the scoreboard's own closing.
                Scoreboard.Close();
                Assert.Single(Asked);
                Assert.True(Scoreboard.IsDisposed);
                Assert.True(Controller.IsDisposed);
                // Closing does not clear the reference to the scoreboard.
                Assert.Same(Scoreboard, MyProject.Forms.m_frmScoreboard);
            }
            finally
            {
                // Unhooked in finally so that a failed assert leaves no handler behind for later
                // tests.
                Application.Idle -= Answer;
                CloseBoth(Scoreboard);
            }
        }

        [Fact]
        public void NewTeamNameIsFittedOnTheControlScreenAtOnce()
        {
            frmScoreboard Scoreboard = StartBoth();
            frmController Controller = Scoreboard.m_oController;
            try
            {
                // A one-letter name gives the baseline font size. The longer name must then shrink
                // with nothing more than ApplyOptions.
                modScoreboard.SBOptions.set_Text(modScoreboard.cTTeamNameHome, "T");
                Scoreboard.ApplyOptions();
                float Before = Controller.lblTeamNameHome.Font.Size;
                modScoreboard.SBOptions.set_Text(modScoreboard.cTTeamNameHome, "Northfield River");
                Scoreboard.ApplyOptions();
                Assert.Equal("Northfield River", Controller.lblTeamNameHome.Text);
                Assert.True(Controller.lblTeamNameHome.Font.Size < Before);
                // Both team names end up at the same size.
                Assert.Equal(Controller.lblTeamNameVisitor.Font.Size, Controller.lblTeamNameHome.Font.Size);
            }
            finally
            {
                CloseBoth(Scoreboard);
            }
        }
    }
}
