using System.ComponentModel;
using System.Diagnostics;
using System.Media;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Baseball_Scoreboard_Pro
{
    internal partial class frmScoreboard
    {
        /// <summary>
        /// The one pitch count display shows the pitching team's own count; the other team's count
        /// waits here until its pitcher is back on the mound.
        /// </summary>
        private bool m_bHomePitching = true;
        private string m_sPitchCountOther = "0";
        internal SoundPlayer m_oBuzzer;
        private SoundPlayer m_oHorn;
        private bool m_bClosing;

        //************************************************************
        //Keys
        //************************************************************
        internal void frmScoreboard_KeyDown(object sender, KeyEventArgs e)
        {
            Keys Key = e.KeyCode;
            switch (Key)
            {
                case Keys.F1:
                    ShowHelp();
                    return;
                case Keys.F2:
                    ShowOptions();
                    return;
                case Keys.F11:
                    m_oWindowState.FlipFullScreen();
                    MyHighlight.SelectedElement(null, false);
                    return;
            }

            // Clear value is handled by the selected number itself (its ClearKey), and every other
            // key reaches the selected LED's typed entry.
            GALRARIX.Options.OptionStore KeyOptions = modScoreboard.SBOptions;
            if (Key == KeyOptions[modScoreboard.cKBallCountPlus1])
                AddOne(hBall);
            else if (Key == KeyOptions[modScoreboard.cKStrikeCountPlus1])
                AddOne(hStrike);
            else if (Key == KeyOptions[modScoreboard.cKOutCountPlus1])
                AddOne(hOut);
            else if (Key == KeyOptions[modScoreboard.cKPitchCountPlus1])
                AddOne(hPitchCountAtBat);
            else if (Key == KeyOptions[modScoreboard.cKNewBatter])
                BatterNew();
            else if (Key == KeyOptions[modScoreboard.cKNewInning])
                InningNextHalf();
            else if (Key == KeyOptions[modScoreboard.cKNewPitcher])
                PitcherNew();
            else if (Key == KeyOptions[modScoreboard.cKNewGame])
                NewGameWithPrompt();
            else if (Key == KeyOptions[modScoreboard.cKBuzzer])
                BuzzerStart();
            else if (Key == KeyOptions[modScoreboard.cKHorn])
                HornStart();
            else
                return;
            e.Handled = true;
        }

        internal void frmScoreboard_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == modScoreboard.SBOptions[modScoreboard.cKBuzzer])
                BuzzerStop();
            else if (e.KeyCode == modScoreboard.SBOptions[modScoreboard.cKHorn])
                HornStop();
        }

        private static void AddOne(GALRARIX.Handlers.NumberHandler Number)
        {
            Number.Value = Conversions.ToString(Conversion.Val(Number.Value) + 1);
        }

        //************************************************************
        //Game flow
        //************************************************************
        private bool ShowsPitchCount()
        {
            return Operators.CompareString(modScoreboard.SBOptions.get_Text(modScoreboard.cTShowPitchCount), "1", false) == 0;
        }

        internal void BatterNew()
        {
            hBall.Value = "0";
            hStrike.Value = "0";
            if (!ShowsPitchCount())
                hPitchCountAtBat.Value = "0";
        }

        internal void PitcherNew()
        {
            hPitchCountAtBat.Value = "0";
        }

        internal void InningNextHalf()
        {
            hBall.Value = "0";
            hStrike.Value = "0";
            hOut.Value = "0";
            Base1.Lit = false;
            Base2.Lit = false;
            Base3.Lit = false;
            // The other team's pitcher takes the mound with the count he left with.
            string PitchCount = hPitchCountAtBat.Value;
            SetPitchingTeam(!m_bHomePitching);
            hPitchCountAtBat.Value = ShowsPitchCount() ? m_sPitchCountOther : "0";
            m_sPitchCountOther = PitchCount;
        }

        /// <summary>
        /// lblPitchTeam names the pitching team with the Home or Visitor text.
        /// </summary>
        private void SetPitchingTeam(bool HomePitching)
        {
            m_bHomePitching = HomePitching;
            lblPitchTeam.Text = modScoreboard.SBOptions.get_Text(HomePitching ? modScoreboard.cTHome : modScoreboard.cTVisitor);
        }

        internal void NewGameWithPrompt()
        {
            if (Interaction.MsgBox("Are you sure you want to start a new game?", MsgBoxStyle.Question | MsgBoxStyle.YesNo, "New Game?") != MsgBoxResult.Yes)
                return;
            foreach (GALRARIX.Handlers.NumberHandler Number in AllNumbers())
                Number.Value = "0";
            Base1.Lit = false;
            Base2.Lit = false;
            Base3.Lit = false;
            // The visitors bat first, so the home team pitches.
            m_sPitchCountOther = "0";
            SetPitchingTeam(true);
        }

        //************************************************************
        //Sounds
        //************************************************************
        internal void BuzzerStart()
        {
            SoundStart(ref m_oBuzzer, modScoreboard.cSBuzzer);
        }

        internal void BuzzerStop()
        {
            SoundStop(ref m_oBuzzer);
        }

        internal void HornStart()
        {
            SoundStart(ref m_oHorn, modScoreboard.cSHorn);
        }

        internal void HornStop()
        {
            SoundStop(ref m_oHorn);
        }

        /// <summary>
        /// Plays the chosen sound, else its default, over and over until it is stopped. A held key
        /// repeats KeyDown, so a sound that is already playing goes on.
        /// </summary>
        private static void SoundStart(ref SoundPlayer Player, string SoundName)
        {
            if (Player != null)
                return;
            string File = modScoreboard.SBOptions.get_Sound(SoundName);
            if (Operators.CompareString(File, "", false) == 0)
                File = modScoreboard.SBOptions.get_SoundDefault(SoundName);
            Player = new SoundPlayer(File);
            Player.PlayLooping();
        }

        private static void SoundStop(ref SoundPlayer Player)
        {
            if (Player == null)
                return;
            Player.Stop();
            Player.Dispose();
            Player = null;
        }

        //************************************************************
        //Help and closing
        //************************************************************
        internal void ShowHelp()
        {
            string Address = "http://" + modScoreboard.cWebsiteURL;
            try
            {
                // Process.Start passes the address to the shell, which opens it in the default browser.
                Process.Start(Address);
            }
            catch (Win32Exception)
            {
                // With no browser to open, the user is told where the help is, and the game goes on.
                Interaction.MsgBox("No web browser could be opened. The help is at " + Address + ".", MsgBoxStyle.Information, "Help");
            }
        }

        private void frmScoreboard_FormClosing(object sender, FormClosingEventArgs e)
        {
            CloseScoreboard(ref e, false);
        }

        /// <summary>
        /// Every window's closing comes here. Once the user has said Yes, the closings that follow
        /// (the scoreboard's own, and the control screen's as the program ends) pass unasked.
        /// CloseThis is False in the scoreboard's own closing, which goes on by itself.
        /// </summary>
        internal void CloseScoreboard(ref FormClosingEventArgs e, bool CloseThis = true)
        {
            if (m_bClosing)
                return;
            if (Interaction.MsgBox("Are you sure you want to exit?", MsgBoxStyle.Question | MsgBoxStyle.YesNo, "Exit?") != MsgBoxResult.Yes)
            {
                e.Cancel = true;
                return;
            }
            m_bClosing = true;
            BuzzerStop();
            HornStop();
            if (modScoreboard.SaveWindowState())
                m_oWindowState.Save();
            if (m_oRemoteServer != null && m_oRemoteServer.Running)
                m_oRemoteServer.Stop();
            // Closing the main window ends the program with all its windows. A Close from inside
            // this window's own closing would dispose it before its FormClosed closes the others.
            if (CloseThis)
                Close();
        }
    }
}
