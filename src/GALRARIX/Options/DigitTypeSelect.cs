using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.LED;
using Microsoft.VisualBasic.CompilerServices;

namespace GALRARIX.Options
{
    /// <summary>
    /// A digit type option: its label and a box showing an "8" drawn in each of the four LED
    /// digit types. Clicking a digit chooses its type; the chosen one is framed.
    /// </summary>
    [DesignerGenerated]
    internal class DigitTypeSelect : UserControl
    {
        /// <summary>
        /// The sender is passed by ref so handlers can use the same signature as the other events.
        /// </summary>
        public delegate void DigitTypeChangedEventHandler(ref DigitTypeSelect sender, LEDTypeEnum NewSetting);

        public event DigitTypeChangedEventHandler DigitTypeChanged;

        private IContainer components;
        private Label _lblName;
        private LEDDigit[] m_oDigits;
        private string m_sDigitTypeLabel;
        private long m_lBoxWidth;
        private long m_lDigitSize;
        private LEDTypeEnum m_lDigitTypeSetting;
        private bool m_ChangingSize;

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private void InitializeComponent()
        {
            lblName = new Label();
            SuspendLayout();
            //
            // lblName
            //
            lblName.AutoSize = true;
            lblName.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            lblName.Location = new Point(0, 0);
            lblName.Name = "lblName";
            lblName.TabIndex = 0;
            lblName.Text = "Digit type:";
            //
            // DigitTypeSelect
            //
            AutoScaleMode = AutoScaleMode.Inherit;
            BackColor = Color.Transparent;
            Controls.Add(lblName);
            Name = "DigitTypeSelect";
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual Label lblName
        {
            get { return _lblName; }
            set { _lblName = value; }
        }

        public string DigitTypeLabel
        {
            get { return m_sDigitTypeLabel; }
            set
            {
                m_sDigitTypeLabel = value;
                lblName.Text = m_sDigitTypeLabel;
            }
        }

        /// <summary>
        /// The width of the box that holds the four digits.
        /// </summary>
        public long BoxWidth
        {
            get { return m_lBoxWidth; }
            set
            {
                m_lBoxWidth = value;
                UpdateSize();
            }
        }

        /// <summary>
        /// The height of each digit.
        /// </summary>
        public long DigitSize
        {
            get { return m_lDigitSize; }
            set
            {
                m_lDigitSize = value;
                UpdateSize();
            }
        }

        /// <summary>
        /// Setting the type in code raises DigitTypeChanged too, as a click does.
        /// </summary>
        public LEDTypeEnum DigitTypeSetting
        {
            get { return m_lDigitTypeSetting; }
            set
            {
                m_lDigitTypeSetting = value;
                Invalidate();
                var DigitTypeChangedEvent = DigitTypeChanged;
                if (DigitTypeChangedEvent != null)
                {
                    DigitTypeSelect sender = this;
                    DigitTypeChangedEvent(ref sender, value);
                }
            }
        }

        private void Digit_Click(object sender, EventArgs e)
        {
            DigitTypeSetting = ((LEDDigit)sender).DigitType;
        }

        /// <summary>
        /// Frames the digit of the chosen type.
        /// </summary>
        private void DigitTypeSelect_Paint(object sender, PaintEventArgs e)
        {
            foreach (var Digit in m_oDigits)
            {
                if (Digit.DigitType == m_lDigitTypeSetting)
                {
                    var Frame = Digit.Bounds;
                    Frame.Inflate(2, 2);
                    using (var oPen = new Pen(SystemColors.Highlight, 2))
                        e.Graphics.DrawRectangle(oPen, Frame);
                }
            }
        }

        private void DigitTypeSelect_SizeChanged(object sender, EventArgs e)
        {
            if (!m_ChangingSize)
                UpdateSize();
        }

        /// <summary>
        /// Spreads the digits evenly over BoxWidth below the label, and sizes the control to hold
        /// them, so any outside resize is undone.
        /// </summary>
        private void UpdateSize()
        {
            long Slot = BoxWidth / m_oDigits.Length;
            for (int i = 0; i < m_oDigits.Length; i++)
            {
                var Digit = m_oDigits[i];
                Digit.FontSize = (int)DigitSize;
                // Font digits draw with FontDigitFont, so it is sized to the digit.
                Digit.FontDigitFont = new Font(FontFamily.GenericSansSerif, (float)(DigitSize * 3 / 4), FontStyle.Bold, GraphicsUnit.Pixel);
                Digit.Location = new Point((int)(i * Slot + (Slot - Digit.Width) / 2), lblName.Bottom + 4);
            }
            m_ChangingSize = true;
            Size = new Size(Math.Max((int)BoxWidth, lblName.Right), m_oDigits[0].Bottom + 2);
            m_ChangingSize = false;
            Invalidate();
        }

        public DigitTypeSelect()
        {
            Paint += DigitTypeSelect_Paint;
            m_sDigitTypeLabel = "Digit type:";
            m_lBoxWidth = 120L;
            m_lDigitSize = 45L;
            m_lDigitTypeSetting = LEDTypeEnum.Segments;

            InitializeComponent();

            m_oDigits = new LEDDigit[4];
            var Types = new[] { LEDTypeEnum.Segments, LEDTypeEnum.SegmentsThicker, LEDTypeEnum.Dots59, LEDTypeEnum.Font };
            for (int i = 0; i < m_oDigits.Length; i++)
            {
                m_oDigits[i] = new LEDDigit();
                m_oDigits[i].DigitType = Types[i];
                m_oDigits[i].Text = "8";
                m_oDigits[i].Cursor = Cursors.Hand;
                m_oDigits[i].Click += Digit_Click;
                Controls.Add(m_oDigits[i]);
            }
            SizeChanged += DigitTypeSelect_SizeChanged;
            UpdateSize();
        }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            lblName.Scale(factor);

            // The box and digits are scaled by hand, as in KeySelect: ScaleChildren returns false
            // and only the location is passed to the base class.
            m_lBoxWidth = (long)Math.Round(m_lBoxWidth * factor.Width);
            m_lDigitSize = (long)Math.Round(m_lDigitSize * factor.Height);
            base.ScaleControl(factor, specified & BoundsSpecified.Location);
            UpdateSize();
        }

        protected override bool ScaleChildren
        {
            get { return false; }
        }
    }
}
