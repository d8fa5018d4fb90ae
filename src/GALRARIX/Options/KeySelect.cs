/*
 * A key-binding editor control that shows a bold caption beside a sunken box holding the bound
 * key's text. Clicking the box, or pressing Enter while the control has focus, puts it in request
 * mode: the box turns BackColorActive and the next key press is offered to KeyChanging
 * subscribers, who may veto it. An accepted key is stored, request mode ends and KeyChanged is
 * raised. The control keeps its own size at LabelWidth plus BoxWidth wide and the box height tall,
 * and rescales those widths itself when the form is scaled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.Common;
using GALRARIX.CommonInterfaces;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace GALRARIX.Options
{
    [DesignerGenerated]
    [Designer(typeof(General.NonResizeableDesigner))]
    internal class KeySelect : UserControl, ISkipChildControls, IKeyUser
    {
        /// <summary>
        /// The sender is passed by ref, but KeyPressed and KeyChosen hand over a local copy, so a
        /// handler that reassigns it does not change this control.
        /// </summary>
        public delegate void KeyChangedEventHandler(ref KeySelect sender, Keys NewKey);
        public delegate void KeyChangingEventHandler(ref KeySelect sender, Keys NewKey, ref bool Cancel);

        public event KeyChangingEventHandler KeyChanging;
        public event KeyChangedEventHandler KeyChanged;

        private IContainer components;
        private Label _lblKey;
        private Label _lblName;
        /// <summary>
        /// The bound key; it only changes through KeyChosen.
        /// </summary>
        private Keys m_lKeyCode;
        private string m_sKeyLabel;
        private long m_lLabelWidth;
        private long m_lBoxWidth;
        /// <summary>
        /// True between RequestKey and StopRequesting; while set, KeyDown routes every key to
        /// KeyPressed instead of waiting for Enter.
        /// </summary>
        private bool m_RequestingKey;
        /// <summary>
        /// Guards UpdateControlSize so the SizeChanged it causes does not call it again.
        /// </summary>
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
            lblKey = new Label();
            lblName = new Label();
            SuspendLayout();
            //
            // lblKey
            //
            lblKey.BackColor = SystemColors.Window;
            lblKey.BorderStyle = BorderStyle.Fixed3D;
            lblKey.Location = new Point(132, 0);
            lblKey.Name = "lblKey";
            lblKey.Size = new Size(100, 20);
            lblKey.TabIndex = 1;
            lblKey.TextAlign = ContentAlignment.MiddleCenter;
            //
            // lblName
            //
            lblName.AutoSize = true;
            lblName.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            lblName.Location = new Point(0, 0);
            lblName.Name = "lblName";
            lblName.Size = new Size(45, 13);
            lblName.TabIndex = 0;
            lblName.Text = "Label1";
            lblName.TextAlign = ContentAlignment.MiddleLeft;
            //
            // KeySelect
            //
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnablePreventFocusChange;
            BackColor = Color.Transparent;
            Controls.Add(lblName);
            Controls.Add(lblKey);
            Name = "KeySelect";
            Size = new Size(235, 30);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Assigning a new label moves the Click subscription from the old label to the new one, so
        /// clicks on whichever label is current reach lblKey_Click.
        /// </summary>
        internal virtual Label lblKey
        {
            get { return _lblKey; }
            set
            {
                if (_lblKey != null)
                    _lblKey.Click -= lblKey_Click;
                _lblKey = value;
                if (_lblKey != null)
                    _lblKey.Click += lblKey_Click;
            }
        }

        internal virtual Label lblName
        {
            get { return _lblName; }
            set { _lblName = value; }
        }

        public string KeyLabel
        {
            get { return m_sKeyLabel; }
            set
            {
                m_sKeyLabel = value;
                lblName.Text = m_sKeyLabel;
            }
        }

        public string KeyName { get; set; }

        /// <summary>
        /// The setter goes through KeyChosen, so loading a key in code also ends request mode and
        /// raises KeyChanged without any KeyChanging veto.
        /// </summary>
        public Keys KeyCode
        {
            get { return m_lKeyCode; }
            set
            {
                KeyChosen(ref value);
                UpdateText();
            }
        }

        public Color BackColorActive { get; set; }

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

        private void RequestKey()
        {
            m_RequestingKey = true;
            lblKey.BackColor = BackColorActive;
            lblKey.Text = "Press a Key";
        }

        /// <summary>
        /// Keys for which KeyCodeToStr yields no text are rejected at once; others can still be
        /// cancelled by any KeyChanging handler, and in both cases request mode stays on so the
        /// user can try again.
        /// </summary>
        private void KeyPressed(Keys TheKey)
        {
            if (m_RequestingKey)
            {
                if (!string.IsNullOrEmpty(CommonFunctions.KeyCodeToStr(TheKey)))
                {
                    var KeyChangingEvent = KeyChanging;
                    bool Cancel = false;
                    if (KeyChangingEvent != null)
                    {
                        KeySelect sender = this;
                        KeyChangingEvent(ref sender, TheKey, ref Cancel);
                    }
                    if (Cancel)
                        lblKey.Text = "Choose Another";
                    else
                        KeyChosen(ref TheKey);
                } else
                    lblKey.Text = "Choose Another";
            }
        }

        /// <summary>
        /// Sets the key before StopRequesting, because StopRequesting redraws the box text from
        /// m_lKeyCode.
        /// </summary>
        private void KeyChosen(ref Keys NewKey)
        {
            m_lKeyCode = NewKey;
            StopRequesting();
            var KeyChangedEvent = KeyChanged;
            if (KeyChangedEvent != null)
            {
                KeySelect sender = this;
                KeyChangedEvent(ref sender, NewKey);
            }
        }

        /// <summary>
        /// Does nothing outside request mode, so a KeyCode set in code relies on its own UpdateText
        /// call to refresh the box.
        /// </summary>
        private void StopRequesting()
        {
            if (m_RequestingKey)
            {
                m_RequestingKey = false;
                lblKey.BackColor = SystemColors.Window;
                UpdateText();
            }
        }

        private void UpdateText()
        {
            lblKey.Text = CommonFunctions.KeyCodeToStr(m_lKeyCode);
        }

        private void lblKey_Click(object sender, EventArgs e)
        {
            if (!m_RequestingKey)
            {
                RequestKey();
                Focus();
            } else
                StopRequesting();
        }

        private void KeySelect_FontChanged(object sender, EventArgs e)
        {
            lblName.Font = new Font(Font, FontStyle.Bold);
            lblKey.Font = Font;
            UpdateSize();
        }

        private void KeySelect_ForeColorChanged(object sender, EventArgs e)
        {
            lblKey.ForeColor = ForeColor;
            lblName.ForeColor = ForeColor;
        }

        /// <summary>
        /// Outside request mode only Enter has an effect; inside it every key, Enter included, is
        /// treated as the chosen key.
        /// </summary>
        private void KeySelect_KeyDown(object sender, KeyEventArgs e)
        {
            if (!m_RequestingKey)
            {
                if (e.KeyCode == Keys.Return)
                    RequestKey();
            } else
                KeyPressed(e.KeyCode);
        }

        /// <summary>
        /// Losing focus abandons a pending request and restores the stored key's text.
        /// </summary>
        private void KeySelect_Leave(object sender, EventArgs e)
        {
            StopRequesting();
        }

        /// <summary>
        /// Any outside resize is undone by UpdateControlSize, so the control's size is set only
        /// through LabelWidth and BoxWidth.
        /// </summary>
        private void KeySelect_SizeChanged(object sender, EventArgs e)
        {
            if (!m_ChangingSize)
                UpdateControlSize();
        }

        private void UpdateSize()
        {
            // sets the actual size of the lblKey control
            lblKey.AutoSize = true;
            // With AutoSize on, the padded text makes the label fit the current font; UpdateText
            // then restores the real key text, and the height found is what the box height is
            // based on.
            lblKey.Text = " " + lblKey.Text + " ";
            UpdateText();
            // Integer arithmetic: a label 13 pixels high gives 13 * 4 / 3 = 17, and the caption is
            // then placed at (17 - 13) / 2 = 2 to centre it against the box.
            long BoxHeight = lblKey.Height * 4 / 3;
            lblKey.AutoSize = false;
            lblName.Top = (int)((BoxHeight - lblName.Height) / 2L);
            lblKey.Size = new Size((int)BoxWidth, (int)BoxHeight);
            lblKey.Left = (int)LabelWidth;
            UpdateControlSize();
        }
        private void UpdateControlSize()
        {
            m_ChangingSize = true;
            // With the default widths of 100 and 100 the control becomes 200 pixels wide, as tall
            // as the key box.
            Size = new Size((int)(LabelWidth + BoxWidth), lblKey.Height);
            m_ChangingSize = false;
        }

        public KeySelect()
        {
            // Handlers are attached before InitializeComponent, so its Size assignment already
            // runs through KeySelect_SizeChanged.
            FontChanged += KeySelect_FontChanged;
            ForeColorChanged += KeySelect_ForeColorChanged;
            KeyDown += KeySelect_KeyDown;
            Leave += KeySelect_Leave;
            SizeChanged += KeySelect_SizeChanged;
            m_sKeyLabel = "Key:";
            BackColorActive = Color.Yellow;
            m_lLabelWidth = 100L;
            m_lBoxWidth = 100L;

            InitializeComponent();

            // Replaces the designer's placeholder caption with the default one.
            lblName.Text = m_sKeyLabel;
            UpdateSize();

        }

        /// <summary>
        /// Children are scaled here directly because ScaleChildren is false; the widths are scaled
        /// too (factor 1.5 turns 100 into 150), and the base call is masked to location only since
        /// UpdateSize then rebuilds the size from the new widths.
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            lblName.Scale(factor);
            lblKey.Scale(factor);

            m_lBoxWidth = (long)Math.Round(m_lBoxWidth * factor.Width);
            m_lLabelWidth = (long)Math.Round(m_lLabelWidth * factor.Width);
            base.ScaleControl(factor, specified & BoundsSpecified.Location);
            UpdateSize();
        }

        protected override bool ScaleChildren
        {
            get { return false; }
        }
    }
}
