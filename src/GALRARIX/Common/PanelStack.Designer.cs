using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace GALRARIX.Common
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	internal partial class PanelStack : global::System.Windows.Forms.UserControl
	{
		private global::System.ComponentModel.IContainer components;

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
			components = new global::System.ComponentModel.Container();
			AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
		}
	}
}
