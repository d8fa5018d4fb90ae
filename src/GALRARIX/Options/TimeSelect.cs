using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace GALRARIX.Options
{
    /// <summary>
    /// A time entry: a label and boxes for hours, minutes and seconds, each of its own width.
    /// </summary>
    [DesignerGenerated]
    internal class TimeSelect : UserControl
    {
        private IContainer components;
        private Label _lblName;
        private NumericUpDown _udHours;
        private Label _lblColon1;
        private NumericUpDown _udMinutes;
        private Label _lblColon2;
        private NumericUpDown _udSeconds;
        private long m_lLabelWidth;
        private long m_lBoxWidthHours;
        private long m_lBoxWidthMinutes;
        private long m_lBoxWidthSeconds;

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
            udHours = new NumericUpDown();
            lblColon1 = new Label();
            udMinutes = new NumericUpDown();
            lblColon2 = new Label();
            udSeconds = new NumericUpDown();
            SuspendLayout();
            //
            // lblName
            //
            lblName.AutoSize = true;
            lblName.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            lblName.Location = new Point(0, 3);
            lblName.Name = "lblName";
            lblName.TabIndex = 0;
            lblName.Text = "Time:";
            //
            // udHours
            //
            udHours.Maximum = 999;
            udHours.Name = "udHours";
            udHours.TabIndex = 1;
            //
            // lblColon1
            //
            lblColon1.AutoSize = true;
            lblColon1.Name = "lblColon1";
            lblColon1.Text = ":";
            //
            // udMinutes
            //
            udMinutes.Maximum = 59;
            udMinutes.Name = "udMinutes";
            udMinutes.TabIndex = 2;
            //
            // lblColon2
            //
            lblColon2.AutoSize = true;
            lblColon2.Name = "lblColon2";
            lblColon2.Text = ":";
            //
            // udSeconds
            //
            udSeconds.Maximum = 59;
            udSeconds.Name = "udSeconds";
            udSeconds.TabIndex = 3;
            //
            // TimeSelect
            //
            AutoScaleMode = AutoScaleMode.Inherit;
            BackColor = Color.Transparent;
            Controls.Add(lblName);
            Controls.Add(udHours);
            Controls.Add(lblColon1);
            Controls.Add(udMinutes);
            Controls.Add(lblColon2);
            Controls.Add(udSeconds);
            Name = "TimeSelect";
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual Label lblName
        {
            get { return _lblName; }
            set { _lblName = value; }
        }

        internal virtual NumericUpDown udHours
        {
            get { return _udHours; }
            set { _udHours = value; }
        }

        internal virtual Label lblColon1
        {
            get { return _lblColon1; }
            set { _lblColon1 = value; }
        }

        internal virtual NumericUpDown udMinutes
        {
            get { return _udMinutes; }
            set { _udMinutes = value; }
        }

        internal virtual Label lblColon2
        {
            get { return _lblColon2; }
            set { _lblColon2 = value; }
        }

        internal virtual NumericUpDown udSeconds
        {
            get { return _udSeconds; }
            set { _udSeconds = value; }
        }

        /// <summary>
        /// Whole seconds only; hours run past 23 rather than into days.
        /// </summary>
        public TimeSpan Time
        {
            // Hours may be up to 999; minutes and seconds stay below 60 by the box maxima.
            get { return new TimeSpan((int)udHours.Value, (int)udMinutes.Value, (int)udSeconds.Value); }
            set
            {
                // Days fold into hours: 1 day 2 h 5 min gives 26. Fractions of a second are
                // dropped, and a value below 0 or above 999 hours throws from NumericUpDown.
                udHours.Value = (int)Math.Floor(value.TotalHours);
                udMinutes.Value = value.Minutes;
                udSeconds.Value = value.Seconds;
            }
        }

        public long LabelWidth
        {
            get { return m_lLabelWidth; }
            set
            {
                m_lLabelWidth = value;
                UpdateSize();
            }
        }

        public long BoxWidthHours
        {
            get { return m_lBoxWidthHours; }
            set
            {
                m_lBoxWidthHours = value;
                UpdateSize();
            }
        }

        public long BoxWidthMinutes
        {
            get { return m_lBoxWidthMinutes; }
            set
            {
                m_lBoxWidthMinutes = value;
                UpdateSize();
            }
        }

        public long BoxWidthSeconds
        {
            get { return m_lBoxWidthSeconds; }
            set
            {
                m_lBoxWidthSeconds = value;
                UpdateSize();
            }
        }

        public Font LabelFont
        {
            get { return lblName.Font; }
            set
            {
                lblName.Font = value;
                UpdateSize();
            }
        }

        /// <summary>
        /// The font of the three boxes and the colons between them.
        /// </summary>
        public Font TimeFont
        {
            get { return udHours.Font; }
            set
            {
                udHours.Font = value;
                lblColon1.Font = value;
                udMinutes.Font = value;
                lblColon2.Font = value;
                udSeconds.Font = value;
                // A new font changes the box heights, so the layout is done again.
                UpdateSize();
            }
        }

        /// <summary>
        /// Lays the boxes out from LabelWidth on, and sizes the control to hold them.
        /// </summary>
        private void UpdateSize()
        {
            // Only X and Width are set; each box keeps the height its font gives it.
            udHours.SetBounds((int)LabelWidth, 0, (int)BoxWidthHours, 0, BoundsSpecified.X | BoundsSpecified.Width);
            // The colons size to their text, so each box starts where the colon before it ends.
            lblColon1.Left = udHours.Right;
            udMinutes.SetBounds(lblColon1.Right, 0, (int)BoxWidthMinutes, 0, BoundsSpecified.X | BoundsSpecified.Width);
            lblColon2.Left = udMinutes.Right;
            udSeconds.SetBounds(lblColon2.Right, 0, (int)BoxWidthSeconds, 0, BoundsSpecified.X | BoundsSpecified.Width);
            // Centres the label and colons on the boxes.
            lblName.Top = (udHours.Height - lblName.Height) / 2;
            lblColon1.Top = (udHours.Height - lblColon1.Height) / 2;
            lblColon2.Top = lblColon1.Top;
            // The taller of box and label, so a large LabelFont is not clipped.
            Size = new Size(udSeconds.Right, Math.Max(udHours.Height, lblName.Height));
        }

        public TimeSelect()
        {
            m_lLabelWidth = 50L;
            m_lBoxWidthHours = 40L;
            m_lBoxWidthMinutes = 40L;
            m_lBoxWidthSeconds = 40L;
            InitializeComponent();
            // Unlike the other selects, layout is applied here, since the designer gives the boxes
            // no places.
            UpdateSize();
        }
    }
}
