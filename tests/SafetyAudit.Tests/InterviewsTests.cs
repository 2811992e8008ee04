/*
 * Tests the interviews window and the table of required interview counts. The first test clicks
 * the plus and minus counters, sorts, saves, and checks the counts and each question's interview
 * result in the stored data, then the button colour on the main window. The second test checks
 * RequiredInterviews against the employee bands at both edges of each band.
 */
using App.Scoring;
using eAuditor;
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace SafetyAudit.Tests
{
    public class InterviewsTests
    {
        [Fact]
        public void PlusAndMinusCountsAreSavedWithTheQuestionsInterviewResult()
        {
            frmMain main = TestAudit.Open();
            Assert.Equal(Palette.Alert, TestAudit.Get<Button>(main, "btnInterviews").BackColor);
            frmInterviews form = new frmInterviews();
            form.Show();
            // For the sample's 24 employees, the bands tested below give 2 management and 8 worker
            // interviews, which are the numbers these labels show.
            Assert.Equal("2", TestAudit.Get<Label>(form, "lblInterviewCode").Text);
            Assert.Equal("8", TestAudit.Get<Label>(form, "lblEquipHeader").Text);
            // Rows 2..5 are questions 1.4, 2.1, 2.2 and 2.4.
            TestAudit.Call(form, "btnPlus2_MouseClick", TestAudit.Find<Button>(form, "btnPlusFound4"), null);
            TestAudit.Call(form, "btnPlus1_MouseClick", TestAudit.Find<Button>(form, "btnPlusQty3"), null);
            TestAudit.Call(form, "btnMinus1_MouseClick", TestAudit.Find<Button>(form, "btnMinusQty3"), null);
            TestAudit.Call(form, "btnPlus1_MouseClick", TestAudit.Find<Button>(form, "btnPlusQty2"), null);
            TestAudit.Call(form, "lblsortorderdesc_Click", null, EventArgs.Empty);
            TestAudit.Call(form, "btnPlus1_MouseClick", TestAudit.Find<Button>(form, "btnPlusQty5"), null);
            // The total label shows a heading and a count joined by the platform's line break.
            Assert.Equal("Most Yes" + Environment.NewLine + "4", TestAudit.Get<Label>(form, "lblRebarTotal").Text);
            TestAudit.Call(form, "btnSave_Click", null, EventArgs.Empty);
            form.Close();
            DataSet saved = TestAudit.Saved();
            Assert.Equal("1", TestAudit.Cell(saved, "Interviews", "NoSet1", "ElementNo = '2' AND QuestionNo = '2'"));
            Assert.Equal("2", TestAudit.Cell(saved, "Questions", "ResultI", "Element = '2' AND Question = '2'"));
            Assert.Equal("2", TestAudit.Cell(saved, "Interviews", "YesSet1", "ElementNo = '2' AND QuestionNo = '1'"));
            Assert.Equal("1", TestAudit.Cell(saved, "Interviews", "YesSet2", "ElementNo = '2' AND QuestionNo = '4'"));
            Assert.Equal("1", TestAudit.Cell(saved, "Questions", "ResultI", "Element = '2' AND Question = '4'"));
            Assert.Equal("1", TestAudit.Cell(saved, "Questions", "ResultI", "Element = '1' AND Question = '4'"));
            // After saving, RefreshStatus must turn the interviews button from Alert to Complete.
            TestAudit.Call(main, "RefreshStatus");
            Assert.Equal(Palette.Complete, TestAudit.Get<Button>(main, "btnInterviews").BackColor);
            main.Dispose();
        }

        [Fact]
        public void RequiredInterviewsFollowTheEmployeeBands()
        {
            // Columns line up by index. For example, 24 employees falls between 20 and 49, so the
            // calls return "2" management and "8" workers. Counts of 0 or below give "0", and 5/6,
            // 19/20, 49/50 and 99/100 test the band edges. The result is a string.
            int[] employees = { -1, 0, 1, 5, 6, 19, 20, 49, 50, 99, 100 };
            string[] management = { "0", "0", "1", "1", "1", "1", "2", "2", "2", "2", "3" };
            string[] workers = { "0", "0", "1", "5", "5", "5", "8", "8", "12", "12", "15" };
            for (int i = 0; i < employees.Length; i++)
            {
                Assert.Equal(management[i], AuditData.RequiredInterviews(employees[i], false));
                Assert.Equal(workers[i], AuditData.RequiredInterviews(employees[i], true));
            }
        }
    }
}
