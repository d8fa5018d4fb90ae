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
	/// Shown by RegMain.FeatureEnable when a feature needs a program code that is not registered
	/// while a lower one is. UserAction is Enable only once the code no longer needs an override
	/// (after a password was entered here).
	/// </summary>
	[DesignerGenerated]
	internal sealed class FeatureNotPurchased : Form
	{
		private IContainer components;
		private PictureBox picIcon;
		private Label lblProgram;
		private Label lblMessage;
		
		[AccessedThroughProperty("lnkRegisterNow")]
		private LinkLabel _lnkRegisterNow;
		[AccessedThroughProperty("btnEnterPass")]
		private Button _btnEnterPass;
		private Button btnClose;
		
		private RegMain m_oReg;
		private long m_lProgramCode;
		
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
		
		public FeatureNotPurchased(ref RegMain Reg, long ProgramCode, ref string FeatureName)
		{
			m_oReg = Reg;
			m_lProgramCode = ProgramCode;
			InitializeComponent();
			Text = m_oReg.ProgramName;
			lblProgram.Text = m_oReg.ProgramName + " version " + m_oReg.ProgramVersion;
			if (m_oReg.Icon != null)
			{
				Icon = m_oReg.Icon;
				picIcon.Image = m_oReg.Icon.ToBitmap();
			}
			lblMessage.Text = FeatureName + " needs program code " + ProgramCode + " registered. This computer has a lower program code registered, without " + FeatureName + ".";
			// With HideSerialReg the dialog offers only the link and Close.
			btnEnterPass.Visible = ! m_oReg.HideSerialReg;
			// The link shows only for a URL that is neither null nor empty.
			lnkRegisterNow.Visible = ! string.IsNullOrEmpty(m_oReg.RegisterNowURL);
		}
		
		public RegMain.FeatureStateReturn UserAction
		{
			get
			{
				// Read afresh on every access, so a password stored after the dialog opened is
				// reflected, whichever way the dialog was closed.
				return m_oReg.ProgramCodeRequiresOverride(m_lProgramCode) ? RegMain.FeatureStateReturn.Disable : RegMain.FeatureStateReturn.Enable;
			}
		}
		
		private void btnEnterPass_Click(object sender, EventArgs e)
		{
			m_oReg.ShowEnterPass();
			// The dialog stays open after a refused or cancelled password, so the user can try
			// again or close it.
			if (UserAction == RegMain.FeatureStateReturn.Enable)
			{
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
			picIcon = new PictureBox();
			lblProgram = new Label();
			lblMessage = new Label();
			lnkRegisterNow = new LinkLabel();
			btnEnterPass = new Button();
			btnClose = new Button();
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
			lblMessage.Size = new Size(352, 60);
			lnkRegisterNow.AutoSize = true;
			lnkRegisterNow.Location = new Point(56, 104);
			lnkRegisterNow.Name = "lnkRegisterNow";
			lnkRegisterNow.TabIndex = 2;
			lnkRegisterNow.TabStop = true;
			lnkRegisterNow.Text = "Register Now";
			btnEnterPass.Location = new Point(168, 136);
			btnEnterPass.Name = "btnEnterPass";
			btnEnterPass.Size = new Size(120, 28);
			btnEnterPass.TabIndex = 1;
			btnEnterPass.Text = "&Enter Password";
			btnClose.DialogResult = DialogResult.Cancel;
			btnClose.Location = new Point(308, 136);
			btnClose.Name = "btnClose";
			btnClose.Size = new Size(100, 28);
			btnClose.TabIndex = 0;
			btnClose.Text = "&Close";
			AcceptButton = btnClose;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = btnClose;
			ClientSize = new Size(420, 176);
			Controls.Add(picIcon);
			Controls.Add(lblProgram);
			Controls.Add(lblMessage);
			Controls.Add(lnkRegisterNow);
			Controls.Add(btnEnterPass);
			Controls.Add(btnClose);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "FeatureNotPurchased";
			StartPosition = FormStartPosition.CenterScreen;
			((ISupportInitialize) picIcon).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
