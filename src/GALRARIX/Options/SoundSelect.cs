using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace GALRARIX.Options
{
    /// <summary>
    /// A sound option: its label, the sound's file name, and Change, Clear and Default buttons.
    /// The sound is a file path; "" is no sound.
    /// </summary>
    [DesignerGenerated]
    internal class SoundSelect : UserControl
    {
        /// <summary>
        /// The sender is passed by ref so handlers can use the same signature as the other events.
        /// </summary>
        public delegate void SoundChangedEventHandler(ref SoundSelect sender, string NewSound);
        /// <summary>
        /// The control knows no default: the owner answers Default by setting Sound.
        /// </summary>
        public delegate void DefaultClickedEventHandler(ref SoundSelect sender);

        public event SoundChangedEventHandler SoundChanged;
        public event DefaultClickedEventHandler DefaultClicked;

        private IContainer components;
        private Label _lblName;
        private Label _lblFileName;
        private Button _btnChange;
        private Button _btnClear;
        private Button _btnDefault;
        private string m_sSoundLabel;
        private string m_sSound;
        /// <summary>
        /// Kept as long, but cast to int when applied to the box.
        /// </summary>
        private long m_lFileNameWidth;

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
            lblFileName = new Label();
            btnChange = new Button();
            btnClear = new Button();
            btnDefault = new Button();
            SuspendLayout();
            //
            // lblName
            //
            lblName.AutoSize = true;
            lblName.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            lblName.Location = new Point(0, 0);
            lblName.Name = "lblName";
            lblName.TabIndex = 0;
            lblName.Text = "Sound:";
            //
            // lblFileName
            //
            lblFileName.AutoEllipsis = true;
            lblFileName.BackColor = SystemColors.Window;
            lblFileName.BorderStyle = BorderStyle.Fixed3D;
            lblFileName.Location = new Point(0, 16);
            lblFileName.Name = "lblFileName";
            lblFileName.Size = new Size(100, 23);
            lblFileName.TextAlign = ContentAlignment.MiddleLeft;
            //
            // btnChange
            //
            btnChange.Location = new Point(104, 16);
            btnChange.Name = "btnChange";
            btnChange.Size = new Size(75, 23);
            btnChange.TabIndex = 1;
            btnChange.Text = "Change";
            btnChange.UseVisualStyleBackColor = true;
            //
            // btnClear
            //
            btnClear.Location = new Point(183, 16);
            btnClear.Name = "btnClear";
            btnClear.Size = new Size(75, 23);
            btnClear.TabIndex = 2;
            btnClear.Text = "Clear";
            btnClear.UseVisualStyleBackColor = true;
            //
            // btnDefault
            //
            btnDefault.Location = new Point(262, 16);
            btnDefault.Name = "btnDefault";
            btnDefault.Size = new Size(75, 23);
            btnDefault.TabIndex = 3;
            btnDefault.Text = "Default";
            btnDefault.UseVisualStyleBackColor = true;
            //
            // SoundSelect
            //
            AutoScaleMode = AutoScaleMode.Inherit;
            BackColor = Color.Transparent;
            Controls.Add(lblName);
            Controls.Add(lblFileName);
            Controls.Add(btnChange);
            Controls.Add(btnClear);
            Controls.Add(btnDefault);
            Name = "SoundSelect";
            Size = new Size(337, 39);
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual Label lblName
        {
            get { return _lblName; }
            set { _lblName = value; }
        }

        internal virtual Label lblFileName
        {
            get { return _lblFileName; }
            set { _lblFileName = value; }
        }

        internal virtual Button btnChange
        {
            get { return _btnChange; }
            set
            {
                // The handler is unhooked from the old button before the swap, so a replaced
                // button no longer sets Sound.
                if (_btnChange != null)
                    _btnChange.Click -= btnChange_Click;
                _btnChange = value;
                if (_btnChange != null)
                    _btnChange.Click += btnChange_Click;
            }
        }

        internal virtual Button btnClear
        {
            get { return _btnClear; }
            set
            {
                if (_btnClear != null)
                    _btnClear.Click -= btnClear_Click;
                _btnClear = value;
                if (_btnClear != null)
                    _btnClear.Click += btnClear_Click;
            }
        }

        internal virtual Button btnDefault
        {
            get { return _btnDefault; }
            set
            {
                if (_btnDefault != null)
                    _btnDefault.Click -= btnDefault_Click;
                _btnDefault = value;
                if (_btnDefault != null)
                    _btnDefault.Click += btnDefault_Click;
            }
        }

        public string SoundLabel
        {
            get { return m_sSoundLabel; }
            set
            {
                m_sSoundLabel = value;
                lblName.Text = m_sSoundLabel;
            }
        }

        public string ChangeButtonText
        {
            get { return btnChange.Text; }
            set { btnChange.Text = value; }
        }

        public string ClearButtonText
        {
            get { return btnClear.Text; }
            set { btnClear.Text = value; }
        }

        public string DefaultButtonText
        {
            get { return btnDefault.Text; }
            set { btnDefault.Text = value; }
        }

        /// <summary>
        /// The width of the file name box; the buttons follow it.
        /// </summary>
        public long FileNameWidth
        {
            get { return m_lFileNameWidth; }
            set
            {
                // The buttons follow each other 4 pixels apart: with the default width of 100 and
                // 75-wide buttons they start at 104, 183 and 262.
                m_lFileNameWidth = value;
                lblFileName.Width = (int)m_lFileNameWidth;
                btnChange.Left = lblFileName.Right + 4;
                btnClear.Left = btnChange.Right + 4;
                btnDefault.Left = btnClear.Right + 4;
            }
        }

        /// <summary>
        /// The sound's file path; the box shows its file name. Setting it in code raises
        /// SoundChanged too, as Change and Clear do.
        /// </summary>
        public string Sound
        {
            get { return m_sSound; }
            set
            {
                m_sSound = value;
                // Only the file name is shown; the full path stays in Sound. Null shows as an
                // empty box.
                lblFileName.Text = string.IsNullOrEmpty(m_sSound) ? "" : Path.GetFileName(m_sSound);
                // A local copy of the event, so a handler removed meanwhile does not leave a null
                // call.
                var SoundChangedEvent = SoundChanged;
                if (SoundChangedEvent != null)
                {
                    // This can not be passed by ref, so a local is; a handler that reassigns
                    // sender changes only that local.
                    SoundSelect sender = this;
                    SoundChangedEvent(ref sender, value);
                }
            }
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            using (var dlgOpen = new OpenFileDialog())
            {
                dlgOpen.Filter = "Sounds|*.wav";
                // Cancel leaves Sound as it was and raises no event.
                if (dlgOpen.ShowDialog(this) == DialogResult.OK)
                    Sound = dlgOpen.FileName;
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Raises SoundChanged even when there was no sound.
            Sound = "";
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            // With no handler, Default does nothing; the control sets nothing itself.
            var DefaultClickedEvent = DefaultClicked;
            if (DefaultClickedEvent != null)
            {
                SoundSelect ThisSelect = this;
                DefaultClickedEvent(ref ThisSelect);
            }
        }

        public SoundSelect()
        {
            m_sSoundLabel = "Sound:";
            m_sSound = "";
            // Matches the designed 100-pixel box, since the setter that lays out the buttons is
            // not run here.
            m_lFileNameWidth = 100L;
            InitializeComponent();
        }
    }
}
