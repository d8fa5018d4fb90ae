using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Common
{
    /// <summary>
    /// The frame drawn around the selected element of a form, in BackColor. It sits on the form
    /// (or the container the elements are placed in); the element may be nested deeper. The frame
    /// is four bars so the element inside stays visible and clickable: this control is the top
    /// bar, the other three are added beside it to its parent.
    /// </summary>
    internal class Highlight : UserControl
    {
        private const int cDefaultThickness = 3;
        private bool m_HideHighlight;
        private long m_lThickness;
        private float m_fThicknessProportion = 1f;
        private Control m_oElement;
        // Bottom, left and right bars
        private HighlightBar[] m_oBars = { new HighlightBar(), new HighlightBar(), new HighlightBar() };

        public Highlight() : base()
        {
            VisibleChanged += new EventHandler(Highlight_Changed);
            BackColorChanged += new EventHandler(Highlight_Changed);
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            Visible = false;
        }

        /// <summary>When set, SelectedElement shows nothing unless AlwaysShow is true.</summary>
        public bool HideHighlight
        {
            get { return m_HideHighlight; }
            set
            {
                m_HideHighlight = value;
                if (value) { Visible = false; }
            }
        }

        /// <summary>Frame width in pixels before ThicknessProportion; 0 gives the default, 3.</summary>
        public long Thickness
        {
            get { return m_lThickness; }
            set { m_lThickness = value; PlaceFrame(); }
        }

        /// <summary>Factor on Thickness, so the frame grows and shrinks with the form.</summary>
        public float ThicknessProportion
        {
            get { return m_fThicknessProportion; }
            set { m_fThicknessProportion = value; PlaceFrame(); }
        }

        /// <summary>
        /// Moves the frame around Element, or hides it when Element is Nothing (or is not placed
        /// on anything, as a form). While HideHighlight is set it is shown only when AlwaysShow is
        /// true.
        /// </summary>
        public void SelectedElement(Control Element, bool AlwaysShow)
        {
            m_oElement = Element;
            if (Element == null || Element.Parent == null || Parent == null || (m_HideHighlight && !AlwaysShow))
            {
                Visible = false;
                return;
            }
            PlaceFrame();
            Visible = true;
            BringToFront();
            foreach (HighlightBar oBar in m_oBars) { oBar.BringToFront(); }
        }

        /// <summary>Hides the frame.</summary>
        public void SelectNothing()
        {
            SelectedElement(null, false);
        }

        private void PlaceFrame()
        {
            if (m_oElement == null || Parent == null || m_oElement.Parent == null) { return; }
            int iThickness = checked((int)Math.Max(1L, (long)Math.Round((m_lThickness > 0L ? m_lThickness : cDefaultThickness) * (double)m_fThicknessProportion)));
            Rectangle oInner = Parent.RectangleToClient(m_oElement.Parent.RectangleToScreen(m_oElement.Bounds));
            Rectangle oOuter = Rectangle.Inflate(oInner, iThickness, iThickness);
            Bounds = new Rectangle(oOuter.Left, oOuter.Top, oOuter.Width, iThickness);
            m_oBars[0].Bounds = new Rectangle(oOuter.Left, oInner.Bottom, oOuter.Width, iThickness);
            m_oBars[1].Bounds = new Rectangle(oOuter.Left, oInner.Top, iThickness, oInner.Height);
            m_oBars[2].Bounds = new Rectangle(oInner.Right, oInner.Top, iThickness, oInner.Height);
            foreach (HighlightBar oBar in m_oBars)
            {
                if (oBar.Parent != Parent) { Parent.Controls.Add(oBar); }
            }
        }

        private void Highlight_Changed(object sender, EventArgs e)
        {
            foreach (HighlightBar oBar in m_oBars)
            {
                oBar.BackColor = BackColor;
                oBar.Visible = Visible;
            }
        }

        /// <summary>One of the other three bars of the frame (a type Stretch does not know, so it
        /// leaves the bars alone).</summary>
        private class HighlightBar : Control
        {
            public HighlightBar() : base()
            {
                SetStyle(ControlStyles.Selectable, false);
                TabStop = false;
                Visible = false;
            }
        }
    }
}
