using System;
using System.Linq;
using GALRARIX.Registration;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Xunit;

namespace Baseball_Scoreboard_Pro.Tests
{
    /// <summary>
    /// Each test uses its own program code, so its settings section ("M &amp; D Registrations\code")
    /// is its own. No test makes a password that is accepted.
    /// </summary>
    public class RegistrationTests
    {
        /// <summary>
        /// Removing the section first means every run starts with nothing registered. DeleteSetting
        /// throws ArgumentException when the section does not exist yet, as on a first run.
        /// </summary>
        private static RegMain NewReg(long ProgramCode)
        {
            try
            {
                Interaction.DeleteSetting("M & D Registrations", ProgramCode.ToString());
            }
            catch (ArgumentException)
            {
            }
            return new RegMain("Registration Test", ProgramCode, "1.0", "127.0.0.1");
        }

        [Fact]
        public void NothingRegisteredIsUnregisteredAndFeatureEnableNeedsNoDialog()
        {
            RegMain Reg = NewReg(66101);
            Reg.AddLowerProgramCode(66100);
            string FeatureName = "Web Remote";
            Assert.Equal(RegMain.RegistrationStatusEnum.Unregistered, Reg[0]);
            Assert.Equal(RegMain.FeatureStateReturn.Enable, Reg.FeatureEnable(66101, ref FeatureName));
        }

        [Fact]
        public void EnterPassRefusesDamagedPasswordsAndStoresNone()
        {
            RegMain Reg = NewReg(66102);
            string Serial = Reg.get_ComputerSerialNumber(66102);
            string PassBase = RegEncrypt.EncryptSerialToPassBase(ref Serial);
            // Only the first character differs, so this base belongs to some other serial.
            string OtherBase = (PassBase[0] == '0' ? "1" : "0") + PassBase.Substring(1);
            string Good = PassBase + "00000000";
            string WrongCheck = RegLuhn.LuhnAddCheckDigit(ref Good);
            // The 16th character, the check digit, is replaced by a different one, so only the
            // check fails.
            WrongCheck = WrongCheck.Substring(0, 15) + (WrongCheck[15] == '0' ? "1" : "0");
            string Other = OtherBase + "00000000";
            string WrongBase = RegLuhn.LuhnAddCheckDigit(ref Other);
            // a first date digit that decodes to 10
            string BadDate = PassBase + Conversion.Hex((Convert.ToInt32(PassBase.Substring(0, 1), 16) + 10) % 16) + "0000000";
            BadDate = RegLuhn.LuhnAddCheckDigit(ref BadDate);

            EnterPass Form = new EnterPass(ref Reg);
            try
            {
                Form.Show();
                // Each damaged password must name its own fault in the result text.
                foreach (var Case in new[] { (WrongCheck, "check digit"), (WrongBase, "not for this serial"), (BadDate, "date part") })
                {
                    string Password = Case.Item1;
                    Form.txtPassword.Text = RegEncrypt.FormatPassword(ref Password);
                    Form.btnOK.PerformClick();
                    Assert.Contains(Case.Item2, Form.lblResult.Text);
                    // A refused password is never stored, and the form stays open for another try.
                    Assert.Equal("", Reg.get_ComputerPassword(66102));
                    Assert.True(Form.Visible);
                }
            }
            finally
            {
                Form.Dispose();
            }
        }

        [Fact]
        public void ClockSetBeforeLastRunMakesUsedDaysNegativeAndStartUpOffersNoRun()
        {
            RegMain Reg = NewReg(66103);
            Reg.TrialDays(30);
            Assert.Equal(0, Reg.UsedDays());
            StartUp Form = new StartUp(ref Reg);
            Assert.True(Form.btnRun.Enabled);
            Form.Dispose();

            // A LastRun three days ahead of now looks like the clock was set back, which makes the
            // used days negative.
            Interaction.SaveSetting("M & D Registrations", "66103", "LastRun", Conversions.ToString(DateAndTime.Now.AddDays(3)));
            Assert.True(Reg.UsedDays() < 0);
            Form = new StartUp(ref Reg);
            Assert.False(Form.btnRun.Enabled);
            // With Run disabled, the action the form reports is Quit.
            Assert.Equal(StartUp.UserActionEnum.StartUpActionQuit, Form.UserAction);
            Form.Dispose();
        }

        [Fact]
        public void StartUpOffersNoRunAfterTheTrialDaysOrWithoutATrial()
        {
            RegMain Reg = NewReg(66104);
            // A first run 40 days ago is past the 30 trial days set next.
            Interaction.SaveSetting("M & D Registrations", "66104", "FirstRun", Conversions.ToString(DateAndTime.Now.AddDays(-40)));
            Reg.TrialDays(30);
            StartUp Form = new StartUp(ref Reg);
            Assert.False(Form.btnRun.Enabled);
            Form.Dispose();
            // With no trial at all, Run stays disabled as well.
            Reg.TrialNone();
            Form = new StartUp(ref Reg);
            Assert.False(Form.btnRun.Enabled);
            Form.Dispose();
        }

        [Fact]
        public void ComputerSerialNumberIsStableAndLuhnValid()
        {
            // Two separate RegMain objects must give the same serial, 15 characters with a valid
            // Luhn check.
            string First = NewReg(66105).get_ComputerSerialNumber(66105);
            string Second = NewReg(66105).get_ComputerSerialNumber(66105);
            Assert.Equal(15, First.Length);
            Assert.Equal(First, Second);
            Assert.True(RegLuhn.LuhnCheckValue(ref First));
        }

        [Fact]
        public void TheProgramsLowerCodesFollow1111AndEnableWithNothingRegistered()
        {
            RegMain Reg = modScoreboard.MyReg;
            // The program's own code comes first, then the lower codes in this order.
            Assert.Equal(new long[] { 1111, 1075, 1046, 1045 }, Reg.ProgramCodes.Cast<long>());
            string FeatureName = "Control Screen";
            Assert.Equal(RegMain.FeatureStateReturn.Enable, Reg.FeatureEnable(modScoreboard.cProgramCodeWITHControlScreen, ref FeatureName));
            FeatureName = "Web Remote";
            Assert.Equal(RegMain.FeatureStateReturn.Enable, Reg.FeatureEnable(modScoreboard.cProgramCodeWITHControlScreenWebRemote, ref FeatureName));
        }

        [Fact]
        public void NoDongleIsFound()
        {
            Assert.Empty(GALRARIX.Unikeys.Dongles.LogonKeys(4029, 35433, 0, 0));
        }
    }
}
