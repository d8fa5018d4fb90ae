using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace GALRARIX.Options
{
    /// <summary>
    /// A colour option: its label, a swatch of the selected colour and a button that opens a
    /// ColorDialog.
    /// </summary>
    [DesignerGenerated]
    internal class ColorSelect : UserControl
    {
        /// <summary>
        /// The sender is passed by ref so handlers can use the same signature as the other events.
        /// </summary>
        public delegate void ColorChangedEventHandler(ref ColorSelect sender, Color NewColor);

        public event ColorChangedEventHandler ColorChanged;

        private IContainer components;
        private Label _lblName;
        private Panel _pnlColor;
        private Button _btnChange;
        private string m_sColorLabel;
        private Color m_oSelectedColor;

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
            pnlColor = new Panel();
            btnChange = new Button();
            SuspendLayout();
            //
            // lblName
            //
            lblName.AutoSize = true;
            lblName.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            lblName.Location = new Point(0, 0);
            lblName.Name = "lblName";
            lblName.TabIndex = 0;
            lblName.Text = "Color:";
            //
            // pnlColor
            //
            pnlColor.BorderStyle = BorderStyle.FixedSingle;
            pnlColor.Location = new Point(0, 16);
            pnlColor.Name = "pnlColor";
            pnlColor.Size = new Size(23, 23);
            pnlColor.TabIndex = 1;
            //
            // btnChange
            //
            btnChange.Location = new Point(26, 16);
            btnChange.Name = "btnChange";
            btnChange.Size = new Size(60, 23);
            btnChange.TabIndex = 2;
            btnChange.Text = "Change";
            btnChange.UseVisualStyleBackColor = true;
            //
            // ColorSelect
            //
            AutoScaleMode = AutoScaleMode.Inherit;
            BackColor = Color.Transparent;
            Controls.Add(lblName);
            Controls.Add(pnlColor);
            Controls.Add(btnChange);
            Name = "ColorSelect";
            Size = new Size(86, 39);
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual Label lblName
        {
            get { return _lblName; }
            set { _lblName = value; }
        }

        internal virtual Panel pnlColor
        {
            get { return _pnlColor; }
            set { _pnlColor = value; }
        }

        internal virtual Button btnChange
        {
            get { return _btnChange; }
            set
            {
                if (_btnChange != null)
                    _btnChange.Click -= btnChange_Click;
                _btnChange = value;
                if (_btnChange != null)
                    _btnChange.Click += btnChange_Click;
            }
        }

        public string ColorLabel
        {
            get { return m_sColorLabel; }
            set
            {
                m_sColorLabel = value;
                // This updates only the label text; nothing else reads m_sColorLabel.
                lblName.Text = m_sColorLabel;
            }
        }

        public string ChangeButtonText
        {
            get { return btnChange.Text; }
            set { btnChange.Text = value; }
        }

        /// <summary>
        /// Setting the colour in code raises ColorChanged too, as the user's choice does.
        /// </summary>
        public Color SelectedColor
        {
            get { return m_oSelectedColor; }
            set
            {
                // Nothing compares the old colour with the new one, so ColorChanged is raised even
                // when the colour is unchanged.
                m_oSelectedColor = value;
                pnlColor.BackColor = value;
                // The delegate is copied to a local first, so a handler removed between the null
                // check and the call cannot leave it null.
                var ColorChangedEvent = ColorChanged;
                if (ColorChangedEvent != null)
                {
                    // A local is passed by ref, so a handler that reassigns sender changes only
                    // that local.
                    ColorSelect sender = this;
                    ColorChangedEvent(ref sender, value);
                }
            }
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            using (var dlgColor = new ColorDialog())
            {
                // The dialog opens on the current colour.
                dlgColor.Color = SelectedColor;
                // Only OK changes the colour; Cancel leaves it and raises nothing.
                if (dlgColor.ShowDialog(this) == DialogResult.OK)
                    SelectedColor = dlgColor.Color;
            }
        }

        public ColorSelect()
        {
            m_sColorLabel = "Color:";
            InitializeComponent();
        }
    }
}
