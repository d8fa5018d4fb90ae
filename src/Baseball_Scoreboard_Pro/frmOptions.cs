/*
 * Edits a working copy of the scoreboard options and commits it only when the dialog closes with
 * OK. Load copies modScoreboard.SBOptions into PageOptionStore, registers the key, color and text
 * select controls with transfer objects built on that store, and fills the remaining controls
 * directly; each change handler then writes its edit back into the store. On an OK close the store
 * is copied to SBOptions and saved to the registry; otherwise the edits are dropped. Web remote
 * settings go another way: they are written to modScoreboard.m_oRemoteOptions, saved and applied
 * to the scoreboard form's server as soon as they change, so Cancel does not undo them.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace Baseball_Scoreboard_Pro
{
    internal partial class frmOptions : Form
    {
        /// <summary>
        /// Option that store changes until OK is pressed
        /// </summary>
        private GALRARIX.Options.OptionStore PageOptionStore;

        /// <summary>
        /// Key Transfer class
        /// </summary>
        private GALRARIX.Options.KeyTransfer KeyT;

        /// <summary>
        /// Color Transfer class
        /// </summary>
        private GALRARIX.Options.ColorTransfer ColorT;

        /// <summary>
        /// Text Transfer class
        /// </summary>
        private GALRARIX.Options.TextTransfer TextT;

        private void TabPage1_Click(object sender, System.EventArgs e)
        {
        }

        private void TextSelect4_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The store is created before InitializeComponent, so it already exists when the designer
        /// property setters wire the change handlers that write into it. All three transfer objects
        /// are built on that same store, which is why their later LoadFromStore("") calls need no
        /// store argument.
        /// </summary>
        public frmOptions()
        {
            this.FormClosed += new FormClosedEventHandler(this.frmOptions_FormClosed);
            this.FormClosing += new FormClosingEventHandler(this.frmOptions_FormClosing);
            this.Load += new EventHandler(this.frmOptions_Load);
            PageOptionStore = new GALRARIX.Options.OptionStore();
            KeyT = new GALRARIX.Options.KeyTransfer(ref PageOptionStore);
            ColorT = new GALRARIX.Options.ColorTransfer(ref PageOptionStore);
            TextT = new GALRARIX.Options.TextTransfer(ref PageOptionStore);
            InitializeComponent();
        }


        /// <summary>
        /// Only an OK result commits. Cancel, or closing from the title bar, leaves DialogResult
        /// other than OK, so every edit held in PageOptionStore is discarded. Dispose is then
        /// called directly, so this instance cannot be shown again after it closes.
        /// </summary>
        private void frmOptions_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Make changes permanent
            if (DialogResult == DialogResult.OK)
            {
                // Copies the page values over the global options first, then saves them under the
                // program name; saving before the copy would store the old values.
                modScoreboard.SBOptions.Copy(ref PageOptionStore);
                modScoreboard.SBOptions.SaveToRegistry("Baseball Scoreboard Pro");
            }

            // Dispose
            Dispose();
        }

        private void frmOptions_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        // Register a key select with the key transfer
        private GALRARIX.Options.KeySelect AddKeySelect(GALRARIX.Options.KeySelect Select, string KeyName)
        {
            // The transfer takes the control by ref. Assigning the returned reference back through
            // the property runs the designer setter, for example ksNewGame's, which removes and
            // then re-adds its handler, so the subscription stays single even when the same
            // control comes back.
            KeyT.AddKeySelect(ref Select, ref KeyName);
            return Select;
        }

        // Register a color select with the color transfer
        private GALRARIX.Options.ColorSelect AddColorSelect(GALRARIX.Options.ColorSelect Select, string ColorName)
        {
            ColorT.AddColorSelect(ref Select, ref ColorName);
            return Select;
        }

        // Register a text select with the text transfer
        private GALRARIX.Options.TextSelect AddTextSelect(GALRARIX.Options.TextSelect Select, string TextName)
        {
            TextT.AddTextSelect(ref Select, ref TextName);
            return Select;
        }

        /// <summary>
        /// Order matters here. The store is filled first, and each group of selects is registered
        /// before its LoadFromStore call, so every registered control receives its stored value.
        /// </summary>
        private void frmOptions_Load(object sender, EventArgs e)
        {
            PageOptionStore.Copy(ref modScoreboard.SBOptions);
            ksBallPlus1 = AddKeySelect(ksBallPlus1, "BallCountPlus1");
            ksStrikePlus1 = AddKeySelect(ksStrikePlus1, "StrikeCountPlus1");
            ksOutPlus1 = AddKeySelect(ksOutPlus1, "OutCountPlus1");
            ksPitchCountPlus1 = AddKeySelect(ksPitchCountPlus1, "PitchCountPlus1");
            ksBuzzer = AddKeySelect(ksBuzzer, "Buzzer");
            ksHorn = AddKeySelect(ksHorn, "Horn");
            ksClearValue = AddKeySelect(ksClearValue, "ClearValue");
            ksNewGame = AddKeySelect(ksNewGame, "NewGame");
            ksNewBatter = AddKeySelect(ksNewBatter, "NewBatter");
            ksNewInning = AddKeySelect(ksNewInning, "NewInning");
            ksNewPitcher = AddKeySelect(ksNewPitcher, "NewPitcher");
            KeyT.LoadFromStore("");
            csFormBackground = AddColorSelect(csFormBackground, "FormBackground");
            csNumberBackground = AddColorSelect(csNumberBackground, "NumberBackground");
            csScores = AddColorSelect(csScores, "Scores");
            csText = AddColorSelect(csText, "Text");
            csInningStats = AddColorSelect(csInningStats, "InningStats");
            csTeamNameHome = AddColorSelect(csTeamNameHome, "TeamNameHome");
            csTeamNameVisitor = AddColorSelect(csTeamNameVisitor, "TeamNameVisitor");
            csSelectedElement = AddColorSelect(csSelectedElement, "SelectedElement");
            csBasesLit = AddColorSelect(csBasesLit, "Bases");
            ColorT.LoadFromStore("");
            // The key "SelectedThicknes" must match the one written in
            // udSelectedThickness_ValueChanged. The value must parse as a number and fall within
            // the control's range of 0 to 5, or the conversion or the Value setter throws. Setting
            // Value raises ValueChanged, which writes the same value back.
            udSelectedThickness.Value = Conversions.ToDecimal(PageOptionStore.get_Text("SelectedThicknes"));
            // These keys must match the ones used in the TextChanged and PictureChanged handlers
            // below, or edits and loads would use different entries.
            tsTeamNameHome.Text = PageOptionStore.get_Text("TeamNameHome");
            tsTeamNameVisitor.Text = PageOptionStore.get_Text("TeamNameVisitor");
            psTeamLogoHome.Picture = PageOptionStore.get_Picture("TeamLogoHome");
            psTeamLogoVisitor.Picture = PageOptionStore.get_Picture("TeamLogoVisitor");
            psScoreboard.Picture = PageOptionStore.get_Picture("ScoreboardPicture");
            ssBuzzer.Sound = PageOptionStore.get_Sound("Buzzer");
            ssHorn.Sound = PageOptionStore.get_Sound("Horn");
            tsAtBat = AddTextSelect(tsAtBat, "AtBat");
            tsPitchCount = AddTextSelect(tsPitchCount, "PitchCount");
            tsBall = AddTextSelect(tsBall, "Ball");
            tsStrike = AddTextSelect(tsStrike, "Strike");
            tsOut = AddTextSelect(tsOut, "Out");
            tsField = AddTextSelect(tsField, "Field");
            tsInnings = AddTextSelect(tsInnings, "Innings");
            tsRuns = AddTextSelect(tsRuns, "Runs");
            tsHits = AddTextSelect(tsHits, "Hits");
            tsErr = AddTextSelect(tsErr, "Err");
            tsHome = AddTextSelect(tsHome, "Home");
            tsVisitor = AddTextSelect(tsVisitor, "Visitor");
            TextT.LoadFromStore("");
            tsTitle.Text = PageOptionStore.get_Text("Title");
            // The stored text is the integer value of CheckState, the same form the Click handlers
            // write. For example, "1" gives Checked. Setting CheckState in code does not raise
            // Click, so the feature check in chkShowControlScreen_Click is not applied on load.
            chkShowControlScreen.CheckState = (CheckState)Conversions.ToInteger(PageOptionStore.get_Text("ShowControlScreen"));
            chkSaveWindowState.CheckState = (CheckState)Conversions.ToInteger(PageOptionStore.get_Text("SaveWindowState"));
            string ShowPitchCount = PageOptionStore.get_Text("ShowPitchCount");
            // The comparison is an exact binary string match. Only "1" or "0" selects a button;
            // any other stored value leaves both left-side radio buttons unchecked.
            if (Operators.CompareString(ShowPitchCount, Conversions.ToString(1), false) == 0)
                rdbShow1PitchCount.Checked = true;
            else if (Operators.CompareString(ShowPitchCount, Conversions.ToString(0), false) == 0)
                rdbShow1AtBat.Checked = true;
            string ShowField = PageOptionStore.get_Text("ShowField");
            // With "1" the field is shown, so the scoreboard picture picker is disabled. With "0"
            // it is enabled. Any other value leaves the picker at its designer default, which is
            // enabled, and checks neither button.
            if (Operators.CompareString(ShowField, Conversions.ToString(1), false) == 0)
            {
                rdbShow2Field.Checked = true;
                psScoreboard.Enabled = false;
            }
            else if (Operators.CompareString(ShowField, Conversions.ToString(0), false) == 0)
            {
                rdbShow2ScoreboardPic.Checked = true;
                psScoreboard.Enabled = true;
            }

            dsDigitType.DigitTypeSetting = PageOptionStore.get_DigitType("DigitType");

            // Remote
            var Scoreboard = My.MyProject.Forms.frmScoreboard;
            // Reads the live server on the scoreboard form into roRemote, covering credentials,
            // port, auto-port and running state. The locals are passed by ref and assigned back;
            // writing roRemote back runs its setter, which re-pairs the RunningChanged and
            // ConfigChanged handlers.
            var RemoteServer = Scoreboard.m_oRemoteServer;
            var RemoteConfig = roRemote;
            this.RemoteServerToConfig(ref RemoteServer, ref RemoteConfig);
            roRemote = RemoteConfig;
            Scoreboard.m_oRemoteServer = RemoteServer;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        // Reset Keys
        private void btnResetKeys_Click(object sender, EventArgs e)
        {
            // Only a Yes answer resets. The defaults are loaded into the key selects registered in
            // Load; a No answer leaves every key unchanged.
            if (Interaction.MsgBox("Are you sure you want to reset all keys?", MsgBoxStyle.Question | MsgBoxStyle.YesNo, "Reset All Keys?") == MsgBoxResult.Yes)
            {
                KeyT.LoadFromDefaults("");
            }
        }

        private void btnResetColors_Click(object sender, EventArgs e)
        {
            if (Interaction.MsgBox("Are you sure you want to reset all colors?", MsgBoxStyle.Question | MsgBoxStyle.YesNo, "Reset All Colors?") == MsgBoxResult.Yes)
            {
                ColorT.LoadFromDefaults("");
            }
        }

        private void udSelectedThickness_ValueChanged(object sender, EventArgs e)
        {
            // Stores the number as text under the same misspelled key that Load reads. For
            // example, 3 is stored as "3".
            PageOptionStore.set_Text("SelectedThicknes", Conversions.ToString(udSelectedThickness.Value));
        }

        private void tsTeamNameHome_TextChanged(object sender, EventArgs e)
        {
            PageOptionStore.set_Text("TeamNameHome", tsTeamNameHome.Text);
        }

        private void tsTeamNameVisitor_TextChanged(object sender, EventArgs e)
        {
            PageOptionStore.set_Text("TeamNameVisitor", tsTeamNameVisitor.Text);
        }

        /// <summary>
        /// The picture arrives as a string and is stored as given, with no check here.
        /// </summary>
        private void psTeamLogoHome_PictureChanged(ref GALRARIX.Options.PictureSelect sender, string NewPicture)
        {
            PageOptionStore.set_Picture("TeamLogoHome", NewPicture);
        }

        private void psTeamLogoVisitor_PictureChanged(ref GALRARIX.Options.PictureSelect sender, string NewPicture)
        {
            PageOptionStore.set_Picture("TeamLogoVisitor", NewPicture);
        }

        private void ssBuzzer_SoundChanged(ref GALRARIX.Options.SoundSelect sender, string NewSound)
        {
            PageOptionStore.set_Sound("Buzzer", NewSound);
        }

        private void ssHorn_SoundChanged(ref GALRARIX.Options.SoundSelect sender, string NewSound)
        {
            PageOptionStore.set_Sound("Horn", NewSound);
        }

        private void ssBuzzer_DefaultClicked(ref GALRARIX.Options.SoundSelect sender)
        {
            // Only the control is set here with the default sound. This handler writes nothing to
            // PageOptionStore itself.
            ssBuzzer.Sound = PageOptionStore.get_SoundDefault("Buzzer");
        }

        private void ssHorn_DefaultClicked(ref GALRARIX.Options.SoundSelect sender)
        {
            ssHorn.Sound = PageOptionStore.get_SoundDefault("Horn");
        }

        private void tsTitle_TextChanged(object sender, EventArgs e)
        {
            PageOptionStore.set_Text("Title", tsTitle.Text);
        }

        private void dsDigitType_DigitTypeChanged(ref GALRARIX.Options.DigitTypeSelect sender, GALRARIX.LED.LEDTypeEnum NewSetting)
        {
            PageOptionStore.set_DigitType("DigitType", NewSetting);
        }

        private void chkShowControlScreen_Click(object sender, EventArgs e)
        {
            // Only a change to Checked triggers the feature check by its number. A Disable result
            // unchecks the box before the state is stored, so the stored text becomes "0" instead
            // of "1". Unchecking is never checked.
            if (chkShowControlScreen.CheckState == CheckState.Checked)
            {
                string FeatureName = "Control Screen";
                if (modScoreboard.MyReg.FeatureEnable(1046L, ref FeatureName) == GALRARIX.Registration.RegMain.FeatureStateReturn.Disable)
                    chkShowControlScreen.CheckState = CheckState.Unchecked;
            }

            PageOptionStore.set_Text("ShowControlScreen", Conversions.ToString((int)chkShowControlScreen.CheckState));
        }

        private void ksBuzzer_Load(object sender, EventArgs e)
        {
        }

        private void psScoreboard_PictureChanged(ref GALRARIX.Options.PictureSelect sender, string NewPicture)
        {
            PageOptionStore.set_Picture("ScoreboardPicture", NewPicture);
        }

        private void btnPrintForm_Click(object sender, EventArgs e)
        {
            // Any dialog result other than Cancel prints. The chosen printer settings are forced
            // to landscape, and only the client area is printed, which captures whichever tab is
            // currently visible.
            if (PrintDialog1.ShowDialog(this) != DialogResult.Cancel)
            {
                PrintForm1.PrinterSettings = PrintDialog1.PrinterSettings;
                PrintForm1.PrinterSettings.DefaultPageSettings.Landscape = true;
                PrintForm1.Print(this, Microsoft.VisualBasic.PowerPacks.Printing.PrintForm.PrintOption.ClientAreaOnly);
            }
        }

        private void rdbShow1PitchCount_Click(object sender, EventArgs e)
        {
            // "1" and "0" are the exact strings Load compares against to choose the left-side
            // button.
            PageOptionStore.set_Text("ShowPitchCount", Conversions.ToString(1));
        }

        private void rdbShow1AtBat_Click(object sender, EventArgs e)
        {
            PageOptionStore.set_Text("ShowPitchCount", Conversions.ToString(0));
        }

        private void rdbShow2Field_Click(object sender, EventArgs e)
        {
            PageOptionStore.set_Text("ShowField", Conversions.ToString(1));
            // The picture picker is disabled while the field is shown on the right side and
            // re-enabled when the picture option is chosen.
            psScoreboard.Enabled = false;
        }

        private void rdbShow2ScoreboardPic_Click(object sender, EventArgs e)
        {
            PageOptionStore.set_Text("ShowField", Conversions.ToString(0));
            psScoreboard.Enabled = true;
        }

        private void chkSaveWindowState_Click(object sender, EventArgs e)
        {
            PageOptionStore.set_Text("SaveWindowState", Conversions.ToString((int)chkSaveWindowState.CheckState));
        }

        private void btnResetAllText_Click(object sender, EventArgs e)
        {
            if (Interaction.MsgBox("Are you sure you want to reset all text?", MsgBoxStyle.Question | MsgBoxStyle.YesNo, "Reset All Text?") == MsgBoxResult.Yes)
            {
                TextT.LoadFromDefaults("");
            }
        }

        private void roRemote_ConfigChanged()
        {
            // Copies username, password, port and auto-port into the shared remote option store
            // and saves them to the registry at once. The scoreboard's server is then reconfigured
            // from those options, so the change takes effect before OK or Cancel.
            var RemoteConfig = roRemote;
            string ProgramName = "Baseball Scoreboard Pro";
            RemoteConfigToOptions(ref RemoteConfig, ref modScoreboard.m_oRemoteOptions, ref ProgramName);
            roRemote = RemoteConfig;
            var Scoreboard = My.MyProject.Forms.frmScoreboard;
            var RemoteServer = Scoreboard.m_oRemoteServer;
            Scoreboard.RemoteConfigureServerFromOptions(ref RemoteServer, ref modScoreboard.m_oRemoteOptions);
            Scoreboard.m_oRemoteServer = RemoteServer;
        }

        /// <summary>
        /// A request to start must first pass the feature check by its number; a Disable result
        /// turns the request into a stop. After the server is started or stopped, the control's
        /// running state and endpoint are refreshed from the real server state. A start that was
        /// allowed but did not leave the server running shows the port message.
        /// </summary>
        private void roRemote_RunningChanged(bool NewRunning)
        {
            // Check for registration
            if (NewRunning == true)
            {
                // Check registration
                string FeatureName = "Web Remote";
                if (modScoreboard.MyReg.FeatureEnable(1111L, ref FeatureName) == GALRARIX.Registration.RegMain.FeatureStateReturn.Disable)
                    NewRunning = false;
            }
            // Set server running and options
            var Scoreboard = My.MyProject.Forms.frmScoreboard;
            var RemoteServer = Scoreboard.m_oRemoteServer;
            string ProgramName = "Baseball Scoreboard Pro";
            Scoreboard.RemoteSetServerRunning(NewRunning, ref RemoteServer, ref modScoreboard.m_oRemoteOptions, ref ProgramName);
            Scoreboard.m_oRemoteServer = RemoteServer;
            // Set options runtime
            RemoteServer = Scoreboard.m_oRemoteServer;
            var RemoteConfig = roRemote;
            RemoteServerToConfigRunningState(ref RemoteServer, ref RemoteConfig);
            roRemote = RemoteConfig;
            Scoreboard.m_oRemoteServer = RemoteServer;
            
            // Display error if not started
            if (NewRunning == true && Scoreboard.m_oRemoteServer.Running == false)
                Interaction.MsgBox("The server failed to start.  Try changing the port or selecting Auto.", MsgBoxStyle.Exclamation, Application.ProductName);

        }

        // Save server config to OptionStore
        private void RemoteConfigToOptions(ref GALRARIX.HttpRemote.RemoteOptions RemoteConfig, ref GALRARIX.Options.OptionStore RemoteOptions, ref string ProgramName)
        {
            // The port is stored as its decimal text, and PortAuto as the Boolean text "True" or
            // "False". Every call saves the remote store to the registry.
            RemoteOptions.set_Text("RemoteUsername", RemoteConfig.Username);
            RemoteOptions.set_Text("RemotePassword", RemoteConfig.Password);
            RemoteOptions.set_Text("RemotePort", Conversions.ToString(RemoteConfig.Port));
            RemoteOptions.set_Text("RemotePortAuto", Conversions.ToString(RemoteConfig.PortAuto));
            RemoteOptions.SaveToRegistry(ProgramName);
        }

        // Set server config from server
        private void RemoteServerToConfig(ref GALRARIX.HttpRemote.HttpRemoteServer RemoteServer, ref GALRARIX.HttpRemote.RemoteOptions RemoteConfig)
        {
            RemoteConfig.Username = RemoteServer.BasicAuthUsername;
            RemoteConfig.Password = RemoteServer.BasicAuthPassword;
            RemoteConfig.PortAuto = RemoteServer.PortAuto;
            RemoteConfig.Port = RemoteServer.Port;
            // Shares the running-state step with roRemote_RunningChanged, which refreshes only
            // those fields and leaves the credentials in the control untouched.
            RemoteServerToConfigRunningState(ref RemoteServer, ref RemoteConfig);
        }

        // Set running
        private void RemoteServerToConfigRunningState(ref GALRARIX.HttpRemote.HttpRemoteServer RemoteServer, ref GALRARIX.HttpRemote.RemoteOptions RemoteConfig)
        {
            // Copies the actual state rather than the requested one, so the control shows a failed
            // start as not running.
            RemoteConfig.Running = RemoteServer.Running;
            RemoteConfig.LocalEndPoint = RemoteServer.LocalEndPoint;
        }
    }
}
