using GALRARIX.Registration;
using Xunit;

namespace Baseball_Scoreboard_Pro.Tests
{
    public class RegLuhnTests
    {
        [Fact]
        public void AddedCheckDigitPassesAndAChangedDigitFails()
        {
            string Value = "3A7F0C12";
            string WithCheck = RegLuhn.LuhnAddCheckDigit(ref Value);
            Assert.Equal(Value.Length + 1, WithCheck.Length);
            Assert.True(RegLuhn.LuhnCheckValue(ref WithCheck));

            // The third character becomes 8 or 9, always different from what it was.
            string Changed = WithCheck.Substring(0, 2) + (WithCheck[2] == '8' ? '9' : '8') + WithCheck.Substring(3);
            Assert.False(RegLuhn.LuhnCheckValue(ref Changed));
        }
    }
}
