/*
 * Tests the audit, company and auditor information windows, the note box and the About window on
 * the sample audit. Each window is shown, its controls are reached by name, and its save or close
 * handlers are run directly. The values written are then read back with TestAudit.Saved, and
 * RefreshStatus shows the button colours on the main window. Other tests check validation
 * messages, click-to-select behaviour, confirming or refusing to close with unsaved edits, and the
 * read-only form of a locked audit.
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
    /// <summary>
    /// The main window's General Information windows, its Notes and About.
    /// </summary>
    public class InformationTests
    {
        /// <summary>
        /// Returns the same form after showing it, so a window can be built and shown in one
        /// expression.
        /// </summary>
        private static T Shown<T>(T form) where T : Form
        {
            form.Show();
            return form;
        }

        /// <summary>
        /// A short name for TestAudit.Get, used to reach a control by name.
        /// </summary>
        private static T Box<T>(Form form, string name) where T : Control
        {
            return TestAudit.Get<T>(form, name);
        }

        [Fact]
        public void AuditInformationSavesDatesAndScopeAndTurnsItsButtonGreen()
        {
            // With AuditScope blanked, the button starts as Alert, and it should turn Complete
            // only after the scope is saved and RefreshStatus runs.
            frmMain main = TestAudit.Open(doc => doc.Descendants("AuditScope").First().Value = "");
            Assert.Equal(Palette.Alert, Box<Button>(main, "btnAuditInformation").BackColor);
            frmAuditInformation form = Shown(new frmAuditInformation());
            Assert.Equal("2026/12/01", Box<MaskedTextBox>(form, "x110").Text);
            // The label's EmptyFieldColor follows from the blanked scope. The save checks below
            // link x112 to AuditEndDate and x113 to AuditScope.
            Assert.Equal(Palette.EmptyFieldColor, Box<Label>(form, "c113").ForeColor);
            Box<MaskedTextBox>(form, "x112").Text = "2026/12/04";
            Box<TextBox>(form, "x113").Text = "Main yard";
            TestAudit.Call(form, "SaveButton_Click", null, EventArgs.Empty);
            // A disposed form shows that saving also closes the window.
            Assert.True(form.IsDisposed);
            DataSet saved = TestAudit.Saved();
            Assert.Equal("2026/12/04", TestAudit.Cell(saved, "Information", "AuditEndDate"));
            Assert.Equal("Main yard", TestAudit.Cell(saved, "Audit", "AuditScope"));
            TestAudit.Call(main, "RefreshStatus");
            Assert.Equal(Palette.Complete, Box<Button>(main, "btnAuditInformation").BackColor);
            main.Dispose();
        }

        [Fact]
        public void CompanyInformationRefusesANonNumberCountAndSaves()
        {
            frmMain main = TestAudit.Open();
            frmCompanyInformation form = Shown(new frmCompanyInformation());
            // Layout rule: each TextBox's label, found by swapping the "txt" prefix for "lbl",
            // sits 3 pixels lower than the box.
            foreach (TextBox box in form.Controls.OfType<TextBox>())
                Assert.Equal(box.Top + 3, form.Controls[box.Name.Replace("txt", "lbl")].Top);
            TextBox current = Box<TextBox>(form, "txtCurrentEmployees");
            Assert.Equal("24", current.Text);
            current.Text = "many";
            // The leave handler is run with the box as sender. "many" must produce exactly one
            // message naming the field, and must turn its label EmptyFieldColor.
            TestAudit.Call(form, "ValidateWholeNumberLeave", current, EventArgs.Empty);
            Assert.Equal(new[] { "Please enter a whole number for: Current # of Employees" }, TestAudit.Messages);
            Assert.Equal(Palette.EmptyFieldColor, Box<Label>(form, "lblCurrentEmployees").ForeColor);
            current.Text = "40";
            Box<TextBox>(form, "txtNAICS").Text = "236118";
            Box<TextBox>(form, "txtDescription").Text = "Framing and roofing.";
            TestAudit.Call(form, "Save", null, EventArgs.Empty);
            Assert.True(form.IsDisposed);
            DataSet saved = TestAudit.Saved();
            Assert.Equal("40", TestAudit.Cell(saved, "Information", "CompanyCurrentEmployees"));
            Assert.Equal("236118", TestAudit.Cell(saved, "Information", "CompanyNAICS"));
            Assert.Equal("Framing and roofing.", TestAudit.Cell(saved, "Audit", "CompanyProfile"));
            main.Dispose();
        }

        [Fact]
        public void AuditorInformationSavesNameAndTraining()
        {
            frmMain main = TestAudit.Open();
            frmAuditorInformation form = Shown(new frmAuditorInformation());
            Assert.Equal("Dana Auditor", Box<TextBox>(form, "txtAuditorName").Text);
            Box<TextBox>(form, "txtAuditorName").Text = "Sam Auditor";
            // The status picture's click handler is run with no arguments, and the saved training
            // value is then expected to be 2.
            TestAudit.Call(form, "picStatus_MouseClick", null, null);
            TestAudit.Call(form, "btnSave_Click", null, EventArgs.Empty);
            Assert.True(form.IsDisposed);
            DataSet saved = TestAudit.Saved();
            Assert.Equal("Sam Auditor", TestAudit.Cell(saved, "Information", "AuditorName"));
            Assert.Equal("2", TestAudit.Cell(saved, "Information", "AuditorCORTraining"));
            main.Dispose();
        }

        [Fact]
        public void ClickingIntoAnotherBoxSelectsItsTextAndASecondClickKeepsTheCaret()
        {
            frmMain main = TestAudit.Open();
            frmAuditorInformation form = Shown(new frmAuditorInformation());
            TextBox name = Box<TextBox>(form, "txtAuditorName");
            TextBox employer = Box<TextBox>(form, "txtAuditorDetail");
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
            // A mouse-up followed by a leave on the name box moves the test's focus away, so the
            // next mouse-up counts as clicking into a different box.
            TestAudit.Call(name, "OnMouseUp", click);
            TestAudit.Call(name, "OnLeave", EventArgs.Empty);
            employer.Select(3, 0);
            TestAudit.Call(employer, "OnMouseUp", click);
            // DoEvents lets queued work run before the selection is checked. The first click into
            // the box selects all of its text.
            Application.DoEvents();
            Assert.Equal(employer.Text.Length, employer.SelectionLength);
            employer.Select(3, 0);
            // A second click in the same box must leave the caret at position 3 with nothing
            // selected.
            TestAudit.Call(employer, "OnMouseUp", click);
            Application.DoEvents();
            Assert.Equal(0, employer.SelectionLength);
            form.Dispose();
            main.Dispose();
        }

        [Fact]
        public void CancelAnsweredNoKeepsEachWindowOpenWithItsEdits()
        {
            frmMain main = TestAudit.Open();
            // The same check runs on all three information windows, each editing its first
            // TextBox.
            foreach (Form form in new Form[] { new frmAuditInformation(), new frmCompanyInformation(), new frmAuditorInformation() })
            {
                form.Show();
                TextBox box = form.Controls.OfType<TextBox>().First();
                box.Text = "Edited";
                // Messages is cleared so Single counts only this window's close prompt.
                TestAudit.Messages.Clear();
                TestAudit.Answer = DialogResult.No;
                ((Button)form.Controls["btnClose"]).PerformClick();
                // Answering No keeps the window open with its edit in place and DialogResult left
                // at None. Answering Yes then closes it.
                Assert.Single(TestAudit.Messages);
                Assert.Equal(DialogResult.None, form.DialogResult);
                Assert.False(form.IsDisposed);
                Assert.Equal("Edited", box.Text);
                TestAudit.Answer = DialogResult.Yes;
                ((Button)form.Controls["btnClose"]).PerformClick();
                Assert.True(form.IsDisposed);
            }
            // The stored auditor name is still the sample's, so none of the closes saved an edit.
            Assert.Equal("Dana Auditor", TestAudit.Cell(TestAudit.Saved(), "Information", "AuditorName"));
            main.Dispose();
        }

        [Fact]
        public void ReadOnlyAuditShowsValuesAndTakesNoEdit()
        {
            // Setting Locked to 1 makes every text box in the three windows read-only but still
            // filled, and disables Save.
            frmMain main = TestAudit.Open(doc => doc.Descendants("Locked").First().Value = "1");
            foreach (Form form in new Form[] { new frmAuditInformation(), new frmCompanyInformation(), new frmAuditorInformation() })
            {
                form.Show();
                Assert.All(form.Controls.OfType<TextBoxBase>(), box => Assert.True(box.ReadOnly));
                Assert.NotEqual("", form.Controls.OfType<TextBoxBase>().First().Text);
                Assert.False(form.Controls["btnSave"].Enabled);
                form.Close();
            }
            main.Dispose();
        }

        [Fact]
        public void NotesSaveTheirTextToTheFile()
        {
            frmMain main = TestAudit.Open(doc => doc.Descendants("AuditNotes").First().Value = "Old note");
            // Reset runs before the box opens so note state left by earlier tests cannot leak in.
            // Save starts disabled while the text is unchanged.
            AppSession.Reset();
            frmNotebox box = Shown(new frmNotebox("Audit Notes", "Old note", true));
            Assert.False(Box<Button>(box, "btnSave").Enabled);
            Box<TextBox>(box, "txtNote").Text = "All crews interviewed.";
            TestAudit.Call(box, "SaveButton_Click", null, EventArgs.Empty);
            Assert.True(box.IsDisposed);
            // What frmMain's Notes button does once the note box has closed.
            DataRow auditRow = AuditData.Data.Tables["Audit"].Rows[0];
            // The note is copied into the Audit row only when AppSession reports a change, and the
            // session is reset afterwards, as the main window's Notes button does.
            if (AppSession.NoteChanged())
                auditRow["AuditNotes"] = AppSession.NoteText();
            AppSession.Reset();
            Assert.Equal("All crews interviewed.", TestAudit.Cell(TestAudit.Saved(), "Audit", "AuditNotes"));
            main.Dispose();
        }

        [Fact]
        public void AboutLinksItsKeywordsAndAnyKeyCloses()
        {
            frmAbout about = Shown(new frmAbout());
            // Each link's LinkArea must cover exactly one of the three keywords.
            foreach (string name in new[] { "lnkLeftInfo", "lnkRightInfo", "lnkRightContact" })
            {
                LinkLabel link = Box<LinkLabel>(about, name);
                string linked = link.Text.Substring(link.LinkArea.Start, link.LinkArea.Length);
                Assert.Contains(linked, new[] { "online", "HTML-to-PDF", "here" });
            }
            // Any key press, here 'x', must close and dispose the About window.
            TestAudit.Call(about, "frmAbout_KeyPress", about, new KeyPressEventArgs('x'));
            Assert.True(about.IsDisposed);
        }
    }
}
