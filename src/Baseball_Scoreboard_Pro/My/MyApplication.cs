using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using GALRARIX.Registration;
using Microsoft.VisualBasic.ApplicationServices;

namespace Baseball_Scoreboard_Pro.My
{
    /// <summary>
    /// The program: its entry point, and the start in this order: the registration check (Quit
    /// ends the program before any window opens), the options, then the scoreboard as main form.
    /// </summary>
    [GeneratedCode("MyTemplate", "8.0.0.0"), EditorBrowsable(EditorBrowsableState.Never)]
    internal class MyApplication : WindowsFormsApplicationBase
    {
        [DebuggerStepThrough]
        public MyApplication() : base(AuthenticationMode.Windows)
        {
            Startup += MyApplication_Startup;
            IsSingleInstance = false;
            EnableVisualStyles = true;
            SaveMySettingsOnExit = true;
            ShutdownStyle = ShutdownMode.AfterMainFormCloses;
        }

        [STAThread, DebuggerHidden, EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static void Main(string[] Args)
        {
            try
            {
                System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(UseCompatibleTextRendering);
            }
            finally
            {
            }
            MyProject.Application.Run(Args);
        }

        [DebuggerStepThrough]
        protected override void OnCreateMainForm()
        {
            MainForm = MyProject.Forms.frmScoreboard;
            MainForm.Shown += MainForm_Shown;
        }

        /// <summary>
        /// At every start the splash shows over the scoreboard once it is on screen.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            MyProject.Forms.frmScoreboard.ShowSplash();
        }

        private void MyApplication_Startup(object sender, StartupEventArgs e)
        {
            if (modScoreboard.MyReg.VerifyRegStartUp() == RegMain.VerifyRegReturn.Quit)
            {
                e.Cancel = true;
                return;
            }
            frmScoreboard.LoadOptions(modScoreboard.cProgramName);
        }
    }
}
