using App.Scoring;
using App.Strings;
using eAuditor;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SafetyAudit.Tests
{
    /// <summary>
    /// Opens a copy of the sample audit through the main window's own start, answers message
    /// boxes without showing them, and reads back what was saved.
    /// </summary>
    internal static class TestAudit
    {
        public static readonly List<string> Messages = new List<string>();

        /// <summary>
        /// The answer every message box gets.
        /// </summary>
        public static DialogResult Answer = DialogResult.Yes;

        public static string SamplePath
        {
            get
            {
                DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "stubs", "sample.audit")))
                    dir = dir.Parent;
                return Path.Combine(dir.FullName, "stubs", "sample.audit");
            }
        }

        /// <summary>
        /// Writes a copy of the sample, changed by edit, into a new folder and returns its path.
        /// </summary>
        public static string WriteCopy(Action<XDocument> edit = null)
        {
            string folder = Path.Combine(Path.GetTempPath(), "audit-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, "sample.audit");
            XDocument doc = XDocument.Parse(StringEncryptor.Decrypt(File.ReadAllText(SamplePath), StringTable.EncryptionPassword()));
            if (edit != null)
                edit(doc);
            File.WriteAllText(path, StringEncryptor.Encrypt(doc.ToString(), StringTable.EncryptionPassword()));
            return path;
        }

        /// <summary>
        /// Forgets the audit of an earlier test, as a new start of the program would.
        /// </summary>
        public static void Reset()
        {
            AuditData.Data.Relations.Clear();
            foreach (DataTable table in AuditData.Data.Tables)
                table.Constraints.Clear();
            AuditData.Data.Tables.Clear();
            AuditData.FilePath = "";
            AuditData.IsLoaded = false;
            AuditData.IsEditable = false;
            AuditData.ForceReadOnly = false;
            Messages.Clear();
            Answer = DialogResult.Yes;
            AccessChecker.Show = delegate(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
            {
                Messages.Add(text);
                return Answer;
            };
        }

        /// <summary>
        /// Starts the main window on the file the way the program does: its start timer's tick.
        /// </summary>
        public static frmMain Start(string path)
        {
            Reset();
            frmMain main = new frmMain(new string[] { path });
            main.Show();
            Call(main, "tmrStartup_Tick", null, EventArgs.Empty);
            return main;
        }

        /// <summary>
        /// Opens a fresh copy of the sample, changed by edit.
        /// </summary>
        public static frmMain Open(Action<XDocument> edit = null)
        {
            return Start(WriteCopy(edit));
        }

        /// <summary>
        /// The audit as it now stands in its file.
        /// </summary>
        public static DataSet Saved()
        {
            DataSet data = new DataSet();
            data.ReadXml(new StringReader(AuditData.LoadFileText()));
            return data;
        }

        public static string Cell(DataSet data, string table, string column, string filter = "")
        {
            return data.Tables[table].Select(filter)[0][column].ToString();
        }

        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo info = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            try
            {
                return info.Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// The one control of the form, at any depth, with this name.
        /// </summary>
        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }
    }
}
