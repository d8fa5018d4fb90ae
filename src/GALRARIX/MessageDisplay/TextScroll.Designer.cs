using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;


namespace GALRARIX.MessageDisplay
{
    internal partial class TextScroll : UserControl
	{
		
		//UserControl overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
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
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.tmrAdvance = new System.Windows.Forms.Timer(components);
            this.lblExample = new System.Windows.Forms.Label();
            this.bwTimer = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            //
            //lblExample
            //
            this.lblExample.AutoSize = true;
            this.lblExample.BackColor = System.Drawing.Color.Transparent;
            this.lblExample.Location = new System.Drawing.Point(0, 0);
            this.lblExample.Name = "lblExample";
            this.lblExample.Size = new System.Drawing.Size(50, 13);
            this.lblExample.TabIndex = 0;
            this.lblExample.Text = "Message";
            //
            //bwTimer
            //
            this.bwTimer.WorkerReportsProgress = true;
            this.bwTimer.WorkerSupportsCancellation = true;
            //
            //TextScroll
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.lblExample);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.Name = "TextScroll";
            this.Size = new System.Drawing.Size(144, 20);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
