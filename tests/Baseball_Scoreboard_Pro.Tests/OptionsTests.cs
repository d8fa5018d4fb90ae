using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using GALRARIX.LED;
using GALRARIX.Options;
using Microsoft.VisualBasic;
using Xunit;

namespace Baseball_Scoreboard_Pro.Tests
{
    public class OptionsTests
    {
        /// <summary>
        /// Name of the settings section the saved options go to; the finally block below deletes it
        /// again.
        /// </summary>
        private const string TestProgram = "OptionsTests Program";

        /// <summary>
        /// The same option names the start of the program defines, one of each kind; a key and a
        /// sound share the name "Buzzer" as in modScoreboard.
        /// </summary>
        private static OptionStore NewStore()
        {
            var Store = new OptionStore();
            Store.AddKey("Buzzer", "Scoreboard", Keys.Z);
            Store.AddColor("Scores", Color.Red);
            Store.AddText("Title", "Scoreboard");
            Store.AddPicture("TeamLogoHome");
            Store.AddSound("Buzzer", "/tmp/buzzer.wav");
            Store.AddDigitType("DigitType", LEDTypeEnum.Segments);
            return Store;
        }

        [Fact]
        public void SavedOptionsComeBackThroughLoadFromRegistry()
        {
            try
            {
                // Every kind of option gets a value other than its default, so each one loaded
                // below can only have come from the saved settings.
                var Saved = NewStore();
                Saved["Buzzer"] = Keys.Q;
                Saved.set_Color("Scores", Color.Blue);
                Saved.set_Text("Title", "Home Field");
                Saved.set_Picture("TeamLogoHome", "/tmp/logo.png");
                Saved.set_Sound("Buzzer", "/tmp/horn.wav");
                Saved.set_DigitType("DigitType", LEDTypeEnum.Dots59);
                Saved.SaveToRegistry(TestProgram);

                // A fresh store with the same definitions starts at the defaults; only
                // LoadFromRegistry can bring in the saved values.
                var Loaded = NewStore();
                Loaded.LoadFromRegistry(TestProgram);
                Assert.Equal(Keys.Q, Loaded["Buzzer"]);
                // Compared as ARGB, because Color equality also compares the name, and Color.Blue
                // is a named color while the loaded one need not be.
                Assert.Equal(Color.Blue.ToArgb(), Loaded.get_Color("Scores").ToArgb());
                Assert.Equal("Home Field", Loaded.get_Text("Title"));
                Assert.Equal("/tmp/logo.png", Loaded.get_Picture("TeamLogoHome"));
                Assert.Equal("/tmp/horn.wav", Loaded.get_Sound("Buzzer"));
                Assert.Equal(LEDTypeEnum.Dots59, Loaded.get_DigitType("DigitType"));
                // Saving and loading change the sound but never its default, which stays the one
                // given to AddSound.
                Assert.Equal("/tmp/buzzer.wav", Loaded.get_SoundDefault("Buzzer"));
            }
            finally
            {
                // Runs even when an assertion fails, so the next run does not start from values
                // left by this one.
                Interaction.DeleteSetting(TestProgram);
            }
        }

        [Fact]
        public void CopyKeepsTheTwoStoresApart()
        {
            var Live = NewStore();
            var Page = new OptionStore();
            // After the copy, a change to either store must not reach the other, in either
            // direction.
            Page.Copy(ref Live);
            Assert.Equal("Scoreboard", Page.get_Text("Title"));

            Page.set_Text("Title", "Changed");
            Page["Buzzer"] = Keys.X;
            Assert.Equal("Scoreboard", Live.get_Text("Title"));
            Assert.Equal(Keys.Z, Live["Buzzer"]);

            Live.set_Text("Title", "Live");
            Assert.Equal("Changed", Page.get_Text("Title"));
        }

