using System;
using System.Drawing;
using System.Windows.Forms;
using Baseball_Scoreboard_Pro.My;
using Microsoft.VisualBasic;
using Xunit;

namespace Baseball_Scoreboard_Pro.Tests
{
    /// <summary>
    /// frmOptions as the scoreboard opens it (F2), and the splash. frmOptions saves under the
    /// program's own name, so these tests remove what they saved there.
    /// </summary>
    [Collection("Scoreboard")]
    public class OptionsDialogTests : IDisposable
    {
        private readonly frmScoreboard Scoreboard;

        public OptionsDialogTests()
        {
            // frmOptions saves under the program's name, so the options are read from the same
            // place.
            frmScoreboard.LoadOptions(modScoreboard.cProgramName);
            Scoreboard = MyProject.Forms.frmScoreboard;
            Scoreboard.Show();
        }

        public void Dispose()
        {
            MyProject.Forms.frmScoreboard = null;
            // Nothing was saved when a test cancelled. The catch covers that case.
            try { Interaction.DeleteSetting(modScoreboard.cProgramName); } catch (ArgumentException) { }
        }

        /// <summary>
        /// Works on the dialog of type T once it is on screen, as the user would.
        /// </summary>
        private static void WhenShown<T>(Action<T> Act) where T : Form
        {
            // Must be hooked before the modal call that shows the dialog. The handler removes
            // itself first, so the dialog is acted on once. Only a visible form is taken.
            EventHandler Handler = null;
            Handler = (s, e) =>
            {
                foreach (Form Open in Application.OpenForms)
                    if (Open is T && Open.Visible)
                    {
                        Application.Idle -= Handler;
                        Act((T)Open);
                        return;
                    }
            };
            Application.Idle += Handler;
        }

        [Fact]
        public void ChangesOkdShowOnTheScoreboardAndComeBackFromTheRegistry()
        {
            WhenShown<frmOptions>(Options =>
            {
                Options.csFormBackground.SelectedColor = Color.Navy;
                Options.tsTitle.Text = "Riverside Park";
                Options.btnOk.PerformClick();
            });
            Scoreboard.ShowOptions();
            Assert.Equal(Color.Navy.ToArgb(), Scoreboard.BackColor.ToArgb());
            Assert.Equal("Riverside Park", Scoreboard.lblTitle.Text);

            // Reading the stored options back shows the changes were saved, not just applied.
            frmScoreboard.LoadOptions(modScoreboard.cProgramName);
            Assert.Equal(Color.Navy.ToArgb(), modScoreboard.SBOptions.get_Color(modScoreboard.cCFormBackground).ToArgb());
            Assert.Equal("Riverside Park", modScoreboard.SBOptions.get_Text(modScoreboard.cTTitle));
        }

        [Fact]
        public void ChangesCancelledLeaveTheScoreboardAndOptionsAlone()
        {
            Color Before = Scoreboard.BackColor;
            string Title = Scoreboard.lblTitle.Text;
            WhenShown<frmOptions>(Options =>
            {
                Options.csFormBackground.SelectedColor = Color.Navy;
                Options.tsTitle.Text = "Riverside Park";
                Options.btnCancel.PerformClick();
            });
            Scoreboard.ShowOptions();
            Assert.Equal(Before, Scoreboard.BackColor);
            Assert.Equal(Title, Scoreboard.lblTitle.Text);
            Assert.Equal(Title, modScoreboard.SBOptions.get_Text(modScoreboard.cTTitle));
        }

        [Fact]
        public void ResetAllKeysPutsTheDefaultKeysBack()
        {
            Keys Default = modScoreboard.SBOptions.get_KeyCodeDefault(modScoreboard.cKBallCountPlus1);
            // Set in memory only, so Reset has something to put back.
            modScoreboard.SBOptions[modScoreboard.cKBallCountPlus1] = Keys.Q;
            WhenShown<frmOptions>(Options =>
            {
                // The question shows over the options dialog, so it is hooked from inside the
                // action, before the click.
                GameTests.AnswerNextDialog(DialogResult.Yes);
                Options.btnResetKeys.PerformClick();
                Options.btnOk.PerformClick();
            });
            Scoreboard.ShowOptions();
            Assert.Equal(Default, modScoreboard.SBOptions[modScoreboard.cKBallCountPlus1]);
        }

        [Fact]
        public void ChoosingAtBatRelabelsThePitchCountDisplay()
        {
            WhenShown<frmOptions>(Options =>
            {
                Options.rdbShow1AtBat.PerformClick();
                Options.btnOk.PerformClick();
            });
            Scoreboard.ShowOptions();
            // The pitch-count label takes the at-bat text from the options.
            Assert.Equal(modScoreboard.SBOptions.get_Text(modScoreboard.cTAtBat), Scoreboard.lblPitchCount.Text);
        }

        [Fact]
        public void TheSplashsContinueStoresTheHelpChoice()
        {
            WhenShown<frmSplash>(Splash =>
            {
                Splash.chkShowHelp.Checked = true;
                Splash.btnOk.PerformClick();
            });
            // No browser here: ShowHelp, which follows the ticked box, says where the help is.
            var HelpShown = GameTests.AnswerNextDialog(DialogResult.OK);
            Scoreboard.ShowSplash();
            Assert.Equal("True", modScoreboard.SBOptions.get_Text(modScoreboard.cTShowHelpAfterSplash));
            Assert.True(HelpShown.Value);
        }
    }
}
