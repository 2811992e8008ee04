/*
 * Checks that the sample opens with its title, section button colours, status and score. It also
 * checks that an accented company name appears unchanged at the start of the title.
 */
using App.Scoring;
using eAuditor;
using System.Windows.Forms;
using Xunit;

namespace SafetyAudit.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void SampleOpensWithTitleSectionColoursAndScore()
        {
            frmMain main = TestAudit.Open();
            Assert.True(main.Enabled);
            Assert.True(AuditData.IsLoaded);
            // The expected line break is written as \r\n and then turned into Environment.NewLine,
            // so the check holds on any platform.
            Assert.Equal("Riverside Framing Ltd.\r\nAudit ID: 2026-0142".Replace("\r\n", System.Environment.NewLine), TestAudit.Get<Label>(main, "lblTitle").Text);
            Assert.Equal(Palette.Complete, TestAudit.Get<Button>(main, "btnAuditInformation").BackColor);
            Assert.Equal(Palette.Alert, TestAudit.Get<Button>(main, "btnNotes").BackColor);
            Assert.Equal(Palette.Alert, TestAudit.Get<Button>(main, "btnAuditHeader").BackColor);
            Assert.Equal("AUDIT INCOMPLETE", TestAudit.Get<Label>(main, "lblStatus").Text);
            Assert.Equal("PASS - Score: 81%", TestAudit.Get<Label>(main, "lblScore").Text);
            main.Dispose();

            main = TestAudit.Open(doc => doc.Root.Element("Audit").Element("CompanyName").Value = "Société Générale");
            Assert.StartsWith("Société Générale" + System.Environment.NewLine, TestAudit.Get<Label>(main, "lblTitle").Text);
            main.Dispose();
        }
    }
}
