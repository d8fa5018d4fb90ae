using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace GALRARIX.Registration
{
	/// <summary>
	/// The dialog RegMain.VerifyRegStartUp shows while the program is not registered without limit:
	/// the registration status and the trial state, with Run (while the trial allows it), Enter
	/// Password and Quit. Closing it any other way quits.
	/// </summary>
	[DesignerGenerated]
	internal sealed class StartUp : Form
	{
		internal enum UserActionEnum
		{
			StartUpActionRun = 1,
			StartUpActionQuit = 2
		}
		
		private IContainer components;
		private PictureBox picIcon;
		private Label lblProgram;
		private Label lblStatus;
		private Label lblTrial;
		
		[AccessedThroughProperty("lnkRegisterNow")]
		private LinkLabel _lnkRegisterNow;
		[AccessedThroughProperty("btnRun")]
		private Button _btnRun;
		[AccessedThroughProperty("btnEnterPass")]
		private Button _btnEnterPass;
		[AccessedThroughProperty("btnQuit")]
		private Button _btnQuit;
		
		private RegMain m_oReg;
		/// <summary>
		/// Starts as Quit, so closing by the title bar or Escape (btnQuit is the CancelButton)
		/// quits. Only btnRun sets Run.
		/// </summary>
		private UserActionEnum m_UserAction = UserActionEnum.StartUpActionQuit;
		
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
		
		internal Button btnRun
		{
			get
			{
				return _btnRun;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(btnRun_Click);
				if (_btnRun != null)
				{
					_btnRun.Click -= value2;
				}
				_btnRun = value;
				if (_btnRun != null)
				{
					_btnRun.Click += value2;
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
		
		internal Button btnQuit
		{
			get
			{
				return _btnQuit;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(btnQuit_Click);
				if (_btnQuit != null)
				{
					_btnQuit.Click -= value2;
				}
				_btnQuit = value;
				if (_btnQuit != null)
				{
					_btnQuit.Click += value2;
				}
			}
		}
		
		public StartUp(ref RegMain Reg)
		{
			m_oReg = Reg;
			InitializeComponent();
			Text = m_oReg.ProgramName;
			lblProgram.Text = m_oReg.ProgramName + " version " + m_oReg.ProgramVersion;
			if (m_oReg.Icon != null)
			{
				Icon = m_oReg.Icon;
				picIcon.Image = m_oReg.Icon.ToBitmap();
			}
			btnEnterPass.Visible = ! m_oReg.HideSerialReg;
			lnkRegisterNow.Visible = ! string.IsNullOrEmpty(m_oReg.RegisterNowURL);
			ShowStatus();
		}
		
		/// <summary>Run, or Quit when the dialog was closed without Run.</summary>
		public UserActionEnum UserAction
		{
			get
			{
				return m_UserAction;
			}
		}
		
		/// <summary>
		/// Shows the status and the trial state and allows Run while the program is registered or
		/// the trial allows it: always for an unknown or unlimited trial, for a trial of days while
		/// UsedDays is below them, never without a trial or when the clock was set back.
		/// </summary>
		private void ShowStatus()
		{
			// A negative value means the clock is earlier than the last run. bTrialRun then stays
			// false.
			long lUsedDays = m_oReg.UsedDays();
			// Status and status text both come from entry 0, so the label and the Run decision
			// agree.
			RegMain.RegistrationStatusEnum oStatus = m_oReg[0];
			bool bTrialRun = false;
			lblStatus.Text = m_oReg.RegistrationStatusText(0);
			if (lUsedDays < 0)
			{
				lblTrial.Text = "The computer's clock is set earlier than when the program last ran. Set the clock to the right date and time to try the program.";
			}
			else
			{
				switch (m_oReg.TrialDuration)
				{
					case RegMain.TrialDurationEnum.TrialDurationUnknown:
					case RegMain.TrialDurationEnum.TrialDurationUnlimited:
						lblTrial.Text = "You may try the program before you register it.";
						bTrialRun = true;
						break;
					case RegMain.TrialDurationEnum.TrialDurationDays:
						// With TrialDurationDays = 30: UsedDays 0 shows "Trial day 1 of 30".
						// UsedDays 29 shows day 30 and still allows Run. UsedDays 30 ends the
						// trial.
						bTrialRun = lUsedDays < m_oReg.TrialDurationDays;
						lblTrial.Text = bTrialRun ? "Trial day " + (lUsedDays + 1) + " of " + m_oReg.TrialDurationDays + "." : "The " + m_oReg.TrialDurationDays + " day trial is over.";
						break;
					default:
						lblTrial.Text = "The program runs only when it is registered.";
						break;
				}
			}
			// A registered status, limited or unlimited, enables Run whatever the trial or clock
			// state.
			btnRun.Enabled = bTrialRun || oStatus == RegMain.RegistrationStatusEnum.RegisteredUnlimited || oStatus == RegMain.RegistrationStatusEnum.RegisteredLimited;
		}
		
		private void btnRun_Click(object sender, EventArgs e)
		{
			m_UserAction = UserActionEnum.StartUpActionRun;
			Close();
		}
		
		private void btnEnterPass_Click(object sender, EventArgs e)
		{
			m_oReg.ShowEnterPass();
			// Recomputed so a password just stored can enable Run without reopening the dialog.
			ShowStatus();
		}
		
		private void btnQuit_Click(object sender, EventArgs e)
		{
			m_UserAction = UserActionEnum.StartUpActionQuit;
			Close();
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
			picIcon = new PictureBox();
			lblProgram = new Label();
			lblStatus = new Label();
			lblTrial = new Label();
			lnkRegisterNow = new LinkLabel();
			btnRun = new Button();
			btnEnterPass = new Button();
			btnQuit = new Button();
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
			lblStatus.Location = new Point(56, 40);
			lblStatus.Name = "lblStatus";
			lblStatus.Size = new Size(352, 20);
			lblTrial.Location = new Point(56, 64);
			lblTrial.Name = "lblTrial";
			lblTrial.Size = new Size(352, 44);
			lnkRegisterNow.AutoSize = true;
			lnkRegisterNow.Location = new Point(56, 112);
			lnkRegisterNow.Name = "lnkRegisterNow";
			lnkRegisterNow.TabIndex = 3;
			lnkRegisterNow.TabStop = true;
			lnkRegisterNow.Text = "Register Now";
			btnRun.Location = new Point(12, 148);
			btnRun.Name = "btnRun";
			btnRun.Size = new Size(100, 28);
			btnRun.TabIndex = 0;
			btnRun.Text = "&Run";
			btnEnterPass.Location = new Point(150, 148);
			btnEnterPass.Name = "btnEnterPass";
			btnEnterPass.Size = new Size(120, 28);
			btnEnterPass.TabIndex = 1;
			btnEnterPass.Text = "&Enter Password";
			btnQuit.Location = new Point(308, 148);
			btnQuit.Name = "btnQuit";
			btnQuit.Size = new Size(100, 28);
			btnQuit.TabIndex = 2;
			btnQuit.Text = "&Quit";
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = btnQuit;
			ClientSize = new Size(420, 188);
			Controls.Add(picIcon);
			Controls.Add(lblProgram);
			Controls.Add(lblStatus);
			Controls.Add(lblTrial);
			Controls.Add(lnkRegisterNow);
			Controls.Add(btnRun);
			Controls.Add(btnEnterPass);
			Controls.Add(btnQuit);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "StartUp";
			StartPosition = FormStartPosition.CenterScreen;
			((ISupportInitialize) picIcon).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
