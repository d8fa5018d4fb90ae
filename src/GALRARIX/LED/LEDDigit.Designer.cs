using Microsoft.VisualBasic;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.LED
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    internal partial class LEDDigit : UserControl
    {
        private System.ComponentModel.IContainer components;

        // [UserControl] overrides Dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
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

        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Black;
            DoubleBuffered = true;
            ForeColor = Color.FromArgb(255, 128, 0);
            Name = "LEDDigit";
            ResumeLayout(false);
        }
    }
}
