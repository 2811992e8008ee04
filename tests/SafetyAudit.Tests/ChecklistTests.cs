/*
 * Drives the checklist forms of an open audit by calling their private handlers by name, then
 * checks the saved data and the main window's button colours. Each test opens the main window
 * through TestAudit.Open, in some tests passing a callback that edits the audit XML. It then shows
 * a checklist form, clicks or types, and calls the form's save handler. The saved DataSet is read
 * back with TestAudit.Saved and Cell. Button colours are checked after RefreshStatus is called on
 * the main window. The last test locks the audit and compares the file's text before and after to
 * show nothing was written.
 */
using App.Scoring;
using App.Strings;
using eAuditor;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace SafetyAudit.Tests
{
    public class ChecklistTests
    {
        /// <summary>
        /// A single left-button click, given to every mouse-click handler invoked through Click.
        /// </summary>
        private static readonly MouseEventArgs LeftClick = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);

        /// <summary>
        /// The named control is passed as the sender, so a handler that tells items apart by sender
        /// acts on that control.
        /// </summary>
        private static void Click(Form form, string handler, string control)
        {
            TestAudit.Call(form, handler, TestAudit.Get<Control>(form, control), LeftClick);
        }

        /// <summary>
        /// Sets every element under Information whose name starts with the prefix. For example,
        /// "PPE" clears all PPE cells so the checklist starts empty.
        /// </summary>
        private static void SetInformation(XDocument doc, string prefix, string value)
        {
            foreach (XElement cell in doc.Root.Element("Information").Elements().Where(c => c.Name.LocalName.StartsWith(prefix)))
                cell.Value = value;
        }

        [Fact]
        public void PpeTicksOtherTextAndNoPpeToggleAreSavedAndTurnButtonGreen()
        {
            frmMain main = TestAudit.Open(doc => SetInformation(doc, "PPE", ""));
            Assert.Equal(Palette.Alert, TestAudit.Get<Button>(main, "btnPPE").BackColor);
            frmPPE ppe = new frmPPE();
            ppe.Show();
            // Both the label and the picture of an item toggle it. Items 1 and 5 are toggled once
            // and item 14 twice, so only two PPE columns end up "1".
            Click(ppe, "Item_MouseClick", "lblItem1");
            Click(ppe, "Item_MouseClick", "picItem5");
            Click(ppe, "Item_MouseClick", "lblItem14");
            Click(ppe, "Item_MouseClick", "picItem14");
            TestAudit.Get<TextBox>(ppe, "txtComments").Text = "Knee pads ";
            // Not-applicable is switched on, which disables the item panel, and then off again, so
            // the ticks above still stand.
            Click(ppe, "Item_MouseClick", "lblNotApplicable");
            Assert.False(TestAudit.Get<Panel>(ppe, "pnlItems").Enabled);
            Click(ppe, "Item_MouseClick", "picNotApplicable");
            Assert.True(TestAudit.Get<Panel>(ppe, "pnlItems").Enabled);
            TestAudit.Call(ppe, "btnSave_Click", null, EventArgs.Empty);

            DataSet saved = TestAudit.Saved();
            string[] ticked = { "PPEHardHat", "PPEEarProtection" };
            foreach (DataColumn column in saved.Tables["Information"].Columns)
                if (column.ColumnName.StartsWith("PPE") && column.ColumnName != "PPEOtherPPE")
                    Assert.Equal(ticked.Contains(column.ColumnName) ? "1" : "0", TestAudit.Cell(saved, "Information", column.ColumnName));
            // The trailing space typed into the comments box is trimmed on save.
            Assert.Equal("Knee pads", TestAudit.Cell(saved, "Information", "PPEOtherPPE"));
            TestAudit.Call(main, "RefreshStatus");
            Assert.Equal(Palette.Complete, TestAudit.Get<Button>(main, "btnPPE").BackColor);
            main.Dispose();
        }

        [Fact]
        public void ListsSaveEntriesAndAttachedTickForEachPrefix()
        {
            frmMain main = TestAudit.Open(doc => { SetInformation(doc, "SWP", ""); SetInformation(doc, "JP", ""); });
            Assert.Equal(Palette.Alert, TestAudit.Get<Button>(main, "btnFirstList").BackColor);
            Assert.Equal(Palette.Alert, TestAudit.Get<Button>(main, "btnSecondList").BackColor);
            string nl = Environment.NewLine;
            frmList practices = new frmList(StringTable.CachedText364());
            practices.Show();
            TestAudit.Get<TextBox>(practices, "txtList").Text = "Ladder use" + nl + nl + " Lockout " + nl + "Hot work";
            TestAudit.Call(practices, "SaveButton_Click", null, EventArgs.Empty);
            // Any prefix other than the practices one gives the procedures columns. This form's
            // list is left untouched and only its attachment box is ticked.
            frmList procedures = new frmList(StringTable.CachedText362());
            procedures.Show();
            TestAudit.Get<CheckBox>(procedures, "chkAttach").Checked = true;
            TestAudit.Call(procedures, "SaveButton_Click", null, EventArgs.Empty);

            DataSet saved = TestAudit.Saved();
            Assert.Equal("Ladder use" + nl + "Lockout" + nl + "Hot work", TestAudit.Cell(saved, "Information", "SWPList"));
            Assert.Equal("0", TestAudit.Cell(saved, "Information", "SWPAttach"));
            // An empty procedures list with the attachment ticked still turns its button Complete
            // below.
            Assert.Equal("", TestAudit.Cell(saved, "Information", "JPList"));
            Assert.Equal("1", TestAudit.Cell(saved, "Information", "JPAttach"));
            TestAudit.Call(main, "RefreshStatus");
            Assert.Equal(Palette.Complete, TestAudit.Get<Button>(main, "btnFirstList").BackColor);
            Assert.Equal(Palette.Complete, TestAudit.Get<Button>(main, "btnSecondList").BackColor);
            main.Dispose();
        }

        [Fact]
        public void HazardAssessmentCancelAnsweredNoStaysOpenThenSaveTurnsButtonGreen()
        {
            frmMain main = TestAudit.Open();
            AuditHeaderForm header = new AuditHeaderForm();
            header.Show();
            Assert.Equal(StringTable.CachedText326(), header.Text);
            Click(header, "Toggle_MouseClick", "label7");
            // TestAudit.Answer is the reply the next confirmation gets. Answering No must leave
            // the header open with one message shown and no dialog result.
            TestAudit.Answer = DialogResult.No;
            TestAudit.Get<Button>(header, "button1").PerformClick();
            Assert.Single(TestAudit.Messages);
            Assert.Equal(DialogResult.None, header.DialogResult);
            Assert.False(header.IsDisposed);
            TestAudit.Call(header, "SaveButton_Click", null, EventArgs.Empty);

            DataSet saved = TestAudit.Saved();
            // After the single toggle on label7, the saved row holds "1" in both of these columns.
            Assert.Equal("1", TestAudit.Cell(saved, "Information", "HAComprehensive"));
            Assert.Equal("1", TestAudit.Cell(saved, "Information", "HAProject"));
            TestAudit.Call(main, "RefreshStatus");
            Assert.Equal(Palette.Complete, TestAudit.Get<Button>(main, "btnAuditHeader").BackColor);
            main.Dispose();
        }

        [Fact]
        public void ReadOnlyAuditTakesNoChecklistEdit()
        {
            // Setting Locked to "1" makes the audit read-only. The file's text is kept so the end
            // of the test can show nothing was written.
            frmMain main = TestAudit.Open(doc => doc.Root.Element("Audit").Element("Locked").Value = "1");
            string before = File.ReadAllText(AuditData.FilePath);
            frmPPE ppe = new frmPPE();
            ppe.Show();
            Click(ppe, "Item_MouseClick", "lblItem1");
            // In the read-only audit the test requires only that picItem1 still shows an image
            // after the click, while the comments box stays read-only and Save stays disabled.
            Assert.NotNull(TestAudit.Get<PictureBox>(ppe, "picItem1").Image);
            Assert.True(TestAudit.Get<TextBox>(ppe, "txtComments").ReadOnly);
            Assert.False(TestAudit.Get<Button>(ppe, "btnSave").Enabled);
            ppe.Close();
            frmList list = new frmList(StringTable.CachedText364());
            list.Show();
            Assert.True(TestAudit.Get<TextBox>(list, "txtList").ReadOnly);
            Assert.False(TestAudit.Get<CheckBox>(list, "chkAttach").Enabled);
            list.Close();
            AuditHeaderForm header = new AuditHeaderForm();
            header.Show();
            Click(header, "Toggle_MouseClick", "label7");
            // In the locked audit the toggle leaves DFB without an image.
            Assert.Null(TestAudit.Get<PictureBox>(header, "DFB").Image);
            Assert.False(TestAudit.Get<Button>(header, "btnSave").Enabled);
            // Even calling the save handler directly must leave the file byte-for-byte as it was.
            TestAudit.Call(header, "SaveButton_Click", null, EventArgs.Empty);
            Assert.Equal(before, File.ReadAllText(AuditData.FilePath));
            main.Dispose();
        }
    }
}
