using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace GALRARIX.LED
{
    /// <summary>
    /// A number shown as a row of LEDDigits: as many digits as MaxValue has, the text
    /// right-aligned in them, with Spacing between the digits and PaddingHoriz / PaddingVertical
    /// around them. The control sizes itself to its digits.
    /// </summary>
    internal class LEDNumber : UserControl
    {
        private List<LEDDigit> m_oDigits = new List<LEDDigit>();
        private string m_sText = "";
        private long m_lMaxValue = 9L;
        private LEDTypeEnum m_lDigitType = LEDTypeEnum.Segments;
        private int m_iFontSize = 100;
        private Font m_oFontDigitFont;
        private int m_iSpacing;
        private int m_iPaddingHoriz;
        private int m_iPaddingVertical;

        public LEDNumber() : base()
        {
            MouseDown += new MouseEventHandler(ctl_MouseDown);
            PreviewKeyDown += new PreviewKeyDownEventHandler(LEDNumber_PreviewKeyDown);
            BackColor = Color.Black;
            ForeColor = Color.FromArgb(255, 128, 0);
            m_oFontDigitFont = Font;
            RebuildDigits();
        }

        /// <summary>
        /// The largest value shown; its number of digits is the number of digits (9 gives 1, 19
        /// and 99 give 2, 199 gives 3).
        /// </summary>
        public long MaxValue
        {
            get { return m_lMaxValue; }
            set
            {
                if (value != m_lMaxValue)
                {
                    m_lMaxValue = value;
                    RebuildDigits();
                }
            }
        }

        public LEDTypeEnum DigitType
        {
            get { return m_lDigitType; }
            set
            {
                m_lDigitType = value;
                foreach (LEDDigit oDigit in m_oDigits) { oDigit.DigitType = value; }
                LayoutDigits();
            }
        }

        /// <summary>The digit height in pixels (LEDDigit raises values below 9 to 9).</summary>
        public int FontSize
        {
            get { return m_iFontSize; }
            set
            {
                m_iFontSize = value;
                foreach (LEDDigit oDigit in m_oDigits) { oDigit.FontSize = value; }
                LayoutDigits();
            }
        }

        /// <summary>The font the digits use when DigitType is Font.</summary>
        public Font FontDigitFont
        {
            get { return m_oFontDigitFont; }
            set
            {
                m_oFontDigitFont = value;
                foreach (LEDDigit oDigit in m_oDigits) { oDigit.FontDigitFont = value; }
            }
        }

        /// <summary>Pixels between two digits.</summary>
        public int Spacing
        {
            get { return m_iSpacing; }
            set { m_iSpacing = value; LayoutDigits(); }
        }

        /// <summary>Pixels left and right of the digits.</summary>
        public int PaddingHoriz
        {
            get { return m_iPaddingHoriz; }
            set { m_iPaddingHoriz = value; LayoutDigits(); }
        }

        /// <summary>Pixels above and below the digits.</summary>
        public int PaddingVertical
        {
            get { return m_iPaddingVertical; }
            set { m_iPaddingVertical = value; LayoutDigits(); }
        }

        /// <summary>
        /// Shown right-aligned, one character a digit; digits left of a shorter text are blank and
        /// only the rightmost characters of a longer text are shown.
        /// </summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return m_sText; }
            set
            {
                m_sText = value ?? "";
                ShowText();
                base.Text = m_sText;
            }
        }

        public override Color ForeColor
        {
            get { return base.ForeColor; }
            set
            {
                base.ForeColor = value;
                foreach (LEDDigit oDigit in m_oDigits) { oDigit.ForeColor = value; }
            }
        }

        public override Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                base.BackColor = value;
                foreach (LEDDigit oDigit in m_oDigits) { oDigit.BackColor = value; }
            }
        }

        private void RebuildDigits()
        {
            int iCount = Strings.Len(Conversions.ToString(m_lMaxValue));
            SuspendLayout();
            foreach (LEDDigit oDigit in m_oDigits)
            {
                oDigit.MouseDown -= ctl_MouseDown;
                Controls.Remove(oDigit);
                oDigit.Dispose();
            }
            m_oDigits.Clear();
            for (int I = 1; I <= iCount; I++)
            {
                LEDDigit oDigit = new UnselectableDigit();
                oDigit.DigitType = m_lDigitType;
                oDigit.FontSize = m_iFontSize;
                oDigit.FontDigitFont = m_oFontDigitFont;
                oDigit.ForeColor = ForeColor;
                oDigit.BackColor = BackColor;
                oDigit.MouseDown += ctl_MouseDown;
                m_oDigits.Add(oDigit);
                Controls.Add(oDigit);
            }
            ResumeLayout(false);
            LayoutDigits();
            ShowText();
        }

        /// <summary>
        /// Places the digits and sizes the control around them. When MaxValue has more than one
        /// digit and starts with 1, the first digit can only show a 1, so it gets only the width
        /// of its right-hand bar (the digit is placed so that just that bar is inside its slot).
        /// </summary>
        private void LayoutDigits()
        {
            int X = m_iPaddingHoriz;
            int iHeight = 0;
            bool bNarrowFirst = m_oDigits.Count > 1 && Strings.Left(Conversions.ToString(m_lMaxValue), 1) == "1" && m_lDigitType != LEDTypeEnum.Font;
            checked
            {
                for (int I = 0; I < m_oDigits.Count; I++)
                {
                    LEDDigit oDigit = m_oDigits[I];
                    int iWidth = oDigit.Width;
                    if (I == 0 && bNarrowFirst)
                    {
                        int iThickness = (int)Conversion.Int(oDigit.FontSize / (double)(m_lDigitType == LEDTypeEnum.SegmentsThicker ? 7 : 9));
                        iWidth = (int)Conversion.Int(iThickness / 2.0) * 2 + 1;
                    }
                    oDigit.Location = new Point(X + iWidth - oDigit.Width, m_iPaddingVertical);
                    X += iWidth + m_iSpacing;
                    iHeight = oDigit.Height;
                }
                Size = new Size(X - m_iSpacing + m_iPaddingHoriz, iHeight + m_iPaddingVertical * 2);
            }
        }

        private void ShowText()
        {
            int iCount = m_oDigits.Count;
            string sText = Strings.Right(m_sText, iCount);
            int iBlank = iCount - Strings.Len(sText);
            for (int I = 0; I < iCount; I++)
            {
                m_oDigits[I].Text = I < iBlank ? "" : Strings.Mid(sText, I - iBlank + 1, 1);
            }
        }

        private void ctl_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicking anywhere on the number, its digits included, gives the number itself the
            // focus, so its KeyDown, Enter and Leave events fire (Mono raises Enter and Leave
            // only when the focus comes through Select).
            Select();
        }

        /// <summary>
        /// A digit that never takes the focus, so a click on it leaves the focus with the LEDNumber
        /// or LEDTime holding it (a container hands its focus on to a focused child).
        /// </summary>
        internal class UnselectableDigit : LEDDigit
        {
            public UnselectableDigit() : base()
            {
                SetStyle(ControlStyles.Selectable, false);
                TabStop = false;
            }
        }

        private void LEDNumber_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Arrow keys are marked as input keys so they reach KeyDown instead of moving the focus.
            if (e.KeyCode == Keys.Left | e.KeyCode == Keys.Right | e.KeyCode == Keys.Up | e.KeyCode == Keys.Down)
            {
                e.IsInputKey = true;
            }
        }
    }
}
