/*
 * Draws one character as a display digit on a black, double-buffered user control, choosing among
 * seven-segment bars, a 5-by-9 dot grid or an ordinary font according to DigitType. The control
 * owns the settings (text, digit size, font, colour) and holds one drawing object derived from
 * DigitBase; on every paint it copies those settings into that object and hands it the Graphics
 * for that paint. The seven-segment styles share one lookup that turns the character into on/off
 * calls for segments 1 to 7, and each style decides how to render a lit segment. FontSize fixes
 * the control's height and derives its width.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace GALRARIX.LED
{
    internal partial class LEDDigit : UserControl
    {
        /// <summary>
        /// Single character shown; the Text setter refuses longer values, so this stays at most one
        /// character long.
        /// </summary>
        private string m_sText;
        /// <summary>
        /// Current style; kept in step with m_oDigitClass by the DigitType setter and the
        /// constructor.
        /// </summary>
        private LEDTypeEnum m_lLEDType;
        /// <summary>
        /// Digit height in pixels; also the control height, and at least 9 whenever set through
        /// FontSize.
        /// </summary>
        private int m_iFontSize;
        /// <summary>
        /// Font used only by the FontDigit style; the segment and dot styles ignore it.
        /// </summary>
        private Font m_oFontDigitFont;

        public LEDTypeEnum DigitType
        {
            get
            {
                return m_lLEDType;
            }
            // Replaces the drawing object only when the style really changes, so setting the same
            // value does not repaint. The control size is left alone because every style draws
            // into the same box.
            set
            {
                if (value != m_lLEDType)
                {
                    m_lLEDType = value;
                    switch (m_lLEDType)
                    {
                        case LEDTypeEnum.Dots59:
                            m_oDigitClass = new Dots59();
                            break;
                        // Segments and any enum value without its own case both fall here, so
                        // m_oDigitClass is never left unset.
                        default:
                            m_oDigitClass = new Segments();
                            break;
                        case LEDTypeEnum.SegmentsThicker:
                            m_oDigitClass = new SegmentsThicker();
                            break;
                        case LEDTypeEnum.Font:
                            m_oDigitClass = new FontDigit();
                            break;
                    }

                    Refresh();
                }
            }
        }

        public int FontSize
        {
            get { return m_iFontSize; }
            // Values below 9 are raised to 9. At 9 the thin segment thickness and the dot spacing
            // work out to Int(9/9) = 1 pixel; anything smaller would make them 0.
            set
            {
                if (value < 9)
                {
                    value = 9;
                }

                if (value != m_iFontSize)
                {
                    m_iFontSize = value;
                    // The size must be recalculated before repainting, because the drawing objects
                    // centre themselves within the control's Size.
                    RecalculateSize();
                    Refresh();
                }
            }
        }

        public Font FontDigitFont
        {
            get
            {
                return m_oFontDigitFont;
            }
            // Repaints on every assignment, even when the same font is set again.
            set
            {
                m_oFontDigitFont = value;
                Refresh();
            }
        }

        [BrowsableAttribute(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get
            {
                return m_sText;
            }
            // Strings.Len counts null as 0, so null and one-character strings pass, while a longer
            // string is ignored without error and the old text stays. The Visual Basic comparison
            // treats null and empty as equal, so switching between them does not repaint.
            set
            {
                if (Strings.Len(value) > 1) { return; }
                if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(value, m_sText, false) != 0) { m_sText = value; Refresh(); }
            }
        }

        /// <summary>
        /// Event handlers and fields are set before InitializeComponent, and the size is computed
        /// last so that it overrides any size left by the designer code. The initial digit is "8"
        /// in thin segments at 100 pixels high.
        /// </summary>
        public LEDDigit() : base()
        {
            Paint += new PaintEventHandler(LEDDigit_Paint);
            PreviewKeyDown += new PreviewKeyDownEventHandler(LEDDigit_PreviewKeyDown);

            m_sText = "8";
            m_lLEDType = LEDTypeEnum.Segments;
            m_iFontSize = 100;
            // Keeps the control's font at construction time as the starting digit font; later
            // changes to the control's Font are not copied here.
            m_oFontDigitFont = Font;
            m_oDigitClass = new Segments();

            InitializeComponent();
            RecalculateSize();
        }

        /// <summary>
        /// The control is 5/9 as wide as it is tall, matching the dot grid's aspect. For FontSize
        /// 100 the width is Round(500 / 9) = Round(55.56) = 56, giving 56 by 100.
        /// </summary>
        private void RecalculateSize()
        {
            Size = new Size(checked((int)System.Math.Round((double)m_iFontSize * 5 / (double)9)), m_iFontSize);
        }

        /// <summary>
        /// The drawing object keeps no settings between paints, so every paint refreshes all five
        /// of them before drawing; this lets property setters change the control alone and simply
        /// call Refresh.
        /// </summary>
        private void LEDDigit_Paint(object sender, PaintEventArgs e)
        {
            var oClass = m_oDigitClass;
            oClass.Size = Size;
            oClass.DigitSize = m_iFontSize;
            oClass.ForeColor = ForeColor;
            oClass.Text = m_sText;
            oClass.Font = m_oFontDigitFont;
            oClass.DrawWithGraphics(e.Graphics);
            oClass = null!;
        }

        /// <summary>
        /// Marks the arrow keys as input keys, so the control receives them as key events instead
        /// of WinForms using them to move focus.
        /// </summary>
        private void LEDDigit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left | e.KeyCode == Keys.Right | e.KeyCode == Keys.Up | e.KeyCode == Keys.Down)
            {
                e!.IsInputKey = true;
            }
        }

        /// <summary>
        /// Current drawing object for the chosen style; the constructor assigns it and DigitType
        /// replaces it.
        /// </summary>
        private DigitBase? m_oDigitClass;

        /// <summary>
        /// Base of the rendering styles. The host fills in the public properties, then calls
        /// DrawWithGraphics; subclasses implement Draw and read the Graphics property.
        /// </summary>
        private abstract class DigitBase
        {
            public Size Size { get; set; }
            public int DigitSize { get; set; }
            public Color ForeColor { get; set; }
            public string? Text { get; set; }
            public Font? Font { get; set; }
            private Graphics? m_oGraphics;
            public Graphics? Graphics
            {
                get { return m_oGraphics; }
            }

            protected abstract void Draw();
            /// <summary>
            /// Graphics is only set for the duration of Draw and is cleared afterwards, so it is
            /// usable only from inside Draw.
            /// </summary>
            public void DrawWithGraphics(Graphics MyGraphics)
            {
                m_oGraphics = MyGraphics;
                Draw();
                m_oGraphics = null;
            }
        }

        /// <summary>
        /// Shared character lookup for the styles that build a digit from seven segments;
        /// subclasses say how one segment is shown.
        /// </summary>
        private abstract class SevenSegmentDigit : DigitBase
        {
            protected abstract void SetSegment(int Segment, bool IsOn);
            /// <summary>
            /// Calls SetSegment once for each segment 1 to 7, in that order, with its on or off
            /// state. Numbering follows SegmentsBase: 1 top, 2 upper left, 3 upper right, 4 middle,
            /// 5 lower left, 6 lower right, 7 bottom. For "7" only segments 1, 3 and 6 are on.
            /// </summary>
            protected void DrawSegmentsForText()
            {
                string sText = Text!;
                // The comparisons are case-sensitive, so each letter is tested in both cases. Only
                // A, D, E, H, the minus sign and 0 to 9 are mapped.
                if ((string.Compare(sText, "A", false) == 0) | (string.Compare(sText, "a", false) == 0))
                {
                    SetSegment(1, true);
                    SetSegment(2, true);
                    SetSegment(3, true);
                    SetSegment(4, true);
                    SetSegment(5, true);
                    SetSegment(6, true);
                    SetSegment(7, false);
                }
                else if ((string.Compare(sText, "D", false) == 0) | (string.Compare(sText, "d", false) == 0))
                {
                    SetSegment(1, false);
                    SetSegment(2, false);
                    SetSegment(3, true);
                    SetSegment(4, true);
                    SetSegment(5, true);
                    SetSegment(6, true);
                    SetSegment(7, true);
                }
                else if ((string.Compare(sText, "E", false) == 0) | (string.Compare(sText, "e", false) == 0))
                {
                    SetSegment(1, true);
                    SetSegment(2, true);
                    SetSegment(3, false);
                    SetSegment(4, true);
                    SetSegment(5, true);
                    SetSegment(6, false);
                    SetSegment(7, true);
                }
                else if ((string.Compare(sText, "H", false) == 0) | (string.Compare(sText, "h", false) == 0))
                {
                    SetSegment(1, false);
                    SetSegment(2, true);
                    SetSegment(3, true);
                    SetSegment(4, true);
                    SetSegment(5, true);
                    SetSegment(6, true);
                    SetSegment(7, false);
                }
                else if (string.Compare(sText, "-", false) == 0)
                {
                    SetSegment(1, false);
                    SetSegment(2, false);
                    SetSegment(3, false);
                    SetSegment(4, true);
                    SetSegment(5, false);
                    SetSegment(6, false);
                    SetSegment(7, false);
                }
                else if (string.Compare(sText, "0", false) == 0)
                {
                    SetSegment(1, true);
                    SetSegment(2, true);
                    SetSegment(3, true);
                    SetSegment(4, false);
                    SetSegment(5, true);
                    SetSegment(6, true);
                    SetSegment(7, true);
                }
                else if (string.Compare(sText, "1", false) == 0)
                {
                    SetSegment(1, false);
                    SetSegment(2, false);
                    SetSegment(3, true);
                    SetSegment(4, false);
                    SetSegment(5, false);
                    SetSegment(6, true);
                    SetSegment(7, false);
                }
                else if (string.Compare(sText, "2", false) == 0)
                {
                    SetSegment(1, true);
                    SetSegment(2, false);
                    SetSegment(3, true);
                    SetSegment(4, true);
                    SetSegment(5, true);
                    SetSegment(6, false);
                    SetSegment(7, true);
                }
                else if (string.Compare(sText, "3", false) == 0)
                {
                    SetSegment(1, true);
                    SetSegment(2, false);
                    SetSegment(3, true);
                    SetSegment(4, true);
                    SetSegment(5, false);
                    SetSegment(6, true);
                    SetSegment(7, true);
                }
                else if (string.Compare(sText, "4", false) == 0)
                {
                    SetSegment(1, false);
                    SetSegment(2, true);
                    SetSegment(3, true);
                    SetSegment(4, true);
                    SetSegment(5, false);
                    SetSegment(6, true);
                    SetSegment(7, false);
                }
                else if (string.Compare(sText, "5", false) == 0)
                {
                    SetSegment(1, true);
                    SetSegment(2, true);
                    SetSegment(3, false);
                    SetSegment(4, true);
                    SetSegment(5, false);
                    SetSegment(6, true);
                    SetSegment(7, true);
                }
                else if (string.Compare(sText, "6", false) == 0)
                {
                    SetSegment(1, true);
                    SetSegment(2, true);
                    SetSegment(3, false);
                    SetSegment(4, true);
                    SetSegment(5, true);
                    SetSegment(6, true);
                    SetSegment(7, true);
                }
                else if (string.Compare(sText, "7", false) == 0)
                {
                    SetSegment(1, true);
                    SetSegment(2, false);
                    SetSegment(3, true);
                    SetSegment(4, false);
                    SetSegment(5, false);
                    SetSegment(6, true);
                    SetSegment(7, false);
                }
                else if (string.Compare(sText, "8", false) == 0)
                {
                    SetSegment(1, true);
                    SetSegment(2, true);
                    SetSegment(3, true);
                    SetSegment(4, true);
                    SetSegment(5, true);
                    SetSegment(6, true);
                    SetSegment(7, true);
                }
                else if (string.Compare(sText, "9", false) == 0)
                {
                    SetSegment(1, true);
                    SetSegment(2, true);
                    SetSegment(3, true);
                    SetSegment(4, true);
                    SetSegment(5, false);
                    SetSegment(6, true);
                    SetSegment(7, true);
                }
                else
                {
                    // Any other character, including an empty or null text, lights no segment.
                    SetSegment(1, false);
                    SetSegment(2, false);
                    SetSegment(3, false);
                    SetSegment(4, false);
                    SetSegment(5, false);
                    SetSegment(6, false);
                    SetSegment(7, false);
                }
            }
        }

        private abstract partial class SegmentsBase : SevenSegmentDigit
        {
            /// <summary>
            /// Half the bar thickness, rounded down; used as the inset of every segment from the
            /// digit edge.
            /// </summary>
            private int ThickH;
            /// <summary>
            /// Length of one segment, counted between the joints at its ends.
            /// </summary>
            private int WHSize;
            /// <summary>
            /// Horizontal and vertical margins that centre the digit box inside Size; they are
            /// stored for the segment drawing.
            /// </summary>
            private int XOffset;
            private int YOffset;
            protected abstract int GetThickness();
            /// <summary>
            /// Works out the layout once per paint before the lookup calls SetSegment. For
            /// DigitSize 100, Size 56x100 and thickness 11: ThickH = 5, WHSize = Int((100 - 6 - 1 -
            /// 6) / 2) = 43, the digit box is 5+1+43+1+5 = 55 wide and 99 tall, and both offsets
            /// are Round(0.5) = 0.
            /// </summary>
            protected override void Draw()
            {
                int iThickness = GetThickness();
                ThickH = checked((int)System.Math.Round(Conversion.Int((double)iThickness / 2)));
                WHSize = checked((int)System.Math.Round(Conversion.Int((double)(DigitSize - (ThickH + 1) - 1 - (ThickH + 1)) / 2)));
                XOffset = checked((int)System.Math.Round((double)(Size.Width - (ThickH + 1 + WHSize + 1 + ThickH)) / 2));
                YOffset = checked((int)System.Math.Round((double)(Size.Height - (ThickH + 1 + WHSize + 1 + WHSize + 1 + ThickH)) / 2));
                DrawSegmentsForText();
            }

            protected override void SetSegment(int Segment, bool IsOn)
            {
                // An unlit segment draws nothing, so the black background shows in its place.
                if (!IsOn) { return; }
                switch (Segment)
                {
                    case 1:
                        // S1 = Up
                        DrawSegment(ThickH, ThickH, OrientationEnum.Horizontal);
                        break;
                    case 2:
                        // S2 = Up-Left
                        DrawSegment(ThickH, ThickH, OrientationEnum.Vertical);
                        break;
                    case 3:
                        // S3 = Up-right
                        DrawSegment(checked(ThickH + WHSize + 1), ThickH, OrientationEnum.Vertical);
                        break;
                    case 4:
                        // S4 = Middle
                        DrawSegment(ThickH, checked(ThickH + 1 + WHSize), OrientationEnum.Horizontal);
                        break;
                    case 5:
                        // S5 = Low-left
                        DrawSegment(ThickH, checked(ThickH + 1 + WHSize), OrientationEnum.Vertical);
                        break;
                    case 6:
                        // S6 = Low-right
                        checked { DrawSegment(ThickH + WHSize + 1, ThickH + 1 + WHSize, OrientationEnum.Vertical); }
                        break;
                    case 7:
                        // S7 = Down 
                        DrawSegment(ThickH, checked(ThickH + 1 + WHSize * 2 + 1), OrientationEnum.Horizontal);
                        break;
                }
            }
        }

        /// <summary>
        /// Thin bars: thickness is a ninth of the digit height, rounded down, so 11 pixels at
        /// height 100.
        /// </summary>
        private class Segments : SegmentsBase
        {
            protected override int GetThickness()
            {
                return checked((int)System.Math.Round(Conversion.Int(DigitSize / (double)9)));
            }
        }

        /// <summary>
        /// Thicker bars: thickness is a seventh of the digit height, rounded down, so 14 pixels at
        /// height 100, giving ThickH 7 and WHSize 41.
        /// </summary>
        private class SegmentsThicker : SegmentsBase
        {
            protected override int GetThickness()
            {
                return checked((int)System.Math.Round(Conversion.Int(DigitSize / (double)7)));
            }
        }

        private class Dots59 : SevenSegmentDigit
        {
            private const int DOTS_WIDE = 5;
            private const int DOTS_HIGH = 9;
            /// <summary>
            /// Lit dots, indexed [column, row] from 1; index 0 in each dimension is allocated but
            /// never read.
            /// </summary>
            private bool[,] CircleArray;

            public Dots59()
            {
                CircleArray = new bool[DOTS_WIDE + 1, DOTS_HIGH + 1];
            }

            private int XOffset;
            private int YOffset;

            /// <summary>
            /// The dot pitch equals the dot diameter, a ninth of the digit height rounded down, so
            /// dots just touch. At height 100 the pitch is 11, the grid is 55 by 99, and it is
            /// centred with offsets Round(0.5) = 0 in the 56x100 control.
            /// </summary>
            protected override void Draw()
            {
                int iDotSpacing = checked((int)System.Math.Round(Conversion.Int(DigitSize / (double)9)));
                XOffset = checked((int)System.Math.Round((double)(Size.Width - DOTS_WIDE * iDotSpacing) / 2));
                YOffset = checked((int)System.Math.Round((double)(Size.Height - DOTS_HIGH * iDotSpacing) / 2));
                int X;
                int Y;

                // The grid is cleared on every paint, since it also holds the previous character.
                for (X = 1; X <= DOTS_WIDE; X++)
                {
                    for (Y = 1; Y <= DOTS_HIGH; Y++)
                    {
                        CircleArray[X, Y] = false;
                    }
                }

                // SetSegment only marks cells in the grid. The dots are drawn after all seven segments
                // have been resolved.
                DrawSegmentsForText();
                // A single brush is shared by all dots of this paint and released once they are
                // drawn.
                var oBrush = new SolidBrush(ForeColor);
                for (X = 1; X <= DOTS_WIDE; X++)
                {
                    for (Y = 1; Y <= DOTS_HIGH; Y++)
                    {
                        if (CircleArray[X, Y])
                        {
                            Rectangle oRectangle = default;
                            oRectangle.X = checked(XOffset + (X - 1) * iDotSpacing);
                            oRectangle.Y = checked(YOffset + (Y - 1) * iDotSpacing);
                            oRectangle.Width = iDotSpacing;
                            oRectangle.Height = iDotSpacing;
                            Graphics!.FillEllipse(oBrush, oRectangle);
                        }
                    }
                }
                oBrush.Dispose();
            }

            /// <summary>
            /// Turns a segment into grid cells. Vertical segments cover five rows of column 1 or 5,
            /// with the upper ones on rows 1 to 5 and the lower ones on rows 5 to 9, so both share
            /// the middle row. Horizontal segments fill a whole row: 1, 5 or 9. For "1", segments 3
            /// and 6 light column 5 from row 1 to 9.
            /// </summary>
            protected override void SetSegment(int Segment, bool IsOn)
            {
                if (IsOn)
                {
                    const int MIDDLE_ROW = 5;
                    int I;
                    // The first loop handles the vertical segments only; horizontal segment
                    // numbers match no case here.
                    for (I = 1; I <= MIDDLE_ROW; I = checked(I + 1))
                    {
                        switch (Segment)
                        {
                            case 2:
                                // S2 = Up-Left
                                CircleArray[1, I] = true;
                                break;
                            case 3:
                                // S3 = Up-right
                                CircleArray[5, I] = true;
                                break;
                            case 4:
                                // S4 = Middle
                                break;
                            case 5:
                                // S5 = Low-left
                                CircleArray[1, checked(MIDDLE_ROW - 1 + I)] = true;
                                break;
                            case 6:
                                // S6 = Low-right
                                CircleArray[5, checked(MIDDLE_ROW - 1 + I)] = true;
                                break;
                            case 7:
                                // S7 = Down
                                break;
                        }
                    }

                    // The second loop handles the horizontal segments only, each filling all five
                    // columns of its row.
                    for (I = 1; I <= DOTS_WIDE; I = checked(I + 1))
                    {
                        switch (Segment)
                        {
                            case 1:
                                // S1 = Up
                                CircleArray[I, 1] = true;
                                break;
                            case 2:
                                // S2 = Up-Left
                                break;
                            case 3:
                                // S3 = Up-right
                                break;
                            case 4:
                                // S4 = Middle
                                CircleArray[I, MIDDLE_ROW] = true;
                                break;
                            case 5:
                                // S5 = Low-left
                                break;
                            case 6:
                                // S6 = Low-right
                                break;
                            case 7:
                                // S7 = Down 
                                CircleArray[I, DOTS_HIGH] = true;
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws the text in the chosen font, centred; DigitSize is not used, so the glyph size
        /// comes from the font alone.
        /// </summary>
        private class FontDigit : DigitBase
        {
            protected override void Draw()
            {
                Graphics!.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                // Measuring and drawing both use GenericTypographic, so the measured box matches
                // what is drawn and the centring holds without the default extra padding.
                var oSizeF = Graphics.MeasureString(Text, Font, Point.Empty, StringFormat.GenericTypographic);
                using (var oBrush = new SolidBrush(ForeColor))
                {
                    Graphics.DrawString(Text, Font, oBrush, (Size.Width - oSizeF.Width) / 2, ((float)Size.Height - oSizeF.Height) / 2, StringFormat.GenericTypographic);
                }
            }
        }
        /// <summary>
        /// Tells DrawSegment whether a segment runs across or down from the corner it is given.
        /// </summary>
        private enum OrientationEnum
        {
            Horizontal = 0,
            Vertical = 1
        }
    }
}
