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
            Application.Run(new frmMain(args));
        }
    }
}
