using App.Scoring;
using App.Strings;
using eAuditor;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace SafetyAudit.Tests
{
    public class ExportTests
    {
        /// <summary>
        /// Runs an export into the audit's folder and returns the PDF's text (pdftotext). Each
        /// export ends with Process.Start on the PDF. Debian's Mono 6.8 never hands a document to
        /// xdg-open (that branch is missing from its runtime): Process.Start throws Win32Exception
        /// after the PDF is written, so nothing opens and nothing waits.
        /// </summary>
        private static string Export(Action<string> export)
        {
            string path = Path.Combine(Path.GetDirectoryName(AuditData.FilePath), "report.pdf");
            try { export(path); }
            catch (Win32Exception) { }
            Assert.True(File.Exists(path));
            ProcessStartInfo info = new ProcessStartInfo("pdftotext", "\"" + path + "\" -") { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process process = Process.Start(info))
                return process.StandardOutput.ReadToEnd();
        }

        [Fact]
        public void AuditReportShowsCompanyQuestionsScoreListsAndActionPlan()
        {
            frmMain main = TestAudit.Open(doc => doc.Root.Add(new XElement("Actions", new XElement("ElementNo", "1"), new XElement("QuestionNo", "4"),
                new XElement("Method", "D"), new XElement("Recommendation", "Review the policy every year."), new XElement("Responsible", "Owner"), new XElement("TargetDate", "2027/01/15"))));
            string text = Export(ReportExporter.ExportDetailed);
            Assert.Contains("Riverside Framing Ltd.", text);
            Assert.Contains("Is the policy reviewed at least once a year?", text);
            Assert.Contains("The policy was last reviewed in 2023.", text);
            Assert.Contains("20/25", text);
            Assert.Contains("81%", text);
            Assert.Contains("Fall-protection harness", text);
            Assert.Contains("Working at heights", text);
            Assert.Contains("Review the policy every year.", text);
            Assert.Empty(TestAudit.Messages);
            main.Dispose();
        }

        [Fact]
        public void WorksheetsListEachSetWithRequiredInterviews()
        {
            frmMain main = TestAudit.Open();
            string text = Export(ReportExporter.ExportSummary);
            Assert.Contains("Riverside Framing Ltd.", text);
            Assert.Contains("2 management/supervisor interviews required for a company with 24 employees.", text);
            Assert.Contains("How are new workers oriented?", text);
            Assert.Contains("Did you receive a safety orientation when you started?", text);
            main.Dispose();
        }

        [Fact]
        public void WorksheetsWithoutEmployeeCountWarnAndStillExport()
        {
            frmMain main = TestAudit.Open(doc => doc.Descendants("CompanyCurrentEmployees").Single().Value = "");
            string text = Export(ReportExporter.ExportSummary);
            Assert.Equal(new[] { StringTable.CachedText19() }, TestAudit.Messages);
            Assert.Contains("How are new workers oriented?", text);
            Assert.DoesNotContain("interviews required", text);
            main.Dispose();
        }

        [Fact]
        public void CancelOnRetryQuestionEndsExportWithoutFile()
        {
            frmMain main = TestAudit.Open();
            TestAudit.Answer = DialogResult.Cancel;
            string path = Path.Combine(Path.GetDirectoryName(AuditData.FilePath), "missing", "report.pdf");
            ReportExporter.ExportDetailed(path);
            Assert.Equal(new[] { StringTable.CachedText57() }, TestAudit.Messages);
            Assert.False(File.Exists(path));
            main.Dispose();
        }
    }
}
