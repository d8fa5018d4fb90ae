using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace GALRARIX.Options
{
    /// <summary>
    /// A picture option: its label, a preview of the picture file, and Change and Clear buttons.
    /// The picture is a file path; "" is no picture.
    /// </summary>
    [DesignerGenerated]
    internal class PictureSelect : UserControl
    {
        /// <summary>
        /// The sender is passed by ref so handlers can use the same signature as the other events.
        /// </summary>
        public delegate void PictureChangedEventHandler(ref PictureSelect sender, string NewPicture);

        public event PictureChangedEventHandler PictureChanged;

        private IContainer components;
        private Label _lblName;
        private PictureBox _picPreview;
        private Button _btnChange;
        private Button _btnClear;
        private string m_sPictureLabel;
        private string m_sPicture;

        /// <summary>
        /// Components are disposed only on an explicit Dispose; the base Dispose runs in the
        /// finally, so it runs even if that throws.
        /// </summary>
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
            picPreview = new PictureBox();
            btnChange = new Button();
            btnClear = new Button();
            SuspendLayout();
            //
            // lblName
            //
            lblName.AutoSize = true;
            lblName.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            lblName.Location = new Point(0, 0);
            lblName.Name = "lblName";
            lblName.TabIndex = 0;
            lblName.Text = "Picture:";
            //
            // picPreview
            //
            picPreview.BorderStyle = BorderStyle.FixedSingle;
            picPreview.Location = new Point(0, 16);
            picPreview.Name = "picPreview";
            picPreview.Size = new Size(125, 125);
            picPreview.SizeMode = PictureBoxSizeMode.Zoom;
            picPreview.TabStop = false;
            //
            // btnChange
            //
            btnChange.Location = new Point(129, 16);
            btnChange.Name = "btnChange";
            btnChange.Size = new Size(59, 23);
            btnChange.TabIndex = 1;
            btnChange.Text = "Change";
            btnChange.UseVisualStyleBackColor = true;
            //
            // btnClear
            //
            btnClear.Location = new Point(129, 43);
            btnClear.Name = "btnClear";
            btnClear.Size = new Size(59, 23);
            btnClear.TabIndex = 2;
            btnClear.Text = "Clear";
            btnClear.UseVisualStyleBackColor = true;
            //
            // PictureSelect
            //
            AutoScaleMode = AutoScaleMode.Inherit;
            BackColor = Color.Transparent;
            Controls.Add(lblName);
            Controls.Add(picPreview);
            Controls.Add(btnChange);
            Controls.Add(btnClear);
            Name = "PictureSelect";
            Size = new Size(188, 141);
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual Label lblName
        {
            get { return _lblName; }
            set { _lblName = value; }
        }

        internal virtual PictureBox picPreview
        {
            get { return _picPreview; }
            set { _picPreview = value; }
        }

        internal virtual Button btnChange
        {
            get { return _btnChange; }
            set
            {
                // The handler is unhooked from the old button before the swap, so a replaced
                // button no longer sets Picture.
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

        public string PictureLabel
        {
            get { return m_sPictureLabel; }
            set
            {
                m_sPictureLabel = value;
                lblName.Text = m_sPictureLabel;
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

        /// <summary>
        /// The size of the preview; the buttons stand to its right.
        /// </summary>
        public Size PictureSize
        {
            get { return picPreview.Size; }
            set
            {
                picPreview.Size = value;
                // The buttons sit 4 pixels right of the preview: a 125-wide preview puts them at
                // 129, as designed.
                btnChange.Left = value.Width + 4;
                btnClear.Left = value.Width + 4;
            }
        }

        /// <summary>
        /// The picture's file path. Setting it in code raises PictureChanged too, as Change and
        /// Clear do. A path whose file is not there shows no preview.
        /// </summary>
        public string Picture
        {
            get { return m_sPicture; }
            set
            {
                // The path is kept even when its file is missing, so Picture returns what was set.
                m_sPicture = value;
                // The old image is taken before the new one loads and is disposed only once the
                // preview no longer shows it.
                var OldImage = picPreview.Image;
                // The file is read into memory so it is not kept locked while shown.
                if (!string.IsNullOrEmpty(m_sPicture) && File.Exists(m_sPicture))
                    picPreview.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(m_sPicture)));
                else
                    picPreview.Image = null;
                if (OldImage != null)
                    OldImage.Dispose();
                // A local copy of the event, so a handler removed meanwhile does not leave a null
                // call.
                var PictureChangedEvent = PictureChanged;
                if (PictureChangedEvent != null)
                {
                    // This can not be passed by ref, so a local is; a handler that reassigns
                    // sender changes only that local.
                    PictureSelect sender = this;
                    PictureChangedEvent(ref sender, value);
                }
            }
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            using (var dlgOpen = new OpenFileDialog())
            {
                dlgOpen.Filter = "Pictures|*.bmp;*.gif;*.jpg;*.jpeg;*.png|All files|*.*";
                // Cancel leaves Picture as it was and raises no event.
                if (dlgOpen.ShowDialog(this) == DialogResult.OK)
                    Picture = dlgOpen.FileName;
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Raises PictureChanged even when there was no picture.
            Picture = "";
        }

        public PictureSelect()
        {
            m_sPictureLabel = "Picture:";
            // Starts as "", not null, so Picture reads "" before anything is set.
            m_sPicture = "";
            InitializeComponent();
        }
    }
}
