using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace GALRARIX.Registration
{
	/// <summary>
	/// The reminder RegMain.VerifyRegDuringRun shows while the program is not registered. Continue
	/// stays locked for LockSeconds and counts them down on its face; until then the dialog can not
	/// be closed by the user.
	/// </summary>
	[DesignerGenerated]
	internal sealed class DuringRun : Form
	{
		private IContainer components;
		private PictureBox picIcon;
		private Label lblProgram;
		private Label lblMessage;
		
		[AccessedThroughProperty("lnkRegisterNow")]
		private LinkLabel _lnkRegisterNow;
		[AccessedThroughProperty("btnContinue")]
		private Button _btnContinue;
		[AccessedThroughProperty("btnEnterPass")]
		private Button _btnEnterPass;
		[AccessedThroughProperty("tmrLock")]
		private Timer _tmrLock;
		
		private RegMain m_oReg;
		private long m_lProgramCode;
		private long m_lSecondsLeft;
		
		internal LinkLabel lnkRegisterNow
		{
			get
			{
				return _lnkRegisterNow;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				LinkLabelLinkClickedEventHandler value2 = new LinkLabelLinkClickedEventHandler(lnkRegisterNow_LinkClicked);
				if (_lnkRegisterNow != null)
				{
					_lnkRegisterNow.LinkClicked -= value2;
				}
				_lnkRegisterNow = value;
				if (_lnkRegisterNow != null)
				{
					_lnkRegisterNow.LinkClicked += value2;
				}
			}
		}
		
		internal Button btnContinue
		{
			get
			{
				return _btnContinue;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(btnContinue_Click);
				if (_btnContinue != null)
				{
					_btnContinue.Click -= value2;
				}
				_btnContinue = value;
				if (_btnContinue != null)
				{
					_btnContinue.Click += value2;
				}
			}
		}
		
		internal Button btnEnterPass
		{
			get
			{
				return _btnEnterPass;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(btnEnterPass_Click);
				if (_btnEnterPass != null)
				{
					_btnEnterPass.Click -= value2;
				}
				_btnEnterPass = value;
				if (_btnEnterPass != null)
				{
					_btnEnterPass.Click += value2;
				}
			}
		}
		
		internal Timer tmrLock
		{
			get
			{
				return _tmrLock;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(tmrLock_Tick);
				if (_tmrLock != null)
				{
					_tmrLock.Tick -= value2;
				}
				_tmrLock = value;
				if (_tmrLock != null)
				{
					_tmrLock.Tick += value2;
				}
			}
		}
		
		/// <summary>
		/// The message lists the status of ProgramCode (0: the program), then each of
		/// FeaturesNotPurchasedMessages (may be Nothing), then AdditionalMessage.
		/// </summary>
		public DuringRun(ref RegMain Reg, long LockSeconds, long ProgramCode, ref Collection FeaturesNotPurchasedMessages, string AdditionalMessage)
		{
			// Hooked first, so the close guard holds from the start.
			base.FormClosing += new FormClosingEventHandler(DuringRun_FormClosing);
			m_oReg = Reg;
			m_lProgramCode = ProgramCode;
			m_lSecondsLeft = LockSeconds;
			InitializeComponent();
			Text = m_oReg.ProgramName;
			lblProgram.Text = m_oReg.ProgramName + " version " + m_oReg.ProgramVersion;
			if (m_oReg.Icon != null)
			{
				Icon = m_oReg.Icon;
				picIcon.Image = m_oReg.Icon.ToBitmap();
			}
			// Status text for ProgramCode; unregistered gets a fixed sentence in its place.
			string sMessage = m_oReg.RegistrationStatusText(ProgramCode);
			if (m_oReg[ProgramCode] == RegMain.RegistrationStatusEnum.Unregistered)
			{
				sMessage = "This copy of " + m_oReg.ProgramName + " is not registered.";
			}
			if (FeaturesNotPurchasedMessages != null)
			{
				foreach (object oMessage in FeaturesNotPurchasedMessages)
				{
					sMessage = sMessage + "\r\n" + Conversions.ToString(oMessage);
				}
			}
			if (! string.IsNullOrEmpty(AdditionalMessage))
			{
				sMessage = sMessage + "\r\n" + AdditionalMessage;
			}
			lblMessage.Text = sMessage;
			// HideSerialReg hides password entry; an empty RegisterNowURL hides the link.
			btnEnterPass.Visible = ! m_oReg.HideSerialReg;
			lnkRegisterNow.Visible = ! string.IsNullOrEmpty(m_oReg.RegisterNowURL);
			ShowLock();
			// LockSeconds of 0 or less leaves Continue enabled and the timer off.
			tmrLock.Enabled = m_lSecondsLeft > 0;
		}
		
		/// <summary>Continue shows the seconds left and is enabled once none are.</summary>
		private void ShowLock()
		{
			btnContinue.Enabled = m_lSecondsLeft <= 0;
			// With 5 seconds left this reads "Continue (5)" and is disabled.
			btnContinue.Text = m_lSecondsLeft <= 0 ? "&Continue" : "Continue (" + m_lSecondsLeft + ")";
		}
		
		private void tmrLock_Tick(object sender, EventArgs e)
		{
			// One second per tick at the 1000 ms interval; the timer stops at 0.
			m_lSecondsLeft--;
			ShowLock();
			if (m_lSecondsLeft <= 0)
			{
				tmrLock.Enabled = false;
			}
		}
		
		private void DuringRun_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Close() from code also counts as UserClosing, so any closing in code must zero the
			// count first. Windows shutdown and owner closing pass.
			if (e.CloseReason == CloseReason.UserClosing && m_lSecondsLeft > 0)
			{
				e.Cancel = true;
			}
		}
		
		private void btnContinue_Click(object sender, EventArgs e)
		{
			Close();
		}
		
		/// <summary>A password that registers the program ends the reminder at once.</summary>
		private void btnEnterPass_Click(object sender, EventArgs e)
		{
			m_oReg.ShowEnterPass();
			// Read again, since the password dialog may have changed the status.
			RegMain.RegistrationStatusEnum oStatus = m_oReg[m_lProgramCode];
			// Any other status keeps the lock running and the dialog open.
			if (oStatus == RegMain.RegistrationStatusEnum.RegisteredUnlimited || oStatus == RegMain.RegistrationStatusEnum.RegisteredLimited)
			{
				// Zeroed before Close, or FormClosing would cancel it.
				m_lSecondsLeft = 0;
				Close();
			}
		}
		
		private void lnkRegisterNow_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			m_oReg.OpenRegisterNowURL();
		}
		
		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
		
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			components = new Container();
			picIcon = new PictureBox();
			lblProgram = new Label();
			lblMessage = new Label();
			lnkRegisterNow = new LinkLabel();
			btnContinue = new Button();
			btnEnterPass = new Button();
			tmrLock = new Timer(components);
			((ISupportInitialize) picIcon).BeginInit();
			SuspendLayout();
			picIcon.Location = new Point(12, 12);
			picIcon.Name = "picIcon";
			picIcon.Size = new Size(32, 32);
			picIcon.TabStop = false;
			lblProgram.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
			lblProgram.Location = new Point(56, 12);
			lblProgram.Name = "lblProgram";
			lblProgram.Size = new Size(352, 20);
			lblMessage.Location = new Point(56, 40);
			lblMessage.Name = "lblMessage";
			lblMessage.Size = new Size(352, 100);
			lnkRegisterNow.AutoSize = true;
			lnkRegisterNow.Location = new Point(56, 144);
			lnkRegisterNow.Name = "lnkRegisterNow";
			lnkRegisterNow.TabIndex = 2;
			lnkRegisterNow.TabStop = true;
			lnkRegisterNow.Text = "Register Now";
			btnEnterPass.Location = new Point(168, 176);
			btnEnterPass.Name = "btnEnterPass";
			btnEnterPass.Size = new Size(120, 28);
			btnEnterPass.TabIndex = 1;
			btnEnterPass.Text = "&Enter Password";
			btnContinue.Location = new Point(298, 176);
			btnContinue.Name = "btnContinue";
			btnContinue.Size = new Size(110, 28);
			btnContinue.TabIndex = 0;
			btnContinue.Text = "&Continue";
			tmrLock.Interval = 1000;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(420, 216);
			Controls.Add(picIcon);
			Controls.Add(lblProgram);
			Controls.Add(lblMessage);
			Controls.Add(lnkRegisterNow);
			Controls.Add(btnEnterPass);
			Controls.Add(btnContinue);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "DuringRun";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			TopMost = true;
			((ISupportInitialize) picIcon).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
