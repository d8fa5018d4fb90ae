using Baseball_Scoreboard_Pro.My;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Baseball_Scoreboard_Pro
{
    [DesignerGenerated]
    internal sealed class frmSplash : Form
    {
        /// <summary>
        /// Holds components that need disposal; Dispose releases it only when it is non-null, and
        /// InitializeComponent here never assigns it.
        /// </summary>
        private IContainer components;

        [AccessedThroughProperty("Version")]
        private Label _Version;

        [AccessedThroughProperty("Copyright")]
        private Label _Copyright;

        [AccessedThroughProperty("ApplicationTitle")]
        private Label _ApplicationTitle;

        [AccessedThroughProperty("PictureBox1")]
        private PictureBox _PictureBox1;

        [AccessedThroughProperty("btnHelp")]
        private Button _btnHelp;

        [AccessedThroughProperty("btnOptions")]
        private Button _btnOptions;

        [AccessedThroughProperty("btnOk")]
        private Button _btnOk;

        [AccessedThroughProperty("Label1")]
        private Label _Label1;

        [AccessedThroughProperty("Label2")]
        private Label _Label2;

        [AccessedThroughProperty("chkShowHelp")]
        private CheckBox _chkShowHelp;

        [AccessedThroughProperty("lnkConfigureMultipleScreens")]
        private LinkLabel _lnkConfigureMultipleScreens;

        /// <summary>
        /// Each control with a handler sits behind a property whose setter detaches the handler
        /// from the old control and attaches it to the new one, so InitializeComponent wires events
        /// just by assigning controls. A freshly built delegate can still be removed, because
        /// delegates over the same method and instance compare equal.
        /// </summary>
        internal Label Version
        {
            get
            {
                return this._Version;
            }
            // Synchronized locks on this form instance, so two such setters on the same form never
            // run at once.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler clickHandler = new EventHandler(this.Version_Click);
                if (this._Version != null)
                {
                    this._Version.Click -= clickHandler;
                }
                this._Version = value;
                if (this._Version != null)
                {
                    this._Version.Click += clickHandler;
                }
            }
        }

        internal Label Copyright
        {
            get
            {
                return this._Copyright;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler clickHandler = new EventHandler(this.Copyright_Click);
                if (this._Copyright != null)
                {
                    this._Copyright.Click -= clickHandler;
                }
                this._Copyright = value;
                if (this._Copyright != null)
                {
                    this._Copyright.Click += clickHandler;
                }
            }
        }

        /// <summary>
        /// No handler is wired for this control, so the setter only stores it.
        /// </summary>
        internal Label ApplicationTitle
        {
            get
            {
                return this._ApplicationTitle;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._ApplicationTitle = value;
            }
        }

        internal PictureBox PictureBox1
        {
            get
            {
                return this._PictureBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._PictureBox1 = value;
            }
        }

        internal Button btnHelp
        {
            get
            {
                return this._btnHelp;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler clickHandler = new EventHandler(this.btnHelp_Click);
                if (this._btnHelp != null)
                {
                    this._btnHelp.Click -= clickHandler;
                }
                this._btnHelp = value;
                if (this._btnHelp != null)
                {
                    this._btnHelp.Click += clickHandler;
                }
            }
        }

        internal Button btnOptions
        {
            get
            {
                return this._btnOptions;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler clickHandler = new EventHandler(this.btnOptions_Click);
                if (this._btnOptions != null)
                {
                    this._btnOptions.Click -= clickHandler;
                }
                this._btnOptions = value;
                if (this._btnOptions != null)
                {
                    this._btnOptions.Click += clickHandler;
                }
            }
        }

        internal Button btnOk
        {
            get
            {
                return this._btnOk;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler clickHandler = new EventHandler(this.btnOk_Click);
                if (this._btnOk != null)
                {
                    this._btnOk.Click -= clickHandler;
                }
                this._btnOk = value;
                if (this._btnOk != null)
                {
                    this._btnOk.Click += clickHandler;
                }
            }
        }

        internal Label Label1
        {
            get
            {
                return this._Label1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler clickHandler = new EventHandler(this.Label1_Click);
                if (this._Label1 != null)
                {
                    this._Label1.Click -= clickHandler;
                }
                this._Label1 = value;
                if (this._Label1 != null)
                {
                    this._Label1.Click += clickHandler;
                }
            }
        }

        internal Label Label2
        {
            get
            {
                return this._Label2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler clickHandler = new EventHandler(this.Label2_Click);
                if (this._Label2 != null)
                {
                    this._Label2.Click -= clickHandler;
                }
                this._Label2 = value;
                if (this._Label2 != null)
                {
                    this._Label2.Click += clickHandler;
                }
            }
        }

        internal CheckBox chkShowHelp
        {
            get
            {
                return this._chkShowHelp;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._chkShowHelp = value;
            }
        }

        internal LinkLabel lnkConfigureMultipleScreens
        {
            get
            {
                return this._lnkConfigureMultipleScreens;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                LinkLabelLinkClickedEventHandler linkClickedHandler = new LinkLabelLinkClickedEventHandler(this.lnkConfigureMultipleScreens_LinkClicked);
                if (this._lnkConfigureMultipleScreens != null)
                {
                    this._lnkConfigureMultipleScreens.LinkClicked -= linkClickedHandler;
                }
                this._lnkConfigureMultipleScreens = value;
                if (this._lnkConfigureMultipleScreens != null)
                {
                    this._lnkConfigureMultipleScreens.LinkClicked += linkClickedHandler;
                }
            }
        }

        /// <summary>
        /// Form-level events are hooked here, while the click handlers on controls are attached by
        /// the control properties as InitializeComponent assigns them.
        /// </summary>
        public frmSplash()
        {
            base.Shown += new EventHandler(this.frmSplash_Shown);
            base.KeyDown += new KeyEventHandler(this.frmSplash_KeyDown);
            base.Load += new EventHandler(this.frmSplash_Load);
            this.InitializeComponent();
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so this sees F1 and F2 even when a button or
        /// the checkbox has focus; other keys fall through the switch untouched.
        /// </summary>
        private void frmSplash_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    MyProject.Forms.frmScoreboard.ShowHelp();
                    break;
                case Keys.F2:
                    MyProject.Forms.frmScoreboard.ShowOptions();
                    break;
            }
        }

        /// <summary>
        /// The finally block makes base.Dispose run even if disposing the components throws.
        /// </summary>
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Builds the controls, and the Version text is a placeholder that Load replaces.
        /// AcceptButton makes Enter act as Continue, and with ControlBox off, btnOk is the only
        /// control whose handler closes the form. BeginInit/EndInit and SuspendLayout/ResumeLayout
        /// bracket the setup so the picture box and layout settle once at the end.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSplash));
            this.Version = new Label();
            this.Copyright = new Label();
            this.ApplicationTitle = new Label();
            this.PictureBox1 = new PictureBox();
            this.btnHelp = new Button();
            this.btnOptions = new Button();
            this.btnOk = new Button();
            this.Label1 = new Label();
            this.Label2 = new Label();
            this.chkShowHelp = new CheckBox();
            this.lnkConfigureMultipleScreens = new LinkLabel();
            ((ISupportInitialize)this.PictureBox1).BeginInit();
            base.SuspendLayout();
            this.Version.BackColor = Color.Transparent;
            this.Version.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Version.Location = new Point(284, 53);
            this.Version.Name = "Version";
            this.Version.Size = new Size(255, 17);
            this.Version.TabIndex = 6;
            this.Version.Text = "Version {0}.{1:00}";
            this.Copyright.BackColor = Color.Transparent;
            this.Copyright.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Copyright.Location = new Point(284, 75);
            this.Copyright.Name = "Copyright";
            this.Copyright.Size = new Size(255, 17);
            this.Copyright.TabIndex = 7;
            this.Copyright.Text = "Copyright";
            this.ApplicationTitle.BackColor = Color.Transparent;
            this.ApplicationTitle.Dock = DockStyle.Top;
            this.ApplicationTitle.Font = new Font("Microsoft Sans Serif", 24f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ApplicationTitle.Location = new Point(0, 0);
            this.ApplicationTitle.Name = "ApplicationTitle";
            this.ApplicationTitle.Padding = new Padding(0, 6, 0, 0);
            this.ApplicationTitle.Size = new Size(774, 50);
            this.ApplicationTitle.TabIndex = 5;
            this.ApplicationTitle.Text = "Application Title";
            this.ApplicationTitle.TextAlign = ContentAlignment.MiddleCenter;
            this.PictureBox1.Image = My.Resources.Resources.baseball;
            this.PictureBox1.Location = new Point(7, 53);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new Size(180, 180);
            this.PictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.PictureBox1.TabIndex = 8;
            this.PictureBox1.TabStop = false;
            this.btnHelp.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.btnHelp.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnHelp.Location = new Point(154, 309);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new Size(96, 35);
            this.btnHelp.TabIndex = 1;
            this.btnHelp.Text = "&Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnOptions.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.btnOptions.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnOptions.Location = new Point(256, 309);
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new Size(101, 35);
            this.btnOptions.TabIndex = 2;
            this.btnOptions.Text = "&Options";
            this.btnOptions.UseVisualStyleBackColor = true;
            this.btnOk.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.btnOk.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnOk.Location = new Point(398, 309);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(133, 35);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "&Continue";
            this.btnOk.UseVisualStyleBackColor = true;
            this.Label1.BackColor = Color.Transparent;
            this.Label1.Font = new Font("Microsoft Sans Serif", 17.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Label1.Location = new Point(200, 103);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(451, 38);
            this.Label1.TabIndex = 12;
            this.Label1.Text = "Important Keys to Remember:";
            this.Label2.AutoSize = true;
            this.Label2.BackColor = Color.Transparent;
            this.Label2.Font = new Font("Microsoft Sans Serif", 17.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Label2.Location = new Point(222, 141);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(516, 87);
            this.Label2.TabIndex = 13;
            this.Label2.Text = "F1 - open scoreboard Help.\r\nF2 - open scoreboard Options.\r\nF11 - switch between full screen and a window.";
            this.chkShowHelp.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.chkShowHelp.AutoSize = true;
            this.chkShowHelp.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold);
            this.chkShowHelp.Location = new Point(539, 315);
            this.chkShowHelp.Name = "chkShowHelp";
            this.chkShowHelp.Size = new Size(220, 24);
            this.chkShowHelp.TabIndex = 15;
            this.chkShowHelp.Text = "Open Help on Continue.";
            this.chkShowHelp.UseVisualStyleBackColor = true;
            this.lnkConfigureMultipleScreens.AutoSize = true;
            this.lnkConfigureMultipleScreens.Font = new Font("Microsoft Sans Serif", 17f);
            this.lnkConfigureMultipleScreens.Location = new Point(199, 232);
            this.lnkConfigureMultipleScreens.Name = "lnkConfigureMultipleScreens";
            this.lnkConfigureMultipleScreens.Size = new Size(264, 29);
            this.lnkConfigureMultipleScreens.TabIndex = 16;
            this.lnkConfigureMultipleScreens.TabStop = true;
            this.lnkConfigureMultipleScreens.Text = "Setting up your screens";
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(774, 358);
            this.ControlBox = false;
            base.Controls.Add(this.lnkConfigureMultipleScreens);
            base.Controls.Add(this.chkShowHelp);
            base.Controls.Add(this.Label2);
            base.Controls.Add(this.Label1);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.btnOptions);
            base.Controls.Add(this.btnHelp);
            base.Controls.Add(this.PictureBox1);
            base.Controls.Add(this.Version);
            base.Controls.Add(this.Copyright);
            base.Controls.Add(this.ApplicationTitle);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            base.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSplash";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)this.PictureBox1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void frmSplash_Load(object sender, EventArgs e)
        {
            // The match is exact and case-sensitive, so only an argument written as bypass closes
            // the dialog; Close does not leave this method, so the labels below are still set.
            if (MyProject.Application.CommandLineArgs.Contains("bypass"))
            {
                base.Close();
            }
            // CompareString treats a null title as empty, so both cases fall back to the assembly
            // name. GetFileNameWithoutExtension drops any text after its last dot, so a name
            // "Score.Board" becomes "Score".
            if (Operators.CompareString(MyProject.Application.Info.Title, "", false) != 0)
            {
                this.ApplicationTitle.Text = MyProject.Application.Info.Title;
            }
            else
            {
                this.ApplicationTitle.Text = System.IO.Path.GetFileNameWithoutExtension(MyProject.Application.Info.AssemblyName);
            }
            this.Version.Text = MyProject.Application.Info.Version.ToString();
            this.Copyright.Text = MyProject.Application.Info.Copyright;
            // The stored text is the "True" or "False" that btnOk_Click writes;
            // Conversions.ToBoolean also accepts numeric text, where "0" gives false and other
            // numbers give true.
            this.chkShowHelp.Checked = Conversions.ToBoolean(modScoreboard.SBOptions.get_Text("ShowHelpAfterSplash"));
        }

        private void Label1_Click(object sender, EventArgs e)
        {
        }

        private void Copyright_Click(object sender, EventArgs e)
        {
        }

        private void Version_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hooked in the constructor but does nothing.
        /// </summary>
        private void frmSplash_Shown(object sender, EventArgs e)
        {
        }

        private void Label2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The option is set before SaveToRegistry so the saved store holds the checkbox's current
        /// value; the name passed matches modScoreboard.cProgramName.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            modScoreboard.SBOptions.set_Text("ShowHelpAfterSplash", Conversions.ToString(this.chkShowHelp.Checked));
            modScoreboard.SBOptions.SaveToRegistry("Baseball Scoreboard Pro");
            base.Close();
        }

        /// <summary>
        /// Opens help through the scoreboard's default form instance while this dialog stays open;
        /// F1 in frmSplash_KeyDown takes the same path.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            MyProject.Forms.frmScoreboard.ShowHelp();
        }

        /// <summary>
        /// Same path as F2 in frmSplash_KeyDown, and the dialog stays open.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            MyProject.Forms.frmScoreboard.ShowOptions();
        }

        /// <summary>
        /// Passes a web address to Process.Start, which hands it to the shell so the default
        /// browser opens it.
        /// </summary>
        private void lnkConfigureMultipleScreens_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.norrirex.com/screensetup");
        }
    }
}
