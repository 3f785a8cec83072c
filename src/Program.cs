/*
 * Starts the Windows Forms app: it sets visual styles and exception handling, then runs the main
 * form's message loop until that form closes.
 */
using System;
using System.Windows.Forms;
using DRANEREL.UI;

namespace DRANEREL
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // This must run before any window is created; CatchException sends UI-thread
            // exceptions to Application.ThreadException.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.Run(new frmMain());
        }
    }
}
