/*
 * Tests how the main window's start handles an audit file: the issue-date edit window, the locked
 * flag, the version check and the checks that refuse a file. Each test opens the file through
 * TestAudit, which writes an edited copy of the sample, clears the shared static AuditData state,
 * and records message-box texts in Messages instead of showing them. Assertions then read
 * AuditData, the window's fields and those recorded texts.
 */
using App.Scoring;
using eAuditor;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace SafetyAudit.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Returns an edit for WriteCopy that sets the Locked flag and adds an IssueDate daysAgo
        /// days before today, written as yyyy/MM/dd.
        /// </summary>
        private static Action<XDocument> Issued(int daysAgo, string locked = "0")
        {
            return doc =>
            {
                XElement audit = doc.Root.Element("Audit");
                audit.Element("Locked").Value = locked;
                audit.Add(new XElement("IssueDate", DateTime.Now.AddDays(-daysAgo).ToString("yyyy/MM/dd")));
            };
        }

        [Fact]
        public void ExpiredAuditOpensReadOnlyWithWarningAndIsNotWritten()
        {
            // At 100 days old, the file is past its editing window, so it opens read-only, gives
            // one warning and shows 0 days left in the alert colour.
            frmMain main = TestAudit.Open(Issued(100));
            Assert.False(AuditData.IsEditable);
            Assert.Contains(TestAudit.Messages, m => m.StartsWith("This audit file was issued on "));
            Label expiry = TestAudit.Get<Label>(main, "lblExpiry");
            Assert.EndsWith(" - editing closes in 0 day(s)", expiry.Text);
            Assert.Equal(Palette.Alert, expiry.ForeColor);
            // The file's bytes are compared before and after a save, which shows that SaveData
            // writes nothing while the audit is not editable.
            byte[] before = File.ReadAllBytes(AuditData.FilePath);
            AuditData.Data.Tables["Audit"].Rows[0]["AuditNotes"] = "changed";
            AuditData.SaveData();
            Assert.Equal(before, File.ReadAllBytes(AuditData.FilePath));
        }

        [Fact]
        public void RecentAuditIsEditableAndLockedOneIsReadOnlyWithoutWarning()
        {
            frmMain main = TestAudit.Open(Issued(10));
            Assert.True(AuditData.IsEditable);
            // An issue 10 days ago leaves 80 days, so the window these tests show is 90 days from
            // issue.
            Assert.EndsWith(" - editing closes in 80 day(s)", TestAudit.Get<Label>(main, "lblExpiry").Text);
            Assert.Empty(TestAudit.Messages);

            // A locked file is read-only even inside its window, and it opens without a warning.
            TestAudit.Open(Issued(10, "1"));
            Assert.False(AuditData.IsEditable);
            Assert.Empty(TestAudit.Messages);
        }

        [Fact]
        public void OlderVersionOffersDownloadAndDoesNotOpen()
        {
            string versionFile = Path.GetTempFileName();
            File.WriteAllText(versionFile, "9.0.0.0");
            // A file URI lets the version check read a local file, here one newer than the
            // program.
            AuditData.VersionUrl = new Uri(versionFile).AbsoluteUri;
            try
            {
                // Reset is called by hand rather than through Start, because Start's own Reset
                // would set Answer back to Yes before the No could take effect.
                TestAudit.Reset();
                TestAudit.Answer = DialogResult.No;
                frmMain main = new frmMain(new string[] { TestAudit.WriteCopy() });
                TestAudit.Call(main, "tmrStartup_Tick", null, EventArgs.Empty);
                Assert.Single(TestAudit.Messages);
                Assert.StartsWith("This version of ", TestAudit.Messages[0]);
                // With the download declined, no file is opened, so FilePath keeps the empty value
                // Reset gave it.
                Assert.Equal("", AuditData.FilePath);

                File.WriteAllText(versionFile, "1.0.0.0");
                Assert.True(AuditData.IsVersionCurrent());
            }
            finally
            {
                // VersionUrl is static, so it is restored even on failure, to keep later tests off
                // this file.
                AuditData.VersionUrl = "http://localhost/audit/version.txt";
                File.Delete(versionFile);
            }
        }

        [Fact]
        public void OpenChecksEachGiveTheirMessageAndCloseTheWindow()
        {
            string folder = Path.GetDirectoryName(TestAudit.WriteCopy());
            // The folder path contains AppData\Local\Temp, so the start treats a file in it as
            // opened from a temporary folder.
            string temp = folder + "/x\\AppData\\Local\\Temp";
            Directory.CreateDirectory(temp);
            File.Copy(TestAudit.SamplePath, temp + "\\sample.audit");
            File.WriteAllText(folder + "/small.audit", "too small");
            File.WriteAllText(folder + "/other.audit", new string('x', 2000));
            string[] paths = { folder + "/a.zip\\sample.audit", folder + "/missing.audit", temp + "\\sample.audit", folder + "/small.audit", folder + "/other.audit" };
            // The empty prefix for the 2000-character file matches any message, so that case only
            // checks that it is refused with exactly one message.
            string[] starts = { "Audit files cannot be opened from inside a compressed (zip) folder.", "The selected audit file could not be found.", "This audit file is being opened from a temporary folder", "The audit file is damaged or incomplete.", "" };
            for (int i = 0; i < paths.Length; i++)
            {
                frmMain main = TestAudit.Start(paths[i]);
                Assert.Single(TestAudit.Messages);
                Assert.StartsWith(starts[i], TestAudit.Messages[0]);
                Assert.False(AuditData.IsLoaded);
                Assert.True(main.IsDisposed);
            }
        }
    }
}
