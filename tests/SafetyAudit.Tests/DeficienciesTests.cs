/*
 * Tests the deficiencies window against the sample audit. By default the sample is edited so that
 * 1.2's observation and 2.3's documentation are deficient, next to the sample's own 1.4
 * documentation deficiency, which gives three panels. Each test opens the main window through
 * OpenList and drives the form's controls by name through TestAudit.Find. Private handlers are run
 * with TestAudit.Call, and the stored data is read back with TestAudit.Saved. The tests cover
 * typed findings and actions, target dates surviving a reopen, the message for a deficiency left
 * without a finding, the main window's button colour, and a locked audit that cannot be edited.
 */
using App.Scoring;
using eAuditor;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace SafetyAudit.Tests
{
    public class DeficienciesTests
    {
        /// <summary>
        /// Marks observation of 1.2 and documentation of 2.3 deficient, beside the sample's 1.4 D.
        /// </summary>
        private static void MarkDeficient(XDocument doc)
        {
            // Each Questions row's key joins its Element and Question values with a dot, so
            // Element "2" and Question "3" give "2.3". Writing 2 into ResultO or ResultD is what
            // the summary calls marking that method deficient.
            foreach (XElement q in doc.Root.Elements("Questions"))
            {
                string key = (string)q.Element("Element") + "." + (string)q.Element("Question");
                if (key == "1.2") q.Element("ResultO").Value = "2";
                if (key == "2.3") q.Element("ResultD").Value = "2";
            }
        }

        /// <summary>
        /// A null edit falls back to MarkDeficient. A caller that passes its own edit replaces it,
        /// so that edit must call MarkDeficient itself, as the read-only test does. The main window
        /// comes back through the out parameter so the test can call RefreshStatus on it and
        /// dispose it.
        /// </summary>
        private static frmDeficiencies OpenList(out frmMain main, Action<XDocument> edit = null)
        {
            main = TestAudit.Open(edit ?? MarkDeficient);
            frmDeficiencies form = new frmDeficiencies(0);
            form.Show();
            return form;
        }

        [Fact]
        public void TypedFindingActionResponsibleAndDateAreSaved()
        {
            frmMain main;
            frmDeficiencies form = OpenList(out main);
            // Panels: 1 = 1.2 O, 2 = 1.4 D, 3 = 2.3 D.
            Assert.Equal("1.2", TestAudit.Find<Control>(form, "lblSecSubFinding1").Text);
            // Panel 2 is the sample's own 1.4 deficiency, and its finding label must not show that
            // text.
            Assert.DoesNotContain("Look for a review date", TestAudit.Find<Control>(form, "lblNCFinding2").Text);
            TestAudit.Find<Control>(form, "txtFinding1").Text = "No notice on the site board.";
            TestAudit.Find<Control>(form, "txtFinding3").Text = "Procedure missing.";
            TestAudit.Find<Control>(form, "txtRecommendation3").Text = "Write the procedure.";
            TestAudit.Find<Control>(form, "txtResponsible3").Text = "J. Smith";
            TestAudit.Find<Control>(form, "mskDateRelim3").Text = "2027/01/31";
            // Running OnLeave on the masked date box acts as if focus had left it, before the test
            // checks that Save is enabled.
            TestAudit.Call(TestAudit.Find<Control>(form, "mskDateRelim3"), "OnLeave", EventArgs.Empty);
            Assert.True(TestAudit.Find<Control>(form, "btnSave").Enabled);
            TestAudit.Call(form, "btnSave_Click", null, EventArgs.Empty);
            // No message is expected, so the sample's 1.4 must already carry a finding, as the
            // third test also relies on.
            Assert.Empty(TestAudit.Messages);
            form.Close();
            DataSet saved = TestAudit.Saved();
            Assert.Equal("No notice on the site board.", TestAudit.Cell(saved, "Questions", "FindingO", "Element = '1' AND Question = '2'"));
            Assert.Equal("Procedure missing.", TestAudit.Cell(saved, "Questions", "FindingD", "Element = '2' AND Question = '3'"));
            DataRow action = saved.Tables["Actions"].Select("ElementNo = '2' AND QuestionNo = '3' AND Method = 'D'").Single();
            Assert.Equal("Write the procedure.", action["Recommendation"]);
            Assert.Equal("J. Smith", action["Responsible"]);
            Assert.Equal("2027/01/31", action["TargetDate"]);
            // Three Actions rows means one row for each of the three listed panels.
            Assert.Equal(3, saved.Tables["Actions"].Rows.Count);
            // RefreshStatus is called directly so the main window works out its button colours
            // again after the form has closed.
            TestAudit.Call(main, "RefreshStatus");
            Assert.Equal(Palette.Complete, TestAudit.Get<Button>(main, "btnDeficiencies").BackColor);
            main.Dispose();
        }

        [Fact]
        public void TargetDatesShowAgainWhenReopenedAndStayOnTheNextSave()
        {
            frmMain main;
            frmDeficiencies form = OpenList(out main);
            // Date boxes 2 and 3 belong to 1.4 and 2.3, which matches the lookups at the end of
            // the test.
            TestAudit.Find<Control>(form, "mskDateRelim2").Text = "2027/01/15";
            TestAudit.Find<Control>(form, "mskDateRelim3").Text = "2027/02/28";
            TestAudit.Call(form, "btnSave_Click", null, EventArgs.Empty);
            form.Close();
            // A new form reads the saved dates back in, and a second save with no edits must not
            // clear them.
            form = new frmDeficiencies(0);
            form.Show();
            Assert.Equal("2027/01/15", TestAudit.Find<Control>(form, "mskDateRelim2").Text);
            Assert.Equal("2027/02/28", TestAudit.Find<Control>(form, "mskDateRelim3").Text);
            TestAudit.Call(form, "btnSave_Click", null, EventArgs.Empty);
            form.Close();
            DataTable actions = TestAudit.Saved().Tables["Actions"];
            Assert.Equal("2027/01/15", actions.Select("ElementNo = '1' AND QuestionNo = '4'").Single()["TargetDate"]);
            Assert.Equal("2027/02/28", actions.Select("ElementNo = '2' AND QuestionNo = '3'").Single()["TargetDate"]);
            main.Dispose();
        }

        [Fact]
        public void DeficiencyLeftWithoutFindingIsNamedAfterSave()
        {
            frmMain main;
            frmDeficiencies form = OpenList(out main);
            TestAudit.Find<Control>(form, "txtFinding1").Text = "No notice on the site board.";
            // Only panel 1 gets a finding, so the single message after saving must name 2.3 alone,
            // since 1.4 keeps the sample's finding.
            TestAudit.Call(form, "btnSave_Click", null, EventArgs.Empty);
            string message = TestAudit.Messages.Single();
            Assert.Contains("2.3 - Documentation", message);
            Assert.DoesNotContain("1.2", message);
            Assert.DoesNotContain("1.4", message);
            form.Close();
            TestAudit.Call(main, "RefreshStatus");
            Assert.Equal(Palette.Alert, TestAudit.Get<Button>(main, "btnDeficiencies").BackColor);
            main.Dispose();
        }

        [Fact]
        public void ReadOnlyAuditShowsDeficienciesWithoutEditing()
        {
            frmMain main;
            // The edit calls MarkDeficient because passing any edit replaces the default, then
            // sets Locked to 1.
            frmDeficiencies form = OpenList(out main, doc => { MarkDeficient(doc); doc.Root.Element("Audit").Element("Locked").Value = "1"; });
            Assert.True(form.Visible);
            // Every box prefix is checked for panels 1 to 3 through TextBoxBase, which covers the
            // text boxes and the masked date boxes alike. The name passed with each check
            // identifies any box that fails.
            foreach (string box in new[] { "txtFinding", "txtRecommendation", "txtResponsible", "mskDateRelim" })
                for (int i = 1; i <= 3; i++)
                    Assert.True(((TextBoxBase)TestAudit.Find<Control>(form, box + i)).ReadOnly, box + i);
            Assert.False(TestAudit.Find<Control>(form, "btnBoilerPlate1").Enabled);
            Assert.False(TestAudit.Find<Control>(form, "btnBoilerPlate3").Enabled);
            Assert.False(TestAudit.Find<Control>(form, "btnSave").Enabled);
            form.Close();
            main.Dispose();
        }
    }
}
