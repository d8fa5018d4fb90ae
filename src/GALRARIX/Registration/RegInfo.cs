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
	/// Lists each program code with its registration status and expiration and this computer's
	/// serial number for it.
	/// </summary>
	[DesignerGenerated]
	internal sealed class RegInfo : Form
	{
		private IContainer components;
		private PictureBox picIcon;
		private Label lblProgram;
		internal ListView lvwCodes;
		private ColumnHeader colProgramCode;
		private ColumnHeader colStatus;
		private ColumnHeader colSerial;
		
		[AccessedThroughProperty("btnEnterPass")]
		private Button _btnEnterPass;
		private Button btnOK;
		
		private RegMain m_oReg;
		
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
		
		public RegInfo(ref RegMain Reg)
		{
			m_oReg = Reg;
			InitializeComponent();
			Text = m_oReg.ProgramName + " - Registration";
			lblProgram.Text = m_oReg.ProgramName + " version " + m_oReg.ProgramVersion;
			if (m_oReg.Icon != null)
			{
				Icon = m_oReg.Icon;
				picIcon.Image = m_oReg.Icon.ToBitmap();
			}
			btnEnterPass.Visible = ! m_oReg.HideSerialReg;
			// The Enter Password button is hidden when HideSerialReg is set.
			ShowCodes();
		}
		
		private void ShowCodes()
		{
			// Cleared first so calling this again after a password is entered does not duplicate
			// rows.
			lvwCodes.Items.Clear();
			foreach (object oProgramCode in m_oReg.ProgramCodes)
			{
				// Each entry in ProgramCodes must convert to long.
				long lProgramCode = Conversions.ToLong(oProgramCode);
				string sSerial = m_oReg.get_ComputerSerialNumber(lProgramCode);
				ListViewItem oItem = new ListViewItem(lProgramCode.ToString());
				// Subitems follow the column order: code, registration status, serial number.
				oItem.SubItems.Add(m_oReg.RegistrationStatusText(lProgramCode));
				oItem.SubItems.Add(RegEncrypt.FormatSerialNumber(ref sSerial));
				lvwCodes.Items.Add(oItem);
			}
		}
		
		private void btnEnterPass_Click(object sender, EventArgs e)
		{
			m_oReg.ShowEnterPass();
			// Rebuilt because the password just entered may have changed a code's status.
			ShowCodes();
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
			lvwCodes = new ListView();
			colProgramCode = new ColumnHeader();
			colStatus = new ColumnHeader();
			colSerial = new ColumnHeader();
			btnEnterPass = new Button();
			btnOK = new Button();
			((ISupportInitialize) picIcon).BeginInit();
			SuspendLayout();
			picIcon.Location = new Point(12, 12);
			picIcon.Name = "picIcon";
			picIcon.Size = new Size(32, 32);
			picIcon.TabStop = false;
			lblProgram.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
			lblProgram.Location = new Point(56, 12);
			lblProgram.Name = "lblProgram";
			lblProgram.Size = new Size(452, 20);
			colProgramCode.Text = "Program code";
			colProgramCode.Width = 90;
			colStatus.Text = "Registration";
			colStatus.Width = 220;
			colSerial.Text = "Serial number";
			colSerial.Width = 140;
			lvwCodes.Columns.AddRange(new ColumnHeader[] { colProgramCode, colStatus, colSerial });
			lvwCodes.FullRowSelect = true;
			lvwCodes.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			lvwCodes.Location = new Point(12, 48);
			lvwCodes.Name = "lvwCodes";
			lvwCodes.Size = new Size(496, 110);
			lvwCodes.TabIndex = 2;
			lvwCodes.View = View.Details;
			btnEnterPass.Location = new Point(282, 168);
			btnEnterPass.Name = "btnEnterPass";
			btnEnterPass.Size = new Size(120, 28);
			btnEnterPass.TabIndex = 1;
			btnEnterPass.Text = "&Enter Password";
			btnOK.DialogResult = DialogResult.OK;
			btnOK.Location = new Point(408, 168);
			btnOK.Name = "btnOK";
			btnOK.Size = new Size(100, 28);
			btnOK.TabIndex = 0;
			btnOK.Text = "&OK";
			AcceptButton = btnOK;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = btnOK;
			ClientSize = new Size(520, 208);
			Controls.Add(picIcon);
			Controls.Add(lblProgram);
			Controls.Add(lvwCodes);
			Controls.Add(btnEnterPass);
			Controls.Add(btnOK);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "RegInfo";
			StartPosition = FormStartPosition.CenterScreen;
			((ISupportInitialize) picIcon).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
