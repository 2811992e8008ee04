/*
 * Tests the detailed and summary PDF reports from ReportExporter. Export puts a shell script named
 * xdg-open in the audit's folder and places that folder first on PATH, so the exporter's attempt
 * to open the finished PDF is written to a file instead of launching a viewer. It then reads the
 * PDF's text with pdftotext so each test can check for phrases. The helper relies on chmod,
 * pdftotext and ':' as the PATH separator. The tests cover report content, the overall score, the
 * required interview counts, a missing employee count, and cancelling when a file cannot be
 * written.
 */
using App.Scoring;
using App.Strings;
using eAuditor;
using System;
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
        /// Runs an export into the audit's folder, checks that the PDF was handed to the desktop's
        /// handler (a recording xdg-open first on PATH), and returns the PDF's text (pdftotext).
        /// </summary>
        private static string Export(Action<string> export)
        {
            string folder = Path.GetDirectoryName(AuditData.FilePath);
            string path = Path.Combine(folder, "report.pdf");
            string opened = Path.Combine(folder, "opened");
            // The script writes its first argument, the path it was asked to open, into the file
            // named opened.
            File.WriteAllText(Path.Combine(folder, "xdg-open"), "#!/bin/sh\necho \"$1\" > \"" + opened + "\"\n");
            Process.Start("chmod", "+x \"" + Path.Combine(folder, "xdg-open") + "\"").WaitForExit();
            string searchPath = Environment.GetEnvironmentVariable("PATH");
            // The folder goes first on PATH so this script is found before any other xdg-open. The
            // finally block puts PATH back even if the export throws.
            Environment.SetEnvironmentVariable("PATH", folder + ":" + searchPath);
            try { export(path); }
            finally { Environment.SetEnvironmentVariable("PATH", searchPath); }
            // Opening may happen after the export returns, so the loop polls up to 100 times at
            // 100 ms, about ten seconds, until the file exists and is not empty. If the file never
            // appears, ReadAllText throws.
            for (int i = 0; i < 100 && (!File.Exists(opened) || new FileInfo(opened).Length == 0); i++)
                System.Threading.Thread.Sleep(100);
            Assert.Equal(path, File.ReadAllText(opened).Trim());
            // The output argument "-" makes pdftotext write to standard output, which is read in
            // full.
            ProcessStartInfo info = new ProcessStartInfo("pdftotext", "\"" + path + "\" -") { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process process = Process.Start(info))
                return process.StandardOutput.ReadToEnd();
        }

        [Fact]
        public void AuditReportShowsCompanyQuestionsScoreListsAndActionPlan()
        {
            // One Actions row for 1.4's documentation gives the action plan an entry whose
            // recommendation the report must show.
            frmMain main = TestAudit.Open(doc => doc.Root.Add(new XElement("Actions", new XElement("ElementNo", "1"), new XElement("QuestionNo", "4"),
                new XElement("Method", "D"), new XElement("Recommendation", "Review the policy every year."), new XElement("Responsible", "Owner"), new XElement("TargetDate", "2027/01/15"))));
            string text = Export(ReportExporter.ExportDetailed);
            Assert.Contains("Riverside Framing Ltd.", text);
            Assert.Contains("Is the policy reviewed at least once a year?", text);
            Assert.Contains("The policy was last reviewed in 2023.", text);
            Assert.Contains("20/25", text);
            // The 81% matches the score the main window shows for the unedited sample.
            Assert.Contains("81%", text);
            Assert.Contains("Fall-protection harness", text);
            Assert.Contains("Working at heights", text);
            Assert.Contains("Review the policy every year.", text);
            Assert.Empty(TestAudit.Messages);
            main.Dispose();
        }

        [Fact]
        public void OverallScoreIsTheFlooredShareOfApplicablePointsInWindowAndReport()
        {
            // Every question not applicable: nothing to miss.
            frmMain main = TestAudit.Open(doc =>
            {
                foreach (XElement notApplicable in doc.Descendants("NotApplicable"))
                    notApplicable.Value = "1";
            });
            Assert.Equal("PASS - Score: 100%", TestAudit.Get<Label>(main, "lblScore").Text);
            Assert.Contains("100%", Export(ReportExporter.ExportDetailed));
            main.Dispose();

            // Only 1.1 (29 points, met) and 1.4 (21 points, open) apply: 29 of 50.
            main = TestAudit.Open(doc =>
            {
                foreach (XElement q in doc.Root.Elements("Questions"))
                {
                    string number = (string)q.Element("Element") + "." + (string)q.Element("Question");
                    q.Element("NotApplicable").Value = number == "1.1" || number == "1.4" ? "0" : "1";
                    // Every other question gets 21 points, but only applicable questions count, so
                    // the share is 29 × 100 / 50 = 58.
                    q.Element("Points").Value = number == "1.1" ? "29" : "21";
                }
            });
            Assert.Equal("FAIL - Score: 58%", TestAudit.Get<Label>(main, "lblScore").Text);
            Assert.Contains("58%", Export(ReportExporter.ExportDetailed));
            main.Dispose();
        }

        [Fact]
        public void WorksheetsListEachSetWithRequiredInterviews()
        {
            frmMain main = TestAudit.Open();
            string text = Export(ReportExporter.ExportSummary);
            Assert.Contains("Riverside Framing Ltd.", text);
            // 24 employees falls in the 20 to 49 band, which RequiredInterviews maps to 2
            // management interviews.
            Assert.Contains("2 management/supervisor interviews required for a company with 24 employees.", text);
            Assert.Contains("How are new workers oriented?", text);
            Assert.Contains("Did you receive a safety orientation when you started?", text);
            main.Dispose();
        }

        [Fact]
        public void WorksheetsWithoutEmployeeCountWarnAndStillExport()
        {
            // With the employee count blanked, the only message expected is that string, and the
            // report leaves out the interview line but keeps the questions.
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
            // The target folder does not exist, so writing fails. The test answers Cancel to the
            // retry question, expects that prompt as the only message, and expects that no file
            // was left behind.
            TestAudit.Answer = DialogResult.Cancel;
            string path = Path.Combine(Path.GetDirectoryName(AuditData.FilePath), "missing", "report.pdf");
            ReportExporter.ExportDetailed(path);
            Assert.Equal(new[] { StringTable.CachedText57() }, TestAudit.Messages);
            Assert.False(File.Exists(path));
            main.Dispose();
        }
    }
}
