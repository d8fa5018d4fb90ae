using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace GALRARIX.Options
{
    /// <summary>
    /// A text option: its label and a text box, LabelWidth and BoxWidth wide.
    /// </summary>
    [DesignerGenerated]
    internal class TextSelect : UserControl
    {
        public delegate void TextChangedEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Raised on every change of the box's text, whether typed or set in code.
        /// </summary>
        public new event TextChangedEventHandler TextChanged;

        private IContainer components;
        private Label _lblName;
        private TextBox _txtText;
        private string m_sTextLabel;
        private long m_lLabelWidth;
        private long m_lBoxWidth;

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
            txtText = new TextBox();
            SuspendLayout();
            //
            // lblName
            //
            lblName.AutoSize = true;
            lblName.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            lblName.Location = new Point(0, 3);
            lblName.Name = "lblName";
            lblName.TabIndex = 0;
            lblName.Text = "Text:";
            //
            // txtText
            //
            txtText.Location = new Point(100, 0);
            txtText.Name = "txtText";
            txtText.Size = new Size(100, 20);
            txtText.TabIndex = 1;
            //
            // TextSelect
            //
            AutoScaleMode = AutoScaleMode.Inherit;
            BackColor = Color.Transparent;
            Controls.Add(lblName);
            Controls.Add(txtText);
            Name = "TextSelect";
            Size = new Size(200, 20);
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual Label lblName
        {
            get { return _lblName; }
            set { _lblName = value; }
        }

        internal virtual TextBox txtText
        {
            get { return _txtText; }
            set
            {
                // The handler is unhooked from the old box before the swap, so a replaced box no
                // longer raises TextChanged here.
                if (_txtText != null)
                    _txtText.TextChanged -= txtText_TextChanged;
                _txtText = value;
                if (_txtText != null)
                    _txtText.TextChanged += txtText_TextChanged;
            }
        }

        public string TextLabel
        {
            get { return m_sTextLabel; }
            set
            {
                m_sTextLabel = value;
                lblName.Text = m_sTextLabel;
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

        public long BoxWidth
        {
            get { return m_lBoxWidth; }
            set
            {
                m_lBoxWidth = value;
                UpdateSize();
            }
        }

        public int MaxLength
        {
            get { return txtText.MaxLength; }
            set { txtText.MaxLength = value; }
        }

        public int SelectionStart
        {
            get { return txtText.SelectionStart; }
            set { txtText.SelectionStart = value; }
        }

        public int SelectionLength
        {
            get { return txtText.SelectionLength; }
            set { txtText.SelectionLength = value; }
        }

        /// <summary>
        /// The text in the box.
        /// </summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            // Reads and writes the box, not the control's own Text.
            get { return txtText.Text; }
            set { txtText.Text = value; }
        }

        private void txtText_TextChanged(object sender, EventArgs e)
        {
            // The sender is this control, not the inner box; the event args pass through.
            var TextChangedEvent = TextChanged;
            if (TextChangedEvent != null)
                TextChangedEvent(this, e);
        }

        /// <summary>
        /// The box starts at LabelWidth; the control is the label plus box widths wide.
        /// </summary>
        private void UpdateSize()
        {
            // The box starts at LabelWidth, so a label wider than that lies under the box.
            txtText.Left = (int)LabelWidth;
            txtText.Width = (int)BoxWidth;
            // Centres the label on the box; until the first UpdateSize it stays at its designed y
            // of 3.
            lblName.Top = (txtText.Height - lblName.Height) / 2;
            // By default 100 + 100 = 200 wide; the height is the box's.
            Size = new Size((int)(LabelWidth + BoxWidth), txtText.Height);
        }

        public TextSelect()
        {
            m_sTextLabel = "Text:";
            // These match the designed layout; UpdateSize runs only once a width is set.
            m_lLabelWidth = 100L;
            m_lBoxWidth = 100L;
            InitializeComponent();
        }
    }
}
