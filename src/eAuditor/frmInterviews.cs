/*
 * Shows the records of one table as a scrolling grid of rows, each with two integer counts that
 * the user can raise or lower, and writes them back to the shared audit data on save. Load reads
 * the rows into ar_interviews, and PopulateRows reuses the designer row for the first record and
 * clones its layout for each later one, naming every control with a prefix plus the 1-based row
 * index. Every later lookup rebuilds those names to find its controls. Each count label keeps one
 * set of values in Text and the other in Tag, and showCurrentSet swaps them when the user switches
 * sets. Clicks update a row's icon and the footer figures and enable Save, which copies the labels
 * back to the rows, sets a status on matching rows of another table and saves.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Strings;

namespace eAuditor
{
    /// <summary>
    /// Row state lives in the controls rather than in a separate model: counts are read back from
    /// label Text and Tag whenever totals are recomputed or the form is saved.
    /// </summary>
    public class frmInterviews : Form
    {
        /// <summary>
        /// Designer container, disposed in Dispose when disposing is true.
        /// </summary>
        private IContainer components;

        private Panel pnlButtons;
        private Button btnSave;
        private Button btnCancel;
        private Button btnAscending;
        private Button btnDescending;
        private Label lblsortorder;
        private Panel pnlInfo;
        private Label lblExplanation;
        private Label lblCountRebarAll;
        private Label lblRebarTotal;
        private Label lblRebarTotal2;
        private Panel pnlHeader;
        private Label lblSortLabel;
        private Label lblRebarTotalHeader;
        private Label lblLookupDescrip;
        private Label lbleconsign;
        private Label lblRebar7Header;
        private Panel pnlHeader2;
        private Label lblInterviewIDH;
        private Label lblEquipNameHeader;
        private Label lblEquipHeader;
        private Label lblEquipNameHeader2;
        private Label lblInterviewCode;
        private Label lblEquipHeader2;
        /// <summary>
        /// Scrolling host for all rows; pnlLabel and pnlRow below are the designer templates whose
        /// size, position, border and anchor are copied for every generated divider and row.
        /// </summary>
        private Panel pnlGrid;
        /// <summary>
        /// Hidden 5-pixel strip used only as the layout template for the divider inserted between
        /// question groups.
        /// </summary>
        private Panel pnlLabel;
        private Panel pnlRow;
        /// <summary>
        /// Second count panel of the template row, at x 714 unless Load swaps it with pnlQty.
        /// </summary>
        private Panel pnlFound;
        private Button btnMinus2;
        private Button btnPlus2;
        private Label lblRebar6;
        /// <summary>
        /// First count panel of the template row, at x 811 unless Load swaps it with pnlFound.
        /// </summary>
        private Panel pnlQty;
        private Button btnMinus1;
        private Button btnPlus1;
        /// <summary>
        /// Text holds the first count of the set being shown and Tag holds the same count of the
        /// other set; lblRebar6 does the same for the second count.
        /// </summary>
        private Label lblRebar5;
        private Label lblEquipName;
        private Label lblQuestionNo;
        private PictureBox pctStateConfirm;
        /// <summary>
        /// A label, not a picture, shown over the form while btnSave_Click runs.
        /// </summary>
        private Label pctLogo;

        /// <summary>
        /// Records which set of values the labels show; it is compared against the CachedText541
        /// and CachedText562 values, and Load sets it before any row is built.
        /// </summary>
        private string strSortOrder = StringTable.CachedText4();
        /// <summary>
        /// DataRow references in Select order; position i matches the controls suffixed i+1, so
        /// edits made through these rows change the table itself.
        /// </summary>
        private ArrayList ar_interviews = new ArrayList();
        /// <summary>
        /// Keys are the two key columns joined by the CachedText24 separator, the same format as
        /// the question-number label text; only ContainsKey is used on it.
        /// </summary>
        private Hashtable notApplicableQuestions = new Hashtable();

        /// <summary>
        /// The session is reset before controls are built, and the form is registered with
        /// AuditData only after InitializeComponent has created them.
        /// </summary>
        public frmInterviews()
        {
            global::App.Scoring.AppSession.Reset();
            InitializeComponent();
            global::App.Scoring.AuditData.RegisterForm((Form)this);
        }

        /// <summary>
        /// Returning false without calling the base method skips the form's built-in dialog-key
        /// handling such as Tab focus moves and accept or cancel buttons; with KeyPreview set, keys
        /// still reach Form_KeyPress.
        /// </summary>
        protected override bool ProcessDialogKey(Keys oKey)
        {
            return false;
        }

        private void Form_KeyPress(
          object sender,
          KeyPressEventArgs e)
        {
            // Character 27 is Escape; every other key is ignored here.
            if ((int)e.KeyChar != 27)
                return;
            // Escape behaves like the Cancel button, so it also passes through the unsaved-changes
            // check in FormClosing.
            this.btnCancel_Click(sender, (EventArgs)e);
        }

        private void btnCancel_Click(
          object sender,
          EventArgs e)
        {
            // Resetting the session happens before Close, so it runs even if FormClosing then
            // cancels the close.
            global::App.Scoring.AppSession.Reset();
            this.Close();
        }

        /// <summary>
        /// Picks the title text from the set name; Load passes the value it has just assigned to
        /// strSortOrder.
        /// </summary>
        private void showSetTitle(string strChoice)
        {
            if (strChoice == StringTable.CachedText541())
                this.lblsortorder.Text = StringTable.CachedText542();
            else
                this.lblsortorder.Text = StringTable.CachedText543();
        }

        private void frmInterviews_Load(
          object sender,
          EventArgs e)
        {
            // When columns are swapped, the headers, count panels and total labels trade positions
            // together so each column stays under its own header. Cloned rows copy the template
            // positions after this swap, so it must run before PopulateRows.
            if (global::App.Scoring.AuditData.SwapColumns)
            {
                Point point = this.lbleconsign.Location;
                this.lbleconsign.Location = this.lblLookupDescrip.Location;
                this.lblLookupDescrip.Location = point;
                Point location = this.pnlFound.Location;
                this.pnlFound.Location = this.pnlQty.Location;
                this.pnlQty.Location = location;
                Point totalLocation = this.lblRebarTotal2.Location;
                this.lblRebarTotal2.Location = this.lblRebarTotal.Location;
                this.lblRebarTotal.Location = totalLocation;
                string str1 = this.lblExplanation.Text;
                string str2 = StringTable.CachedText544();
                string replacement = StringTable.CachedText545();
                this.lblExplanation.Text = str1.Replace(str2, replacement);
            }
            // The first row of one table supplies an integer; a non-numeric value or a negative
            // one leaves lblInterviewIDH covering the two header codes.
            int result;
            // Select()[0] requires at least one row in that table, otherwise indexing throws.
            if (int.TryParse(global::App.Scoring.AuditData.Data.Tables[StringTable.CachedText14()].Select()[0][StringTable.CachedText15()].ToString(), out result) && result >= 0)
            {
                this.lblInterviewIDH.Visible = false;
                // The same number is passed twice, with false and with true, to fill two different
                // header labels.
                this.lblInterviewCode.Text = global::App.Scoring.AuditData.RequiredInterviews(result, false);
                this.lblEquipHeader.Text = global::App.Scoring.AuditData.RequiredInterviews(result, true);
            }
            else
                this.lblInterviewIDH.Visible = true;
            // The order matters: the set name must be known before the title, rows must be loaded
            // before PopulateRows builds controls, and updateTotals needs those controls to exist.
            this.strSortOrder = StringTable.CachedText541();
            this.showSetTitle(this.strSortOrder);
            this.loadInterviews();
            this.PopulateRows();
            this.updateTotals();
            this.pnlGrid.Focus();
        }

        /// <summary>
        /// Builds the key set of rows to hide for the current AuditId first, then copies every row
        /// of a second table into ar_interviews; Hashtable.Add throws if two rows yield the same
        /// key.
        /// </summary>
        private void loadInterviews()
        {
            foreach (DataRow row in global::App.Scoring.AuditData.Data.Tables[StringTable.CachedText20()].Select(StringTable.CachedText21() + global::App.Scoring.AuditData.AuditId + StringTable.CachedText22()))
                this.notApplicableQuestions.Add(row[StringTable.CachedText23()].ToString() + StringTable.CachedText24() + row[StringTable.CachedText25()].ToString(), StringTable.CachedText26());
            // Rows keep Select order, which fixes each record's 1-based control suffix for the
            // life of the form.
            foreach (DataRow dataRow in global::App.Scoring.AuditData.Data.Tables[StringTable.CachedText27()].Select())
                this.ar_interviews.Add((object)dataRow);
        }

        /// <summary>
        /// Lays out one row per entry of ar_interviews; hidden rows still get full controls so
        /// index-based names stay unbroken.
        /// </summary>
        private void PopulateRows()
        {
            this.pnlGrid.AutoScroll = false;
            // num1 counts dividers already placed, num2 is this row's group value, num3 the
            // previous row's group value and num4 marks a divider pending before the next cloned
            // row.
            int num1 = 0;
            int num2 = 0;
            int num3 = 0;
            int num4 = 0;
            for (int index = 0; index < this.ar_interviews.Count; ++index)
            {
                DataRow ar_interview = (DataRow)this.ar_interviews[index];
                bool flag = false;
                num2 = int.Parse(ar_interview[StringTable.CachedText40()].ToString());
                // A divider is requested whenever the group value changes, except when the new
                // group is 1; a request at index 0 is not consumed there and stays pending for the
                // next cloned row.
                if (num3 != num2 && num2 != 1)
                    num4 = 1;
                num3 = num2;
                // A row is flagged when its two key columns, joined as in loadInterviews, appear
                // in notApplicableQuestions.
                if (this.notApplicableQuestions.ContainsKey(ar_interview[StringTable.CachedText40()].ToString() + StringTable.CachedText24() + ar_interview[StringTable.CachedText41()].ToString()))
                    flag = true;
                // The first record fills the designer controls in place instead of cloning, so its
                // controls keep their designer names.
                if (index == 0)
                {
                    // A row is hidden but keeps its slot when its flag column matches the shared
                    // value or when it has an entry in notApplicableQuestions. This keeps the index-based
                    // names lined up with ar_interviews.
                    if (ar_interview[StringTable.CachedText38()].ToString() == StringTable.CachedText39() || flag)
                    {
                        this.pnlRow.BackColor = global::App.Scoring.Palette.HiddenRow;
                        this.lblQuestionNo.Visible = false;
                        this.lblEquipName.Visible = false;
                        this.pnlQty.Visible = false;
                        this.pnlFound.Visible = false;
                        this.pctStateConfirm.Visible = false;
                    }
                    else
                    {
                        if (index % 2 == 0)
                            this.pnlRow.BackColor = global::App.Scoring.Palette.RowBackColor;
                        else
                            this.pnlRow.BackColor = global::App.Scoring.Palette.AlternateRowBackColor;
                        this.lblQuestionNo.Visible = true;
                        this.lblEquipName.Visible = true;
                        this.pnlQty.Visible = true;
                        this.pnlFound.Visible = true;
                        this.pctStateConfirm.Visible = true;
                    }
                    // Tag carries the other set's value so showCurrentSet can swap it into Text
                    // later.
                    this.lblQuestionNo.Text = ar_interview[StringTable.CachedText40()].ToString() + StringTable.CachedText24() + ar_interview[StringTable.CachedText41()].ToString();
                    this.lblEquipName.Text = ar_interview[StringTable.CachedText45()].ToString();
                    this.lblEquipName.Tag = (object)ar_interview[StringTable.CachedText48()].ToString();
                    this.lblRebar5.Text = ar_interview[StringTable.CachedText546()].ToString();
                    this.lblRebar5.Tag = (object)ar_interview[StringTable.CachedText547()].ToString();
                    this.lblRebar6.Text = ar_interview[StringTable.CachedText548()].ToString();
                    this.lblRebar6.Tag = (object)ar_interview[StringTable.CachedText549()].ToString();
                    // No icon when both counts are zero or below; otherwise warning when first
                    // minus second is negative, else check. For example 3 and 5 gives -2 and a
                    // warning, 4 and 4 gives 0 and a check.
                    this.pctStateConfirm.Image = int.Parse(ar_interview[StringTable.CachedText546()].ToString()) <= 0 && int.Parse(ar_interview[StringTable.CachedText548()].ToString()) <= 0 ? (Image)null : (int.Parse(ar_interview[StringTable.CachedText546()].ToString()) - int.Parse(ar_interview[StringTable.CachedText548()].ToString()) < 0 ? (Image)global::App.Scoring.IconSet.WarningIcon() : (Image)global::App.Scoring.IconSet.CheckIcon());
                    // Count buttons are enabled only while the audit is editable; the click
                    // handlers check the same flag again.
                    this.btnPlus2.Enabled = global::App.Scoring.AuditData.IsEditable;
                    this.btnMinus2.Enabled = global::App.Scoring.AuditData.IsEditable;
                    this.btnPlus1.Enabled = global::App.Scoring.AuditData.IsEditable;
                    this.btnMinus1.Enabled = global::App.Scoring.AuditData.IsEditable;
                }
                else
                {
                    // Divider candidate for this row; it is added to the grid only when num4 is
                    // set.
                    Panel panel1 = new Panel();
                    // Rows overlap by one pixel and each earlier divider adds its height. With
                    // pnlRow at y -1, height 75 and dividers of 5, index 2 after no dividers sits
                    // at -1 + 74*2 = 147; with a pending divider the divider takes 147 and the row
                    // 152.
                    Point point1 = new Point(-1, this.pnlRow.Location.Y + (this.pnlRow.Size.Height - 1) * index + num1 * this.pnlLabel.Size.Height);
                    panel1.Location = point1;
                    panel1.Size = this.pnlLabel.Size;
                    panel1.BorderStyle = this.pnlLabel.BorderStyle;
                    panel1.BackColor = this.pnlLabel.BackColor;
                    panel1.Anchor = this.pnlLabel.Anchor;
                    Panel panel2 = new Panel();
                    // Every clone name is a fixed prefix plus index+1; updateTotals,
                    // showCurrentSet, btnSave_Click and the click handlers rebuild these exact
                    // names to find controls.
                    panel2.Name = StringTable.CachedText480() + (index + 1).ToString();
                    // The row is pushed down by the divider's height only when a divider is
                    // pending for it.
                    Point point2 = new Point(-1, this.pnlRow.Location.Y + (this.pnlRow.Size.Height - 1) * index + num1 * this.pnlLabel.Size.Height + (num4 != 0 ? panel1.Size.Height : 0));
                    panel2.Location = point2;
                    panel2.Size = this.pnlRow.Size;
                    panel2.BorderStyle = this.pnlRow.BorderStyle;
                    panel2.Anchor = this.pnlRow.Anchor;
                    if (index % 2 == 0)
                        panel2.BackColor = global::App.Scoring.Palette.RowBackColor;
                    else
                        panel2.BackColor = global::App.Scoring.Palette.AlternateRowBackColor;
                    Label label1 = new Label();
                    label1.Anchor = this.lblQuestionNo.Anchor;
                    label1.Location = this.lblQuestionNo.Location;
                    label1.Size = this.lblQuestionNo.Size;
                    label1.BorderStyle = this.lblQuestionNo.BorderStyle;
                    label1.Name = StringTable.CachedText481() + (index + 1).ToString();
                    label1.Text = ar_interview[StringTable.CachedText40()].ToString() + StringTable.CachedText24() + ar_interview[StringTable.CachedText41()].ToString();
                    label1.Font = this.lblQuestionNo.Font;
                    label1.TextAlign = this.lblQuestionNo.TextAlign;
                    Label label2 = new Label();
                    label2.Anchor = this.lblEquipName.Anchor;
                    label2.Location = this.lblEquipName.Location;
                    label2.Size = this.lblEquipName.Size;
                    label2.BorderStyle = this.lblEquipName.BorderStyle;
                    label2.Name = StringTable.CachedText482() + (index + 1).ToString();
                    label2.Text = ar_interview[StringTable.CachedText45()].ToString();
                    label2.Tag = (object)ar_interview[StringTable.CachedText48()].ToString();
                    label2.Font = this.lblEquipName.Font;
                    label2.TextAlign = this.lblEquipName.TextAlign;
                    Panel panel3 = new Panel();
                    panel3.Name = StringTable.CachedText550() + (index + 1).ToString();
                    panel3.Location = this.pnlQty.Location;
                    panel3.Size = this.pnlQty.Size;
                    panel3.BorderStyle = this.pnlQty.BorderStyle;
                    panel3.Anchor = this.pnlQty.Anchor;
                    Label label3 = new Label();
                    label3.Anchor = this.lblRebar5.Anchor;
                    label3.Location = this.lblRebar5.Location;
                    label3.Size = this.lblRebar5.Size;
                    label3.BorderStyle = this.lblRebar5.BorderStyle;
                    label3.Name = StringTable.CachedText551() + (index + 1).ToString();
                    label3.Text = ar_interview[StringTable.CachedText546()].ToString();
                    label3.Tag = (object)ar_interview[StringTable.CachedText547()].ToString();
                    label3.Font = this.lblRebar5.Font;
                    label3.TextAlign = this.lblRebar5.TextAlign;
                    Button button1 = new Button();
                    button1.Name = StringTable.CachedText552() + (index + 1).ToString();
                    button1.Location = this.btnPlus1.Location;
                    button1.Size = this.btnPlus1.Size;
                    button1.FlatStyle = this.btnPlus1.FlatStyle;
                    button1.BackColor = this.btnPlus1.BackColor;
                    button1.Text = this.btnPlus1.Text;
                    button1.Enabled = global::App.Scoring.AuditData.IsEditable;
                    Button button2 = new Button();
                    button2.Name = StringTable.CachedText553() + (index + 1).ToString();
                    button2.Location = this.btnMinus1.Location;
                    button2.Size = this.btnMinus1.Size;
                    button2.FlatStyle = this.btnMinus1.FlatStyle;
                    button2.BackColor = this.btnMinus1.BackColor;
                    button2.Text = this.btnMinus1.Text;
                    button2.Enabled = global::App.Scoring.AuditData.IsEditable;
                    Panel panel4 = new Panel();
                    panel4.Name = StringTable.CachedText554() + (index + 1).ToString();
                    // The second count panel takes its X from pnlFound but a fixed Y of -1, while
                    // the first copies pnlQty's whole location, so both follow any swap done in
                    // Load.
                    point2 = new Point(this.pnlFound.Location.X, -1);
                    panel4.Location = point2;
                    panel4.Size = this.pnlFound.Size;
                    panel4.BorderStyle = this.pnlFound.BorderStyle;
                    panel4.Anchor = this.pnlFound.Anchor;
                    Label label4 = new Label();
                    label4.Anchor = this.lblRebar6.Anchor;
                    label4.Location = this.lblRebar6.Location;
                    label4.Size = this.lblRebar6.Size;
                    label4.BorderStyle = this.lblRebar6.BorderStyle;
                    label4.Name = StringTable.CachedText555() + (index + 1).ToString();
                    label4.Text = ar_interview[StringTable.CachedText548()].ToString();
                    label4.Tag = (object)ar_interview[StringTable.CachedText549()].ToString();
                    label4.Font = this.lblRebar6.Font;
                    label4.TextAlign = this.lblRebar6.TextAlign;
                    Button button3 = new Button();
                    button3.Name = StringTable.CachedText556() + (index + 1).ToString();
                    button3.Location = this.btnPlus2.Location;
                    button3.Size = this.btnPlus2.Size;
                    button3.FlatStyle = this.btnPlus2.FlatStyle;
                    button3.BackColor = this.btnPlus2.BackColor;
                    button3.Text = this.btnPlus2.Text;
                    button3.Enabled = global::App.Scoring.AuditData.IsEditable;
                    Button button4 = new Button();
                    button4.Name = StringTable.CachedText557() + (index + 1).ToString();
                    button4.Location = this.btnMinus2.Location;
                    button4.Size = this.btnMinus2.Size;
                    button4.FlatStyle = this.btnMinus2.FlatStyle;
                    button4.BackColor = this.btnMinus2.BackColor;
                    button4.Text = this.btnMinus2.Text;
                    button4.Enabled = global::App.Scoring.AuditData.IsEditable;
                    PictureBox pictureBox = new PictureBox();
                    pictureBox.Anchor = this.pctStateConfirm.Anchor;
                    pictureBox.Location = this.pctStateConfirm.Location;
                    pictureBox.Size = this.pctStateConfirm.Size;
                    pictureBox.BorderStyle = this.pctStateConfirm.BorderStyle;
                    pictureBox.Name = StringTable.CachedText558() + (index + 1).ToString();
                    // Same icon rule as the template row, computed from this row's two first-set
                    // counts.
                    pictureBox.Image = int.Parse(ar_interview[StringTable.CachedText546()].ToString()) <= 0 && int.Parse(ar_interview[StringTable.CachedText548()].ToString()) <= 0 ? (Image)null : (int.Parse(ar_interview[StringTable.CachedText546()].ToString()) - int.Parse(ar_interview[StringTable.CachedText548()].ToString()) < 0 ? (Image)global::App.Scoring.IconSet.WarningIcon() : (Image)global::App.Scoring.IconSet.CheckIcon());
                    pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
                    // Designer handlers only cover the template buttons, so each cloned button is
                    // wired here; the handlers find their label through the button's name.
                    button1.MouseClick += new MouseEventHandler(this.btnPlus1_MouseClick);
                    button2.MouseClick += new MouseEventHandler(this.btnMinus1_MouseClick);
                    button3.MouseClick += new MouseEventHandler(this.btnPlus2_MouseClick);
                    button4.MouseClick += new MouseEventHandler(this.btnMinus2_MouseClick);
                    // The first set's flag column or a not-applicable entry hides the row's
                    // contents; the panel stays with its hidden-row colour.
                    if (ar_interview[StringTable.CachedText38()].ToString() == StringTable.CachedText39() || flag)
                    {
                        panel2.BackColor = global::App.Scoring.Palette.HiddenRow;
                        label1.Visible = false;
                        label2.Visible = false;
                        panel3.Visible = false;
                        panel4.Visible = false;
                        pictureBox.Visible = false;
                    }
                    else
                    {
                        if (index % 2 == 0)
                            panel2.BackColor = global::App.Scoring.Palette.RowBackColor;
                        else
                            panel2.BackColor = global::App.Scoring.Palette.AlternateRowBackColor;
                        label1.Visible = true;
                        label2.Visible = true;
                        panel3.Visible = true;
                        panel4.Visible = true;
                        pictureBox.Visible = true;
                    }
                    // The divider is added before the row and num1 grows, shifting every later row
                    // and divider down by its height.
                    if (num4 != 0)
                    {
                        this.pnlGrid.Controls.Add((Control)panel1);
                        ++num1;
                        num4 = 0;
                    }
                    // Child controls are added to panels after the row panel is in the grid;
                    // lookups by name go grid, row panel, count panel, label.
                    this.pnlGrid.Controls.Add((Control)panel2);
                    panel3.Controls.Add((Control)label3);
                    panel3.Controls.Add((Control)button1);
                    panel3.Controls.Add((Control)button2);
                    panel4.Controls.Add((Control)label4);
                    panel4.Controls.Add((Control)button3);
                    panel4.Controls.Add((Control)button4);
                    panel2.Controls.Add((Control)panel3);
                    panel2.Controls.Add((Control)panel4);
                    panel2.Controls.Add((Control)label1);
                    panel2.Controls.Add((Control)label2);
                    panel2.Controls.Add((Control)pictureBox);
                }
            }
            // Scrolling stays off while rows are added and is turned back on after; Form_Resize
            // then sizes the header and info panels for whether a vertical scrollbar appeared.
            this.pnlGrid.AutoScroll = true;
            this.Form_Resize((object)this, new EventArgs());
        }

        /// <summary>
        /// Returns true when AccessChecker.Confirm, shown the CachedText495 prompt, returns false.
        /// </summary>
        private bool keepsUnsavedChanges()
        {
            return !global::App.Scoring.AccessChecker.Confirm(StringTable.CachedText495());
        }

        private void frmInterviews_FormClosing(
          object sender,
          FormClosingEventArgs e)
        {
            // An enabled Save button means unsaved edits; only then can the close be cancelled,
            // and only when keepsUnsavedChanges returns true.
            if (!this.btnSave.Enabled || !this.keepsUnsavedChanges())
                return;
            e.Cancel = true;
        }

        /// <summary>
        /// Header and info panels sit outside the grid, so their width is narrowed to line up with
        /// the grid's columns depending on its scrollbar. With a form width of 1000 and a scrollbar
        /// width of 17: visible gives 967 and 968, hidden gives 983 for both.
        /// </summary>
        private void resizeForm()
        {
            if (this.pnlGrid.VerticalScroll.Visible)
            {
                this.pnlHeader.Size = new Size(Size.Width - SystemInformation.VerticalScrollBarWidth * 2 + 1, this.pnlHeader.Size.Height);
                this.pnlInfo.Size = new Size(Size.Width - SystemInformation.VerticalScrollBarWidth * 2 + 2, this.pnlInfo.Size.Height);
            }
            else
            {
                this.pnlHeader.Size = new Size(Size.Width - SystemInformation.VerticalScrollBarWidth, this.pnlHeader.Size.Height);
                this.pnlInfo.Size = new Size(Size.Width - SystemInformation.VerticalScrollBarWidth, this.pnlInfo.Size.Height);
            }
        }

        private void Form_Resize(
          object sender,
          EventArgs e)
        {
            this.resizeForm();
        }

        /// <summary>
        /// Both this and pnlGrid_MouseMove move focus to the grid as soon as the mouse enters or
        /// moves over it or the form.
        /// </summary>
        private void detail_panel_gainfocus(
          object sender,
          EventArgs e)
        {
            this.pnlGrid.Focus();
        }

        private void pnlGrid_MouseMove(
          object sender,
          MouseEventArgs e)
        {
            this.pnlGrid.Focus();
        }

        /// <summary>
        /// Enabling Save is the only record of unsaved changes; FormClosing reads it and
        /// btnSave_Click clears it.
        /// </summary>
        private void markChanged()
        {
            global::App.Scoring.ControlHelper.EnableControl((Control)this.btnSave);
        }

        private void btnPlus1_MouseClick(
          object sender,
          MouseEventArgs e)
        {
            // Checked here as well as through the button's Enabled state.
            if (!global::App.Scoring.AuditData.IsEditable)
                return;
            Button button = (Button)sender;
            // The label is found by swapping the button's name prefix for the label's prefix
            // inside the same row panel. The prefixes set in PopulateRows must stay consistent
            // with this. int.Parse throws if the label text is not an integer.
            Label label = (Label)((Panel)button.Parent).Controls[button.Name.Replace(StringTable.CachedText552(), StringTable.CachedText551())];
            // The value has no upper limit here; only the minus handlers clamp.
            int result = int.Parse(label.Text);
            int num = result + 1;
            label.Text = num.ToString();
            // Stripping the button prefix leaves the row suffix, which updateTotals(string)
            // appends to each prefix to reach that row's controls.
            this.updateTotals(button.Name.Replace(StringTable.CachedText552(), StringTable.CachedText4()));
            this.markChanged();
        }

        /// <summary>
        /// Mirrors btnPlus1_MouseClick for the first count but lowers it.
        /// </summary>
        private void btnMinus1_MouseClick(
          object sender,
          MouseEventArgs e)
        {
            if (!global::App.Scoring.AuditData.IsEditable)
                return;
            Button button = (Button)sender;
            Label label = (Label)((Panel)button.Parent).Controls[button.Name.Replace(StringTable.CachedText553(), StringTable.CachedText551())];
            // Clamped at zero, so "0" becomes -1 and then 0 again.
            int result = int.Parse(label.Text) - 1;
            if (result < 0)
                result = 0;
            label.Text = result.ToString();
            // The totals still refresh and Save is still enabled even when the clamp left the
            // value unchanged.
            this.updateTotals(button.Name.Replace(StringTable.CachedText553(), StringTable.CachedText4()));
            this.markChanged();
        }

        /// <summary>
        /// Same as btnPlus1_MouseClick but for the second count, using the second panel's button
        /// and label prefixes.
        /// </summary>
        private void btnPlus2_MouseClick(
          object sender,
          MouseEventArgs e)
        {
            if (!global::App.Scoring.AuditData.IsEditable)
                return;
            Button button = (Button)sender;
            Label label = (Label)((Panel)button.Parent).Controls[button.Name.Replace(StringTable.CachedText556(), StringTable.CachedText555())];
            int result = int.Parse(label.Text);
            int num = result + 1;
            label.Text = num.ToString();
            this.updateTotals(button.Name.Replace(StringTable.CachedText556(), StringTable.CachedText4()));
            this.markChanged();
        }

        /// <summary>
        /// Same as btnMinus1_MouseClick but for the second count; it also never goes below zero.
        /// </summary>
        private void btnMinus2_MouseClick(
          object sender,
          MouseEventArgs e)
        {
            if (!global::App.Scoring.AuditData.IsEditable)
                return;
            Button button = (Button)sender;
            Label label = (Label)((Panel)button.Parent).Controls[button.Name.Replace(StringTable.CachedText557(), StringTable.CachedText555())];
            int result = int.Parse(label.Text) - 1;
            if (result < 0)
                result = 0;
            label.Text = result.ToString();
            this.updateTotals(button.Name.Replace(StringTable.CachedText557(), StringTable.CachedText4()));
            this.markChanged();
        }

        /// <summary>
        /// Refreshes one row's icon from its two shown counts, then recomputes the footer figures
        /// for all rows.
        /// </summary>
        private void updateTotals(string id)
        {
            Label label1 = (Label)this.pnlGrid.Controls[StringTable.CachedText480() + id].Controls[StringTable.CachedText550() + id].Controls[StringTable.CachedText551() + id];
            Label label2 = (Label)this.pnlGrid.Controls[StringTable.CachedText480() + id].Controls[StringTable.CachedText554() + id].Controls[StringTable.CachedText555() + id];
            int result1 = 0;
            int result2 = 0;
            // TryParse leaves 0 when the text is not an integer, so a bad value counts as zero
            // here instead of throwing.
            int.TryParse(label1.Text, out result1);
            int.TryParse(label2.Text, out result2);
            ((PictureBox)this.pnlGrid.Controls[StringTable.CachedText480() + id].Controls[StringTable.CachedText558() + id]).Image = result1 <= 0 && result2 <= 0 ? (Image)null : (result1 - result2 < 0 ? (Image)global::App.Scoring.IconSet.WarningIcon() : (Image)global::App.Scoring.IconSet.CheckIcon());
            // The footer is recomputed over every row instead of adjusted, so it always matches
            // the labels.
            this.updateTotals();
        }

        /// <summary>
        /// Despite the name, the footer shows maxima, not sums: the largest first count, the
        /// largest second count and the largest per-row total. Rows (2,1) and (0,4) give 2, 4 and
        /// 4.
        /// </summary>
        private void updateTotals()
        {
            int num1 = 0;
            int num2 = 0;
            int num3 = 0;
            // Hidden rows are included, since their labels still hold values.
            for (int index = 0; index < this.ar_interviews.Count; ++index)
            {
                Label label1 = (Label)this.pnlGrid.Controls[StringTable.CachedText480() + (index + 1).ToString()].Controls[StringTable.CachedText550() + (index + 1).ToString()].Controls[StringTable.CachedText551() + (index + 1).ToString()];
                Label label2 = (Label)this.pnlGrid.Controls[StringTable.CachedText480() + (index + 1).ToString()].Controls[StringTable.CachedText554() + (index + 1).ToString()].Controls[StringTable.CachedText555() + (index + 1).ToString()];
                int result1 = 0;
                int result2 = 0;
                int.TryParse(label1.Text, out result1);
                int.TryParse(label2.Text, out result2);
                if (result1 + result2 > num3)
                    num3 = result1 + result2;
                if (result1 > num1)
                    num1 = result1;
                if (result2 > num2)
                    num2 = result2;
            }
            // Each footer label is a fixed caption, a line break and the figure.
            this.lblRebarTotal.Text = StringTable.CachedText559() + global::App.Scoring.LineBreaks.NewLine + num1.ToString();
            this.lblRebarTotal2.Text = StringTable.CachedText560() + global::App.Scoring.LineBreaks.NewLine + num2.ToString();
            this.lblCountRebarAll.Text = StringTable.CachedText561() + global::App.Scoring.LineBreaks.NewLine + num3.ToString();
        }

        /// <summary>
        /// Returns early when this set is already shown, because showCurrentSet swaps Text and Tag
        /// and a second call would bring back the other set's values.
        /// </summary>
        private void lblsortorderasc_Click(
          object sender,
          EventArgs e)
        {
            if (this.strSortOrder == StringTable.CachedText541())
                return;
            this.strSortOrder = StringTable.CachedText541();
            this.showCurrentSet();
        }

        /// <summary>
        /// Same guard as lblsortorderasc_Click, for the second set.
        /// </summary>
        private void lblsortorderdesc_Click(
          object sender,
          EventArgs e)
        {
            if (this.strSortOrder == StringTable.CachedText562())
                return;
            this.strSortOrder = StringTable.CachedText562();
            this.showCurrentSet();
        }

        /// <summary>
        /// Switches every row to the set named by strSortOrder; callers must change strSortOrder
        /// first and call this once per change.
        /// </summary>
        private void showCurrentSet()
        {
            // Both sort buttons are disabled, then only the one for the set not being shown is
            // enabled again.
            global::App.Scoring.ControlHelper.DisableControl((Control)this.btnAscending);
            global::App.Scoring.ControlHelper.DisableControl((Control)this.btnDescending);
            if (this.strSortOrder == StringTable.CachedText541())
            {
                this.lblsortorder.Text = StringTable.CachedText542();
                global::App.Scoring.ControlHelper.EnableControl((Control)this.btnDescending);
            }
            else
            {
                this.lblsortorder.Text = StringTable.CachedText543();
                global::App.Scoring.ControlHelper.EnableControl((Control)this.btnAscending);
            }
            for (int index = 0; index < this.ar_interviews.Count; ++index)
            {
                DataRow ar_interview = (DataRow)this.ar_interviews[index];
                bool flag = false;
                if (this.notApplicableQuestions.ContainsKey(ar_interview[StringTable.CachedText40()].ToString() + StringTable.CachedText24() + ar_interview[StringTable.CachedText41()].ToString()))
                    flag = true;
                // The name label, both count labels and the icon are found by the same prefix plus
                // index+1 names set in PopulateRows.
                Label labelName = (Label)this.pnlGrid.Controls[StringTable.CachedText480() + (index + 1).ToString()].Controls[StringTable.CachedText482() + (index + 1).ToString()];
                Label label1 = (Label)this.pnlGrid.Controls[StringTable.CachedText480() + (index + 1).ToString()].Controls[StringTable.CachedText550() + (index + 1).ToString()].Controls[StringTable.CachedText551() + (index + 1).ToString()];
                Label label2 = (Label)this.pnlGrid.Controls[StringTable.CachedText480() + (index + 1).ToString()].Controls[StringTable.CachedText554() + (index + 1).ToString()].Controls[StringTable.CachedText555() + (index + 1).ToString()];
                PictureBox pictureBox = (PictureBox)this.pnlGrid.Controls[StringTable.CachedText480() + (index + 1).ToString()].Controls[StringTable.CachedText558() + (index + 1).ToString()];
                // Which column hides a row depends on the set being shown: the first set uses one
                // flag column and the second set uses another. Rows listed in notApplicableQuestions are
                // hidden in both sets.
                if (this.strSortOrder == StringTable.CachedText541() && ar_interview[StringTable.CachedText38()].ToString() == StringTable.CachedText39() || this.strSortOrder == StringTable.CachedText562() && ar_interview[StringTable.CachedText47()].ToString() == StringTable.CachedText39() || flag)
                {
                    // Hiding here switches every child of the row panel, not a chosen list, and
                    // showing restores them all.
                    this.pnlGrid.Controls[StringTable.CachedText480() + (index + 1).ToString()].BackColor = global::App.Scoring.Palette.HiddenRow;
                    foreach (Control control in this.pnlGrid.Controls[StringTable.CachedText480() + (index + 1).ToString()].Controls)
                        control.Visible = false;
                }
                else
                {
                    if (index % 2 == 0)
                        this.pnlGrid.Controls[StringTable.CachedText480() + (index + 1).ToString()].BackColor = global::App.Scoring.Palette.RowBackColor;
                    else
                        this.pnlGrid.Controls[StringTable.CachedText480() + (index + 1).ToString()].BackColor = global::App.Scoring.Palette.AlternateRowBackColor;
                    foreach (Control control in this.pnlGrid.Controls[StringTable.CachedText480() + (index + 1).ToString()].Controls)
                        control.Visible = true;
                }
                // Text and Tag trade places for the name and both counts, so the shown set moves
                // into Text and the other into Tag; two swaps return to the start.
                string name = labelName.Text;
                labelName.Text = (string)labelName.Tag;
                labelName.Tag = (object)name;
                string text = label1.Text;
                label1.Text = (string)label1.Tag;
                label1.Tag = (object)text;
                string str = label2.Text;
                label2.Text = (string)label2.Tag;
                label2.Tag = (object)str;
                // int.Parse throws if a swapped-in value is not an integer, unlike the TryParse in
                // updateTotals.
                pictureBox.Image = int.Parse(label1.Text) <= 0 && int.Parse(label2.Text) <= 0 ? (Image)null : (int.Parse(label1.Text) - int.Parse(label2.Text) < 0 ? (Image)global::App.Scoring.IconSet.WarningIcon() : (Image)global::App.Scoring.IconSet.CheckIcon());
            }
            // The footer and scroll position are reset after the swap so the figures and the top
            // rows match the new set.
            this.updateTotals();
            Point point = new Point(0, 0);
            this.pnlGrid.AutoScrollPosition = point;
            this.pnlGrid.Focus();
        }

        /// <summary>
        /// Copies every row's counts back into ar_interviews, derives a status for each record's
        /// row in another table, then saves all data.
        /// </summary>
        private void btnSave_Click(
          object sender,
          EventArgs e)
        {
            // The overlay is shown and the form disabled so no count can change while rows are
            // written.
            this.pctLogo.Visible = true;
            this.Enabled = false;
            for (int index = 0; index < this.ar_interviews.Count; ++index)
            {
                DataRow ar_interview = (DataRow)this.ar_interviews[index];
                Label label1 = (Label)this.pnlGrid.Controls[StringTable.CachedText480() + (index + 1).ToString()].Controls[StringTable.CachedText550() + (index + 1).ToString()].Controls[StringTable.CachedText551() + (index + 1).ToString()];
                Label label2 = (Label)this.pnlGrid.Controls[StringTable.CachedText480() + (index + 1).ToString()].Controls[StringTable.CachedText554() + (index + 1).ToString()].Controls[StringTable.CachedText555() + (index + 1).ToString()];
                string text1 = label1.Text;
                string tag1 = label1.Tag.ToString();
                string text2 = label2.Text;
                string tag2 = label2.Tag.ToString();
                // While the first set is shown, Text holds its values and Tag the other set's;
                // otherwise the roles are reversed, so the columns always get the right set.
                if (this.strSortOrder == StringTable.CachedText541())
                {
                    ar_interview[StringTable.CachedText546()] = (object)text1;
                    ar_interview[StringTable.CachedText548()] = (object)text2;
                    ar_interview[StringTable.CachedText547()] = (object)tag1;
                    ar_interview[StringTable.CachedText549()] = (object)tag2;
                }
                else
                {
                    ar_interview[StringTable.CachedText546()] = (object)tag1;
                    ar_interview[StringTable.CachedText548()] = (object)tag2;
                    ar_interview[StringTable.CachedText547()] = (object)text1;
                    ar_interview[StringTable.CachedText549()] = (object)text2;
                }
                // The lookup combines AuditId with both key columns and must match exactly one
                // row.
                DataRow[] dataRowArray = global::App.Scoring.AuditData.Data.Tables[StringTable.CachedText20()].Select(StringTable.CachedText21() + global::App.Scoring.AuditData.AuditId + StringTable.CachedText92() + ar_interview[StringTable.CachedText40()].ToString() + StringTable.CachedText288() + ar_interview[StringTable.CachedText41()].ToString() + StringTable.CachedText54());
                // Zero or several matches stop the save through ShowErrorAndExit and return before
                // SaveData, leaving later rows unwritten.
                if (dataRowArray.Length != 1)
                {
                    global::App.Scoring.ErrorReporter.ShowErrorAndExit(StringTable.CachedText563());
                    return;
                }
                DataRow row = dataRowArray[0];
                int num = 0;
                int result1 = 0;
                int result2 = 0;
                int result3 = 0;
                int result4 = 0;
                // Counts that do not parse are treated as 0.
                int.TryParse(ar_interview[StringTable.CachedText546()].ToString(), out result1);
                int.TryParse(ar_interview[StringTable.CachedText548()].ToString(), out result2);
                int.TryParse(ar_interview[StringTable.CachedText547()].ToString(), out result3);
                int.TryParse(ar_interview[StringTable.CachedText549()].ToString(), out result4);
                // Status 0 when all four counts are zero; otherwise 2 when a - b + c - d is
                // negative, else 1. For example 3, 5, 1, 0 gives -1 and status 2, and 2, 1, 0, 0
                // gives 1.
                num = result1 != 0 || result2 != 0 || (result3 != 0 || result4 != 0) ? (result1 - result2 + result3 - result4 < 0 ? 2 : 1) : 0;
                row[StringTable.CachedText106()] = (object)num.ToString();
                // For status 0 or 1 a second column is also overwritten with the CachedText4
                // value; status 2 leaves it as it was.
                if (num != 2)
                    row[StringTable.CachedText129()] = (object)StringTable.CachedText4();
            }
            // Save is disabled before SaveData, which clears the unsaved-changes mark used by
            // FormClosing.
            global::App.Scoring.ControlHelper.DisableControl((Control)this.btnSave);
            global::App.Scoring.AuditData.SaveData();
            this.pctLogo.Visible = false;
            this.Enabled = true;
        }

        /// <summary>
        /// Releases the designer container only when called from Dispose() rather than a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout: a title bar, a header whose two column captions sit at x 714
        /// and 811 above the count panels, the grid holding the template row and divider, a footer
        /// whose total labels share those x positions, and a button bar. Save and the first-set
        /// button start disabled. Handlers for Load, FormClosing, KeyPress, Resize, the mouse focus
        /// events, the sort buttons and the template count buttons are wired here; KeyPreview lets
        /// Form_KeyPress see Escape before the focused control.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmInterviews));
            this.lblRebar7Header = new Label();
            this.pnlButtons = new Panel();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.btnDescending = new Button();
            this.btnAscending = new Button();
            this.lblsortorder = new Label();
            this.pnlInfo = new Panel();
            this.lblExplanation = new Label();
            this.lblCountRebarAll = new Label();
            this.lblRebarTotal = new Label();
            this.lblRebarTotal2 = new Label();
            this.lblSortLabel = new Label();
            this.lblRebarTotalHeader = new Label();
            this.lblLookupDescrip = new Label();
            this.lbleconsign = new Label();
            this.pnlHeader = new Panel();
            this.pnlHeader2 = new Panel();
            this.lblInterviewIDH = new Label();
            this.lblEquipNameHeader = new Label();
            this.lblEquipHeader = new Label();
            this.lblEquipNameHeader2 = new Label();
            this.lblInterviewCode = new Label();
            this.lblEquipHeader2 = new Label();
            this.pnlGrid = new Panel();
            this.pnlLabel = new Panel();
            this.pnlRow = new Panel();
            this.pnlFound = new Panel();
            this.btnMinus2 = new Button();
            this.btnPlus2 = new Button();
            this.lblRebar6 = new Label();
            this.pnlQty = new Panel();
            this.btnMinus1 = new Button();
            this.btnPlus1 = new Button();
            this.lblRebar5 = new Label();
            this.lblEquipName = new Label();
            this.lblQuestionNo = new Label();
            this.pctStateConfirm = new PictureBox();
            this.pctLogo = new Label();
            this.pnlButtons.SuspendLayout();
            this.pnlInfo.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.pnlHeader2.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            this.pnlRow.SuspendLayout();
            this.pnlFound.SuspendLayout();
            this.pnlQty.SuspendLayout();
            ((ISupportInitialize)this.pctStateConfirm).BeginInit();
            this.SuspendLayout();
            this.lblRebar7Header.Anchor = AnchorStyles.Right;
            this.lblRebar7Header.BorderStyle = BorderStyle.FixedSingle;
            this.lblRebar7Header.Font = new Font(StringTable.CachedText306(), 14f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblRebar7Header.ForeColor = Color.FromArgb(250, 250, 250);
            this.lblRebar7Header.Location = new Point(908, -1);
            this.lblRebar7Header.Name = StringTable.CachedText564();
            this.lblRebar7Header.Size = new Size(75, 73);
            this.lblRebar7Header.TabIndex = 8;
            this.lblRebar7Header.Text = StringTable.CachedText565();
            this.lblRebar7Header.TextAlign = ContentAlignment.MiddleCenter;
            this.pnlButtons.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlButtons.BackColor = Color.FromArgb(250, 250, 250);
            this.pnlButtons.BorderStyle = BorderStyle.FixedSingle;
            this.pnlButtons.Controls.Add((Control)this.btnSave);
            this.pnlButtons.Controls.Add((Control)this.btnCancel);
            this.pnlButtons.Controls.Add((Control)this.btnDescending);
            this.pnlButtons.Controls.Add((Control)this.btnAscending);
            this.pnlButtons.Location = new Point(0, 412);
            this.pnlButtons.Margin = new Padding(0);
            this.pnlButtons.Name = StringTable.CachedText511();
            this.pnlButtons.Size = new Size(984, 50);
            this.pnlButtons.TabIndex = 150;
            this.btnSave.Anchor = AnchorStyles.Right;
            this.btnSave.AutoSize = true;
            this.btnSave.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnSave.BackColor = Color.FromArgb(30, 114, 196);
            this.btnSave.Cursor = Cursors.Hand;
            this.btnSave.Enabled = false;
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.ForeColor = Color.FromArgb(250, 250, 250);
            this.btnSave.Location = new Point(869, 11);
            this.btnSave.Name = StringTable.CachedText304();
            this.btnSave.Size = new Size(52, 26);
            this.btnSave.TabIndex = 42;
            this.btnSave.Text = StringTable.CachedText305();
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel.Anchor = AnchorStyles.Right;
            this.btnCancel.AutoSize = true;
            this.btnCancel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnCancel.BackColor = Color.FromArgb(30, 114, 196);
            this.btnCancel.Cursor = Cursors.Hand;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.ForeColor = Color.FromArgb(250, 250, 250);
            this.btnCancel.Location = new Point(927, 11);
            this.btnCancel.Name = StringTable.CachedText7();
            this.btnCancel.Size = new Size(44, 26);
            this.btnCancel.TabIndex = 41;
            this.btnCancel.Text = StringTable.CachedText512();
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnDescending.Anchor = AnchorStyles.Left;
            this.btnDescending.AutoSize = true;
            this.btnDescending.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnDescending.BackColor = Color.FromArgb(30, 114, 196);
            this.btnDescending.Cursor = Cursors.Hand;
            this.btnDescending.FlatStyle = FlatStyle.Flat;
            this.btnDescending.ForeColor = Color.FromArgb(250, 250, 250);
            this.btnDescending.Location = new Point(176, 11);
            this.btnDescending.Name = StringTable.CachedText566();
            this.btnDescending.Size = new Size(179, 26);
            this.btnDescending.TabIndex = 34;
            this.btnDescending.Text = StringTable.CachedText543();
            this.btnDescending.UseVisualStyleBackColor = false;
            this.btnDescending.Click += new EventHandler(this.lblsortorderdesc_Click);
            this.btnAscending.Anchor = AnchorStyles.Left;
            this.btnAscending.AutoSize = true;
            this.btnAscending.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnAscending.BackColor = Color.FromArgb(30, 114, 196);
            this.btnAscending.Cursor = Cursors.Hand;
            this.btnAscending.Enabled = false;
            this.btnAscending.FlatStyle = FlatStyle.Flat;
            this.btnAscending.ForeColor = Color.FromArgb(250, 250, 250);
            this.btnAscending.Location = new Point(11, 11);
            this.btnAscending.Name = StringTable.CachedText567();
            this.btnAscending.Size = new Size(159, 26);
            this.btnAscending.TabIndex = 31;
            this.btnAscending.Text = StringTable.CachedText542();
            this.btnAscending.UseVisualStyleBackColor = false;
            this.btnAscending.Click += new EventHandler(this.lblsortorderasc_Click);
            this.lblsortorder.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblsortorder.BackColor = Color.FromArgb(0, 84, 166);
            this.lblsortorder.BorderStyle = BorderStyle.FixedSingle;
            this.lblsortorder.Font = new Font(StringTable.CachedText306(), 21f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblsortorder.ForeColor = Color.FromArgb(250, 250, 250);
            this.lblsortorder.Location = new Point(0, 0);
            this.lblsortorder.Margin = new Padding(0);
            this.lblsortorder.Name = StringTable.CachedText568();
            this.lblsortorder.Size = new Size(984, 50);
            this.lblsortorder.TabIndex = 0;
            this.lblsortorder.Text = StringTable.CachedText569();
            this.lblsortorder.TextAlign = ContentAlignment.MiddleCenter;
            this.pnlInfo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlInfo.BackColor = Color.FromArgb(0, 84, 166);
            this.pnlInfo.BorderStyle = BorderStyle.FixedSingle;
            this.pnlInfo.Controls.Add((Control)this.lblExplanation);
            this.pnlInfo.Controls.Add((Control)this.lblCountRebarAll);
            this.pnlInfo.Controls.Add((Control)this.lblRebarTotal);
            this.pnlInfo.Controls.Add((Control)this.lblRebarTotal2);
            this.pnlInfo.ForeColor = Color.FromArgb(250, 250, 250);
            this.pnlInfo.Location = new Point(-1, 379);
            this.pnlInfo.Margin = new Padding(0);
            this.pnlInfo.Name = StringTable.CachedText515();
            this.pnlInfo.Size = new Size(984, 34);
            this.pnlInfo.TabIndex = 152;
            this.lblExplanation.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblExplanation.BorderStyle = BorderStyle.FixedSingle;
            this.lblExplanation.Font = new Font(StringTable.CachedText306(), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblExplanation.Location = new Point(-1, -1);
            this.lblExplanation.Name = StringTable.CachedText570();
            this.lblExplanation.Size = new Size(716, 34);
            this.lblExplanation.TabIndex = 43;
            this.lblExplanation.TextAlign = ContentAlignment.MiddleRight;
            this.lblCountRebarAll.Anchor = AnchorStyles.Right;
            this.lblCountRebarAll.BorderStyle = BorderStyle.FixedSingle;
            this.lblCountRebarAll.Font = new Font(StringTable.CachedText306(), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblCountRebarAll.Location = new Point(908, -1);
            this.lblCountRebarAll.Name = StringTable.CachedText571();
            this.lblCountRebarAll.Size = new Size(75, 35);
            this.lblCountRebarAll.TabIndex = 7;
            this.lblCountRebarAll.TextAlign = ContentAlignment.MiddleCenter;
            this.lblRebarTotal.Anchor = AnchorStyles.Right;
            this.lblRebarTotal.BorderStyle = BorderStyle.FixedSingle;
            this.lblRebarTotal.Font = new Font(StringTable.CachedText306(), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblRebarTotal.Location = new Point(811, -1);
            this.lblRebarTotal.Name = StringTable.CachedText572();
            this.lblRebarTotal.Size = new Size(98, 35);
            this.lblRebarTotal.TabIndex = 6;
            this.lblRebarTotal.TextAlign = ContentAlignment.MiddleCenter;
            this.lblRebarTotal2.Anchor = AnchorStyles.Right;
            this.lblRebarTotal2.BorderStyle = BorderStyle.FixedSingle;
            this.lblRebarTotal2.Font = new Font(StringTable.CachedText306(), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblRebarTotal2.Location = new Point(714, -1);
            this.lblRebarTotal2.Name = StringTable.CachedText573();
            this.lblRebarTotal2.Size = new Size(98, 35);
            this.lblRebarTotal2.TabIndex = 5;
            this.lblRebarTotal2.TextAlign = ContentAlignment.MiddleCenter;
            this.lblSortLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblSortLabel.BorderStyle = BorderStyle.FixedSingle;
            this.lblSortLabel.ForeColor = Color.FromArgb(250, 250, 250);
            this.lblSortLabel.Location = new Point(-1, -1);
            this.lblSortLabel.Name = StringTable.CachedText538();
            this.lblSortLabel.Size = new Size(716, 73);
            this.lblSortLabel.TabIndex = 0;
            this.lblRebarTotalHeader.Anchor = AnchorStyles.Right;
            this.lblRebarTotalHeader.BackColor = Color.FromArgb(250, 250, 250);
            this.lblRebarTotalHeader.BorderStyle = BorderStyle.FixedSingle;
            this.lblRebarTotalHeader.Font = new Font(StringTable.CachedText306(), 13f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblRebarTotalHeader.Location = new Point(714, -1);
            this.lblRebarTotalHeader.Name = StringTable.CachedText574();
            this.lblRebarTotalHeader.Size = new Size(195, 36);
            this.lblRebarTotalHeader.TabIndex = 2;
            this.lblRebarTotalHeader.Text = StringTable.CachedText575();
            this.lblRebarTotalHeader.TextAlign = ContentAlignment.MiddleCenter;
            this.lblLookupDescrip.Anchor = AnchorStyles.Right;
            this.lblLookupDescrip.BackColor = Color.FromArgb(250, 250, 250);
            this.lblLookupDescrip.BorderStyle = BorderStyle.FixedSingle;
            this.lblLookupDescrip.Font = new Font(StringTable.CachedText306(), 16f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblLookupDescrip.Location = new Point(811, 34);
            this.lblLookupDescrip.Name = StringTable.CachedText576();
            this.lblLookupDescrip.Size = new Size(98, 38);
            this.lblLookupDescrip.TabIndex = 3;
            this.lblLookupDescrip.Text = StringTable.CachedText577();
            this.lblLookupDescrip.TextAlign = ContentAlignment.MiddleCenter;
            this.lbleconsign.Anchor = AnchorStyles.Right;
            this.lbleconsign.BackColor = Color.FromArgb(250, 250, 250);
            this.lbleconsign.BorderStyle = BorderStyle.FixedSingle;
            this.lbleconsign.Font = new Font(StringTable.CachedText306(), 16f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lbleconsign.Location = new Point(714, 34);
            this.lbleconsign.Name = StringTable.CachedText578();
            this.lbleconsign.Size = new Size(98, 38);
            this.lbleconsign.TabIndex = 4;
            this.lbleconsign.Text = StringTable.CachedText579();
            this.lbleconsign.TextAlign = ContentAlignment.MiddleCenter;
            this.pnlHeader.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlHeader.BackColor = Color.FromArgb(0, 84, 166);
            this.pnlHeader.BorderStyle = BorderStyle.FixedSingle;
            this.pnlHeader.Controls.Add((Control)this.pnlHeader2);
            this.pnlHeader.Controls.Add((Control)this.lblRebar7Header);
            this.pnlHeader.Controls.Add((Control)this.lbleconsign);
            this.pnlHeader.Controls.Add((Control)this.lblLookupDescrip);
            this.pnlHeader.Controls.Add((Control)this.lblRebarTotalHeader);
            this.pnlHeader.Controls.Add((Control)this.lblSortLabel);
            this.pnlHeader.Location = new Point(0, 49);
            this.pnlHeader.Margin = new Padding(0);
            this.pnlHeader.Name = StringTable.CachedText534();
            this.pnlHeader.Size = new Size(984, 73);
            this.pnlHeader.TabIndex = 0;
            this.pnlHeader2.BackColor = Color.FromArgb(250, 250, 250);
            this.pnlHeader2.BorderStyle = BorderStyle.FixedSingle;
            this.pnlHeader2.Controls.Add((Control)this.lblInterviewIDH);
            this.pnlHeader2.Controls.Add((Control)this.lblEquipNameHeader);
            this.pnlHeader2.Controls.Add((Control)this.lblEquipHeader);
            this.pnlHeader2.Controls.Add((Control)this.lblEquipNameHeader2);
            this.pnlHeader2.Controls.Add((Control)this.lblInterviewCode);
            this.pnlHeader2.Controls.Add((Control)this.lblEquipHeader2);
            this.pnlHeader2.Location = new Point(-1, -1);
            this.pnlHeader2.Name = StringTable.CachedText580();
            this.pnlHeader2.Size = new Size(309, 73);
            this.pnlHeader2.TabIndex = 9;
            this.lblInterviewIDH.BorderStyle = BorderStyle.FixedSingle;
            this.lblInterviewIDH.Font = new Font(StringTable.CachedText306(), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblInterviewIDH.Location = new Point(-1, -1);
            this.lblInterviewIDH.Name = StringTable.CachedText581();
            this.lblInterviewIDH.Size = new Size(309, 73);
            this.lblInterviewIDH.TabIndex = 5;
            this.lblInterviewIDH.Text = StringTable.CachedText582();
            this.lblInterviewIDH.TextAlign = ContentAlignment.MiddleCenter;
            this.lblEquipNameHeader.AutoSize = true;
            this.lblEquipNameHeader.Font = new Font(StringTable.CachedText306(), 10f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblEquipNameHeader.Location = new Point(150, 47);
            this.lblEquipNameHeader.Name = StringTable.CachedText583();
            this.lblEquipNameHeader.Size = new Size(79, 12);
            this.lblEquipNameHeader.TabIndex = 4;
            this.lblEquipNameHeader.Text = StringTable.CachedText584();
            this.lblEquipHeader.BorderStyle = BorderStyle.FixedSingle;
            this.lblEquipHeader.Font = new Font(StringTable.CachedText306(), 21f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblEquipHeader.Location = new Point(235, 38);
            this.lblEquipHeader.Name = StringTable.CachedText585();
            this.lblEquipHeader.Size = new Size(50, 30);
            this.lblEquipHeader.TabIndex = 3;
            this.lblEquipHeader.Text = StringTable.CachedText586();
            this.lblEquipHeader.TextAlign = ContentAlignment.MiddleCenter;
            this.lblEquipNameHeader2.AutoSize = true;
            this.lblEquipNameHeader2.Font = new Font(StringTable.CachedText306(), 10f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblEquipNameHeader2.Location = new Point(21, 47);
            this.lblEquipNameHeader2.Name = StringTable.CachedText587();
            this.lblEquipNameHeader2.Size = new Size(67, 12);
            this.lblEquipNameHeader2.TabIndex = 2;
            this.lblEquipNameHeader2.Text = StringTable.CachedText588();
            this.lblInterviewCode.BorderStyle = BorderStyle.FixedSingle;
            this.lblInterviewCode.Font = new Font(StringTable.CachedText306(), 21f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblInterviewCode.Location = new Point(94, 38);
            this.lblInterviewCode.Name = StringTable.CachedText589();
            this.lblInterviewCode.Size = new Size(50, 30);
            this.lblInterviewCode.TabIndex = 0;
            this.lblInterviewCode.Text = StringTable.CachedText586();
            this.lblInterviewCode.TextAlign = ContentAlignment.MiddleCenter;
            this.lblEquipHeader2.Font = new Font(StringTable.CachedText306(), 10f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblEquipHeader2.Location = new Point(3, 3);
            this.lblEquipHeader2.Name = StringTable.CachedText590();
            this.lblEquipHeader2.Size = new Size(300, 25);
            this.lblEquipHeader2.TabIndex = 1;
            this.lblEquipHeader2.Text = StringTable.CachedText591();
            this.lblEquipHeader2.TextAlign = ContentAlignment.TopCenter;
            this.pnlGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlGrid.AutoScroll = true;
            this.pnlGrid.BackColor = Color.FromArgb(250, 250, 250);
            this.pnlGrid.BorderStyle = BorderStyle.FixedSingle;
            this.pnlGrid.Controls.Add((Control)this.pnlLabel);
            this.pnlGrid.Controls.Add(this.pnlRow);
            this.pnlGrid.Location = new Point(0, 121);
            this.pnlGrid.Margin = new Padding(0);
            this.pnlGrid.Name = StringTable.CachedText592();
            this.pnlGrid.Size = new Size(984, 259);
            this.pnlGrid.TabIndex = 168;
            this.pnlGrid.MouseEnter += new EventHandler(this.detail_panel_gainfocus);
            this.pnlGrid.MouseMove += new MouseEventHandler(this.pnlGrid_MouseMove);
            this.pnlLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlLabel.BackColor = Color.Black;
            this.pnlLabel.Location = new Point(-1, -1);
            this.pnlLabel.Name = StringTable.CachedText593();
            this.pnlLabel.Size = new Size(983, 5);
            this.pnlLabel.TabIndex = 169;
            this.pnlLabel.Visible = false;
            this.pnlRow.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlRow.BackColor = Color.FromArgb(250, 250, 250);
            this.pnlRow.BorderStyle = BorderStyle.FixedSingle;
            this.pnlRow.Controls.Add(this.pnlFound);
            this.pnlRow.Controls.Add(this.pnlQty);
            this.pnlRow.Controls.Add(this.lblEquipName);
            this.pnlRow.Controls.Add(this.lblQuestionNo);
            this.pnlRow.Controls.Add(this.pctStateConfirm);
            this.pnlRow.ForeColor = Color.FromArgb(77, 77, 79);
            this.pnlRow.Location = new Point(-1, -1);
            this.pnlRow.Margin = new Padding(0);
            this.pnlRow.Name = StringTable.CachedText517();
            this.pnlRow.Size = new Size(984, 75);
            this.pnlRow.TabIndex = 168;
            this.pnlFound.Anchor = AnchorStyles.Right;
            this.pnlFound.BorderStyle = BorderStyle.FixedSingle;
            this.pnlFound.Controls.Add((Control)this.btnMinus2);
            this.pnlFound.Controls.Add((Control)this.btnPlus2);
            this.pnlFound.Controls.Add((Control)this.lblRebar6);
            this.pnlFound.Location = new Point(714, -1);
            this.pnlFound.Margin = new Padding(0);
            this.pnlFound.Name = StringTable.CachedText594();
            this.pnlFound.Size = new Size(98, 75);
            this.pnlFound.TabIndex = 174;
            this.btnMinus2.BackColor = Color.FromArgb(30, 114, 196);
            this.btnMinus2.Cursor = Cursors.Hand;
            this.btnMinus2.FlatStyle = FlatStyle.Flat;
            this.btnMinus2.Location = new Point(15, 36);
            this.btnMinus2.Name = StringTable.CachedText595();
            this.btnMinus2.Size = new Size(27, 24);
            this.btnMinus2.TabIndex = 5;
            this.btnMinus2.Text = StringTable.CachedText97();
            this.btnMinus2.UseVisualStyleBackColor = false;
            this.btnMinus2.MouseClick += new MouseEventHandler(this.btnMinus2_MouseClick);
            this.btnPlus2.BackColor = Color.FromArgb(0, 84, 166);
            this.btnPlus2.Cursor = Cursors.Hand;
            this.btnPlus2.FlatStyle = FlatStyle.Flat;
            this.btnPlus2.Location = new Point(15, 13);
            this.btnPlus2.Name = StringTable.CachedText596();
            this.btnPlus2.Size = new Size(27, 24);
            this.btnPlus2.TabIndex = 4;
            this.btnPlus2.Text = StringTable.CachedText597();
            this.btnPlus2.UseVisualStyleBackColor = false;
            this.btnPlus2.MouseClick += new MouseEventHandler(this.btnPlus2_MouseClick);
            this.lblRebar6.BorderStyle = BorderStyle.FixedSingle;
            this.lblRebar6.Location = new Point(41, 13);
            this.lblRebar6.Name = StringTable.CachedText598();
            this.lblRebar6.Size = new Size(40, 47);
            this.lblRebar6.TabIndex = 3;
            this.lblRebar6.TextAlign = ContentAlignment.MiddleCenter;
            this.pnlQty.Anchor = AnchorStyles.Right;
            this.pnlQty.BorderStyle = BorderStyle.FixedSingle;
            this.pnlQty.Controls.Add((Control)this.btnMinus1);
            this.pnlQty.Controls.Add((Control)this.btnPlus1);
            this.pnlQty.Controls.Add((Control)this.lblRebar5);
            this.pnlQty.Location = new Point(811, -1);
            this.pnlQty.Margin = new Padding(0);
            this.pnlQty.Name = StringTable.CachedText599();
            this.pnlQty.Size = new Size(98, 75);
            this.pnlQty.TabIndex = 173;
            this.btnMinus1.BackColor = Color.FromArgb(30, 114, 196);
            this.btnMinus1.Cursor = Cursors.Hand;
            this.btnMinus1.FlatStyle = FlatStyle.Flat;
            this.btnMinus1.Location = new Point(15, 36);
            this.btnMinus1.Name = StringTable.CachedText600();
            this.btnMinus1.Size = new Size(27, 24);
            this.btnMinus1.TabIndex = 2;
            this.btnMinus1.Text = StringTable.CachedText97();
            this.btnMinus1.UseVisualStyleBackColor = false;
            this.btnMinus1.MouseClick += new MouseEventHandler(this.btnMinus1_MouseClick);
            this.btnPlus1.BackColor = Color.FromArgb(0, 84, 166);
            this.btnPlus1.Cursor = Cursors.Hand;
            this.btnPlus1.FlatStyle = FlatStyle.Flat;
            this.btnPlus1.Location = new Point(15, 13);
            this.btnPlus1.Name = StringTable.CachedText601();
            this.btnPlus1.Size = new Size(27, 24);
            this.btnPlus1.TabIndex = 1;
            this.btnPlus1.Text = StringTable.CachedText597();
            this.btnPlus1.UseVisualStyleBackColor = false;
            this.btnPlus1.MouseClick += new MouseEventHandler(this.btnPlus1_MouseClick);
            this.lblRebar5.BorderStyle = BorderStyle.FixedSingle;
            this.lblRebar5.Location = new Point(41, 13);
            this.lblRebar5.Name = StringTable.CachedText602();
            this.lblRebar5.Size = new Size(40, 47);
            this.lblRebar5.TabIndex = 0;
            this.lblRebar5.TextAlign = ContentAlignment.MiddleCenter;
            this.lblEquipName.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblEquipName.AutoEllipsis = true;
            this.lblEquipName.BorderStyle = BorderStyle.FixedSingle;
            this.lblEquipName.Font = new Font(StringTable.CachedText306(), 13f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblEquipName.Location = new Point(73, -1);
            this.lblEquipName.Margin = new Padding(0);
            this.lblEquipName.Name = StringTable.CachedText532();
            this.lblEquipName.Size = new Size(642, 75);
            this.lblEquipName.TabIndex = 159;
            this.lblEquipName.TextAlign = ContentAlignment.MiddleLeft;
            this.lblQuestionNo.Anchor = AnchorStyles.Left;
            this.lblQuestionNo.BorderStyle = BorderStyle.FixedSingle;
            this.lblQuestionNo.Font = new Font(StringTable.CachedText306(), 16f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblQuestionNo.Location = new Point(-1, -1);
            this.lblQuestionNo.Margin = new Padding(0);
            this.lblQuestionNo.Name = StringTable.CachedText533();
            this.lblQuestionNo.Size = new Size(75, 75);
            this.lblQuestionNo.TabIndex = 158;
            this.lblQuestionNo.TextAlign = ContentAlignment.MiddleCenter;
            this.pctStateConfirm.Anchor = AnchorStyles.Right;
            this.pctStateConfirm.BackColor = Color.FromArgb(250, 250, 250);
            this.pctStateConfirm.Cursor = Cursors.No;
            this.pctStateConfirm.Location = new Point(920, 12);
            this.pctStateConfirm.Name = StringTable.CachedText603();
            this.pctStateConfirm.Size = new Size(50, 50);
            this.pctStateConfirm.SizeMode = PictureBoxSizeMode.Zoom;
            this.pctStateConfirm.TabIndex = 558;
            this.pctStateConfirm.TabStop = false;
            this.pctLogo.Anchor = AnchorStyles.None;
            this.pctLogo.AutoSize = true;
            this.pctLogo.BackColor = Color.FromArgb(250, 250, 250);
            this.pctLogo.BorderStyle = BorderStyle.FixedSingle;
            this.pctLogo.Font = new Font(StringTable.CachedText306(), 24f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.pctLogo.Location = new Point(130, 206);
            this.pctLogo.Name = StringTable.CachedText604();
            this.pctLogo.Padding = new Padding(10);
            this.pctLogo.Size = new Size(725, 51);
            this.pctLogo.TabIndex = 169;
            this.pctLogo.Text = StringTable.CachedText605();
            this.pctLogo.Visible = false;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(0, 84, 166);
            this.ClientSize = new Size(984, 462);
            this.Controls.Add((Control)this.pctLogo);
            this.Controls.Add((Control)this.pnlGrid);
            this.Controls.Add((Control)this.pnlButtons);
            this.Controls.Add((Control)this.pnlHeader);
            this.Controls.Add((Control)this.pnlInfo);
            this.Controls.Add((Control)this.lblsortorder);
            this.DoubleBuffered = true;
            this.Font = new Font(StringTable.CachedText306(), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.ForeColor = Color.FromArgb(77, 77, 79);
            this.Icon = (Icon)componentResourceManager.GetObject(StringTable.CachedText321());
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = StringTable.CachedText606();
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = StringTable.CachedText607();
            this.WindowState = FormWindowState.Maximized;
            this.FormClosing += new FormClosingEventHandler(this.frmInterviews_FormClosing);
            this.Load += new EventHandler(this.frmInterviews_Load);
            this.KeyPress += new KeyPressEventHandler(this.Form_KeyPress);
            this.MouseEnter += new EventHandler(this.detail_panel_gainfocus);
            this.MouseMove += new MouseEventHandler(this.pnlGrid_MouseMove);
            this.Resize += new EventHandler(this.Form_Resize);
            this.pnlButtons.ResumeLayout(false);
            this.pnlButtons.PerformLayout();
            this.pnlInfo.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader2.ResumeLayout(false);
            this.pnlHeader2.PerformLayout();
            this.pnlGrid.ResumeLayout(false);
            this.pnlRow.ResumeLayout(false);
            this.pnlFound.ResumeLayout(false);
            this.pnlQty.ResumeLayout(false);
            ((ISupportInitialize)this.pctStateConfirm).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