        [Fact]
        public void ColorTransferWritesAColorSelectsChangeIntoTheStore()
        {
            var Store = NewStore();
            var Transfer = new ColorTransfer(ref Store);
            var Select = new ColorSelect { Name = "csScores" };
            string ColorName = "Scores";
            // The ref parameters need variables, not literals.
            Transfer.AddColorSelect(ref Select, ref ColorName);
            Transfer.LoadFromStore("");
            Assert.Equal(Color.Red, Select.SelectedColor);

            // Changing the control writes through to the store at once, with no separate save.
            Select.SelectedColor = Color.Green;
            Assert.Equal(Color.Green, Store.get_Color("Scores"));

            // LoadFromDefaults puts the default into both the store and the bound control.
            Transfer.LoadFromDefaults("");
            Assert.Equal(Color.Red, Store.get_Color("Scores"));
            Assert.Equal(Color.Red, Select.SelectedColor);
            Select.Dispose();
        }

        private static KeySelect AddKeySelect(KeyTransfer Transfer, string ControlName, string KeyName)
        {
            var Select = new KeySelect { Name = ControlName };
            Transfer.AddKeySelect(ref Select, ref KeyName);
            return Select;
        }

        /// <summary>
        /// A key pressed on the control, as the form sends it.
        /// </summary>
        private static void PressKey(KeySelect Select, Keys Key)
        {
            // OnKeyDown is protected, so it is reached through reflection, which gives the control
            // the key as if the form had sent it.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Select, new object[] { new KeyEventArgs(Key) });
        }

        [Fact]
        public void KeyTransferLoadFromDefaultsPutsTheDefaultKeysBack()
        {
            var Store = NewStore();
            var Transfer = new KeyTransfer(ref Store);
            var ksBuzzer = AddKeySelect(Transfer, "ksBuzzer", "Buzzer");
            Transfer.LoadFromStore("");
            Assert.Equal(Keys.Z, ksBuzzer.KeyCode);

            ksBuzzer.KeyCode = Keys.Q;
            Assert.Equal(Keys.Q, Store["Buzzer"]);

            Transfer.LoadFromDefaults("");
            Assert.Equal(Keys.Z, Store["Buzzer"]);
            Assert.Equal(Keys.Z, ksBuzzer.KeyCode);
            ksBuzzer.Dispose();
        }

        [Fact]
        public void KeyInUseIsReportedInItsGroupAndADisallowedKeyIsRefused()
        {
            var Store = NewStore();
            // Z is now taken in two groups, Buzzer's "Scoreboard" and NewGame's "Game"; a key
            // counts as in use only within its own group.
            Store.AddKey("Horn", "Scoreboard", Keys.X);
            Store.AddKey("NewGame", "Game", Keys.Z);
            var Transfer = new KeyTransfer(ref Store);
            var ksBuzzer = AddKeySelect(Transfer, "ksBuzzer", "Buzzer");
            var ksHorn = AddKeySelect(Transfer, "ksHorn", "Horn");
            var ksNewGame = AddKeySelect(Transfer, "ksNewGame", "NewGame");
            Transfer.LoadFromStore("");

            Assert.Same(ksBuzzer, Transfer.GetKeyUser(Keys.Z, "Scoreboard"));
            Assert.Same(ksNewGame, Transfer.GetKeyUser(Keys.Z, "Game"));
            Assert.Null(Transfer.GetKeyUser(Keys.Q, "Scoreboard"));

            // Return asks for a key; F1 (help) is the program's own and is refused.
            PressKey(ksHorn, Keys.Return);
            PressKey(ksHorn, Keys.F1);
            // After the refusal, the key and the stored value keep their old value of X, and the
            // label asks for another key.
            Assert.Equal(Keys.X, ksHorn.KeyCode);
            Assert.Equal(Keys.X, Store["Horn"]);
            Assert.Equal("Choose Another", ksHorn.lblKey.Text);

            // Still waiting after the refusal, the control takes the next allowed key and stores
            // it.
            PressKey(ksHorn, Keys.H);
            Assert.Equal(Keys.H, Store["Horn"]);
            ksBuzzer.Dispose();
            ksHorn.Dispose();
            ksNewGame.Dispose();
        }
    }
}
