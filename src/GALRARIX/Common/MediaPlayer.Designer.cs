namespace GALRARIX.Common
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	internal partial class MediaPlayer : global::System.Windows.Forms.UserControl
	{
		private global::System.ComponentModel.IContainer components;

		private TransparentPanel _pnlTransparent;

		private global::System.Windows.Forms.Label _lblNotInstalled;

		private global::System.Windows.Forms.OpenFileDialog _ofdMedia;

		private global::AxWMPLib.AxWindowsMediaPlayer _m_oMediaPlayer;

		//UserControl overrides dispose to clean up the component list.
		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components is not null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			lblNotInstalled = new global::System.Windows.Forms.Label();
			ofdMedia = new global::System.Windows.Forms.OpenFileDialog();
			pnlTransparent = new TransparentPanel();
			SuspendLayout();
			// 
			// lblNotInstalled
			// 
			lblNotInstalled.BackColor = global::System.Drawing.Color.Transparent;
			lblNotInstalled.Location = new global::System.Drawing.Point(58, 0);
			lblNotInstalled.Name = "lblNotInstalled";
			lblNotInstalled.Size = new global::System.Drawing.Size(84, 63);
			lblNotInstalled.TabIndex = 1;
			lblNotInstalled.Text = "Windows Media Player Is Not Installed";
			lblNotInstalled.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ofdMedia
			// 
			ofdMedia.Filter = "Any File (*.*)|*.*";
			// 
			// pnlTransparent
			// 
			pnlTransparent.Location = new global::System.Drawing.Point(0, 0);
			pnlTransparent.Name = "pnlTransparent";
			pnlTransparent.Size = new global::System.Drawing.Size(52, 54);
			pnlTransparent.TabIndex = 0;
			// 
			// MediaPlayer
			// 
			AutoScaleDimensions = new global::System.Drawing.SizeF(6.0f, 13.0f);
			AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(lblNotInstalled);
			Controls.Add(pnlTransparent);
			Name = "MediaPlayer";
			ResumeLayout(false);
		}

		internal virtual TransparentPanel pnlTransparent
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _pnlTransparent;
			}

			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_pnlTransparent = value;
			}
		}

		internal virtual global::System.Windows.Forms.Label lblNotInstalled
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _lblNotInstalled;
			}

			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblNotInstalled = value;
			}
		}

		internal virtual global::System.Windows.Forms.OpenFileDialog ofdMedia
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _ofdMedia;
			}

			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ofdMedia = value;
			}
		}

		private global::AxWMPLib.AxWindowsMediaPlayer m_oMediaPlayer
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _m_oMediaPlayer;
			}

			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.EventHandler m_oMediaPlayer_ErrorEventEventHandler = new global::System.EventHandler(m_oMediaPlayer_ErrorEvent);
				global::AxWMPLib._WMPOCXEvents_PlayStateChangeEventHandler m_oMediaPlayer_PlayStateChangeEventHandler = new global::AxWMPLib._WMPOCXEvents_PlayStateChangeEventHandler(m_oMediaPlayer_PlayStateChange);
				if (_m_oMediaPlayer is not null)
				{
					_m_oMediaPlayer.ErrorEvent -= m_oMediaPlayer_ErrorEventEventHandler;
					_m_oMediaPlayer.PlayStateChange -= m_oMediaPlayer_PlayStateChangeEventHandler;
				}

				_m_oMediaPlayer = value;
				if (_m_oMediaPlayer is not null)
				{
					_m_oMediaPlayer.ErrorEvent += m_oMediaPlayer_ErrorEventEventHandler;
					_m_oMediaPlayer.PlayStateChange += m_oMediaPlayer_PlayStateChangeEventHandler;
				}
			}
		}
	}
}
