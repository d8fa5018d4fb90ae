using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace GALRARIX.Registration
{
	/// <summary>
	/// The notice RegMain lays over each of its UnlicensedNoticeContainers while the DuringRun
	/// reminder shows. Between UpdateSizeStart and UpdateSizeEnd it covers its container's client
	/// area and follows its size. It paints its text itself, so the text keeps ForeColor while the
	/// modal reminder disables the container.
	/// </summary>
	[DesignerGenerated]
	internal sealed class UnlicensedNotice : UserControl
	{
		private IContainer components;
		private Control m_oContainer;
		
		public UnlicensedNotice()
		{
			InitializeComponent();
		}
		
		/// <summary>Covers the container (the Parent) and follows its resizing.</summary>
		public void UpdateSizeStart()
		{
			m_oContainer = Parent;
			if (m_oContainer != null)
			{
				m_oContainer.Resize += Container_Resize;
				Container_Resize(m_oContainer, EventArgs.Empty);
			}
		}
		
		public void UpdateSizeEnd()
		{
			if (m_oContainer != null)
			{
				m_oContainer.Resize -= Container_Resize;
				m_oContainer = null;
			}
		}
		
		/// <summary>The text takes a tenth of the container's smaller side.</summary>
		private void Container_Resize(object sender, EventArgs e)
		{
			Bounds = m_oContainer.ClientRectangle;
			Font = new Font(Font.FontFamily, Math.Max(8f, Math.Min(Width, Height) / 10f), FontStyle.Bold, GraphicsUnit.Pixel);
		}
		
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
		}
		
		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				UpdateSizeEnd();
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
			SuspendLayout();
			Name = "UnlicensedNotice";
			Size = new Size(300, 100);
			Text = "Unlicensed copy - not registered";
			SetStyle(ControlStyles.ResizeRedraw, true);
			ResumeLayout(false);
		}
	}
}
