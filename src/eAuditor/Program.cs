using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

[assembly: AssemblyTitle("Safety Audit")]
[assembly: AssemblyProduct("Safety Audit")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("SafetyAudit.Tests")]

namespace eAuditor {
    internal static class Program {
        /// <summary>
        /// Starts the main window; the first argument, when given, is the audit file to open.
        /// </summary>
        [STAThread]
        private static void Main(string[] args) {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The window runs without an application context: under Mono a main form that is
            // disabled while it loads, as frmMain is, takes no clicks once enabled again otherwise.
            frmMain main = new frmMain(args);
            main.FormClosed += delegate { Application.ExitThread(); };
            main.Show();
            Application.Run();
        }
    }
}
