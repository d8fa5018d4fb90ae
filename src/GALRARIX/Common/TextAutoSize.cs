using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Common
{
    /// <summary>
    /// Gives a group of labels one font size: the largest whole point size at which every label's
    /// text fits the label (wrapped at spaces as the label wraps it, no word wider than the
    /// label). With AutoRefresh the size is worked out again whenever a label changes size or
    /// text; otherwise only when RefreshFont is called.
    /// </summary>
    internal class TextAutoSize
    {
        private Label[] m_oLabels;

        public TextAutoSize(bool AutoRefresh, params Label[] Labels)
        {
            m_oLabels = Labels;
            if (AutoRefresh)
            {
                foreach (Label oLabel in m_oLabels)
                {
                    oLabel.SizeChanged += new EventHandler(lbl_Changed);
                    oLabel.TextChanged += new EventHandler(lbl_Changed);
                }
            }
            RefreshFont();
        }

        public void RefreshFont()
        {
            // A font is never taller in pixels than in points, so no size above the lowest label
            // height can fit; the largest size that fits is searched for below that.
            int iLow = 1;
            int iHigh = int.MaxValue;
            foreach (Label oLabel in m_oLabels)
            {
                if (!string.IsNullOrEmpty(oLabel.Text)) { iHigh = Math.Min(iHigh, Math.Max(1, oLabel.ClientSize.Height)); }
            }
            // No label has text: nothing to fit
            if (iHigh == int.MaxValue) { return; }

            while (iLow < iHigh)
            {
                int iMid = (iLow + iHigh + 1) / 2;
                if (AllFit(iMid)) { iLow = iMid; } else { iHigh = iMid - 1; }
            }
            foreach (Label oLabel in m_oLabels)
            {
                if (oLabel.Font.Size != iLow || oLabel.Font.Unit != GraphicsUnit.Point)
                {
                    oLabel.Font = new Font(oLabel.Font.FontFamily, iLow, oLabel.Font.Style, GraphicsUnit.Point);
                }
            }
        }

        private bool AllFit(float FontSize)
        {
            foreach (Label oLabel in m_oLabels)
            {
                if (string.IsNullOrEmpty(oLabel.Text)) { continue; }
                int iWidth = oLabel.ClientSize.Width - oLabel.Padding.Horizontal;
                int iHeight = oLabel.ClientSize.Height - oLabel.Padding.Vertical;
                using (var oFont = new Font(oLabel.Font.FontFamily, FontSize, oLabel.Font.Style, GraphicsUnit.Point))
                using (Graphics oGraphics = oLabel.CreateGraphics())
                {
                    foreach (string sWord in oLabel.Text.Split(' '))
                    {
                        if (oGraphics.MeasureString(sWord, oFont).Width > iWidth) { return false; }
                    }
                    if (oGraphics.MeasureString(oLabel.Text, oFont, iWidth).Height > iHeight) { return false; }
                }
            }
            return true;
        }

        private void lbl_Changed(object sender, EventArgs e)
        {
            RefreshFont();
        }
    }
}
