/*
 * Tests the questions window. The window is shown, its private click, key and close handlers are
 * run directly, and each question's stored answers are compared with a packed string from Answers.
 * The tests cover answers saved when the window closes through its X, an element that scores
 * exactly its pass mark, and answers kept after moving to another element's rows.
 */
using eAuditor;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace SafetyAudit.Tests
{
    public class QuestionsTests
    {
        private static frmQuestions Show()
        {
            frmQuestions form = new frmQuestions();
            form.Show();
            return form;
        }

        /// <summary>
        /// Packs a row as "D,O,I/Score/NotApplicable". For example, "3,1,1/3/0" is documentation 3,
        /// observation 1, interview 1, score 3, and applicable. The first matching row is used, and
        /// the call throws if none matches.
        /// </summary>
        private static string Answers(DataSet data, int element, int question)
        {
            DataRow row = data.Tables["Questions"].Select("Element = '" + element + "' AND Question = '" + question + "'")[0];
            return row["ResultD"] + "," + row["ResultO"] + "," + row["ResultI"] + "/" + row["Score"] + "/" + row["NotApplicable"];
        }

        [Fact]
        public void AnswersMadeInTheWindowAreSavedWhenItCloses()
        {
            // Questions 1.1 and 1.3 become count questions: up to 5 units by documentation.
            frmMain main = TestAudit.Open(doc =>
            {
                // "13".Contains picks element 1's questions whose number text is found in "13",
                // which covers questions 1 and 3.
                foreach (XElement q in doc.Root.Elements("Questions").Where(e => (string)e.Element("Element") == "1" && "13".Contains((string)e.Element("Question"))))
                {
                    q.Element("Methods").Value = "#XX";
                    q.Element("UnitsD").Value = "5";
                    q.Element("UseD").Value = "1";
                }
            });
            frmQuestions form = Show();
            // Yes and then No are clicked on row 2, which is question 1.2. The later check expects
            // observation 2 and score 5 for it.
            TestAudit.Call(form, "pb_Click", TestAudit.Find<PictureBox>(form, "picYes2"), EventArgs.Empty);
            TestAudit.Call(form, "pb_Click", TestAudit.Find<PictureBox>(form, "picNo2"), EventArgs.Empty);
            TestAudit.Call(form, "btnApplicable_Click", TestAudit.Find<Button>(form, "btnApplicable4"), EventArgs.Empty);
            // A negative count in a copied row's box is reset to 0.
            MaskedTextBox copied = TestAudit.Find<MaskedTextBox>(form, "txtYes3");
            copied.Focus();
            copied.Text = "-2";
            Assert.Equal("0", copied.Text);
            // A count of 3 typed into row 1, which is 1.1, is saved as its documentation result
            // and as its score.
            MaskedTextBox count = TestAudit.Find<MaskedTextBox>(form, "txtYes1");
            count.Focus();
            count.Text = "3";
            // The window's X: Close() without the Close button's handler.
            form.Close();
            DataSet saved = TestAudit.Saved();
            Assert.Equal("3,1,1/3/0", Answers(saved, 1, 1));
            Assert.Equal("1,2,1/5/0", Answers(saved, 1, 2));
            // The third field of the packed string is NotApplicable, which btnApplicable4 set to 1
            // for 1.4.
            Assert.Equal("1", Answers(saved, 1, 4).Split('/')[2]);
            main.Dispose();
        }

        [Fact]
        public void ElementEarningExactlyItsScaledPassMarkPasses()
        {
            // Element 1 needs all of its points; with 1.2 and 1.4 not applicable, 15 of 15 are earned.
            frmMain main = TestAudit.Open(doc =>
            {
                doc.Root.Element("Elements").Element("PassMark").Value = "25";
                foreach (XElement q in doc.Root.Elements("Questions").Where(e => (string)e.Element("Element") == "1" && "24".Contains((string)e.Element("Question"))))
                    q.Element("NotApplicable").Value = "1";
            });
            Assert.Equal("PASS - Score: 85%", TestAudit.Get<Label>(main, "lblScore").Text);
            frmQuestions form = Show();
            Assert.Equal("PASS", TestAudit.Get<Label>(form, "lblStatus").Text);
            form.Dispose();
            main.Dispose();
        }

        [Fact]
        public void MovingToAnotherElementKeepsItsAnswers()
        {
            // Elements 1 and 3 get 20 questions, copies of their last one.
            frmMain main = TestAudit.Open(doc =>
            {
                foreach (string element in new[] { "1", "3" })
                {
                    XElement last = doc.Root.Elements("Questions").Last(e => (string)e.Element("Element") == element);
                    // Each copy is made from the previous one and placed after it, so questions
                    // follow on in order up to 20.
                    for (int n = (int)last.Element("Question") + 1; n <= 20; n++)
                    {
                        XElement copy = new XElement(last);
                        copy.Element("Question").Value = n.ToString();
                        last.AddAfterSelf(copy);
                        last = copy;
                    }
                }
            });
            frmQuestions form = Show();
            Panel firstElementRow = TestAudit.Find<Panel>(form, "pnlData2");
            // The End key moves to the last element. Disposing the first row's panel shows that
            // the rows were rebuilt.
            TestAudit.Call(form, "frmQuestions_KeyUp", form, new KeyEventArgs(Keys.End));
            Assert.True(firstElementRow.IsDisposed);
            TestAudit.Call(form, "btnClose_Click", form, EventArgs.Empty);
            DataSet saved = TestAudit.Saved();
            // The copies keep the answers of the question they came from, and closing through the
            // Close button must save them unchanged.
            Assert.Equal("1,1,1/5/0", Answers(saved, 3, 2));
            Assert.Equal("1,1,1/5/0", Answers(saved, 3, 4));
            Assert.Equal("1,1,1/5/0", Answers(saved, 3, 20));
            main.Dispose();
        }
    }
}
