using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace GALRARIX.LED
{
    /// <summary>
    /// A time shown as LEDDigits, one a character of its text, as SecondsHandler writes it ("12 3",
    /// "5.07", "5.0 "): the first space, "." or ":" is the separator, drawn as a colon (space or
    /// ":") or a dot (".") with PaddingSeparator on either side; spaces after it are blank digits.
    /// Spacing lies between digits, PaddingHoriz / PaddingVertical around them; the control sizes
    /// itself to its text.
    /// </summary>
    internal class LEDTime : UserControl
    {
        private List<LEDDigit> m_oDigits = new List<LEDDigit>();
        private string m_sText = "";
        private LEDTypeEnum m_lDigitType = LEDTypeEnum.Segments;
        private int m_iFontSize = 100;
        private Font m_oFontDigitFont;
        private int m_iSpacing;
        private int m_iPaddingHoriz;
        private int m_iPaddingVertical;
        private int m_iPaddingSeparator;
        // Position of the separator in the text (0: none) and the left edge of its slot
        private int m_iSeparatorPos;
        private int m_iSeparatorX;

        public LEDTime() : base()
        {
            MouseDown += new MouseEventHandler(ctl_MouseDown);
            PreviewKeyDown += new PreviewKeyDownEventHandler(LEDTime_PreviewKeyDown);
            Paint += new PaintEventHandler(LEDTime_Paint);
            DoubleBuffered = true;
            BackColor = Color.Black;
            ForeColor = Color.FromArgb(255, 128, 0);
            m_oFontDigitFont = Font;
            LayoutDigits();
        }

        public LEDTypeEnum DigitType
        {
            get { return m_lDigitType; }
            set
            {
                m_lDigitType = value;
                foreach (LEDDigit oDigit in m_oDigits) { oDigit.DigitType = value; }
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

        /// <summary>Pixels on either side of the separator.</summary>
        public int PaddingSeparator
        {
            get { return m_iPaddingSeparator; }
            set { m_iPaddingSeparator = value; LayoutDigits(); }
        }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return m_sText; }
            set
            {
                m_sText = value ?? "";
                LayoutDigits();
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

        /// <summary>Width and height of a separator dot: the segment thickness.</summary>
        private int DotSize
        {
            get { return Math.Max(1, checked((int)Conversion.Int(Math.Max(m_iFontSize, 9) / (double)9))); }
        }

        /// <summary>
        /// Makes one digit a character of the text (the separator apart), then places them and
        /// sizes the control around them.
        /// </summary>
        private void LayoutDigits()
        {
            m_iSeparatorPos = 0;
            for (int I = 1; I <= Strings.Len(m_sText); I++)
            {
                if (Strings.InStr(" .:", Strings.Mid(m_sText, I, 1)) > 0)
                {
                    m_iSeparatorPos = I;
                    break;
                }
            }
            int iCount = Strings.Len(m_sText) - (m_iSeparatorPos > 0 ? 1 : 0);
            SuspendLayout();
            while (m_oDigits.Count > iCount)
            {
                LEDDigit oDigit = m_oDigits[m_oDigits.Count - 1];
                oDigit.MouseDown -= ctl_MouseDown;
                Controls.Remove(oDigit);
                oDigit.Dispose();
                m_oDigits.Remove(oDigit);
            }
            while (m_oDigits.Count < iCount)
            {
                LEDDigit oDigit = new LEDNumber.UnselectableDigit();
                oDigit.DigitType = m_lDigitType;
                oDigit.FontSize = m_iFontSize;
                oDigit.FontDigitFont = m_oFontDigitFont;
                oDigit.ForeColor = ForeColor;
                oDigit.BackColor = BackColor;
                oDigit.MouseDown += ctl_MouseDown;
                m_oDigits.Add(oDigit);
                Controls.Add(oDigit);
            }

            int X = m_iPaddingHoriz;
            int iDigit = 0;
            checked
            {
                for (int I = 1; I <= Strings.Len(m_sText); I++)
                {
                    if (I == m_iSeparatorPos)
                    {
                        m_iSeparatorX = X - (iDigit > 0 ? m_iSpacing : 0) + m_iPaddingSeparator;
                        X = m_iSeparatorX + DotSize + m_iPaddingSeparator;
                    }
                    else
                    {
                        LEDDigit oDigit = m_oDigits[iDigit];
                        oDigit.Text = Strings.Trim(Strings.Mid(m_sText, I, 1));
                        oDigit.Location = new Point(X, m_iPaddingVertical);
                        X += oDigit.Width + m_iSpacing;
                        iDigit++;
                    }
                }
                if (iDigit > 0 && m_iSeparatorPos < Strings.Len(m_sText)) { X -= m_iSpacing; }
                Size = new Size(X + m_iPaddingHoriz, Math.Max(m_iFontSize, 9) + m_iPaddingVertical * 2);
            }
            ResumeLayout(false);
            Invalidate();
        }

        private void LEDTime_Paint(object sender, PaintEventArgs e)
        {
            if (m_iSeparatorPos == 0) { return; }
            int iDot = DotSize;
            int iHeight = Math.Max(m_iFontSize, 9);
            using (var oBrush = new SolidBrush(ForeColor))
            {
                if (Strings.Mid(m_sText, m_iSeparatorPos, 1) == ".")
                {
                    e.Graphics.FillRectangle(oBrush, m_iSeparatorX, m_iPaddingVertical + iHeight - iDot, iDot, iDot);
                }
                else
                {
                    e.Graphics.FillRectangle(oBrush, m_iSeparatorX, checked(m_iPaddingVertical + iHeight / 3 - iDot / 2), iDot, iDot);
                    e.Graphics.FillRectangle(oBrush, m_iSeparatorX, checked(m_iPaddingVertical + iHeight * 2 / 3 - iDot / 2), iDot, iDot);
                }
            }
        }

        private void ctl_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicking anywhere on the time, its digits included, gives the time itself the focus.
            Focus();
        }

        private void LEDTime_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Arrow keys are marked as input keys so they reach KeyDown instead of moving the focus.
            if (e.KeyCode == Keys.Left | e.KeyCode == Keys.Right | e.KeyCode == Keys.Up | e.KeyCode == Keys.Down)
            {
                e.IsInputKey = true;
            }
        }
    }
}
