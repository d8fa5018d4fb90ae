using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GALRARIX.Common;
using GALRARIX.LED;
using Microsoft.VisualBasic;
using Xunit;

namespace Baseball_Scoreboard_Pro.Tests
{
    public class DisplayControlsTests
    {
        private const string TestProgram = "DisplayControlsTests Program";

        /// <summary>An LEDNumber set up as frmScoreboard's designer code sets up its scores.</summary>
        private static LEDNumber NewScore(long MaxValue)
        {
            var Number = new LEDNumber();
            Number.BackColor = Color.Black;
            Number.DigitType = LEDTypeEnum.Segments;
            Number.FontSize = 45;
            Number.ForeColor = Color.FromArgb(255, 128, 0);
            Number.MaxValue = MaxValue;
            Number.PaddingHoriz = 5;
            Number.PaddingVertical = 5;
            Number.Spacing = 10;
            Number.Text = "8";
            return Number;
        }

        /// <summary>
        /// Digits are ordered by position, not by their order in Controls, so the check follows
        /// what is on screen.
        /// </summary>
        private static string[] DigitTexts(Control Display)
        {
            return Display.Controls.Cast<Control>().OrderBy(c => c.Left).Select(c => c.Text).ToArray();
        }

        [Fact]
        public void LEDNumberShowsTextRightAlignedWithBlankDigits()
        {
            using (var Number = NewScore(99L))
            {
                // On a two-digit display a single digit goes to the right, leaving the left digit
                // blank. Empty text blanks both digits.
                Number.Text = "7";
                Assert.Equal(new[] { "", "7" }, DigitTexts(Number));
                Number.Text = "";
                Assert.Equal(new[] { "", "" }, DigitTexts(Number));
            }
        }

        [Fact]
        public void LEDNumberSizesItselfAsTheDesignerPlacedIt()
        {
            // frmScoreboard's sizes: a leading digit that can only be 1 is one bar wide.
            using (var One = NewScore(9L))
            using (var Teens = NewScore(19L))
            using (var Two = NewScore(99L))
            {
                // The widths fit 25 per full digit, 5 for a one-bar digit, 10 between digits and 5
                // on each side: 5+25+5 = 35, 5+5+10+25+5 = 50, 5+25+10+25+5 = 70. The height is
                // 5+45+5 = 55.
                Assert.Equal(new Size(35, 55), One.Size);
                Assert.Equal(new Size(50, 55), Teens.Size);
                Assert.Equal(new Size(70, 55), Two.Size);
            }
        }

        [Fact]
        public void LEDTimeSplitsAtTheSeparator()
        {
            using (var Time = new LEDTime())
            {
                // A space or a dot splits the digits. A trailing separator leaves the last digit
                // blank.
                Time.Text = "12 3";
                Assert.Equal(new[] { "1", "2", "3" }, DigitTexts(Time));
                Time.Text = "5.0 ";
                Assert.Equal(new[] { "5", "0", "" }, DigitTexts(Time));
            }
        }

        [Fact]
        public void TextAutoSizeGivesLongTextASmallerFont()
        {
            using (var Form = new Form())
            {
                var Short = new Label { Size = new Size(200, 40), Text = "Home" };
                var Long = new Label { Size = new Size(200, 40), Text = "Home Team of the Valley" };
                Form.Controls.Add(Short);
                Form.Controls.Add(Long);
                // The labels are the same size, so only the length of the text differs.
                new TextAutoSize(false, Short).RefreshFont();
                new TextAutoSize(false, Long).RefreshFont();
                Assert.True(Long.Font.Size < Short.Font.Size);
                Assert.True(Long.Font.Size >= 1f);
            }
        }

        [Fact]
        public void WindowStateRestoresSavedBoundsIntoANewForm()
        {
            string AppName = TestProgram;
            string WindowName = "Control";
            try
            {
                // Two forms are used, so Load cannot pass by reading back from the form that was
                // saved.
                using (Form First = new Form())
                using (Form Second = new Form())
                {
                    First.Bounds = new Rectangle(40, 50, 420, 310);
                    Form Saving = First;
                    // A using variable is read-only and cannot be passed by ref, hence the locals.
                    new WindowState(ref AppName, ref WindowName, ref Saving).Save();

                    Form Loading = Second;
                    new WindowState(ref AppName, ref WindowName, ref Loading).Load();
                    Assert.Equal(new Rectangle(40, 50, 420, 310), Second.Bounds);
                    Assert.Equal(FormWindowState.Normal, Second.WindowState);
                }
            }
            finally
            {
                // Removes what Save stored under TestProgram, even when an assert fails.
                Interaction.DeleteSetting(TestProgram);
            }
        }

        [Fact]
        public void HighlightSurroundsTheElementAndHidesOnSelectNothing()
        {
            using (var Form = new Form { ClientSize = new Size(400, 300) })
            {
                var Panel = new Panel { Location = new Point(50, 40), Size = new Size(200, 150) };
                LEDNumber Element = NewScore(9L);
                Element.Location = new Point(20, 30);
                Panel.Controls.Add(Element);
                var MyHighlight = new Highlight { BackColor = Color.Orange, Thickness = 4L, ThicknessProportion = 1f };
                Form.Controls.Add(Panel);
                Form.Controls.Add(MyHighlight);
                Form.Show();

                MyHighlight.SelectedElement(Element, false);
                // In form coordinates the element sits at panel (50,40) plus element (20,30),
                // which is (70,70). 35x55 is a one-digit score's size.
                Rectangle Inner = new Rectangle(70, 70, 35, 55);
                // The highlight is the top bar; the other bars are the orange controls beside it.
                Rectangle Frame = Form.Controls.Cast<Control>().Where(c => c.Visible && c.BackColor == Color.Orange).Select(c => c.Bounds).Aggregate(Rectangle.Union);
                Assert.Equal(Rectangle.Inflate(Inner, 4, 4), Frame);
                // Inner inflated by 4 is (66,66,43,63). The top bar is its first 4 rows.
                Assert.Equal(new Rectangle(66, 66, 43, 4), MyHighlight.Bounds);
                // No bar may cover the element itself.
                Assert.DoesNotContain(Form.Controls.Cast<Control>(), c => c.Visible && c.BackColor == Color.Orange && c.Bounds.IntersectsWith(Inner));

                MyHighlight.SelectNothing();
                Assert.DoesNotContain(Form.Controls.Cast<Control>(), c => c.Visible && c.BackColor == Color.Orange);
                Form.Close();
            }
        }

        [Fact]
        public void KeyCodeToStrGivesNoNameToModifierKeys()
        {
            // A modifier key alone gives an empty name.
            Assert.Equal("", CommonFunctions.KeyCodeToStr(Keys.ShiftKey));
            Assert.Equal("7", CommonFunctions.KeyCodeToStr(Keys.D7));
        }
    }
}
