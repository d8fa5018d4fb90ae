using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GALRARIX.Handlers;
using GALRARIX.LED;
using Xunit;

namespace Baseball_Scoreboard_Pro.Tests
{
    public class HandlersTests
    {
        /// <summary>A NumberHandler with an LEDNumber sized for Max, joined as the scoreboard joins them.</summary>
        private static NumberHandler NewNumber(long Min, long Max, bool CanClear, bool UpDown, bool Calc, out LEDNumber Led)
        {
            Led = new LEDNumber();
            Led.MaxValue = Max;
            var Handler = new NumberHandler(Min, Max, CanClear, UpDown, Calc);
            // The out parameter, already assigned, is passed on by ref, so the handler gets the
            // same LED the caller receives.
            Handler.AddLEDNumber(ref Led);
            return Handler;
        }

        /// <summary>Raises KeyDown on the control as a key press on it does.</summary>
        private static void Press(Control Target, params Keys[] KeyCodes)
        {
            // OnKeyDown is protected. Invoking it raises KeyDown without focus or a shown form.
            MethodInfo OnKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (Keys KeyCode in KeyCodes)
            {
                OnKeyDown.Invoke(Target, new object[] { new KeyEventArgs(KeyCode) });
            }
        }

        [Fact]
        public void TypingOneThenTwoSetsTwelveAndTheLedShowsIt()
        {
            var Handler = NewNumber(0, 99, true, true, true, out LEDNumber Led);
            NumberHandler.ValueChangedReason Reason = NumberHandler.ValueChangedReason.ValueProperty;
            Handler.ValueChanged += (v, r) => Reason = r;
            // Top-row and keypad digits both count as digits.
            Press(Led, Keys.D1, Keys.NumPad2);
            Assert.Equal("12", Handler.Value);
            Assert.Equal(NumberHandler.ValueChangedReason.UserEntry, Reason);
            Assert.Equal(new[] { "1", "2" }, Led.Controls.Cast<LEDDigit>().Select(d => d.Text).ToArray());
            Led.Dispose();
        }

        [Fact]
        public void TypedValueAboveMaxIsRefused()
        {
            var Handler = NewNumber(0, 3, false, false, false, out LEDNumber Led);
            Handler.Value = "2";
            // 7 is above Max 3, so both the value and the LED keep 2.
            Press(Led, Keys.D7);
            Assert.Equal("2", Handler.Value);
            Assert.Equal("2", Led.Text);
            Led.Dispose();
        }

        [Fact]
        public void DigitThatOverflowsTheEntryStartsANewOne()
        {
            var Handler = NewNumber(0, 99, false, false, false, out LEDNumber Led);
            // 1,3 gives 13. Another 1 would make 131, above 99, so a new entry starts: 1, then 15.
            Press(Led, Keys.D1, Keys.D3, Keys.D1, Keys.D5);
            Assert.Equal("15", Handler.Value);
            Led.Dispose();
        }

        [Fact]
        public void PlusAndMinusWithMultiDigitCalcAddAndTakeTheTypedAmount()
        {
            var Handler = NewNumber(0, 99, false, false, true, out LEDNumber Led);
            Handler.Value = "5";
            // With Calc on, Add or minus followed by digits applies the typed amount: 5+3 = 8,
            // 8+12 = 20, 20-4 = 16.
            Press(Led, Keys.Add, Keys.D3);
            Assert.Equal("8", Handler.Value);
            Press(Led, Keys.Add, Keys.D1, Keys.D2);
            Assert.Equal("20", Handler.Value);
            Press(Led, Keys.OemMinus, Keys.D4);
            Assert.Equal("16", Handler.Value);
            Led.Dispose();
        }

        [Fact]
        public void UpAndDownStepByOneAndStopAtTheBounds()
        {
            // 1 goes up to 2 and stays at Max. 2 goes down to 0 and stays at Min.
            var Handler = NewNumber(0, 2, false, true, false, out LEDNumber Led);
            Handler.Value = "1";
            Press(Led, Keys.Up, Keys.Up);
            Assert.Equal("2", Handler.Value);
            Press(Led, Keys.Down, Keys.Down, Keys.Down);
            Assert.Equal("0", Handler.Value);
            Led.Dispose();
        }

