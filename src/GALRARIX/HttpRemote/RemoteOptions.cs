using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace GALRARIX.HttpRemote
{
    /// <summary>
    /// The web remote's settings (user name, password, port or automatic port), a Start/Stop button
    /// and the address to browse to while the server runs. ConfigChanged is raised when the user
    /// changes a setting and RunningChanged when the user asks to start or stop; setting the
    /// properties in code raises neither. The owner sets Running and LocalEndPoint to what the
    /// server really does.
    /// </summary>
    [DesignerGenerated]
    internal class RemoteOptions : UserControl
    {
        public delegate void ConfigChangedEventHandler();
        public delegate void RunningChangedEventHandler(bool NewRunning);

        public event ConfigChangedEventHandler ConfigChanged;
        public event RunningChangedEventHandler RunningChanged;

        private IContainer components;
        private Label _lblUsername;
        private TextBox _txtUsername;
        private Label _lblPassword;
        private TextBox _txtPassword;
        private Label _lblPort;
        private NumericUpDown _nudPort;
        private CheckBox _chkPortAuto;
        private Button _btnRunning;
        private Label _lblStatus;
        private Label _lblAddress;
        private bool m_Running;
        private IPEndPoint m_oLocalEndPoint;
        // True while the properties are set in code, so the controls' change events raise nothing.
        private bool m_bSetting;

        public RemoteOptions()
        {
            InitializeComponent();
            // This runs after InitializeComponent because it writes to btnRunning, lblStatus and
            // lblAddress. It starts the control as stopped, with no address shown.
            ShowRunning();
        }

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

        /// <summary>
        /// Controls are assigned through the properties below, so their setters hook the change
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            lblUsername = new Label();
            txtUsername = new TextBox();
            lblPassword = new Label();
            txtPassword = new TextBox();
            lblPort = new Label();
            nudPort = new NumericUpDown();
            chkPortAuto = new CheckBox();
            btnRunning = new Button();
            lblStatus = new Label();
            lblAddress = new Label();
            ((ISupportInitialize)nudPort).BeginInit();
            SuspendLayout();
            //
            // lblUsername
            //
            lblUsername.Location = new Point(3, 6);
            lblUsername.Name = "lblUsername";
            lblUsername.Size = new Size(70, 13);
            lblUsername.TabIndex = 0;
            lblUsername.Text = "Username:";
            //
            // txtUsername
            //
            txtUsername.Location = new Point(80, 3);
            txtUsername.Name = "txtUsername";
            txtUsername.Size = new Size(150, 20);
            txtUsername.TabIndex = 1;
            //
            // lblPassword
            //
            lblPassword.Location = new Point(3, 32);
            lblPassword.Name = "lblPassword";
            lblPassword.Size = new Size(70, 13);
            lblPassword.TabIndex = 2;
            lblPassword.Text = "Password:";
            //
            // txtPassword
            //
            txtPassword.Location = new Point(80, 29);
            txtPassword.Name = "txtPassword";
            txtPassword.PasswordChar = '*';
            txtPassword.Size = new Size(150, 20);
            txtPassword.TabIndex = 3;
            //
            // lblPort
            //
            lblPort.Location = new Point(3, 58);
            lblPort.Name = "lblPort";
            lblPort.Size = new Size(70, 13);
            lblPort.TabIndex = 4;
            lblPort.Text = "Port:";
            //
            // nudPort
            //
            nudPort.Location = new Point(80, 55);
            nudPort.Maximum = 65535m;
            nudPort.Name = "nudPort";
            nudPort.Size = new Size(70, 20);
            nudPort.TabIndex = 5;
            //
            // chkPortAuto
            //
            chkPortAuto.Location = new Point(160, 55);
            chkPortAuto.Name = "chkPortAuto";
            chkPortAuto.Size = new Size(70, 20);
            chkPortAuto.TabIndex = 6;
            chkPortAuto.Text = "Auto";
            //
            // btnRunning
            //
            btnRunning.Location = new Point(3, 85);
            btnRunning.Name = "btnRunning";
            btnRunning.Size = new Size(75, 23);
            btnRunning.TabIndex = 7;
            btnRunning.Text = "Start";
            //
            // lblStatus
            //
            lblStatus.Location = new Point(85, 90);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new Size(260, 13);
            lblStatus.TabIndex = 8;
            //
            // lblAddress
            //
            lblAddress.Location = new Point(3, 118);
            lblAddress.Name = "lblAddress";
            lblAddress.Size = new Size(345, 26);
            lblAddress.TabIndex = 9;
            //
            // RemoteOptions
            //
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(lblUsername);
            Controls.Add(txtUsername);
            Controls.Add(lblPassword);
            Controls.Add(txtPassword);
            Controls.Add(lblPort);
            Controls.Add(nudPort);
            Controls.Add(chkPortAuto);
            Controls.Add(btnRunning);
            Controls.Add(lblStatus);
            Controls.Add(lblAddress);
            Name = "RemoteOptions";
            Size = new Size(352, 150);
            ((ISupportInitialize)nudPort).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #region "Controls"

        internal virtual Label lblUsername
        {
            get { return _lblUsername; }
            set { _lblUsername = value; }
        }

        internal virtual TextBox txtUsername
        {
            get { return _txtUsername; }
            set
            {
                // The handler is unhooked from the old control before the new one is hooked, so a
                // replaced control no longer raises ConfigChanged.
                if (_txtUsername != null)
                    _txtUsername.TextChanged -= Setting_Changed;
                _txtUsername = value;
                if (_txtUsername != null)
                    _txtUsername.TextChanged += Setting_Changed;
            }
        }

        internal virtual Label lblPassword
        {
            get { return _lblPassword; }
            set { _lblPassword = value; }
        }

        internal virtual TextBox txtPassword
        {
            get { return _txtPassword; }
            set
            {
                if (_txtPassword != null)
                    _txtPassword.TextChanged -= Setting_Changed;
                _txtPassword = value;
                if (_txtPassword != null)
                    _txtPassword.TextChanged += Setting_Changed;
            }
        }

        internal virtual Label lblPort
        {
            get { return _lblPort; }
            set { _lblPort = value; }
        }

        internal virtual NumericUpDown nudPort
        {
            get { return _nudPort; }
            set
            {
                if (_nudPort != null)
                    _nudPort.ValueChanged -= Setting_Changed;
                _nudPort = value;
                if (_nudPort != null)
                    _nudPort.ValueChanged += Setting_Changed;
            }
        }

        internal virtual CheckBox chkPortAuto
        {
            get { return _chkPortAuto; }
            set
            {
                if (_chkPortAuto != null)
                    _chkPortAuto.CheckedChanged -= chkPortAuto_CheckedChanged;
                _chkPortAuto = value;
                if (_chkPortAuto != null)
                    _chkPortAuto.CheckedChanged += chkPortAuto_CheckedChanged;
            }
        }

        internal virtual Button btnRunning
        {
            get { return _btnRunning; }
            set
            {
                if (_btnRunning != null)
                    _btnRunning.Click -= btnRunning_Click;
                _btnRunning = value;
                if (_btnRunning != null)
                    _btnRunning.Click += btnRunning_Click;
            }
        }

        internal virtual Label lblStatus
        {
            get { return _lblStatus; }
            set { _lblStatus = value; }
        }

        internal virtual Label lblAddress
        {
            get { return _lblAddress; }
            set { _lblAddress = value; }
        }

        #endregion

        #region "Properties"

        public string Username
        {
            get { return txtUsername.Text; }
            set
            {
                // TextChanged fires synchronously inside this assignment, and the flag makes
                // Setting_Changed ignore it.
                m_bSetting = true;
                txtUsername.Text = value;
                m_bSetting = false;
            }
        }

        public string Password
        {
            get { return txtPassword.Text; }
            set
            {
                m_bSetting = true;
                txtPassword.Text = value;
                m_bSetting = false;
            }
        }

        public int Port
        {
            get { return Convert.ToInt32(nudPort.Value); }
            set
            {
                m_bSetting = true;
                // NumericUpDown.Value throws outside Minimum..Maximum, so the value is clamped
                // first. With the default Minimum of 0, 70000 becomes 65535 and -1 becomes 0.
                nudPort.Value = Math.Max(nudPort.Minimum, Math.Min(nudPort.Maximum, value));
                m_bSetting = false;
            }
        }

        /// <summary>
        /// While True the port box is disabled: the server picks the port.
        /// </summary>
        public bool PortAuto
        {
            get { return chkPortAuto.Checked; }
            set
            {
                m_bSetting = true;
                chkPortAuto.Checked = value;
                // CheckedChanged fires only when Checked really changes, so Enabled is set here as
                // well to stay in step when the value is unchanged.
                nudPort.Enabled = !value;
                m_bSetting = false;
            }
        }

        public bool Running
        {
            get { return m_Running; }
            set
            {
                // This raises no RunningChanged; the owner sets it to the server's real state.
                m_Running = value;
                ShowRunning();
            }
        }

        /// <summary>
        /// Where the server listens; shown as the address to browse to.
        /// </summary>
        public IPEndPoint LocalEndPoint
        {
            get { return m_oLocalEndPoint; }
            set
            {
                m_oLocalEndPoint = value;
                ShowRunning();
            }
        }

        #endregion

        #region "Private"

        private void Setting_Changed(object sender, EventArgs e)
        {
            // Only edits made by the user reach ConfigChanged.
            if (!m_bSetting)
            {
                ConfigChanged?.Invoke();
            }
        }

        private void chkPortAuto_CheckedChanged(object sender, EventArgs e)
        {
            // Enabled is updated before the event is raised, so handlers see the box in its final
            // state. When PortAuto is set in code, the flag still suppresses the event.
            nudPort.Enabled = !chkPortAuto.Checked;
            Setting_Changed(sender, e);
        }

        /// <summary>
        /// Asks for the opposite of the state shown.
        /// </summary>
        private void btnRunning_Click(object sender, EventArgs e)
        {
            // m_Running is left unchanged here; the button text changes only when the owner sets
            // Running.
            RunningChanged?.Invoke(!m_Running);
        }

        private void ShowRunning()
        {
            btnRunning.Text = m_Running ? "Stop" : "Start";
            lblStatus.Text = m_Running ? "The web remote is running." : "The web remote is stopped.";
            // The address is shown only while running with a known endpoint; otherwise it is
            // cleared.
            if (m_Running && m_oLocalEndPoint != null)
            {
                // The listening address is turned into one a browser can reach. For example, a
                // server listening on IPAddress.Any at port 8080 shows this machine's first
                // non-loopback IPv4 address with ":8080/".
                lblAddress.Text = "Browse to: http://" + BrowseAddress(m_oLocalEndPoint.Address).ToString() + ":" + Conversions.ToString(m_oLocalEndPoint.Port) + "/";
            }
            else
            {
                lblAddress.Text = "";
            }
        }

        /// <summary>
        /// For a server listening on every address, this machine's first IPv4 address other than
        /// the loopback one (the loopback one when it has none).
        /// </summary>
        private static IPAddress BrowseAddress(IPAddress Listening)
        {
            // Only IPAddress.Any is replaced; a specific listening address is shown as it is.
            if (!Listening.Equals(IPAddress.Any))
            {
                return Listening;
            }
            try
            {
                foreach (IPAddress oAddress in Dns.GetHostAddresses(Dns.GetHostName()))
                {
                    // Only IPv4, non-loopback addresses qualify, taken in the order the lookup
                    // returns them.
                    if (oAddress.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(oAddress))
                    {
                        return oAddress;
                    }
                }
            }
            catch (SocketException ex)
            {
                // A failed host lookup is recorded and cleared in the VisualBasic Err state, and
                // loopback is used instead.
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
            // This is also reached when the lookup finds no qualifying address.
            return IPAddress.Loopback;
        }

        #endregion
    }
}
