namespace eAuditor
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Text.RegularExpressions;
	using System.Windows.Forms;
	using App.Scoring;
	using App.Strings;

	/// <summary>
	/// Holds the state of one group at a time; moving to another group rebuilds every per-question
	/// list and all question rows except the first from the newly selected DataRows.
	/// </summary>
	public class frmQuestions : Form
	{
		/// <summary>
		/// Zero-based index into tmplGroups and questionGroupRows; shown to the user as
		/// currentGroup + 1.
		/// </summary>
		private int currentGroup;

		/// <summary>
		/// Row for the current group, selected from table CachedText72 by company, audit and
		/// element number; it holds the notes and comments text and the stored total points and
		/// pass mark.
		/// </summary>
		private DataRow auditRow;

		/// <summary>
		/// Single template row for the current element number, from table CachedText285; it holds
		/// the group notes.
		/// </summary>
		private DataRow templateRow;

		/// <summary>
		/// Set from questionGroupRows.Length in loadGroups, so the last group index is groupCount -
		/// 1.
		/// </summary>
		private int groupCount;

		/// <summary>
		/// Cleared while a group is loaded so refreshQuestions and showGroup skip their save step
		/// and do not write half-built control values into rows.
		/// </summary>
		private bool isReady = true;

		/// <summary>
		/// Three parallel lists with one entry per group row: index 0 is the element number and
		/// index 1 the title, both read by retrieveTemplate; index 2 is the column that
		/// saveGroupResult overwrites with the pass flag.
		/// </summary>
		private ArrayList[] tmplGroups = new ArrayList[3];

		/// <summary>
		/// Group rows in the order Select returned them; saveGroupResult writes the pass flag into
		/// the entry at lastIndex.
		/// </summary>
		private DataRow[] questionGroupRows = new DataRow[0];

		/// <summary>
		/// Question rows of the current group, placed by their number column so position j holds
		/// question j + 1.
		/// </summary>
		private ArrayList allQuestionRows = new ArrayList();

		/// <summary>
		/// Group whose values are on screen; -1 before the first load, so the first saveGroupResult
		/// call returns at once.
		/// </summary>
		private int lastIndex = -1;

		/// <summary>
		/// Starts as the stored total from auditRow, then displayScoring replaces it with the sum
		/// of applicable points.
		/// </summary>
		private string totalPoints = StringTable.CachedText4();

		/// <summary>
		/// Read from auditRow and parsed as a float in displayScoring; text that does not parse
		/// counts as 0, so any earned score then clears the pass mark.
		/// </summary>
		private string passMark = StringTable.CachedText4();

		private string currentPoints = StringTable.CachedText4();

		/// <summary>
		/// Per-question upper limit for a typed count in the first column, kept as the row's text;
		/// txtYes_TextChanged caps input at it.
		/// </summary>
		private ArrayList documentationLimits = new ArrayList();

		/// <summary>
		/// questionInfo fills this with the stored text of each question's first column;
		/// updateEquations then replaces it with a new list of ints read from the count boxes.
		/// </summary>
		private ArrayList documentationUnits = new ArrayList();

		private ArrayList observationLimits = new ArrayList();

		private ArrayList observationUnits = new ArrayList();

		private ArrayList interviewLimits = new ArrayList();

		private ArrayList interviewUnits = new ArrayList();

		/// <summary>
		/// Score per question from updateEquations; saveChanges writes nothing unless its count
		/// equals allQuestionRows.Count.
		/// </summary>
		private ArrayList questionScores = new ArrayList();

		/// <summary>
		/// For each question, the sum of its three column limits, or the row's points column when
		/// that sum is 0.
		/// </summary>
		private ArrayList questionTotalPoints = new ArrayList();

		/// <summary>
		/// Type string per question, filled by questionInfo; updateEquations returns at once unless
		/// its count matches allQuestionRows.Count.
		/// </summary>
		private ArrayList questionTypes = new ArrayList();

		/// <summary>
		/// Per question: 0 for not ticked, 1 for ticked or fixed by the row, 2 for indeterminate;
		/// saveChanges stores these when the column has no positive count limit.
		/// </summary>
		private ArrayList documentationChecks = new ArrayList();

		private ArrayList observationChecks = new ArrayList();

		private ArrayList interviewChecks = new ArrayList();

		/// <summary>
		/// Disposed in Dispose together with anything the designer registered in it.
		/// </summary>
		private IContainer components = null;

		private Panel pnlCommandBar;

		private Button btnClose;

		private Panel pnlNavigation;

		private Label lblPosition;

		private Button btnGroupNotes;

		private Button btnNotes;

		private Label lblTitle;

		private Label lblCaption;

		private Panel pnlScore;

		private Label lblCurrentScore;

		private Label lblCurrentScoreCaption;

		private Label lblTotalScore;

		private Label lblTotalScoreCaption;

		private Label lblQuestionHeader;

		private Label lblPointsHeader;

		private Label lblAnswerHeader;

		private Label lblYesHeader;

		private Label lblNoHeader;

		private Label lblNAHeader;

		private Label lblScoreHeader;

		private Panel pnlHeaders;

		/// <summary>
		/// Holds one panel per question; displayPictures casts each child to Panel, so nothing else
		/// may be added here.
		/// </summary>
		private Panel pnlQuestions;

		/// <summary>
		/// The row-1 controls come from the designer and are reused for question 1; questionInfo
		/// copies their layout for every later row and names each copy by a prefix plus the row
		/// number.
		/// </summary>
		private Panel pnlQuestion1;

		private Label lblPoints1;

		private Label lblQuestion1;

		private Label lblLine1;

		private Panel pnlNA1;

		private CheckBox chkNA1;

		private Panel pnlNo1;

		private CheckBox chkNo1;

		private Panel pnlYes1;

		private CheckBox chkYes1;

		private Label lblScore1;

		private MaskedTextBox txtNo1;

		private MaskedTextBox txtYes1;

		private MaskedTextBox txtNA1;

		/// <summary>
		/// Its Text is the only input saveGroupResult uses to decide the stored pass flag, so
		/// displayScoring must run for a group before that group's result is saved.
		/// </summary>
		private Label lblStatus;

		private Button btnApplicable1;

		private Panel pnlLegend;

		private Label lblLegendTitle;

		private Label lblLegendApplicable;

		private Button btnLegendApplicable;

		private Button btnComments;

		private Button btnDeficiencies;

		private Label lblLegendEmpty;

		private Label lblLegendIndeterminate;

		private Label lblLegendChecked;

		private PictureBox imgLegendEmpty;

		private PictureBox imgLegendIndeterminate;

		private PictureBox imgLegendChecked;

		private PictureBox imgYes1;

		private PictureBox imgNA1;

		private PictureBox imgNo1;

		private Button btnFirst;

		private Button btnLast;

		private Button btnNext;

		private Button btnPrevious;

		/// <summary>
		/// AppSession is reset before the controls are built; frmQuestions_FormClosing later pairs
		/// the AuditData.RegisterForm call with AuditData.Detach.
		/// </summary>
		public frmQuestions()
		{
			AppSession.Reset();
			InitializeComponent();
			AuditData.RegisterForm(this);
		}

		/// <summary>
		/// Returning false without calling the base method means the form does no dialog-key
		/// handling of its own; with KeyPreview on, frmQuestions_KeyUp and frmQuestions_KeyPress
		/// receive the keys instead.
		/// </summary>
		protected override bool ProcessDialogKey(Keys oKey)
		{
			return false;
		}

		private void frmQuestions_KeyPress(object Sender, KeyPressEventArgs e)
		{
			// The Escape character closes the form through the same path as the close button.
			if (e.KeyChar == '\u001b')
			{
				btnClose_Click(Sender, e);
			}
		}

		private void btnClose_Click(object Sender, EventArgs e)
		{
			AppSession.Reset();
			// Close raises FormClosing, where the current group's result is saved before the form
			// detaches from AuditData.
			Close();
		}

		private void frmQuestions_Load(object sender, EventArgs e)
		{
			// Both panels are sized to the form width minus one vertical scroll bar width so the
			// header columns line up with the question rows.
			pnlQuestion1.Size = new Size(Size.Width - SystemInformation.VerticalScrollBarWidth, pnlQuestion1.Size.Height);
			pnlHeaders.Size = new Size(Size.Width - SystemInformation.VerticalScrollBarWidth, pnlHeaders.Size.Height);
			imgNA1.BackColor = Palette.InterviewBack;
			// isReady stays false across loadGroups and loadValues so the first build reads rows
			// without writing control values back.
			isReady = false;
			loadGroups();
			loadValues();
			isReady = true;
			// The designer starts the form at Opacity 0; any value of 1.0 or more makes it fully
			// opaque, so the form appears only after the first group is built.
			Opacity = 100.0;
			// Hooks every question panel present once the first group's rows exist, so moving the
			// mouse over a row also moves focus to pnlQuestions.
			foreach (Control control in pnlQuestions.Controls)
			{
				if (control is Panel)
				{
					control.MouseEnter += pnlQuestions_MouseEnter;
					control.MouseMove += pnlQuestions_MouseMove;
				}
			}
		}

		/// <summary>
		/// Initial load path: saves the group last shown, if any, and then, when currentGroup
		/// differs from lastIndex, fetches and builds the group and shows its score.
		/// </summary>
		private void loadValues()
		{
			// On the first call lastIndex is -1, so saveGroupResult returns without touching any
			// row.
			saveGroupResult(lastIndex);
			if (currentGroup == lastIndex)
			{
				return;
			}
			lastIndex = currentGroup;
			isReady = false;
			retrieveTemplate();
			refreshQuestions();
			displayScoring();
			isReady = true;
		}

		/// <summary>
		/// Writes control values back only when AuditData reports the audit as editable.
		/// </summary>
		private void saveIfEditable()
		{
			if (AuditData.IsEditable)
			{
				saveChanges();
			}
		}

		/// <summary>
		/// Rebuilds the current group's rows, then sets which navigation buttons show; questionInfo
		/// must run before updateEquations, because updateEquations looks up the controls that
		/// questionInfo creates and names.
		/// </summary>
		private void refreshQuestions()
		{
			if (isReady)
			{
				saveIfEditable();
			}
			// Layout is suspended so that adding and resizing many row controls does not relayout
			// the form at each step.
			SuspendLayout();
			questionInfo();
			updateEquations();
			updateTemplate();
			// The last group is groupCount - 1, as in showGroup; in a one-group audit it is also the
			// first, so no navigation button shows.
			if (currentGroup == 0)
			{
				ControlHelper.SetVisible(btnFirst, false);
				ControlHelper.SetVisible(btnPrevious, false);
				ControlHelper.SetVisible(btnLast, true);
				ControlHelper.SetVisible(btnNext, true);
			}
			else
			{
				ControlHelper.SetVisible(btnFirst, true);
				ControlHelper.SetVisible(btnPrevious, true);
			}
			if (currentGroup == groupCount - 1)
			{
				ControlHelper.SetVisible(btnLast, false);
				ControlHelper.SetVisible(btnNext, false);
				ControlHelper.SetVisible(btnFirst, currentGroup != 0);
				ControlHelper.SetVisible(btnPrevious, currentGroup != 0);
			}
			else
			{
				ControlHelper.SetVisible(btnLast, true);
				ControlHelper.SetVisible(btnNext, true);
			}
			ResumeLayout();
			pnlQuestions.Focus();
		}

		/// <summary>
		/// Reads every group row of the current company and audit in the order Select returns them;
		/// that order fixes the group order for navigation.
		/// </summary>
		private void loadGroups()
		{
			tmplGroups[0] = new ArrayList();
			tmplGroups[1] = new ArrayList();
			tmplGroups[2] = new ArrayList();
			// The filter is built by joining StringTable fragments with AuditData.CompanyId and
			// AuditData.AuditId.
			questionGroupRows = AuditData.Data.Tables[StringTable.CachedText72()].Select(StringTable.CachedText73() + AuditData.CompanyId + StringTable.CachedText74() + AuditData.AuditId + StringTable.CachedText75());
			foreach (DataRow dataRow in questionGroupRows)
			{
				tmplGroups[0].Add(dataRow[StringTable.CachedText76()]);
				tmplGroups[1].Add(dataRow[StringTable.CachedText77()]);
				tmplGroups[2].Add(dataRow[StringTable.CachedText78()]);
			}
			groupCount = questionGroupRows.Length;
		}

		/// <summary>
		/// Returns the parsed value, or 0 for any text int.TryParse rejects, such as blank text,
		/// "12a" or a number beyond the int range; "7" gives 7 and " -3 " gives -3.
		/// </summary>
		private int tryParseToInt(string strToValidate)
		{
			if (int.TryParse(strToValidate, out var result))
			{
				return int.Parse(strToValidate);
			}
			return 0;
		}

		/// <summary>
		/// Returns 0 for text float.TryParse rejects; parsing follows the current culture, so the
		/// decimal separator it accepts depends on the machine settings.
		/// </summary>
		private float tryParseToFloat(string strToValidate)
		{
			if (float.TryParse(strToValidate, out var result))
			{
				return result;
			}
			return 0f;
		}

		/// <summary>
		/// Totals the current group's question rows from their stored values, so saveChanges must
		/// already have written the latest scores for the figures to match the screen.
		/// </summary>
		private void displayScoring()
		{
			// The earned and possible points count applicable questions only; allPoints counts
			// points for every question.
			int earnedPoints = 0;
			int applicablePoints = 0;
			bool passed = false;
			bool mandatoryMissed = false;
			int allPoints = 0;
			foreach (DataRow allQuestionRow in allQuestionRows)
			{
				// A question counts toward earned and applicable points only when its
				// applicability column equals the StringTable.CachedText39 value.
				if (allQuestionRow[StringTable.CachedText95()].ToString() == StringTable.CachedText39())
				{
					earnedPoints += tryParseToInt(allQuestionRow[StringTable.CachedText103()].ToString());
					applicablePoints += tryParseToInt(allQuestionRow[StringTable.CachedText112()].ToString());
					// Once any question flagged in column CachedText102 with the CachedText26
					// value earns less than its points, the group fails whatever its total.
					if (allQuestionRow[StringTable.CachedText102()].ToString() == StringTable.CachedText26() && tryParseToInt(allQuestionRow[StringTable.CachedText103()].ToString()) < tryParseToInt(allQuestionRow[StringTable.CachedText112()].ToString()))
					{
						mandatoryMissed = true;
					}
				}
				allPoints += tryParseToInt(allQuestionRow[StringTable.CachedText112()].ToString());
			}
			// The scaled pass mark is passMark times the share of points that apply: applicable
			// points divided by all points, rounded up. For example, 40 of 50 points applicable
			// with a pass mark of 35 gives ceil(0.8 * 35) = 28. When every question is
			// inapplicable allPoints is 0 and this division does not throw in floating point;
			// applicablePoints is then 0 and the result is not used. Multiplying before dividing
			// keeps an exact pass mark exact.
			string scaledPassMark = ((int)Math.Ceiling((double)applicablePoints * tryParseToFloat(passMark) / allPoints)).ToString();
			// With no applicable points the group passes; otherwise it passes when earned points
			// reach the scaled pass mark, so 30 earned against a scaled mark of 28 passes, while
			// 27 fails.
			if (applicablePoints > 0)
			{
				if (!mandatoryMissed && earnedPoints >= tryParseToInt(scaledPassMark))
				{
					passed = true;
				}
			}
			else
			{
				passed = true;
			}
			// These replace the stored totals that retrieveTemplate showed, so the labels always
			// reflect applicable points only.
			currentPoints = earnedPoints.ToString();
			totalPoints = applicablePoints.ToString();
			lblTotalScore.Text = totalPoints;
			lblCurrentScore.Text = currentPoints;
			displayPassed(passed);
		}

		/// <summary>
		/// The pass text set here is the exact text saveGroupResult compares against, so the two
		/// must stay the same string.
		/// </summary>
		private void displayPassed(bool passed)
		{
			if (passed)
			{
				lblStatus.Text = StringTable.CachedText608();
				lblStatus.ForeColor = Color.FromArgb(255, 255, 255);
			}
			else
			{
				lblStatus.Text = StringTable.CachedText609();
				lblStatus.ForeColor = Color.FromArgb(255, 128, 128);
			}
		}

		/// <summary>
		/// Reads every question's three columns from its controls, works out the question's score
		/// and writes it to the row's score label; all seven lists it rebuilds are indexed by
		/// question position.
		/// </summary>
		private void updateEquations()
		{
			if (questionTypes.Count != allQuestionRows.Count)
			{
				return;
			}
			// Fresh lists replace the ones questionInfo filled with stored strings, so from here
			// the units and checks hold ints taken from the controls.
			documentationChecks = new ArrayList();
			interviewChecks = new ArrayList();
			observationChecks = new ArrayList();
			documentationUnits = new ArrayList();
			interviewUnits = new ArrayList();
			observationUnits = new ArrayList();
			questionScores = new ArrayList();
			for (int i = 0; i < allQuestionRows.Count; i++)
			{
				documentationChecks.Add(0);
				interviewChecks.Add(0);
				observationChecks.Add(0);
				documentationUnits.Add(0);
				interviewUnits.Add(0);
				observationUnits.Add(0);
			}
			for (int j = 0; j < allQuestionRows.Count; j++)
			{
				documentationUnits[j] = 0;
				documentationChecks[j] = 0;
				observationUnits[j] = 0;
				observationChecks[j] = 0;
				interviewUnits[j] = 0;
				interviewChecks[j] = 0;
				DataRow dataRow = (DataRow)allQuestionRows[j];
				// Controls are found by name prefix plus the 1-based row number, so the designer
				// names of the row-1 controls have to be these same prefixes followed by 1, or the
				// casts below fail.
				Panel panel = (Panel)pnlQuestions.Controls[StringTable.CachedText480() + (j + 1)];
				Panel panel2 = (Panel)panel.Controls[StringTable.CachedText610() + (j + 1)];
				CheckBox checkBox = (CheckBox)panel2.Controls[StringTable.CachedText611() + (j + 1)];
				MaskedTextBox maskedTextBox = (MaskedTextBox)panel2.Controls[StringTable.CachedText612() + (j + 1)];
				Panel panel3 = (Panel)panel.Controls[StringTable.CachedText613() + (j + 1)];
				CheckBox checkBox2 = (CheckBox)panel3.Controls[StringTable.CachedText614() + (j + 1)];
				MaskedTextBox maskedTextBox2 = (MaskedTextBox)panel3.Controls[StringTable.CachedText615() + (j + 1)];
				Panel panel4 = (Panel)panel.Controls[StringTable.CachedText616() + (j + 1)];
				CheckBox checkBox3 = (CheckBox)panel4.Controls[StringTable.CachedText617() + (j + 1)];
				MaskedTextBox maskedTextBox3 = (MaskedTextBox)panel4.Controls[StringTable.CachedText618() + (j + 1)];
				Label label = (Label)panel.Controls[StringTable.CachedText619() + (j + 1)];
				// Each column is worked out the same way: if the row fixes the column (column 277)
				// it counts as ticked; else if column 281 equals the CachedText39 value the box's
				// checked state decides; otherwise the typed count is read as units.
				if (dataRow[StringTable.CachedText277()].ToString() == StringTable.CachedText39())
				{
					documentationChecks[j] = 1;
				}
				else if (dataRow[StringTable.CachedText281()].ToString() == StringTable.CachedText39())
				{
					if (checkBox.CheckState == CheckState.Checked)
					{
						documentationChecks[j] = 1;
					}
				}
				else
				{
					documentationUnits[j] = tryParseToInt(maskedTextBox.Text);
				}
				if (dataRow[StringTable.CachedText278()].ToString() == StringTable.CachedText39())
				{
					observationChecks[j] = 1;
				}
				else if (dataRow[StringTable.CachedText282()].ToString() == StringTable.CachedText39())
				{
					if (checkBox2.CheckState == CheckState.Checked)
					{
						observationChecks[j] = 1;
					}
				}
				else
				{
					observationUnits[j] = tryParseToInt(maskedTextBox2.Text);
				}
				if (dataRow[StringTable.CachedText279()].ToString() == StringTable.CachedText39())
				{
					interviewChecks[j] = 1;
				}
				else if (dataRow[StringTable.CachedText283()].ToString() == StringTable.CachedText39())
				{
					if (checkBox3.CheckState == CheckState.Checked)
					{
						interviewChecks[j] = 1;
					}
				}
				else
				{
					interviewUnits[j] = tryParseToInt(maskedTextBox3.Text);
				}
				// num becomes the question score and num2 the number of ticked columns needed
				// before full points are given.
				int num = 0;
				int num2 = 3;
				// The question type string is left-padded to 3 characters and the marker text is
				// stripped out; each character removed lowers by one the 3 columns that must be
				// ticked before the full points are awarded, so DOI needs 2 and DXI 3, its X column
				// counting as ticked. A result of 0 is raised to 1 so at least one tick is needed.
				num2 -= 3 - questionTypes[j].ToString().PadLeft(3, ' ').Replace(StringTable.CachedText145(), StringTable.CachedText4())
					.Length;
				if (num2 == 0)
				{
					num2 = 1;
				}
				// Enough ticks award the full points column, for example 10; otherwise the score
				// is the sum of the typed counts, so counts of 2, 1 and 0 give 3.
				if ((int)documentationChecks[j] + (int)observationChecks[j] + (int)interviewChecks[j] >= num2)
				{
					num = tryParseToInt(dataRow[StringTable.CachedText112()].ToString());
				}
				else
				{
					num = (int)documentationUnits[j] + (int)observationUnits[j] + (int)interviewUnits[j];
				}
				// Indeterminate boxes are set to 2 only after the score is worked out, so they
				// never count toward the ticks needed.
				if (checkBox.CheckState == CheckState.Indeterminate)
				{
					documentationChecks[j] = 2;
				}
				if (checkBox2.CheckState == CheckState.Indeterminate)
				{
					observationChecks[j] = 2;
				}
				if (checkBox3.CheckState == CheckState.Indeterminate)
				{
					interviewChecks[j] = 2;
				}
				questionScores.Add(num);
				// The score label gets a type prefix when the type contains either marker, then a
				// blank line, then the number.
				string text = StringTable.CachedText4();
				if (questionTypes[j].ToString().Contains(StringTable.CachedText620()))
				{
					text = StringTable.CachedText621();
				}
				else if (questionTypes[j].ToString().Contains(StringTable.CachedText145()))
				{
					text = StringTable.CachedText622();
				}
				if (text != StringTable.CachedText4())
				{
					text += LineBreaks.DoubleNewLine;
				}
				label.Text = text + num;
			}
		}

		/// <summary>
		/// Sets colours and decides, for each question and column, whether the tick picture or the
		/// count box is usable, using the applicability, fixed and limit columns of the row.
		/// </summary>
		private void updateTemplate()
		{
			for (int i = 0; i < allQuestionRows.Count; i++)
			{
				DataRow dataRow = (DataRow)allQuestionRows[i];
				Panel panel = (Panel)pnlQuestions.Controls[StringTable.CachedText480() + (i + 1)];
				Panel panel2 = (Panel)panel.Controls[StringTable.CachedText610() + (i + 1)];
				CheckBox checkBox = (CheckBox)panel2.Controls[StringTable.CachedText611() + (i + 1)];
				MaskedTextBox maskedTextBox = (MaskedTextBox)panel2.Controls[StringTable.CachedText612() + (i + 1)];
				PictureBox pictureBox = (PictureBox)panel2.Controls[StringTable.CachedText623() + (i + 1)];
				Panel panel3 = (Panel)panel.Controls[StringTable.CachedText613() + (i + 1)];
				CheckBox checkBox2 = (CheckBox)panel3.Controls[StringTable.CachedText614() + (i + 1)];
				MaskedTextBox maskedTextBox2 = (MaskedTextBox)panel3.Controls[StringTable.CachedText615() + (i + 1)];
				PictureBox pictureBox2 = (PictureBox)panel3.Controls[StringTable.CachedText624() + (i + 1)];
				Panel panel4 = (Panel)panel.Controls[StringTable.CachedText616() + (i + 1)];
				CheckBox checkBox3 = (CheckBox)panel4.Controls[StringTable.CachedText617() + (i + 1)];
				MaskedTextBox maskedTextBox3 = (MaskedTextBox)panel4.Controls[StringTable.CachedText618() + (i + 1)];
				PictureBox pictureBox3 = (PictureBox)panel4.Controls[StringTable.CachedText625() + (i + 1)];
				Label label = (Label)panel.Controls[StringTable.CachedText619() + (i + 1)];
				label.ForeColor = Palette.ScoreText;
				// Even rows (2, 4, ...) take the alternate background and odd rows the normal one,
				// matching questionInfo.
				label.BackColor = ((i + 1) % 2 == 0) ? Palette.AlternateRowBackColor : Palette.RowBackColor;
				Button button = (Button)panel.Controls[StringTable.CachedText626() + (i + 1)];
				button.BackColor = Palette.Button;
				maskedTextBox.Cursor = Cursors.IBeam;
				maskedTextBox2.Cursor = Cursors.IBeam;
				maskedTextBox3.Cursor = Cursors.IBeam;
				// flag enables the hidden checkbox and its picture; flag2 enables the count box;
				// each column sets both again.
				bool flag = true;
				bool flag2 = true;
				Color color = Color.FromArgb(128, 128, 128);
				// An inapplicable question has its score label's text and background painted the
				// same grey, which hides the score.
				if (dataRow[StringTable.CachedText95()].ToString() != StringTable.CachedText39())
				{
					label.ForeColor = color;
					label.BackColor = color;
				}
				// Inapplicable rows grey the column and block both inputs; a column the row fixes
				// turns black with no input; otherwise a positive limit in column 281 selects the
				// count box and anything else selects the tick picture.
				if (dataRow[StringTable.CachedText95()].ToString() != StringTable.CachedText39())
				{
					button.BackColor = Palette.ButtonInactive;
					panel2.BackColor = color;
					flag = false;
					flag2 = false;
				}
				else if (dataRow[StringTable.CachedText277()].ToString() == StringTable.CachedText39())
				{
					panel2.BackColor = Color.FromArgb(0, 0, 0);
					flag = false;
					flag2 = false;
				}
				else
				{
					panel2.BackColor = ((i + 1) % 2 == 0) ? Palette.AlternateRowBackColor : Palette.RowBackColor;
					if (tryParseToInt(dataRow[StringTable.CachedText281()].ToString()) > 0)
					{
						flag = false;
					}
					else
					{
						flag2 = false;
					}
				}
				// The checkbox itself stays hidden; its state is only shown through the picture
				// that displayPictures keeps in step.
				checkBox.Visible = false;
				checkBox.AutoCheck = flag;
				checkBox.Enabled = flag;
				pictureBox.Visible = flag;
				if (flag)
				{
					pictureBox.Cursor = Cursors.Hand;
				}
				else
				{
					pictureBox.Cursor = Cursors.No;
				}
				// A count box that is not in use is made hidden, read-only and disabled, so its
				// TextChanged handler returns at once.
				maskedTextBox.Visible = flag2;
				maskedTextBox.ReadOnly = !flag2;
				maskedTextBox.Enabled = flag2;
				flag = true;
				flag2 = true;
				if (dataRow[StringTable.CachedText95()].ToString() != StringTable.CachedText39())
				{
					panel3.BackColor = color;
					flag = false;
					flag2 = false;
				}
				else if (dataRow[StringTable.CachedText278()].ToString() == StringTable.CachedText39())
				{
					panel3.BackColor = Color.FromArgb(0, 0, 0);
					flag = false;
					flag2 = false;
				}
				else
				{
					panel3.BackColor = ((i + 1) % 2 == 0) ? Palette.AlternateRowBackColor : Palette.RowBackColor;
					if (tryParseToInt(dataRow[StringTable.CachedText282()].ToString()) > 0)
					{
						flag = false;
					}
					else
					{
						flag2 = false;
					}
				}
				checkBox2.Visible = false;
				checkBox2.AutoCheck = flag;
				checkBox2.Enabled = flag;
				pictureBox2.Visible = flag;
				if (flag)
				{
					pictureBox2.Cursor = Cursors.Hand;
				}
				else
				{
					pictureBox2.Cursor = Cursors.No;
				}
				maskedTextBox2.Visible = flag2;
				maskedTextBox2.ReadOnly = !flag2;
				maskedTextBox2.Enabled = flag2;
				flag = true;
				flag2 = true;
				if (dataRow[StringTable.CachedText95()].ToString() != StringTable.CachedText39())
				{
					panel4.BackColor = color;
					flag = false;
					flag2 = false;
				}
				else if (dataRow[StringTable.CachedText279()].ToString() == StringTable.CachedText39())
				{
					panel4.BackColor = Color.FromArgb(0, 0, 0);
					flag = false;
					flag2 = false;
				}
				else
				{
					// The third column uses Palette.InterviewBack for every row instead of
					// alternating row colours.
					panel4.BackColor = Palette.InterviewBack;
					if (tryParseToInt(dataRow[StringTable.CachedText283()].ToString()) > 0)
					{
						flag = false;
					}
					else
					{
						flag2 = false;
					}
				}
				// The interview column never accepts a click on its box, only a count.
				checkBox3.Visible = false;
				checkBox3.AutoCheck = false;
				pictureBox3.Visible = flag;
				pictureBox3.Cursor = Cursors.No;
				maskedTextBox3.Visible = flag2;
				maskedTextBox3.ReadOnly = !flag2;
				maskedTextBox3.Enabled = flag2;
			}
		}

		/// <summary>
		/// Writes the lists from updateEquations into the question rows; it does nothing unless
		/// both questionScores and questionTypes have one entry per row, which stops a stale or
		/// half-built list from being written.
		/// </summary>
		private void saveChanges()
		{
			if (questionScores.Count != allQuestionRows.Count)
			{
				return;
			}
			if (questionTypes.Count != allQuestionRows.Count)
			{
				return;
			}
			for (int i = 0; i < allQuestionRows.Count; i++)
			{
				DataRow dataRow = (DataRow)allQuestionRows[i];
				dataRow[StringTable.CachedText103()] = questionScores[i].ToString();
				// A column with a positive limit stores its typed count; otherwise it stores the
				// check value 0, 1 or 2.
				if (tryParseToInt(dataRow[StringTable.CachedText281()].ToString()) > 0)
				{
					dataRow[StringTable.CachedText98()] = documentationUnits[i].ToString();
				}
				else
				{
					dataRow[StringTable.CachedText98()] = documentationChecks[i].ToString();
				}
				if (tryParseToInt(dataRow[StringTable.CachedText282()].ToString()) > 0)
				{
					dataRow[StringTable.CachedText104()] = observationUnits[i].ToString();
				}
				else
				{
					dataRow[StringTable.CachedText104()] = observationChecks[i].ToString();
				}
				if (tryParseToInt(dataRow[StringTable.CachedText283()].ToString()) > 0)
				{
					dataRow[StringTable.CachedText106()] = interviewUnits[i].ToString();
				}
				else
				{
					dataRow[StringTable.CachedText106()] = interviewChecks[i].ToString();
				}
			}
		}

		/// <summary>
		/// Rebuilds the on-screen rows for allQuestionRows: it clears the per-question lists,
		/// removes the previous group's extra rows, then creates or reuses one row per question and
		/// fills it from its DataRow.
		/// </summary>
		private void questionInfo()
		{
			SuspendLayout();
			documentationLimits.Clear();
			documentationUnits.Clear();
			observationLimits.Clear();
			observationUnits.Clear();
			interviewLimits.Clear();
			interviewUnits.Clear();
			questionTotalPoints.Clear();
			questionTypes.Clear();
			// Dynamic question panels from 2 up of the previous group are removed and disposed;
			// panel 1 is designer-made and reused.
			for (int i = 2; pnlQuestions.Controls.ContainsKey(StringTable.CachedText480() + i); i++)
			{
				using (Control oldPanel = pnlQuestions.Controls[StringTable.CachedText480() + i])
				{
					pnlQuestions.Controls.Remove(oldPanel);
				}
			}
			// The position label shows the 1-based group number.
			lblPosition.Text = StringTable.CachedText473() + (currentGroup + 1);
			for (int j = 0; j < allQuestionRows.Count; j++)
			{
				DataRow dataRow = (DataRow)allQuestionRows[j];
				string text = (j + 1).ToString();
				Panel panel = new Panel();
				Button button = new Button();
				Label label = new Label();
				Label label2 = new Label();
				Label label3 = new Label();
				Panel panel2 = new Panel();
				MaskedTextBox maskedTextBox = new MaskedTextBox();
				CheckBox checkBox = new CheckBox();
				PictureBox pictureBox = new PictureBox();
				Panel panel3 = new Panel();
				MaskedTextBox maskedTextBox2 = new MaskedTextBox();
				CheckBox checkBox2 = new CheckBox();
				PictureBox pictureBox2 = new PictureBox();
				Panel panel4 = new Panel();
				MaskedTextBox maskedTextBox3 = new MaskedTextBox();
				CheckBox checkBox3 = new CheckBox();
				PictureBox pictureBox3 = new PictureBox();
				Label label4 = new Label();
				// Question 1 reuses the designer controls and every other question gets new
				// controls copied from them; the new controls made above for question 1 are never
				// added to the form.
				if (j == 0)
				{
					panel = pnlQuestion1;
					button = btnApplicable1;
					label = lblLine1;
					label2 = lblQuestion1;
					label3 = lblPoints1;
					panel2 = pnlYes1;
					maskedTextBox = txtYes1;
					checkBox = chkYes1;
					pictureBox = imgYes1;
					panel3 = pnlNo1;
					maskedTextBox2 = txtNo1;
					checkBox2 = chkNo1;
					pictureBox2 = imgNo1;
					panel4 = pnlNA1;
					maskedTextBox3 = txtNA1;
					checkBox3 = chkNA1;
					pictureBox3 = imgNA1;
					label4 = lblScore1;
				}
				else
				{
					panel.Name = StringTable.CachedText480() + text;
					panel.Anchor = pnlQuestion1.Anchor;
					panel.BorderStyle = pnlQuestion1.BorderStyle;
					// Rows are 75 pixels high but placed 74 apart, starting at -1, so each border
					// overlaps the one above: row 2 starts at 73, row 3 at 147.
					panel.Location = new Point(-1, j * 74 - 1);
					panel.Size = pnlQuestion1.Size;
					panel.BackColor = (((j + 1) % 2 == 0) ? Palette.AlternateRowBackColor : Palette.RowBackColor);
					button.Name = StringTable.CachedText626() + text;
					button.Anchor = btnApplicable1.Anchor;
					button.Location = btnApplicable1.Location;
					button.Cursor = btnApplicable1.Cursor;
					button.Size = btnApplicable1.Size;
					button.Font = btnApplicable1.Font;
					button.Text = btnApplicable1.Text;
					button.Margin = btnApplicable1.Margin;
					button.ForeColor = btnApplicable1.ForeColor;
					button.BackColor = btnApplicable1.BackColor;
					button.TextAlign = btnApplicable1.TextAlign;
					button.UseVisualStyleBackColor = btnApplicable1.UseVisualStyleBackColor;
					button.UseCompatibleTextRendering = btnApplicable1.UseCompatibleTextRendering;
					button.FlatStyle = btnApplicable1.FlatStyle;
					// Each copied control gets the same event handlers the designer wired to its
					// row-1 original.
					button.Click += btnApplicable_Click;
					label.Name = StringTable.CachedText481() + text;
					label.Location = lblLine1.Location;
					label.Cursor = lblLine1.Cursor;
					label.Size = lblLine1.Size;
					label.Font = lblLine1.Font;
					label.MouseClick += lbl_MouseClick;
					label.MouseDoubleClick += lbl_MouseClick;
					label.Anchor = lblLine1.Anchor;
					label.BorderStyle = lblLine1.BorderStyle;
					label.Margin = lblLine1.Margin;
					label.TextAlign = lblLine1.TextAlign;
					label2.Name = StringTable.CachedText482() + text;
					label2.Location = lblQuestion1.Location;
					label2.Cursor = lblQuestion1.Cursor;
					label2.AutoEllipsis = lblQuestion1.AutoEllipsis;
					label2.Size = lblQuestion1.Size;
					label2.Font = lblQuestion1.Font;
					label2.MouseClick += lbl_MouseClick;
					label2.MouseDoubleClick += lbl_MouseClick;
					label2.Anchor = lblQuestion1.Anchor;
					label2.BorderStyle = lblQuestion1.BorderStyle;
					label2.UseMnemonic = false;
					label2.Margin = lblQuestion1.Margin;
					label2.TextAlign = lblQuestion1.TextAlign;
					label3.Name = StringTable.CachedText627() + text;
					label3.Location = lblPoints1.Location;
					label3.Size = lblPoints1.Size;
					label3.Font = lblPoints1.Font;
					label3.Anchor = lblPoints1.Anchor;
					label3.BorderStyle = lblPoints1.BorderStyle;
					label3.Margin = lblPoints1.Margin;
					label3.TextAlign = lblPoints1.TextAlign;
					panel2.Name = StringTable.CachedText610() + text;
					panel2.Location = pnlYes1.Location;
					panel2.Size = pnlYes1.Size;
					panel2.Anchor = pnlYes1.Anchor;
					panel2.BorderStyle = pnlYes1.BorderStyle;
					panel2.Margin = pnlYes1.Margin;
					panel2.BackColor = panel.BackColor;
					maskedTextBox.Name = StringTable.CachedText612() + text;
					maskedTextBox.Location = txtYes1.Location;
					maskedTextBox.Size = txtYes1.Size;
					maskedTextBox.Anchor = txtYes1.Anchor;
					maskedTextBox.Enabled = txtYes1.Enabled;
					maskedTextBox.Visible = false;
					maskedTextBox.TextChanged += txtYes_TextChanged;
					checkBox.Name = StringTable.CachedText611() + text;
					checkBox.Location = chkYes1.Location;
					checkBox.Size = chkYes1.Size;
					checkBox.Anchor = chkYes1.Anchor;
					checkBox.Cursor = chkYes1.Cursor;
					checkBox.Enabled = chkYes1.Enabled;
					checkBox.AutoCheck = chkYes1.AutoCheck;
					checkBox.ThreeState = chkYes1.ThreeState;
					checkBox.Visible = false;
					checkBox.Click += chk_Click;
					pictureBox.Name = StringTable.CachedText623() + text;
					pictureBox.Location = imgYes1.Location;
					pictureBox.Size = imgYes1.Size;
					pictureBox.Anchor = imgYes1.Anchor;
					pictureBox.Cursor = imgYes1.Cursor;
					pictureBox.BackColor = imgYes1.BackColor;
					pictureBox.BorderStyle = imgYes1.BorderStyle;
					pictureBox.SizeMode = imgYes1.SizeMode;
					pictureBox.Visible = false;
					pictureBox.Click += pb_Click;
					pictureBox.DoubleClick += pb_Click;
					panel3.Name = StringTable.CachedText613() + text;
					panel3.Location = pnlNo1.Location;
					panel3.Size = pnlNo1.Size;
					panel3.Anchor = pnlNo1.Anchor;
					panel3.BorderStyle = pnlNo1.BorderStyle;
					panel3.Margin = pnlNo1.Margin;
					panel3.BackColor = panel.BackColor;
					maskedTextBox2.Name = StringTable.CachedText615() + text;
					maskedTextBox2.Location = txtNo1.Location;
					maskedTextBox2.Size = txtNo1.Size;
					maskedTextBox2.Anchor = txtNo1.Anchor;
					maskedTextBox2.Enabled = txtNo1.Enabled;
					maskedTextBox2.Visible = false;
					maskedTextBox2.TextChanged += txtNo_TextChanged;
					checkBox2.Name = StringTable.CachedText614() + text;
					checkBox2.Location = chkNo1.Location;
					checkBox2.Size = chkNo1.Size;
					checkBox2.Anchor = chkNo1.Anchor;
					checkBox2.Cursor = chkNo1.Cursor;
					checkBox2.Enabled = chkNo1.Enabled;
					checkBox2.AutoCheck = chkNo1.AutoCheck;
					checkBox2.ThreeState = chkNo1.ThreeState;
					checkBox2.Visible = false;
					checkBox2.Click += chk_Click;
					pictureBox2.Name = StringTable.CachedText624() + text;
					pictureBox2.Location = imgNo1.Location;
					pictureBox2.Size = imgNo1.Size;
					pictureBox2.Anchor = imgNo1.Anchor;
					pictureBox2.Cursor = imgNo1.Cursor;
					pictureBox2.BackColor = imgNo1.BackColor;
					pictureBox2.BorderStyle = imgNo1.BorderStyle;
					pictureBox2.SizeMode = imgNo1.SizeMode;
					pictureBox2.Visible = false;
					pictureBox2.Click += pb_Click;
					pictureBox2.DoubleClick += pb_Click;
					panel4.Name = StringTable.CachedText616() + text;
					panel4.Location = pnlNA1.Location;
					panel4.Size = pnlNA1.Size;
					panel4.Anchor = pnlNA1.Anchor;
					panel4.BorderStyle = pnlNA1.BorderStyle;
					panel4.Margin = pnlNA1.Margin;
					panel4.BackColor = panel.BackColor;
					maskedTextBox3.Name = StringTable.CachedText618() + text;
					maskedTextBox3.Location = txtNA1.Location;
					maskedTextBox3.Size = txtNA1.Size;
					maskedTextBox3.Anchor = txtNA1.Anchor;
					maskedTextBox3.Enabled = txtNA1.Enabled;
					maskedTextBox3.Visible = false;
					maskedTextBox3.TextChanged += txtNA_TextChanged;
					checkBox3.Name = StringTable.CachedText617() + text;
					checkBox3.Location = chkNA1.Location;
					checkBox3.Size = chkNA1.Size;
					checkBox3.Anchor = chkNA1.Anchor;
					checkBox3.Cursor = chkNA1.Cursor;
					checkBox3.Enabled = chkNA1.Enabled;
					checkBox3.AutoCheck = chkNA1.AutoCheck;
					checkBox3.ThreeState = chkNA1.ThreeState;
					checkBox3.Visible = false;
					checkBox3.Click += chk_Click;
					pictureBox3.Name = StringTable.CachedText625() + text;
					pictureBox3.Location = imgNA1.Location;
					pictureBox3.Size = imgNA1.Size;
					pictureBox3.Anchor = imgNA1.Anchor;
					pictureBox3.Cursor = imgNA1.Cursor;
					pictureBox3.BackColor = imgNA1.BackColor;
					pictureBox3.BorderStyle = imgNA1.BorderStyle;
					pictureBox3.SizeMode = imgNA1.SizeMode;
					pictureBox3.Visible = false;
					pictureBox3.Click += pb_Click;
					pictureBox3.DoubleClick += pb_Click;
					label4.Name = StringTable.CachedText619() + text;
					label4.Location = lblScore1.Location;
					label4.Size = lblScore1.Size;
					label4.Font = lblScore1.Font;
					label4.Anchor = lblScore1.Anchor;
					label4.BorderStyle = lblScore1.BorderStyle;
					label4.Margin = lblScore1.Margin;
					label4.TextAlign = lblScore1.TextAlign;
					panel2.Controls.Add(maskedTextBox);
					panel2.Controls.Add(checkBox);
					panel2.Controls.Add(pictureBox);
					panel3.Controls.Add(maskedTextBox2);
					panel3.Controls.Add(checkBox2);
					panel3.Controls.Add(pictureBox2);
					panel4.Controls.Add(maskedTextBox3);
					panel4.Controls.Add(checkBox3);
					panel4.Controls.Add(pictureBox3);
					panel.Controls.Add(button);
					panel.Controls.Add(label);
					panel.Controls.Add(label2);
					panel.Controls.Add(label3);
					panel.Controls.Add(panel2);
					panel.Controls.Add(panel3);
					panel.Controls.Add(panel4);
					panel.Controls.Add(label4);
					pnlQuestions.Controls.Add(panel);
				}
				string text2 = (j + 1).ToString();
				panel.Visible = true;
				// The visible question text goes in Text and an alternate text in Tag;
				// lbl_MouseClick swaps them on a left click of the line label.
				string text3 = Regex.Replace(dataRow[StringTable.CachedText113()].ToString(), StringTable.CachedText628(), StringTable.CachedText3()).Trim();
				string text4 = Regex.Replace(dataRow[StringTable.CachedText483()].ToString(), StringTable.CachedText628(), StringTable.CachedText3()).Trim();
				panel.Controls[StringTable.CachedText482() + text2].Text = text3;
				panel.Controls[StringTable.CachedText482() + text2].Tag = text4;
				// The line label also keeps a second text in Tag so the same swap can change both
				// labels together.
				panel.Controls[StringTable.CachedText481() + text2].Text = StringTable.CachedText629() + LineBreaks.DoubleNewLine + dataRow[StringTable.CachedText23()].ToString() + StringTable.CachedText24() + dataRow[StringTable.CachedText25()].ToString();
				panel.Controls[StringTable.CachedText481() + text2].Tag = StringTable.CachedText630() + LineBreaks.DoubleNewLine + dataRow[StringTable.CachedText23()].ToString() + StringTable.CachedText24() + dataRow[StringTable.CachedText25()].ToString();
				panel.Controls[StringTable.CachedText627() + (j + 1)].Text = dataRow[StringTable.CachedText112()].ToString();
				string text5 = StringTable.CachedText4();
				if (dataRow[StringTable.CachedText94()].ToString().Contains(StringTable.CachedText620()))
				{
					text5 = StringTable.CachedText621();
				}
				else if (dataRow[StringTable.CachedText94()].ToString().Contains(StringTable.CachedText145()))
				{
					text5 = StringTable.CachedText622();
				}
				if (text5 != StringTable.CachedText4())
				{
					text5 += LineBreaks.DoubleNewLine;
				}
				// Shows the stored score at first; updateEquations overwrites this label with the
				// score worked out from the controls.
				panel.Controls[StringTable.CachedText619() + (j + 1)].Text = text5 + dataRow[StringTable.CachedText103()].ToString();
				// Sum of the three column limits, each 0 when unparsable; for example limits 2, 3
				// and 0 give 5.
				int num = tryParseToInt(dataRow[StringTable.CachedText281()].ToString()) + tryParseToInt(dataRow[StringTable.CachedText282()].ToString()) + tryParseToInt(dataRow[StringTable.CachedText283()].ToString());
				// The question text is bold unless column CachedText102 equals the CachedText39
				// value.
				if (dataRow[StringTable.CachedText102()].ToString() != StringTable.CachedText39())
				{
					panel.Controls[StringTable.CachedText482() + text2].Font = new Font(panel.Controls[StringTable.CachedText482() + text2].Font, FontStyle.Bold);
				}
				else
				{
					panel.Controls[StringTable.CachedText482() + text2].Font = new Font(panel.Controls[StringTable.CachedText482() + text2].Font, FontStyle.Regular);
				}
				// Entries are appended in question order, so index j matches allQuestionRows[j]
				// and the control suffix j + 1, which the TextChanged handlers depend on.
				documentationLimits.Add(dataRow[StringTable.CachedText281()].ToString());
				documentationUnits.Add(dataRow[StringTable.CachedText98()].ToString());
				((MaskedTextBox)panel.Controls[StringTable.CachedText610() + text2].Controls[StringTable.CachedText612() + text2]).Text = dataRow[StringTable.CachedText98()].ToString();
				((CheckBox)panel.Controls[StringTable.CachedText610() + text2].Controls[StringTable.CachedText611() + text2]).CheckState = ((dataRow[StringTable.CachedText98()].ToString() == StringTable.CachedText289()) ? CheckState.Indeterminate : ((dataRow[StringTable.CachedText98()].ToString() == StringTable.CachedText26()) ? CheckState.Checked : CheckState.Unchecked));
				observationLimits.Add(dataRow[StringTable.CachedText282()].ToString());
				observationUnits.Add(dataRow[StringTable.CachedText104()].ToString());
				((MaskedTextBox)panel.Controls[StringTable.CachedText613() + text2].Controls[StringTable.CachedText615() + text2]).Text = dataRow[StringTable.CachedText104()].ToString();
				((CheckBox)panel.Controls[StringTable.CachedText613() + text2].Controls[StringTable.CachedText614() + text2]).CheckState = ((dataRow[StringTable.CachedText104()].ToString() == StringTable.CachedText289()) ? CheckState.Indeterminate : ((dataRow[StringTable.CachedText104()].ToString() == StringTable.CachedText26()) ? CheckState.Checked : CheckState.Unchecked));
				interviewLimits.Add(dataRow[StringTable.CachedText283()].ToString());
				interviewUnits.Add(dataRow[StringTable.CachedText106()].ToString());
				((MaskedTextBox)panel.Controls[StringTable.CachedText616() + text2].Controls[StringTable.CachedText618() + text2]).Text = dataRow[StringTable.CachedText106()].ToString();
				((CheckBox)panel.Controls[StringTable.CachedText616() + text2].Controls[StringTable.CachedText617() + text2]).CheckState = ((dataRow[StringTable.CachedText106()].ToString() == StringTable.CachedText289()) ? CheckState.Indeterminate : ((dataRow[StringTable.CachedText106()].ToString() == StringTable.CachedText26()) ? CheckState.Checked : CheckState.Unchecked));
				// With no column limits at all the question's total is its points column;
				// otherwise it is the sum of the limits.
				if (num == 0)
				{
					questionTotalPoints.Add(dataRow[StringTable.CachedText112()].ToString());
				}
				else
				{
					questionTotalPoints.Add(num.ToString());
				}
				questionTypes.Add(dataRow[StringTable.CachedText94()].ToString());
			}
			// Pictures are redrawn only after every hidden checkbox has its state from the row.
			displayPictures();
			ResumeLayout();
		}

		private void retrieveTemplate()
		{
			// Element number and title for the current group come from the lists loadGroups
			// filled.
			string elementNumber = tmplGroups[0][currentGroup].ToString();
			string elementTitle = tmplGroups[1][currentGroup].ToString();
			allQuestionRows = new ArrayList();
			lblTitle.Text = StringTable.CachedText473() + elementNumber + StringTable.CachedText83() + elementTitle;
			DataRow[] array = AuditData.Data.Tables[StringTable.CachedText72()].Select(StringTable.CachedText73() + AuditData.CompanyId + StringTable.CachedText74() + AuditData.AuditId + StringTable.CachedText85() + elementNumber + StringTable.CachedText54());
			// Exactly one audit row must match; otherwise the error is shown through
			// ShowErrorAndExit and nothing more is loaded.
			if (array.Length != 1)
			{
				ErrorReporter.ShowErrorAndExit(StringTable.CachedText631());
				return;
			}
			auditRow = array[0];
			// The template row is looked up by element number alone and must also be unique.
			array = AuditData.Data.Tables[StringTable.CachedText285()].Select(StringTable.CachedText148() + elementNumber + StringTable.CachedText54());
			if (array.Length != 1)
			{
				ErrorReporter.ShowErrorAndExit(StringTable.CachedText632());
				return;
			}
			templateRow = array[0];
			// Each note button is highlighted when its trimmed text differs from the CachedText4
			// value; the click handlers repeat the same test after editing.
			if (auditRow[StringTable.CachedText87()].ToString().Trim() != StringTable.CachedText4())
			{
				btnNotes.BackColor = Palette.ButtonHighlight;
			}
			else
			{
				btnNotes.BackColor = Palette.Button;
			}
			if (auditRow[StringTable.CachedText633()].ToString().Trim() != StringTable.CachedText4())
			{
				btnComments.BackColor = Palette.ButtonHighlight;
			}
			else
			{
				btnComments.BackColor = Palette.Button;
			}
			if (templateRow[StringTable.CachedText89()].ToString().Trim() != StringTable.CachedText4())
			{
				btnGroupNotes.BackColor = Palette.ButtonHighlight;
			}
			else
			{
				btnGroupNotes.BackColor = Palette.Button;
			}
			// Stored total and pass mark for the group; displayScoring later replaces the shown
			// total with applicable points.
			totalPoints = auditRow[StringTable.CachedText90()].ToString().Trim();
			lblTotalScore.Text = totalPoints;
			passMark = auditRow[StringTable.CachedText91()].ToString().Trim();
			// At least one question row must exist for the audit and element number.
			array = AuditData.Data.Tables[StringTable.CachedText20()].Select(StringTable.CachedText21() + AuditData.AuditId + StringTable.CachedText92() + elementNumber + StringTable.CachedText54());
			if (array.Length < 1)
			{
				ErrorReporter.ShowErrorAndExit(StringTable.CachedText634());
				return;
			}
			DataRow[] array2 = new DataRow[array.Length];
			foreach (DataRow dataRow in array)
			{
				// Each row goes into the slot given by its 1-based number column, so rows numbered
				// 3, 1, 2 end up in order 1, 2, 3; a number above the row count throws, and a
				// repeated number overwrites one slot and leaves another null.
				array2[int.Parse(dataRow[StringTable.CachedText25()].ToString()) - 1] = dataRow;
			}
			DataRow[] array3 = array2;
			foreach (DataRow item in array3)
			{
				allQuestionRows.Add(item);
			}
			// Shows all navigation buttons and enables the note buttons; refreshQuestions or
			// showGroup then hides those that do not apply to the group's position.
			if (allQuestionRows.Count > 0)
			{
				ControlHelper.SetVisible(btnFirst, true);
				ControlHelper.SetVisible(btnPrevious, true);
				ControlHelper.SetVisible(btnNext, true);
				ControlHelper.SetVisible(btnLast, true);
				btnNotes.Enabled = true;
				btnComments.Enabled = true;
				btnGroupNotes.Enabled = true;
				return;
			}
			ControlHelper.SetVisible(btnFirst, false);
			ControlHelper.SetVisible(btnPrevious, false);
			ControlHelper.SetVisible(btnNext, false);
			ControlHelper.SetVisible(btnLast, false);
			btnNotes.Enabled = false;
			btnComments.Enabled = false;
			btnGroupNotes.Enabled = false;
		}

		/// <summary>
		/// Moves to the first group; returns at once when already there.
		/// </summary>
		private void btnFirst_Click(object sender, EventArgs e)
		{
			if (currentGroup == 0)
			{
				return;
			}
			// The sequence is the same in all four navigation handlers: hide the buttons, score
			// and save the group being left, store its result, then load and show the target
			// group.
			WaitCursor.Show(this);
			hideNavigationButtons();
			// The count box handlers act only on a focused box, so moving focus to btnClose stops
			// them from reacting while row 1's reused boxes are refilled.
			btnClose.Focus();
			// The leaving group's scores are worked out, saved and displayed first so that
			// lblStatus holds its own outcome when saveGroupResult reads it.
			updateEquations();
			saveChanges();
			displayScoring();
			// currentGroup moves before saveGroupResult, but the result is still stored under
			// lastIndex, the group whose score was just displayed.
			currentGroup = 0;
			saveGroupResult(lastIndex);
			if (currentGroup == lastIndex)
			{
				return;
			}
			lastIndex = currentGroup;
			isReady = false;
			// isReady is false while the new group loads, so showGroup skips its save of
			// half-built values.
			retrieveTemplate();
			displayScoring();
			showGroup();
			isReady = true;
			WaitCursor.Hide();
			pnlQuestions.Focus();
		}

		/// <summary>
		/// Moves back one group; returns at once on the first group.
		/// </summary>
		private void btnPrevious_Click(object sender, EventArgs e)
		{
			if (currentGroup == 0)
			{
				return;
			}
			WaitCursor.Show(this);
			hideNavigationButtons();
			btnClose.Focus();
			updateEquations();
			saveChanges();
			displayScoring();
			currentGroup--;
			saveGroupResult(lastIndex);
			if (currentGroup == lastIndex)
			{
				return;
			}
			lastIndex = currentGroup;
			isReady = false;
			retrieveTemplate();
			displayScoring();
			showGroup();
			isReady = true;
			WaitCursor.Hide();
			pnlQuestions.Focus();
		}

		/// <summary>
		/// Hidden during a move so the buttons cannot be clicked again before the new group is
		/// shown.
		/// </summary>
		private void hideNavigationButtons()
		{
			ControlHelper.SetVisible(btnFirst, false);
			ControlHelper.SetVisible(btnPrevious, false);
			ControlHelper.SetVisible(btnNext, false);
			ControlHelper.SetVisible(btnLast, false);
		}

		/// <summary>
		/// Moves forward one group; returns at once on the last one.
		/// </summary>
		private void btnNext_Click(object sender, EventArgs e)
		{
			if (currentGroup == groupCount - 1)
			{
				return;
			}
			// Layout stays suspended until the new group has been built.
			SuspendLayout();
			WaitCursor.Show(this);
			hideNavigationButtons();
			btnClose.Focus();
			updateEquations();
			saveChanges();
			displayScoring();
			currentGroup++;
			saveGroupResult(lastIndex);
			if (currentGroup == lastIndex)
			{
				return;
			}
			lastIndex = currentGroup;
			isReady = false;
			retrieveTemplate();
			displayScoring();
			showGroup();
			isReady = true;
			WaitCursor.Hide();
			ResumeLayout();
			pnlQuestions.Focus();
		}

		/// <summary>
		/// Moves to the last group, found from the number of element numbers loadGroups read.
		/// </summary>
		private void btnLast_Click(object sender, EventArgs e)
		{
			if (currentGroup == tmplGroups[0].Count - 1)
			{
				return;
			}
			WaitCursor.Show(this);
			hideNavigationButtons();
			btnClose.Focus();
			updateEquations();
			saveChanges();
			displayScoring();
			currentGroup = tmplGroups[0].Count - 1;
			saveGroupResult(lastIndex);
			if (currentGroup == lastIndex)
			{
				return;
			}
			lastIndex = currentGroup;
			isReady = false;
			retrieveTemplate();
			displayScoring();
			showGroup();
			isReady = true;
			WaitCursor.Hide();
			pnlQuestions.Focus();
		}

		/// <summary>
		/// Builds the rows for the group retrieveTemplate just loaded; it differs from
		/// refreshQuestions by also resizing the headers after the rows exist, since the new row
		/// count decides whether the scroll bar shows.
		/// </summary>
		private void showGroup()
		{
			// The navigation handlers clear isReady before calling, so this save happens only when
			// showGroup is called with isReady still set.
			if (isReady)
			{
				saveGroupResult(currentGroup);
			}
			questionInfo();
			updateEquations();
			resizeHeaders();
			updateTemplate();
			if (currentGroup == 0)
			{
				ControlHelper.SetVisible(btnFirst, false);
				ControlHelper.SetVisible(btnPrevious, false);
				ControlHelper.SetVisible(btnLast, true);
				ControlHelper.SetVisible(btnNext, true);
			}
			else
			{
				ControlHelper.SetVisible(btnFirst, true);
				ControlHelper.SetVisible(btnPrevious, true);
			}
			if (currentGroup == groupCount - 1)
			{
				ControlHelper.SetVisible(btnLast, false);
				ControlHelper.SetVisible(btnNext, false);
				ControlHelper.SetVisible(btnFirst, true);
				ControlHelper.SetVisible(btnPrevious, true);
			}
			else
			{
				ControlHelper.SetVisible(btnLast, true);
				ControlHelper.SetVisible(btnNext, true);
			}
			pnlQuestions.Focus();
		}

		/// <summary>
		/// Validates a typed count in a first-column box and rescores the group after each change.
		/// </summary>
		private void txtYes_TextChanged(object sender, EventArgs e)
		{
			MaskedTextBox maskedTextBox = (MaskedTextBox)sender;
			// Text set by code on a box without focus, as during questionInfo, is ignored here.
			if (maskedTextBox.ReadOnly || !maskedTextBox.Focused)
			{
				return;
			}
			int result = 0;
			// The row index comes from the box name: removing the prefix from a name ending in 3
			// leaves 3, which selects index 2.
			string text = documentationLimits[int.Parse(maskedTextBox.Name.Replace(StringTable.CachedText612(), StringTable.CachedText4())) - 1].ToString();
			// Text that does not parse, is blank or is negative is reset to the CachedText39 value
			// and treated as 0.
			if (!int.TryParse(maskedTextBox.Text, out result) || maskedTextBox.Text.Trim() == StringTable.CachedText4() || result < 0)
			{
				result = 0;
				maskedTextBox.Text = StringTable.CachedText39();
			}
			// A count above the question's limit is replaced by the limit and a warning shown; for
			// a limit of 3, typing 5 leaves 3 in the box.
			if (result > tryParseToInt(text))
			{
				maskedTextBox.Text = text;
				AccessChecker.ShowWarning(StringTable.CachedText635());
			}
			else
			{
				maskedTextBox.Text = result.ToString();
			}
			// The new count is read, saved into the row and totalled, in that order.
			updateEquations();
			saveChanges();
			displayScoring();
		}

		/// <summary>
		/// Same checks as txtYes_TextChanged, against the second column's limits.
		/// </summary>
		private void txtNo_TextChanged(object sender, EventArgs e)
		{
			MaskedTextBox maskedTextBox = (MaskedTextBox)sender;
			if (maskedTextBox.ReadOnly || !maskedTextBox.Focused)
			{
				return;
			}
			int result = 0;
			string text = observationLimits[int.Parse(maskedTextBox.Name.Replace(StringTable.CachedText615(), StringTable.CachedText4())) - 1].ToString();
			if (!int.TryParse(maskedTextBox.Text, out result) || maskedTextBox.Text.Trim() == StringTable.CachedText4() || result < 0)
			{
				result = 0;
				maskedTextBox.Text = StringTable.CachedText39();
			}
			if (result > tryParseToInt(text))
			{
				maskedTextBox.Text = text;
				AccessChecker.ShowWarning(StringTable.CachedText635());
			}
			else
			{
				maskedTextBox.Text = result.ToString();
			}
			updateEquations();
			saveChanges();
			displayScoring();
		}

		/// <summary>
		/// Same checks as txtYes_TextChanged, against the third column's limits.
		/// </summary>
		private void txtNA_TextChanged(object sender, EventArgs e)
		{
			MaskedTextBox maskedTextBox = (MaskedTextBox)sender;
			if (maskedTextBox.ReadOnly || !maskedTextBox.Focused)
			{
				return;
			}
			int result = 0;
			string text = interviewLimits[int.Parse(maskedTextBox.Name.Replace(StringTable.CachedText618(), StringTable.CachedText4())) - 1].ToString();
			if (!int.TryParse(maskedTextBox.Text, out result) || maskedTextBox.Text.Trim() == StringTable.CachedText4() || result < 0)
			{
				result = 0;
				maskedTextBox.Text = StringTable.CachedText39();
			}
			if (result > tryParseToInt(text))
			{
				maskedTextBox.Text = text;
				AccessChecker.ShowWarning(StringTable.CachedText635());
			}
			else
			{
				maskedTextBox.Text = result.ToString();
			}
			updateEquations();
			saveChanges();
			displayScoring();
		}

		/// <summary>
		/// Opens the group notes of auditRow in a modal note box, editable only when the audit is,
		/// and writes the text back only if the dialog reports a change.
		/// </summary>
		private void btnNotes_Click(object sender, EventArgs e)
		{
			// AppSession is reset before the dialog so that NoteChanged and NoteText reflect only
			// this dialog, and again afterwards so nothing carries over.
			AppSession.Reset();
			new frmNotebox(StringTable.CachedText473() + (currentGroup + 1) + StringTable.CachedText636(), auditRow[StringTable.CachedText87()].ToString().Trim(), AuditData.IsEditable).ShowDialog();
			if (AppSession.NoteChanged())
			{
				auditRow[StringTable.CachedText87()] = AppSession.NoteText();
			}
			if (auditRow[StringTable.CachedText87()].ToString().Trim() != StringTable.CachedText4())
			{
				btnNotes.BackColor = Palette.ButtonHighlight;
			}
			else
			{
				btnNotes.BackColor = Palette.Button;
			}
			AppSession.Reset();
			pnlQuestions.Focus();
		}

		/// <summary>
		/// Same flow as btnNotes_Click for the comments column of auditRow.
		/// </summary>
		private void btnComments_Click(object sender, EventArgs e)
		{
			AppSession.Reset();
			new frmNotebox(StringTable.CachedText473() + (currentGroup + 1) + StringTable.CachedText637(), auditRow[StringTable.CachedText633()].ToString().Trim(), AuditData.IsEditable).ShowDialog();
			if (AppSession.NoteChanged())
			{
				auditRow[StringTable.CachedText633()] = AppSession.NoteText();
			}
			if (auditRow[StringTable.CachedText633()].ToString().Trim() != StringTable.CachedText4())
			{
				btnComments.BackColor = Palette.ButtonHighlight;
			}
			else
			{
				btnComments.BackColor = Palette.Button;
			}
			AppSession.Reset();
			pnlQuestions.Focus();
		}

		/// <summary>
		/// Same flow for the template row's notes, except that the text is trimmed before it is
		/// stored.
		/// </summary>
		private void btnGroupNotes_Click(object sender, EventArgs e)
		{
			AppSession.Reset();
			new frmNotebox(StringTable.CachedText473() + (currentGroup + 1) + StringTable.CachedText638(), templateRow[StringTable.CachedText89()].ToString().Trim(), AuditData.IsEditable).ShowDialog();
			if (AppSession.NoteChanged())
			{
				templateRow[StringTable.CachedText89()] = AppSession.NoteText().Trim();
			}
			if (templateRow[StringTable.CachedText89()].ToString().Trim() != StringTable.CachedText4())
			{
				btnGroupNotes.BackColor = Palette.ButtonHighlight;
			}
			else
			{
				btnGroupNotes.BackColor = Palette.Button;
			}
			AppSession.Reset();
			pnlQuestions.Focus();
		}

		/// <summary>
		/// Stores the pass flag of the group last displayed: groupIndex only decides whether to act
		/// at all, while the row written is the one at lastIndex.
		/// </summary>
		private void saveGroupResult(int groupIndex)
		{
			if (groupIndex < 0)
			{
				return;
			}
			// The latest question values are saved before the group flag is worked out.
			saveChanges();
			int num = lastIndex;
			// The flag is 1 when lblStatus shows the pass text and 0 otherwise, written both into
			// the group row and into tmplGroups.
			questionGroupRows[num][StringTable.CachedText78()] = Convert.ToInt16(lblStatus.Text == StringTable.CachedText608()).ToString();
			tmplGroups[2][num] = Convert.ToInt16(lblStatus.Text == StringTable.CachedText608()).ToString();
			// Runs after the flag is stored so the recalculation sees the new result.
			ScoreCalculator.Recalculate();
		}

		/// <summary>
		/// Swaps the hovered navigation button's image for its hover version; navButton_MouseLeave
		/// puts the normal one back.
		/// </summary>
		private void navButton_MouseEnter(object sender, EventArgs e)
		{
			Button button = (Button)sender;
			if (button == btnPrevious)
			{
				button.BackgroundImage = IconSet.PreviousHover();
			}
			else if (button == btnNext)
			{
				button.BackgroundImage = IconSet.NextHover();
			}
			else if (button == btnLast)
			{
				button.BackgroundImage = IconSet.LastHover();
			}
			else if (button == btnFirst)
			{
				button.BackgroundImage = IconSet.FirstHover();
			}
		}

		private void frmQuestions_FormClosing(object sender, FormClosingEventArgs e)
		{
			// After navigation lastIndex equals currentGroup, so the group on screen is the one
			// saved.
			saveGroupResult(currentGroup);
			AuditData.Detach();
		}

		/// <summary>
		/// When the question list shows a vertical scroll bar the rows are narrower, so the header
		/// and score panels shrink by a second scroll bar width; on a 1000-pixel form with a
		/// 17-pixel bar that is 966 wide instead of 983.
		/// </summary>
		private void resizeHeaders()
		{
			if (pnlQuestions.VerticalScroll.Visible)
			{
				pnlHeaders.Size = new Size(Size.Width - SystemInformation.VerticalScrollBarWidth * 2, pnlHeaders.Size.Height);
				pnlScore.Size = new Size(Size.Width - SystemInformation.VerticalScrollBarWidth * 2 + 1, pnlScore.Size.Height);
				return;
			}
			pnlHeaders.Size = new Size(Size.Width - SystemInformation.VerticalScrollBarWidth, pnlHeaders.Size.Height);
			pnlScore.Size = new Size(Size.Width - SystemInformation.VerticalScrollBarWidth, pnlScore.Size.Height);
		}

		private void frmQuestions_Resize(object sender, EventArgs e)
		{
			resizeHeaders();
		}

		/// <summary>
		/// Focus moves to pnlQuestions whenever the mouse enters or moves over the form, the panel
		/// or a hooked row.
		/// </summary>
		private void pnlQuestions_MouseEnter(object sender, EventArgs e)
		{
			pnlQuestions.Focus();
		}

		private void pnlQuestions_MouseMove(object sender, MouseEventArgs e)
		{
			pnlQuestions.Focus();
		}

		/// <summary>
		/// Handles clicks on either label of a question; whichever label was clicked, the other one
		/// is found in the same row panel by swapping name prefixes.
		/// </summary>
		private void lbl_MouseClick(object sender, MouseEventArgs e)
		{
			Label label = (Label)sender;
			Label label2;
			Label label3;
			// A name containing CachedText639 marks the line label; any other sender is taken to
			// be the question label.
			if (label.Name.Contains(StringTable.CachedText639()))
			{
				label3 = label;
				label2 = (Label)pnlQuestions.Controls[label3.Name.Replace(StringTable.CachedText481(), StringTable.CachedText480())].Controls[label3.Name.Replace(StringTable.CachedText481(), StringTable.CachedText482())];
			}
			else
			{
				label2 = label;
				label3 = (Label)pnlQuestions.Controls[label2.Name.Replace(StringTable.CachedText482(), StringTable.CachedText480())].Controls[label2.Name.Replace(StringTable.CachedText482(), StringTable.CachedText481())];
			}
			// A left click acts only on the line label and swaps the Text and Tag of both labels,
			// provided the question label's alternate text differs from CachedText4.
			if (e.Button == MouseButtons.Left)
			{
				if (label != label3)
				{
					return;
				}
				string text = label2.Tag.ToString().Trim();
				string text2 = label2.Text.Trim();
				string text3 = label3.Tag.ToString().Trim();
				string text4 = label3.Text.Trim();
				if (text != StringTable.CachedText4())
				{
					label2.Tag = text2;
					label2.Text = text;
					label3.Tag = text4;
					label3.Text = text3;
				}
			}
			else
			{
				if (e.Button != MouseButtons.Right)
				{
					return;
				}
				string text5 = StringTable.CachedText4();
				// questionInfo puts CachedText630 at the start of the line label's Tag, so once
				// the texts are swapped the note box title gets CachedText640 appended.
				if (label3.Text.StartsWith(StringTable.CachedText630()))
				{
					text5 = StringTable.CachedText640();
				}
				// A right click opens a read-only note box with the full question text, titled
				// with the group number and question number.
				new frmNotebox(StringTable.CachedText473() + (currentGroup + 1) + StringTable.CachedText641() + label2.Name.Replace(StringTable.CachedText482(), StringTable.CachedText4()) + text5, label2.Text.Trim(), false).ShowDialog();
			}
		}

		/// <summary>
		/// With KeyPreview on, these keys move between groups even while a count box has focus;
		/// each handler returns at once at its boundary.
		/// </summary>
		private void frmQuestions_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyData == Keys.Right)
			{
				btnNext_Click(sender, e);
			}
			else if (e.KeyData == Keys.Left)
			{
				btnPrevious_Click(sender, e);
			}
			else if (e.KeyData == Keys.End)
			{
				btnLast_Click(sender, e);
			}
			else if (e.KeyData == Keys.Home)
			{
				btnFirst_Click(sender, e);
			}
		}

		/// <summary>
		/// Rescores the group after a tick changes; pb_Click calls this after cycling a box.
		/// </summary>
		private void chk_Click(object sender, EventArgs e)
		{
			// Clicks on the interview box are ignored.
			if (((CheckBox)sender).Name.StartsWith(StringTable.CachedText617()))
			{
				return;
			}
			updateEquations();
			saveChanges();
			displayScoring();
			updateEquations();
			saveChanges();
			displayScoring();
		}

		/// <summary>
		/// Toggles whether a question applies, after first saving the current values so the toggle
		/// starts from them.
		/// </summary>
		private void btnApplicable_Click(object sender, EventArgs e)
		{
			if (!AuditData.IsEditable)
			{
				return;
			}
			updateEquations();
			saveChanges();
			displayScoring();
			int index = int.Parse(((Button)sender).Name.Replace(StringTable.CachedText626(), StringTable.CachedText4())) - 1;
			DataRow dataRow = (DataRow)allQuestionRows[index];
			// Values equal to CachedText39 become CachedText26, and any other value becomes
			// CachedText39.
			dataRow[StringTable.CachedText95()] = ((dataRow[StringTable.CachedText95()].ToString() == StringTable.CachedText39()) ? StringTable.CachedText26() : StringTable.CachedText39());
			// Controls are reconfigured for the new applicability before the group is rescored and
			// totalled.
			updateTemplate();
			updateEquations();
			saveChanges();
			displayScoring();
		}

		/// <summary>
		/// This form is hidden and disabled while the deficiencies dialog for the 1-based group
		/// number is open, and both are restored once it closes.
		/// </summary>
		private void btnDeficiencies_Click(object sender, EventArgs e)
		{
			Visible = false;
			Enabled = false;
			new frmDeficiencies(currentGroup + 1).ShowDialog();
			Enabled = true;
			Visible = true;
			pnlQuestions.Focus();
		}

		/// <summary>
		/// Cycles the hidden checkbox behind a clicked picture through Unchecked, Checked and
		/// Indeterminate, then back to Unchecked.
		/// </summary>
		private void pb_Click(object sender, EventArgs e)
		{
			if (!AuditData.IsEditable)
			{
				return;
			}
			PictureBox pictureBox = (PictureBox)sender;
			// The checkbox is found in the same column panel by replacing CachedText325 with
			// CachedText642 in the picture's name.
			CheckBox checkBox = (CheckBox)((Panel)pictureBox.Parent).Controls[pictureBox.Name.Replace(StringTable.CachedText325(), StringTable.CachedText642())];
			// Boxes that updateTemplate disabled, and every third-column box since its AutoCheck
			// is always false, ignore the click.
			if (!checkBox.AutoCheck || !checkBox.Enabled)
			{
				return;
			}
			if (checkBox.CheckState == CheckState.Unchecked)
			{
				checkBox.CheckState = CheckState.Checked;
			}
			else if (checkBox.CheckState == CheckState.Checked)
			{
				checkBox.CheckState = CheckState.Indeterminate;
			}
			else
			{
				checkBox.CheckState = CheckState.Unchecked;
			}
			// The change is scored and saved first, and the pictures are redrawn afterwards from
			// the new states.
			chk_Click(checkBox, e);
			displayPictures();
		}

		/// <summary>
		/// Sets every tick picture from its hidden checkbox: a check mark for Checked, the
		/// indeterminate image for Indeterminate and no image for Unchecked.
		/// </summary>
		private void displayPictures()
		{
			foreach (Control control in pnlQuestions.Controls)
			{
				// The walk goes row panel, then its child controls, then their children, so only
				// pictures inside the column panels are reached.
				foreach (Control control2 in ((Panel)control).Controls)
				{
					foreach (Control control3 in control2.Controls)
					{
						if (control3 is PictureBox)
						{
							PictureBox pictureBox = (PictureBox)control3;
							CheckBox checkBox = (CheckBox)((Panel)pictureBox.Parent).Controls[pictureBox.Name.Replace(StringTable.CachedText325(), StringTable.CachedText642())];
							if (checkBox.CheckState == CheckState.Checked)
							{
								pictureBox.Image = IconSet.CheckMark();
							}
							else if (checkBox.CheckState == CheckState.Indeterminate)
							{
								pictureBox.Image = IconSet.Indeterminate();
							}
							else
							{
								pictureBox.Image = null;
							}
						}
					}
				}
			}
		}

		private void navButton_MouseLeave(object sender, EventArgs e)
		{
			Button button = (Button)sender;
			if (button == btnPrevious)
			{
				button.BackgroundImage = IconSet.Previous();
			}
			else if (button == btnNext)
			{
				button.BackgroundImage = IconSet.Next();
			}
			else if (button == btnLast)
			{
				button.BackgroundImage = IconSet.Last();
			}
			else if (button == btnFirst)
			{
				button.BackgroundImage = IconSet.First();
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes the designer component container; the child controls are disposed by
			// base.Dispose.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Builds the fixed layout: title, headers with legend, the scrollable question panel
        /// holding the row-1 template controls, the score bar and the command bar; the form starts
        /// maximized, at Opacity 0 and with KeyPreview on, and its checkboxes start three-state,
        /// hidden and with AutoCheck off, while its count boxes start hidden and read-only until
        /// updateTemplate sets them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmQuestions));
            this.lblScoreHeader = new System.Windows.Forms.Label();
            this.pnlNavigation = new System.Windows.Forms.Panel();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnLast = new System.Windows.Forms.Button();
            this.btnFirst = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.lblPosition = new System.Windows.Forms.Label();
            this.lblCurrentScore = new System.Windows.Forms.Label();
            this.lblTotalScore = new System.Windows.Forms.Label();
            this.lblPointsHeader = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnApplicable1 = new System.Windows.Forms.Button();
            this.lblYesHeader = new System.Windows.Forms.Label();
            this.lblNoHeader = new System.Windows.Forms.Label();
            this.lblNAHeader = new System.Windows.Forms.Label();
            this.btnLegendApplicable = new System.Windows.Forms.Button();
            this.pnlCommandBar = new System.Windows.Forms.Panel();
            this.btnDeficiencies = new System.Windows.Forms.Button();
            this.btnComments = new System.Windows.Forms.Button();
            this.lblCaption = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnGroupNotes = new System.Windows.Forms.Button();
            this.btnNotes = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlScore = new System.Windows.Forms.Panel();
            this.lblCurrentScoreCaption = new System.Windows.Forms.Label();
            this.lblTotalScoreCaption = new System.Windows.Forms.Label();
            this.lblQuestionHeader = new System.Windows.Forms.Label();
            this.lblAnswerHeader = new System.Windows.Forms.Label();
            this.pnlHeaders = new System.Windows.Forms.Panel();
            this.pnlLegend = new System.Windows.Forms.Panel();
            this.lblLegendEmpty = new System.Windows.Forms.Label();
            this.lblLegendIndeterminate = new System.Windows.Forms.Label();
            this.lblLegendChecked = new System.Windows.Forms.Label();
            this.imgLegendEmpty = new System.Windows.Forms.PictureBox();
            this.imgLegendIndeterminate = new System.Windows.Forms.PictureBox();
            this.imgLegendChecked = new System.Windows.Forms.PictureBox();
            this.lblLegendApplicable = new System.Windows.Forms.Label();
            this.lblLegendTitle = new System.Windows.Forms.Label();
            this.pnlQuestions = new System.Windows.Forms.Panel();
            this.pnlQuestion1 = new System.Windows.Forms.Panel();
            this.lblScore1 = new System.Windows.Forms.Label();
            this.pnlNo1 = new System.Windows.Forms.Panel();
            this.imgNo1 = new System.Windows.Forms.PictureBox();
            this.chkNo1 = new System.Windows.Forms.CheckBox();
            this.txtNo1 = new System.Windows.Forms.MaskedTextBox();
            this.pnlYes1 = new System.Windows.Forms.Panel();
            this.imgYes1 = new System.Windows.Forms.PictureBox();
            this.chkYes1 = new System.Windows.Forms.CheckBox();
            this.txtYes1 = new System.Windows.Forms.MaskedTextBox();
            this.lblPoints1 = new System.Windows.Forms.Label();
            this.lblQuestion1 = new System.Windows.Forms.Label();
            this.lblLine1 = new System.Windows.Forms.Label();
            this.pnlNA1 = new System.Windows.Forms.Panel();
            this.imgNA1 = new System.Windows.Forms.PictureBox();
            this.chkNA1 = new System.Windows.Forms.CheckBox();
            this.txtNA1 = new System.Windows.Forms.MaskedTextBox();
            this.pnlNavigation.SuspendLayout();
            this.pnlCommandBar.SuspendLayout();
            this.pnlScore.SuspendLayout();
            this.pnlHeaders.SuspendLayout();
            this.pnlLegend.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLegendEmpty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLegendIndeterminate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLegendChecked)).BeginInit();
            this.pnlQuestions.SuspendLayout();
            this.pnlQuestion1.SuspendLayout();
            this.pnlNo1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgNo1)).BeginInit();
            this.pnlYes1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgYes1)).BeginInit();
            this.pnlNA1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgNA1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblScoreHeader
            // 
            this.lblScoreHeader.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblScoreHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblScoreHeader.Font = new System.Drawing.Font(StringTable.CachedText306(), 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblScoreHeader.ForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.lblScoreHeader.Location = new System.Drawing.Point(908, -1);
            this.lblScoreHeader.Name = StringTable.CachedText643();
            this.lblScoreHeader.Size = new System.Drawing.Size(75, 73);
            this.lblScoreHeader.TabIndex = 6;
            this.lblScoreHeader.Text = StringTable.CachedText644();
            this.lblScoreHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlNavigation
            // 
            this.pnlNavigation.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pnlNavigation.BackColor = System.Drawing.Color.FromArgb(0, 84, 166);
            this.pnlNavigation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNavigation.Controls.Add(this.btnPrevious);
            this.pnlNavigation.Controls.Add(this.btnLast);
            this.pnlNavigation.Controls.Add(this.btnFirst);
            this.pnlNavigation.Controls.Add(this.btnNext);
            this.pnlNavigation.Controls.Add(this.lblPosition);
            this.pnlNavigation.Location = new System.Drawing.Point(597, 8);
            this.pnlNavigation.Name = StringTable.CachedText645();
            this.pnlNavigation.Size = new System.Drawing.Size(192, 32);
            this.pnlNavigation.TabIndex = 155;
            // 
            // btnPrevious
            // 
            this.btnPrevious.BackColor = System.Drawing.Color.FromArgb(236, 249, 255);
            this.btnPrevious.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable.CachedText646())));
            this.btnPrevious.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnPrevious.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrevious.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrevious.Location = new System.Drawing.Point(26, 3);
            this.btnPrevious.Name = StringTable.CachedText647();
            this.btnPrevious.Size = new System.Drawing.Size(24, 24);
            this.btnPrevious.TabIndex = 546;
            this.btnPrevious.UseVisualStyleBackColor = false;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            this.btnPrevious.MouseEnter += new System.EventHandler(this.navButton_MouseEnter);
            this.btnPrevious.MouseLeave += new System.EventHandler(this.navButton_MouseLeave);
            // 
            // btnLast
            // 
            this.btnLast.BackColor = System.Drawing.Color.FromArgb(236, 249, 255);
            this.btnLast.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable.CachedText648())));
            this.btnLast.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnLast.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLast.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLast.Location = new System.Drawing.Point(163, 3);
            this.btnLast.Name = StringTable.CachedText649();
            this.btnLast.Size = new System.Drawing.Size(24, 24);
            this.btnLast.TabIndex = 548;
            this.btnLast.UseVisualStyleBackColor = false;
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            this.btnLast.MouseEnter += new System.EventHandler(this.navButton_MouseEnter);
            this.btnLast.MouseLeave += new System.EventHandler(this.navButton_MouseLeave);
            // 
            // btnFirst
            // 
            this.btnFirst.BackColor = System.Drawing.Color.FromArgb(236, 249, 255);
            this.btnFirst.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable.CachedText650())));
            this.btnFirst.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnFirst.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFirst.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFirst.Location = new System.Drawing.Point(3, 3);
            this.btnFirst.Name = StringTable.CachedText651();
            this.btnFirst.Size = new System.Drawing.Size(24, 24);
            this.btnFirst.TabIndex = 545;
            this.btnFirst.UseVisualStyleBackColor = false;
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            this.btnFirst.MouseEnter += new System.EventHandler(this.navButton_MouseEnter);
            this.btnFirst.MouseLeave += new System.EventHandler(this.navButton_MouseLeave);
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.FromArgb(236, 249, 255);
            this.btnNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable.CachedText652())));
            this.btnNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.Location = new System.Drawing.Point(140, 3);
            this.btnNext.Name = StringTable.CachedText653();
            this.btnNext.Size = new System.Drawing.Size(24, 24);
            this.btnNext.TabIndex = 547;
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            this.btnNext.MouseEnter += new System.EventHandler(this.navButton_MouseEnter);
            this.btnNext.MouseLeave += new System.EventHandler(this.navButton_MouseLeave);
            // 
            // lblPosition
            // 
            this.lblPosition.ForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.lblPosition.Location = new System.Drawing.Point(56, 3);
            this.lblPosition.Name = StringTable.CachedText654();
            this.lblPosition.Size = new System.Drawing.Size(78, 24);
            this.lblPosition.TabIndex = 542;
            this.lblPosition.Text = StringTable.CachedText655();
            this.lblPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCurrentScore
            // 
            this.lblCurrentScore.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblCurrentScore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCurrentScore.Font = new System.Drawing.Font(StringTable.CachedText306(), 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblCurrentScore.Location = new System.Drawing.Point(908, -1);
            this.lblCurrentScore.Name = StringTable.CachedText656();
            this.lblCurrentScore.Size = new System.Drawing.Size(75, 35);
            this.lblCurrentScore.TabIndex = 12;
            this.lblCurrentScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTotalScore
            // 
            this.lblTotalScore.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblTotalScore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTotalScore.Font = new System.Drawing.Font(StringTable.CachedText306(), 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblTotalScore.Location = new System.Drawing.Point(639, -1);
            this.lblTotalScore.Name = StringTable.CachedText657();
            this.lblTotalScore.Size = new System.Drawing.Size(75, 35);
            this.lblTotalScore.TabIndex = 10;
            this.lblTotalScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPointsHeader
            // 
            this.lblPointsHeader.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPointsHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPointsHeader.Font = new System.Drawing.Font(StringTable.CachedText306(), 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblPointsHeader.ForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.lblPointsHeader.Location = new System.Drawing.Point(639, -1);
            this.lblPointsHeader.Name = StringTable.CachedText658();
            this.lblPointsHeader.Size = new System.Drawing.Size(75, 73);
            this.lblPointsHeader.TabIndex = 1;
            this.lblPointsHeader.Text = StringTable.CachedText659();
            this.lblPointsHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblStatus.BackColor = System.Drawing.Color.FromArgb(0, 84, 166);
            this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStatus.Font = new System.Drawing.Font(StringTable.CachedText306(), 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblStatus.ForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.lblStatus.Location = new System.Drawing.Point(795, 8);
            this.lblStatus.Name = StringTable.CachedText660();
            this.lblStatus.Size = new System.Drawing.Size(75, 32);
            this.lblStatus.TabIndex = 544;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnApplicable1
            // 
            this.btnApplicable1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnApplicable1.BackColor = System.Drawing.Color.FromArgb(30, 114, 196);
            this.btnApplicable1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnApplicable1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnApplicable1.Font = new System.Drawing.Font(StringTable.CachedText306(), 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnApplicable1.ForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.btnApplicable1.Location = new System.Drawing.Point(-1, -1);
            this.btnApplicable1.Name = StringTable.CachedText661();
            this.btnApplicable1.Size = new System.Drawing.Size(20, 20);
            this.btnApplicable1.TabIndex = 544;
            this.btnApplicable1.Text = StringTable.CachedText662();
            this.btnApplicable1.UseCompatibleTextRendering = true;
            this.btnApplicable1.UseVisualStyleBackColor = false;
            this.btnApplicable1.Click += new System.EventHandler(this.btnApplicable_Click);
            // 
            // lblYesHeader
            // 
            this.lblYesHeader.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblYesHeader.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.lblYesHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblYesHeader.Font = new System.Drawing.Font(StringTable.CachedText306(), 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblYesHeader.Location = new System.Drawing.Point(713, 34);
            this.lblYesHeader.Name = StringTable.CachedText663();
            this.lblYesHeader.Size = new System.Drawing.Size(66, 38);
            this.lblYesHeader.TabIndex = 3;
            this.lblYesHeader.Text = StringTable.CachedText664();
            this.lblYesHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNoHeader
            // 
            this.lblNoHeader.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblNoHeader.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.lblNoHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNoHeader.Font = new System.Drawing.Font(StringTable.CachedText306(), 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblNoHeader.Location = new System.Drawing.Point(778, 34);
            this.lblNoHeader.Name = StringTable.CachedText665();
            this.lblNoHeader.Size = new System.Drawing.Size(66, 38);
            this.lblNoHeader.TabIndex = 4;
            this.lblNoHeader.Text = StringTable.CachedText666();
            this.lblNoHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNAHeader
            // 
            this.lblNAHeader.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblNAHeader.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.lblNAHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNAHeader.Font = new System.Drawing.Font(StringTable.CachedText306(), 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblNAHeader.Location = new System.Drawing.Point(843, 34);
            this.lblNAHeader.Name = StringTable.CachedText667();
            this.lblNAHeader.Size = new System.Drawing.Size(66, 38);
            this.lblNAHeader.TabIndex = 5;
            this.lblNAHeader.Text = StringTable.CachedText668();
            this.lblNAHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnLegendApplicable
            // 
            this.btnLegendApplicable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnLegendApplicable.BackColor = System.Drawing.Color.FromArgb(30, 114, 196);
            this.btnLegendApplicable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLegendApplicable.Font = new System.Drawing.Font(StringTable.CachedText306(), 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnLegendApplicable.ForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.btnLegendApplicable.Location = new System.Drawing.Point(-1, 26);
            this.btnLegendApplicable.Name = StringTable.CachedText669();
            this.btnLegendApplicable.Size = new System.Drawing.Size(20, 20);
            this.btnLegendApplicable.TabIndex = 545;
            this.btnLegendApplicable.Text = StringTable.CachedText662();
            this.btnLegendApplicable.UseCompatibleTextRendering = true;
            this.btnLegendApplicable.UseVisualStyleBackColor = false;
            // 
            // pnlCommandBar
            // 
            this.pnlCommandBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCommandBar.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.pnlCommandBar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCommandBar.Controls.Add(this.lblStatus);
            this.pnlCommandBar.Controls.Add(this.btnDeficiencies);
            this.pnlCommandBar.Controls.Add(this.btnComments);
            this.pnlCommandBar.Controls.Add(this.lblCaption);
            this.pnlCommandBar.Controls.Add(this.btnClose);
            this.pnlCommandBar.Controls.Add(this.pnlNavigation);
            this.pnlCommandBar.Controls.Add(this.btnGroupNotes);
            this.pnlCommandBar.Controls.Add(this.btnNotes);
            this.pnlCommandBar.Location = new System.Drawing.Point(0, 412);
            this.pnlCommandBar.Margin = new System.Windows.Forms.Padding(0);
            this.pnlCommandBar.Name = StringTable.CachedText511();
            this.pnlCommandBar.Size = new System.Drawing.Size(984, 50);
            this.pnlCommandBar.TabIndex = 150;
            // 
            // btnDeficiencies
            // 
            this.btnDeficiencies.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnDeficiencies.AutoSize = true;
            this.btnDeficiencies.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDeficiencies.BackColor = System.Drawing.Color.FromArgb(30, 114, 196);
            this.btnDeficiencies.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeficiencies.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeficiencies.ForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.btnDeficiencies.Location = new System.Drawing.Point(335, 11);
            this.btnDeficiencies.Name = StringTable.CachedText670();
            this.btnDeficiencies.Size = new System.Drawing.Size(99, 26);
            this.btnDeficiencies.TabIndex = 544;
            this.btnDeficiencies.Text = StringTable.CachedText540();
            this.btnDeficiencies.UseVisualStyleBackColor = false;
            this.btnDeficiencies.Click += new System.EventHandler(this.btnDeficiencies_Click);
            // 
            // btnComments
            // 
            this.btnComments.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnComments.AutoSize = true;
            this.btnComments.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnComments.BackColor = System.Drawing.Color.FromArgb(30, 114, 196);
            this.btnComments.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnComments.Enabled = false;
            this.btnComments.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnComments.ForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.btnComments.Location = new System.Drawing.Point(461, 11);
            this.btnComments.Name = StringTable.CachedText671();
            this.btnComments.Size = new System.Drawing.Size(109, 26);
            this.btnComments.TabIndex = 544;
            this.btnComments.Text = StringTable.CachedText672();
            this.btnComments.UseVisualStyleBackColor = false;
            this.btnComments.Visible = false;
            this.btnComments.Click += new System.EventHandler(this.btnComments_Click);
            // 
            // lblCaption
            // 
            this.lblCaption.AutoSize = true;
            this.lblCaption.Location = new System.Drawing.Point(11, 10);
            this.lblCaption.Name = StringTable.CachedText673();
            this.lblCaption.Size = new System.Drawing.Size(56, 28);
            this.lblCaption.TabIndex = 543;
            this.lblCaption.Text = StringTable.CachedText674();
            this.lblCaption.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.AutoSize = true;
            this.btnClose.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(30, 114, 196);
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.btnClose.Location = new System.Drawing.Point(876, 11);
            this.btnClose.Name = StringTable.CachedText675();
            this.btnClose.Size = new System.Drawing.Size(95, 26);
            this.btnClose.TabIndex = 41;
            this.btnClose.Text = StringTable.CachedText676();
            this.btnClose.UseMnemonic = false;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnGroupNotes
            // 
            this.btnGroupNotes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnGroupNotes.AutoSize = true;
            this.btnGroupNotes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnGroupNotes.BackColor = System.Drawing.Color.FromArgb(30, 114, 196);
            this.btnGroupNotes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGroupNotes.Enabled = false;
            this.btnGroupNotes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGroupNotes.ForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.btnGroupNotes.Location = new System.Drawing.Point(190, 11);
            this.btnGroupNotes.Name = StringTable.CachedText677();
            this.btnGroupNotes.Size = new System.Drawing.Size(139, 26);
            this.btnGroupNotes.TabIndex = 34;
            this.btnGroupNotes.Text = StringTable.CachedText678();
            this.btnGroupNotes.UseVisualStyleBackColor = false;
            this.btnGroupNotes.Click += new System.EventHandler(this.btnGroupNotes_Click);
            // 
            // btnNotes
            // 
            this.btnNotes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnNotes.AutoSize = true;
            this.btnNotes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnNotes.BackColor = System.Drawing.Color.FromArgb(30, 114, 196);
            this.btnNotes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNotes.Enabled = false;
            this.btnNotes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNotes.ForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.btnNotes.Location = new System.Drawing.Point(77, 11);
            this.btnNotes.Name = StringTable.CachedText679();
            this.btnNotes.Size = new System.Drawing.Size(107, 26);
            this.btnNotes.TabIndex = 31;
            this.btnNotes.Text = StringTable.CachedText680();
            this.btnNotes.UseVisualStyleBackColor = false;
            this.btnNotes.Click += new System.EventHandler(this.btnNotes_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.BackColor = System.Drawing.Color.FromArgb(0, 84, 166);
            this.lblTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTitle.Font = new System.Drawing.Font(StringTable.CachedText306(), 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblTitle.Name = StringTable.CachedText681();
            this.lblTitle.Size = new System.Drawing.Size(984, 50);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = StringTable.CachedText569();
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlScore
            // 
            this.pnlScore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlScore.BackColor = System.Drawing.Color.FromArgb(0, 84, 166);
            this.pnlScore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlScore.Controls.Add(this.lblCurrentScore);
            this.pnlScore.Controls.Add(this.lblCurrentScoreCaption);
            this.pnlScore.Controls.Add(this.lblTotalScore);
            this.pnlScore.Controls.Add(this.lblTotalScoreCaption);
            this.pnlScore.ForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.pnlScore.Location = new System.Drawing.Point(-1, 379);
            this.pnlScore.Margin = new System.Windows.Forms.Padding(0);
            this.pnlScore.Name = StringTable.CachedText515();
            this.pnlScore.Size = new System.Drawing.Size(984, 34);
            this.pnlScore.TabIndex = 152;
            // 
            // lblCurrentScoreCaption
            // 
            this.lblCurrentScoreCaption.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblCurrentScoreCaption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCurrentScoreCaption.Font = new System.Drawing.Font(StringTable.CachedText306(), 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblCurrentScoreCaption.Location = new System.Drawing.Point(713, -1);
            this.lblCurrentScoreCaption.Name = StringTable.CachedText682();
            this.lblCurrentScoreCaption.Size = new System.Drawing.Size(196, 35);
            this.lblCurrentScoreCaption.TabIndex = 11;
            this.lblCurrentScoreCaption.Text = StringTable.CachedText683();
            this.lblCurrentScoreCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalScoreCaption
            // 
            this.lblTotalScoreCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalScoreCaption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTotalScoreCaption.Font = new System.Drawing.Font(StringTable.CachedText306(), 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblTotalScoreCaption.Location = new System.Drawing.Point(-1, -1);
            this.lblTotalScoreCaption.Name = StringTable.CachedText570();
            this.lblTotalScoreCaption.Size = new System.Drawing.Size(641, 35);
            this.lblTotalScoreCaption.TabIndex = 9;
            this.lblTotalScoreCaption.Text = StringTable.CachedText683();
            this.lblTotalScoreCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblQuestionHeader
            // 
            this.lblQuestionHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblQuestionHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblQuestionHeader.Location = new System.Drawing.Point(-1, -1);
            this.lblQuestionHeader.Name = StringTable.CachedText538();
            this.lblQuestionHeader.Size = new System.Drawing.Size(641, 73);
            this.lblQuestionHeader.TabIndex = 0;
            // 
            // lblAnswerHeader
            // 
            this.lblAnswerHeader.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblAnswerHeader.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.lblAnswerHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAnswerHeader.Font = new System.Drawing.Font(StringTable.CachedText306(), 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblAnswerHeader.Location = new System.Drawing.Point(713, -1);
            this.lblAnswerHeader.Name = StringTable.CachedText684();
            this.lblAnswerHeader.Size = new System.Drawing.Size(196, 36);
            this.lblAnswerHeader.TabIndex = 2;
            this.lblAnswerHeader.Text = StringTable.CachedText685();
            this.lblAnswerHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlHeaders
            // 
            this.pnlHeaders.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHeaders.BackColor = System.Drawing.Color.FromArgb(0, 84, 166);
            this.pnlHeaders.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHeaders.Controls.Add(this.pnlLegend);
            this.pnlHeaders.Controls.Add(this.lblScoreHeader);
            this.pnlHeaders.Controls.Add(this.lblNAHeader);
            this.pnlHeaders.Controls.Add(this.lblNoHeader);
            this.pnlHeaders.Controls.Add(this.lblYesHeader);
            this.pnlHeaders.Controls.Add(this.lblAnswerHeader);
            this.pnlHeaders.Controls.Add(this.lblPointsHeader);
            this.pnlHeaders.Controls.Add(this.lblQuestionHeader);
            this.pnlHeaders.Location = new System.Drawing.Point(0, 49);
            this.pnlHeaders.Margin = new System.Windows.Forms.Padding(0);
            this.pnlHeaders.Name = StringTable.CachedText534();
            this.pnlHeaders.Size = new System.Drawing.Size(984, 73);
            this.pnlHeaders.TabIndex = 0;
            // 
            // pnlLegend
            // 
            this.pnlLegend.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.pnlLegend.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLegend.Controls.Add(this.lblLegendEmpty);
            this.pnlLegend.Controls.Add(this.lblLegendIndeterminate);
            this.pnlLegend.Controls.Add(this.lblLegendChecked);
            this.pnlLegend.Controls.Add(this.imgLegendEmpty);
            this.pnlLegend.Controls.Add(this.imgLegendIndeterminate);
            this.pnlLegend.Controls.Add(this.imgLegendChecked);
            this.pnlLegend.Controls.Add(this.lblLegendApplicable);
            this.pnlLegend.Controls.Add(this.btnLegendApplicable);
            this.pnlLegend.Controls.Add(this.lblLegendTitle);
            this.pnlLegend.ForeColor = System.Drawing.Color.FromArgb(77, 77, 79);
            this.pnlLegend.Location = new System.Drawing.Point(-1, -1);
            this.pnlLegend.Name = StringTable.CachedText686();
            this.pnlLegend.Size = new System.Drawing.Size(309, 73);
            this.pnlLegend.TabIndex = 7;
            // 
            // lblLegendEmpty
            // 
            this.lblLegendEmpty.AutoSize = true;
            this.lblLegendEmpty.Location = new System.Drawing.Point(194, 7);
            this.lblLegendEmpty.Margin = new System.Windows.Forms.Padding(0);
            this.lblLegendEmpty.Name = StringTable.CachedText687();
            this.lblLegendEmpty.Size = new System.Drawing.Size(92, 14);
            this.lblLegendEmpty.TabIndex = 555;
            this.lblLegendEmpty.Text = StringTable.CachedText688();
            // 
            // lblLegendIndeterminate
            // 
            this.lblLegendIndeterminate.AutoSize = true;
            this.lblLegendIndeterminate.Location = new System.Drawing.Point(155, 49);
            this.lblLegendIndeterminate.Margin = new System.Windows.Forms.Padding(0);
            this.lblLegendIndeterminate.Name = StringTable.CachedText689();
            this.lblLegendIndeterminate.Size = new System.Drawing.Size(133, 14);
            this.lblLegendIndeterminate.TabIndex = 554;
            this.lblLegendIndeterminate.Text = StringTable.CachedText690();
            // 
            // lblLegendChecked
            // 
            this.lblLegendChecked.AutoSize = true;
            this.lblLegendChecked.Location = new System.Drawing.Point(159, 28);
            this.lblLegendChecked.Margin = new System.Windows.Forms.Padding(0);
            this.lblLegendChecked.Name = StringTable.CachedText691();
            this.lblLegendChecked.Size = new System.Drawing.Size(127, 14);
            this.lblLegendChecked.TabIndex = 553;
            this.lblLegendChecked.Text = StringTable.CachedText692();
            // 
            // imgLegendEmpty
            // 
            this.imgLegendEmpty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgLegendEmpty.Location = new System.Drawing.Point(289, 7);
            this.imgLegendEmpty.Name = StringTable.CachedText693();
            this.imgLegendEmpty.Size = new System.Drawing.Size(15, 15);
            this.imgLegendEmpty.TabIndex = 552;
            this.imgLegendEmpty.TabStop = false;
            // 
            // imgLegendIndeterminate
            // 
            this.imgLegendIndeterminate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgLegendIndeterminate.Image = IconSet.Indeterminate();
            this.imgLegendIndeterminate.Location = new System.Drawing.Point(289, 49);
            this.imgLegendIndeterminate.Name = StringTable.CachedText694();
            this.imgLegendIndeterminate.Size = new System.Drawing.Size(15, 15);
            this.imgLegendIndeterminate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgLegendIndeterminate.TabIndex = 551;
            this.imgLegendIndeterminate.TabStop = false;
            // 
            // imgLegendChecked
            // 
            this.imgLegendChecked.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgLegendChecked.Image = IconSet.CheckMark();
            this.imgLegendChecked.Location = new System.Drawing.Point(289, 28);
            this.imgLegendChecked.Name = StringTable.CachedText695();
            this.imgLegendChecked.Size = new System.Drawing.Size(15, 15);
            this.imgLegendChecked.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgLegendChecked.TabIndex = 550;
            this.imgLegendChecked.TabStop = false;
            // 
            // lblLegendApplicable
            // 
            this.lblLegendApplicable.AutoSize = true;
            this.lblLegendApplicable.Location = new System.Drawing.Point(22, 29);
            this.lblLegendApplicable.Margin = new System.Windows.Forms.Padding(0);
            this.lblLegendApplicable.Name = StringTable.CachedText696();
            this.lblLegendApplicable.Size = new System.Drawing.Size(121, 14);
            this.lblLegendApplicable.TabIndex = 546;
            this.lblLegendApplicable.Text = StringTable.CachedText697();
            // 
            // lblLegendTitle
            // 
            this.lblLegendTitle.AutoSize = true;
            this.lblLegendTitle.Location = new System.Drawing.Point(3, 4);
            this.lblLegendTitle.Name = StringTable.CachedText698();
            this.lblLegendTitle.Size = new System.Drawing.Size(123, 14);
            this.lblLegendTitle.TabIndex = 0;
            this.lblLegendTitle.Text = StringTable.CachedText699();
            // 
            // pnlQuestions
            // 
            this.pnlQuestions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlQuestions.AutoScroll = true;
            this.pnlQuestions.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.pnlQuestions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlQuestions.Controls.Add(this.pnlQuestion1);
            this.pnlQuestions.ForeColor = System.Drawing.Color.FromArgb(77, 77, 79);
            this.pnlQuestions.Location = new System.Drawing.Point(0, 121);
            this.pnlQuestions.Margin = new System.Windows.Forms.Padding(0);
            this.pnlQuestions.Name = StringTable.CachedText592();
            this.pnlQuestions.Size = new System.Drawing.Size(984, 259);
            this.pnlQuestions.TabIndex = 168;
            this.pnlQuestions.MouseEnter += new System.EventHandler(this.pnlQuestions_MouseEnter);
            this.pnlQuestions.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlQuestions_MouseMove);
            // 
            // pnlQuestion1
            // 
            this.pnlQuestion1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlQuestion1.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.pnlQuestion1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlQuestion1.Controls.Add(this.btnApplicable1);
            this.pnlQuestion1.Controls.Add(this.lblScore1);
            this.pnlQuestion1.Controls.Add(this.pnlNo1);
            this.pnlQuestion1.Controls.Add(this.pnlYes1);
            this.pnlQuestion1.Controls.Add(this.lblPoints1);
            this.pnlQuestion1.Controls.Add(this.lblQuestion1);
            this.pnlQuestion1.Controls.Add(this.lblLine1);
            this.pnlQuestion1.Controls.Add(this.pnlNA1);
            this.pnlQuestion1.Location = new System.Drawing.Point(-1, -1);
            this.pnlQuestion1.Margin = new System.Windows.Forms.Padding(0);
            this.pnlQuestion1.Name = StringTable.CachedText517();
            this.pnlQuestion1.Size = new System.Drawing.Size(984, 75);
            this.pnlQuestion1.TabIndex = 168;
            this.pnlQuestion1.MouseEnter += new System.EventHandler(this.pnlQuestions_MouseEnter);
            this.pnlQuestion1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlQuestions_MouseMove);
            // 
            // lblScore1
            // 
            this.lblScore1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblScore1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblScore1.Font = new System.Drawing.Font(StringTable.CachedText306(), 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblScore1.ForeColor = System.Drawing.Color.FromArgb(77, 77, 79);
            this.lblScore1.Location = new System.Drawing.Point(908, -1);
            this.lblScore1.Margin = new System.Windows.Forms.Padding(0);
            this.lblScore1.Name = StringTable.CachedText700();
            this.lblScore1.Size = new System.Drawing.Size(75, 75);
            this.lblScore1.TabIndex = 178;
            this.lblScore1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlNo1
            // 
            this.pnlNo1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pnlNo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNo1.Controls.Add(this.imgNo1);
            this.pnlNo1.Controls.Add(this.chkNo1);
            this.pnlNo1.Controls.Add(this.txtNo1);
            this.pnlNo1.ForeColor = System.Drawing.Color.FromArgb(77, 77, 79);
            this.pnlNo1.Location = new System.Drawing.Point(778, -1);
            this.pnlNo1.Margin = new System.Windows.Forms.Padding(0);
            this.pnlNo1.Name = StringTable.CachedText701();
            this.pnlNo1.Size = new System.Drawing.Size(66, 75);
            this.pnlNo1.TabIndex = 174;
            // 
            // imgNo1
            // 
            this.imgNo1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.imgNo1.BackColor = System.Drawing.Color.White;
            this.imgNo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgNo1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgNo1.Location = new System.Drawing.Point(20, 24);
            this.imgNo1.Name = StringTable.CachedText702();
            this.imgNo1.Size = new System.Drawing.Size(25, 25);
            this.imgNo1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgNo1.TabIndex = 556;
            this.imgNo1.TabStop = false;
            this.imgNo1.Click += new System.EventHandler(this.pb_Click);
            this.imgNo1.DoubleClick += new System.EventHandler(this.pb_Click);
            // 
            // chkNo1
            // 
            this.chkNo1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkNo1.AutoCheck = false;
            this.chkNo1.AutoSize = true;
            this.chkNo1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkNo1.Enabled = false;
            this.chkNo1.Location = new System.Drawing.Point(25, 29);
            this.chkNo1.Name = StringTable.CachedText703();
            this.chkNo1.Size = new System.Drawing.Size(15, 14);
            this.chkNo1.TabIndex = 163;
            this.chkNo1.ThreeState = true;
            this.chkNo1.UseVisualStyleBackColor = true;
            this.chkNo1.Visible = false;
            this.chkNo1.Click += new System.EventHandler(this.chk_Click);
            // 
            // txtNo1
            // 
            this.txtNo1.AllowPromptAsInput = false;
            this.txtNo1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtNo1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtNo1.ForeColor = System.Drawing.Color.FromArgb(77, 77, 79);
            this.txtNo1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNo1.Location = new System.Drawing.Point(7, 25);
            this.txtNo1.Mask = StringTable.CachedText704();
            this.txtNo1.Name = StringTable.CachedText705();
            this.txtNo1.PromptChar = ' ';
            this.txtNo1.ReadOnly = true;
            this.txtNo1.Size = new System.Drawing.Size(50, 22);
            this.txtNo1.TabIndex = 168;
            this.txtNo1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNo1.Visible = false;
            this.txtNo1.TextChanged += new System.EventHandler(this.txtNo_TextChanged);
            // 
            // pnlYes1
            // 
            this.pnlYes1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pnlYes1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlYes1.Controls.Add(this.imgYes1);
            this.pnlYes1.Controls.Add(this.chkYes1);
            this.pnlYes1.Controls.Add(this.txtYes1);
            this.pnlYes1.ForeColor = System.Drawing.Color.FromArgb(77, 77, 79);
            this.pnlYes1.Location = new System.Drawing.Point(713, -1);
            this.pnlYes1.Margin = new System.Windows.Forms.Padding(0);
            this.pnlYes1.Name = StringTable.CachedText706();
            this.pnlYes1.Size = new System.Drawing.Size(66, 75);
            this.pnlYes1.TabIndex = 173;
            // 
            // imgYes1
            // 
            this.imgYes1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.imgYes1.BackColor = System.Drawing.Color.White;
            this.imgYes1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgYes1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgYes1.Location = new System.Drawing.Point(20, 24);
            this.imgYes1.Name = StringTable.CachedText707();
            this.imgYes1.Size = new System.Drawing.Size(25, 25);
            this.imgYes1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgYes1.TabIndex = 558;
            this.imgYes1.TabStop = false;
            this.imgYes1.Click += new System.EventHandler(this.pb_Click);
            this.imgYes1.DoubleClick += new System.EventHandler(this.pb_Click);
            // 
            // chkYes1
            // 
            this.chkYes1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkYes1.AutoCheck = false;
            this.chkYes1.AutoSize = true;
            this.chkYes1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkYes1.Enabled = false;
            this.chkYes1.Location = new System.Drawing.Point(25, 29);
            this.chkYes1.Name = StringTable.CachedText708();
            this.chkYes1.Size = new System.Drawing.Size(15, 14);
            this.chkYes1.TabIndex = 163;
            this.chkYes1.ThreeState = true;
            this.chkYes1.UseVisualStyleBackColor = true;
            this.chkYes1.Visible = false;
            this.chkYes1.Click += new System.EventHandler(this.chk_Click);
            // 
            // txtYes1
            // 
            this.txtYes1.AllowPromptAsInput = false;
            this.txtYes1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtYes1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtYes1.ForeColor = System.Drawing.Color.FromArgb(77, 77, 79);
            this.txtYes1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtYes1.Location = new System.Drawing.Point(7, 25);
            this.txtYes1.Mask = StringTable.CachedText704();
            this.txtYes1.Name = StringTable.CachedText709();
            this.txtYes1.PromptChar = ' ';
            this.txtYes1.ReadOnly = true;
            this.txtYes1.Size = new System.Drawing.Size(50, 22);
            this.txtYes1.TabIndex = 167;
            this.txtYes1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtYes1.Visible = false;
            this.txtYes1.TextChanged += new System.EventHandler(this.txtYes_TextChanged);
            // 
            // lblPoints1
            // 
            this.lblPoints1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPoints1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPoints1.Font = new System.Drawing.Font(StringTable.CachedText306(), 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblPoints1.ForeColor = System.Drawing.Color.FromArgb(77, 77, 79);
            this.lblPoints1.Location = new System.Drawing.Point(639, -1);
            this.lblPoints1.Margin = new System.Windows.Forms.Padding(0);
            this.lblPoints1.Name = StringTable.CachedText710();
            this.lblPoints1.Size = new System.Drawing.Size(75, 75);
            this.lblPoints1.TabIndex = 160;
            this.lblPoints1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblQuestion1
            // 
            this.lblQuestion1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblQuestion1.AutoEllipsis = true;
            this.lblQuestion1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblQuestion1.Font = new System.Drawing.Font(StringTable.CachedText306(), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblQuestion1.ForeColor = System.Drawing.Color.FromArgb(77, 77, 79);
            this.lblQuestion1.Location = new System.Drawing.Point(73, -1);
            this.lblQuestion1.Margin = new System.Windows.Forms.Padding(0);
            this.lblQuestion1.Name = StringTable.CachedText532();
            this.lblQuestion1.Size = new System.Drawing.Size(567, 75);
            this.lblQuestion1.TabIndex = 159;
            this.lblQuestion1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblQuestion1.UseMnemonic = false;
            this.lblQuestion1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbl_MouseClick);
            // 
            // lblLine1
            // 
            this.lblLine1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLine1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLine1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLine1.Font = new System.Drawing.Font(StringTable.CachedText306(), 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblLine1.ForeColor = System.Drawing.Color.FromArgb(77, 77, 79);
            this.lblLine1.Location = new System.Drawing.Point(-1, -1);
            this.lblLine1.Margin = new System.Windows.Forms.Padding(0);
            this.lblLine1.Name = StringTable.CachedText533();
            this.lblLine1.Size = new System.Drawing.Size(75, 75);
            this.lblLine1.TabIndex = 158;
            this.lblLine1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLine1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbl_MouseClick);
            this.lblLine1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lbl_MouseClick);
            // 
            // pnlNA1
            // 
            this.pnlNA1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pnlNA1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNA1.Controls.Add(this.imgNA1);
            this.pnlNA1.Controls.Add(this.chkNA1);
            this.pnlNA1.Controls.Add(this.txtNA1);
            this.pnlNA1.ForeColor = System.Drawing.Color.FromArgb(77, 77, 79);
            this.pnlNA1.Location = new System.Drawing.Point(843, -1);
            this.pnlNA1.Margin = new System.Windows.Forms.Padding(0);
            this.pnlNA1.Name = StringTable.CachedText711();
            this.pnlNA1.Size = new System.Drawing.Size(66, 75);
            this.pnlNA1.TabIndex = 175;
            // 
            // imgNA1
            // 
            this.imgNA1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.imgNA1.BackColor = System.Drawing.Color.White;
            this.imgNA1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgNA1.Cursor = System.Windows.Forms.Cursors.No;
            this.imgNA1.Location = new System.Drawing.Point(20, 24);
            this.imgNA1.Name = StringTable.CachedText712();
            this.imgNA1.Size = new System.Drawing.Size(25, 25);
            this.imgNA1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgNA1.TabIndex = 557;
            this.imgNA1.TabStop = false;
            this.imgNA1.Click += new System.EventHandler(this.pb_Click);
            this.imgNA1.DoubleClick += new System.EventHandler(this.pb_Click);
            // 
            // chkNA1
            // 
            this.chkNA1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkNA1.AutoCheck = false;
            this.chkNA1.AutoSize = true;
            this.chkNA1.Cursor = System.Windows.Forms.Cursors.No;
            this.chkNA1.Location = new System.Drawing.Point(25, 29);
            this.chkNA1.Name = StringTable.CachedText713();
            this.chkNA1.Size = new System.Drawing.Size(15, 14);
            this.chkNA1.TabIndex = 163;
            this.chkNA1.ThreeState = true;
            this.chkNA1.UseVisualStyleBackColor = true;
            this.chkNA1.Visible = false;
            this.chkNA1.Click += new System.EventHandler(this.chk_Click);
            // 
            // txtNA1
            // 
            this.txtNA1.AllowPromptAsInput = false;
            this.txtNA1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtNA1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtNA1.ForeColor = System.Drawing.Color.FromArgb(77, 77, 79);
            this.txtNA1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNA1.Location = new System.Drawing.Point(7, 25);
            this.txtNA1.Mask = StringTable.CachedText704();
            this.txtNA1.Name = StringTable.CachedText714();
            this.txtNA1.PromptChar = ' ';
            this.txtNA1.ReadOnly = true;
            this.txtNA1.Size = new System.Drawing.Size(50, 22);
            this.txtNA1.TabIndex = 168;
            this.txtNA1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNA1.Visible = false;
            this.txtNA1.TextChanged += new System.EventHandler(this.txtNA_TextChanged);
            // 
            // frmQuestions
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(0, 84, 166);
            this.ClientSize = new System.Drawing.Size(984, 462);
            this.Controls.Add(this.pnlCommandBar);
            this.Controls.Add(this.pnlHeaders);
            this.Controls.Add(this.pnlScore);
            this.Controls.Add(this.pnlQuestions);
            this.Controls.Add(this.lblTitle);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font(StringTable.CachedText306(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(77, 77, 79);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.CachedText321())));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(851, 500);
            this.Name = StringTable.CachedText715();
            this.Opacity = 0D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = StringTable.CachedText716();
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmQuestions_FormClosing);
            this.Load += new System.EventHandler(this.frmQuestions_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmQuestions_KeyPress);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmQuestions_KeyUp);
            this.MouseEnter += new System.EventHandler(this.pnlQuestions_MouseEnter);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlQuestions_MouseMove);
            this.Resize += new System.EventHandler(this.frmQuestions_Resize);
            this.pnlNavigation.ResumeLayout(false);
            this.pnlCommandBar.ResumeLayout(false);
            this.pnlCommandBar.PerformLayout();
            this.pnlScore.ResumeLayout(false);
            this.pnlHeaders.ResumeLayout(false);
            this.pnlLegend.ResumeLayout(false);
            this.pnlLegend.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLegendEmpty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLegendIndeterminate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLegendChecked)).EndInit();
            this.pnlQuestions.ResumeLayout(false);
            this.pnlQuestion1.ResumeLayout(false);
            this.pnlNo1.ResumeLayout(false);
            this.pnlNo1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgNo1)).EndInit();
            this.pnlYes1.ResumeLayout(false);
            this.pnlYes1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgYes1)).EndInit();
            this.pnlNA1.ResumeLayout(false);
            this.pnlNA1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgNA1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
