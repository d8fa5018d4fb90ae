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
	/// Shows this computer's serial number for a program code and takes the password bought for
	/// it. Only a password that RegEncrypt accepts and that has not expired is stored; a refused one
	/// is explained in lblResult.
	/// </summary>
	[DesignerGenerated]
	internal sealed class EnterPass : Form
	{
		private IContainer components;
		private PictureBox picIcon;
		private Label lblProgram;
		private Label lblProgramCode;
		private Label lblSerial;
		private TextBox txtSerial;
		private Label lblPassword;
		internal TextBox txtPassword;
		internal Label lblResult;
		
		[AccessedThroughProperty("cboProgramCode")]
		private ComboBox _cboProgramCode;
		[AccessedThroughProperty("btnOK")]
		private Button _btnOK;
		private Button btnCancel;
		
		private RegMain m_oReg;
		
		/// <summary>
		/// InitializeComponent assigns the combo through this setter, so the handler is attached
		/// from the start. Swapping the control unhooks the old one, so the handler never runs for
		/// both.
		/// </summary>
		internal ComboBox cboProgramCode
		{
			get
			{
				return _cboProgramCode;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(cboProgramCode_SelectedIndexChanged);
				if (_cboProgramCode != null)
				{
					_cboProgramCode.SelectedIndexChanged -= value2;
				}
				_cboProgramCode = value;
				if (_cboProgramCode != null)
				{
					_cboProgramCode.SelectedIndexChanged += value2;
				}
			}
		}
		
		internal Button btnOK
		{
			get
			{
				return _btnOK;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(btnOK_Click);
				if (_btnOK != null)
				{
					_btnOK.Click -= value2;
				}
				_btnOK = value;
				if (_btnOK != null)
				{
					_btnOK.Click += value2;
				}
			}
		}
		
		public EnterPass(ref RegMain Reg)
		{
			m_oReg = Reg;
			InitializeComponent();
			Text = m_oReg.ProgramName + " - Enter Password";
			lblProgram.Text = m_oReg.ProgramName + " version " + m_oReg.ProgramVersion;
			if (m_oReg.Icon != null)
			{
				Icon = m_oReg.Icon;
				picIcon.Image = m_oReg.Icon.ToBitmap();
			}
			foreach (object oProgramCode in m_oReg.ProgramCodes)
			{
				cboProgramCode.Items.Add(oProgramCode);
			}
			// This fires SelectedIndexChanged, which fills txtSerial. ProgramCodes must hold at
			// least one code, since index 0 of an empty list throws.
			cboProgramCode.SelectedIndex = 0;
		}
		
		private long SelectedProgramCode
		{
			get
			{
				// Each entry in ProgramCodes must convert to long.
				return Conversions.ToLong(cboProgramCode.SelectedItem);
			}
		}
		
		private void cboProgramCode_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The serial number differs per program code, so it is rebuilt on every change. The
			// old message is cleared so it is not read as applying to the new code.
			string sSerial = m_oReg.get_ComputerSerialNumber(SelectedProgramCode);
			txtSerial.Text = RegEncrypt.FormatSerialNumber(ref sSerial);
			lblResult.Text = "";
		}
		
		/// <summary>
		/// Checks the typed password (dashes and spaces left out) against the serial number of the
		/// selected program code and stores it only when it is accepted and not expired.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			string sSerial = m_oReg.get_ComputerSerialNumber(SelectedProgramCode);
			// Normalized before checking and storing, e.g. " ab-cd ef " becomes "ABCDEF", so
			// dashes, spaces and case in the typed text never matter.
			string sPassword = Strings.UCase(Strings.Replace(Strings.Replace(Strings.Trim(txtPassword.Text), "-", ""), " ", ""));
			// CheckPassword fills oExpiration by ref. The expiry test runs only when none of the
			// three failures came back.
			DateTime oExpiration = DateTime.MinValue;
			DateTime oNow = DateAndTime.Now;
			switch (RegEncrypt.CheckPassword(ref sSerial, ref sPassword, ref oExpiration))
			{
				case RegEncrypt.CheckPasswordEnum.FailLuhn:
					lblResult.Text = "The password is mistyped: its check digit does not match. Check every character.";
					break;
				case RegEncrypt.CheckPasswordEnum.FailPassBase:
					lblResult.Text = "The password is not for this serial number. Check the program code and the serial number.";
					break;
				case RegEncrypt.CheckPasswordEnum.FailDateDecrypt:
					lblResult.Text = "The password is damaged: its date part can not be read.";
					break;
				default:
					if (! RegEncrypt.CheckExpirationDate(ref oExpiration, ref oNow))
					{
						lblResult.Text = "The password expired on " + oExpiration.ToShortDateString() + ".";
						break;
					}
					// The normalized password is stored, not the text as typed.
					m_oReg.set_ComputerPassword(SelectedProgramCode, sPassword);
					// Only this path returns OK; btnCancel and Escape give Cancel.
					DialogResult = DialogResult.OK;
					Close();
					break;
			}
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
			lblProgramCode = new Label();
			cboProgramCode = new ComboBox();
			lblSerial = new Label();
			txtSerial = new TextBox();
			lblPassword = new Label();
			txtPassword = new TextBox();
			lblResult = new Label();
			btnOK = new Button();
			btnCancel = new Button();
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
			lblProgramCode.Location = new Point(56, 47);
			lblProgramCode.Name = "lblProgramCode";
			lblProgramCode.Size = new Size(100, 20);
			lblProgramCode.Text = "Program code:";
			cboProgramCode.DropDownStyle = ComboBoxStyle.DropDownList;
			cboProgramCode.Location = new Point(160, 44);
			cboProgramCode.Name = "cboProgramCode";
			cboProgramCode.Size = new Size(120, 21);
			cboProgramCode.TabIndex = 2;
			lblSerial.Location = new Point(56, 77);
			lblSerial.Name = "lblSerial";
			lblSerial.Size = new Size(100, 20);
			lblSerial.Text = "Serial number:";
			txtSerial.Location = new Point(160, 74);
			txtSerial.Name = "txtSerial";
			txtSerial.ReadOnly = true;
			txtSerial.Size = new Size(248, 20);
			txtSerial.TabIndex = 3;
			lblPassword.Location = new Point(56, 107);
			lblPassword.Name = "lblPassword";
			lblPassword.Size = new Size(100, 20);
			lblPassword.Text = "Password:";
			txtPassword.Location = new Point(160, 104);
			txtPassword.Name = "txtPassword";
			txtPassword.Size = new Size(248, 20);
			txtPassword.TabIndex = 0;
			lblResult.ForeColor = Color.DarkRed;
			lblResult.Location = new Point(56, 132);
			lblResult.Name = "lblResult";
			lblResult.Size = new Size(352, 32);
			btnOK.Location = new Point(202, 172);
			btnOK.Name = "btnOK";
			btnOK.Size = new Size(100, 28);
			btnOK.TabIndex = 1;
			btnOK.Text = "&OK";
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Location = new Point(308, 172);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(100, 28);
			btnCancel.TabIndex = 4;
			btnCancel.Text = "&Cancel";
			AcceptButton = btnOK;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = btnCancel;
			ClientSize = new Size(420, 212);
			Controls.Add(picIcon);
			Controls.Add(lblProgram);
			Controls.Add(lblProgramCode);
			Controls.Add(cboProgramCode);
			Controls.Add(lblSerial);
			Controls.Add(txtSerial);
			Controls.Add(lblPassword);
			Controls.Add(txtPassword);
			Controls.Add(lblResult);
			Controls.Add(btnOK);
			Controls.Add(btnCancel);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "EnterPass";
			StartPosition = FormStartPosition.CenterScreen;
			((ISupportInitialize) picIcon).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