        [Fact]
        public void ClearKeyEmptiesACanClearNumberAndSetsMinOtherwise()
        {
            // CanClear gives an empty value. Without it, as below, Clear sets Min, which is 1.
            var Handler = NewNumber(0, 9, true, false, false, out LEDNumber Led);
            Handler.ClearKey = Keys.Delete;
            Handler.Value = "4";
            Press(Led, Keys.Delete);
            Assert.Equal("", Handler.Value);
            Assert.Equal("", Led.Text);

            var Fixed = NewNumber(1, 9, false, false, false, out LEDNumber FixedLed);
            Fixed.ClearKey = Keys.Delete;
            Fixed.Value = "4";
            Press(FixedLed, Keys.Delete);
            Assert.Equal("1", Fixed.Value);
            Led.Dispose();
            FixedLed.Dispose();
        }

        [Fact]
        public void CancellingValueChangingKeepsTheOldValue()
        {
            var Handler = NewNumber(0, 9, false, false, false, out LEDNumber Led);
            // Cancel is a ref parameter. Setting it on every change keeps the starting value.
            Handler.ValueChanging += (string OldValue, string NewValue, NumberHandler.ValueChangingReason Reason, ref bool Cancel) => Cancel = true;
            Press(Led, Keys.D5);
            Assert.Equal("0", Handler.Value);
            Assert.Equal("0", Led.Text);
            Led.Dispose();
        }

        [Fact]
        public void NothingChangesWhileAllowUserEntryIsFalse()
        {
            var Handler = NewNumber(0, 9, true, true, true, out LEDNumber Led);
            Handler.ClearKey = Keys.Delete;
            // Digits, Up, Add and Clear are all refused. The counter would catch even an event
            // that reported an unchanged value.
            Handler.AllowUserEntry = false;
            int Changes = 0;
            Handler.ValueChanged += (v, r) => Changes++;
            Press(Led, Keys.D5, Keys.Up, Keys.Add, Keys.D1, Keys.Delete);
            Assert.Equal("0", Handler.Value);
            Assert.Equal(0, Changes);
            Led.Dispose();
        }

        [Fact]
        public void SecondsHandlerCountsDownOnItsTimeKeeper()
        {
            var Led = new LEDNumber();
            Led.MaxValue = 99;
            var Handler = new SecondsHandler(TimeSpan.FromSeconds(30), true, false, false);
            Handler.AddLEDNumber(ref Led);
            Handler.Time = TimeSpan.FromSeconds(10);
            Handler.Running = true;
            // Setting the time while the clock runs leaves it running, and listeners are told so.
            bool? Reported = null;
            Handler.RunningChanged += NewRunning => Reported = NewRunning;
            Handler.Time = TimeSpan.FromSeconds(10);
            Assert.True(Handler.Running);
            Assert.Equal(true, Reported);
            // Counting down from 10 for at least 1.1 s gives at most 8.9. The lower bound allows
            // for a slow machine.
            Thread.Sleep(1100);
            Handler.Running = false;
            // Stopped first, so the time does not move between the checks below.
            TimeSpan Shown = Handler.UpdateDisplay();
            Assert.InRange(Shown, TimeSpan.FromSeconds(5), TimeSpan.FromSeconds(8.9));
            // A clock counting down shows a second until it has fully run out.
            Assert.Equal(Math.Ceiling(Shown.TotalSeconds).ToString(), Led.Text);
            Assert.Equal(Shown, Handler.Time);
            Led.Dispose();
        }

        [Fact]
        public void TimeHandlerTakesTypedMinutesAndSeconds()
        {
            var Led = new LEDTime();
            var Handler = new TimeHandler(TimeSpan.FromMinutes(5), true, 2);
            Handler.AddLEDTime(ref Led);
            // The last two typed digits are seconds: 1,0,5 is 1:05, which is 65 seconds.
            Press(Led, Keys.D1, Keys.D0, Keys.D5);
            Assert.Equal(TimeSpan.FromSeconds(65), Handler.Time);
            Assert.Equal("1:05", Led.Text);
            Led.Dispose();
        }
    }
}
