/*
 * Runs the main window over one audit file. On startup it checks the program version, opens and
 * validates the file, loads its XML into the shared AuditData.Data DataSet, and then colors one
 * button per section by whether that section is complete. Loading is moved from Load to a one-shot
 * timer tick, which calls CheckVersion, OpenAuditFile, EnsureTables and RefreshStatus in that
 * order and only then sets IsLoaded. Each section button hides this form, opens a modal editor
 * over the same shared data, and calls RefreshStatus when the editor closes. Two export handlers
 * write a detailed or a summary report through ReportExporter to a path chosen in a save dialog.
 */
using System;
using System.IO;
using System.Data;
using System.Text;
using System.Xml;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using App.Strings;

namespace eAuditor {
    /// <summary>
    /// Holds no audit data of its own. Every read and write goes through the shared AuditData
    /// members, so the sub-forms opened from here work on the same DataSet, and their changes show
    /// up in the next RefreshStatus.
    /// </summary>
    public class frmMain : Form {
        private System.ComponentModel.IContainer components;
        private Button btnClose;
        private Button btnInterviews;
        private Button btnDeficiencies;
        private Button btnQuestions;
        private Label lblStatus;
        private Button btnExportReport;
        private SaveFileDialog dlgSaveReport;
        private Button btnNotes;
        private Button btnCompanyInformation;
        private Button btnAuditorInformation;
        private PictureBox picLogo;
        private Label lblTopBar;
        private Label lblTitle;
        private Panel pnlInformation;
        private Panel pnlAudit;
        private Label lblAuditStep4;
        private Label lblAuditStep3;
        private Label lblAuditStep2;
        private Label lblAuditStep1;
        private Panel pnlStatus;
        private Label lblInformationHeader;
        private Label lblAuditHeader;
        private Label lblStatusHeader;
        /// <summary>
        /// Hidden banner that is shown only while an export runs. It is added to the form's
        /// Controls first, which puts it at the top of the z-order, so it covers the panels beneath
        /// it.
        /// </summary>
        private Label lblExporting;
        /// <summary>
        /// One-shot startup timer. Load starts it, and the first tick stops it before doing any
        /// work, so the 1 ms interval set in InitializeComponent never runs the startup a second
        /// time.
        /// </summary>
        private Timer tmrStartup;
        private Label lblChecklistStep3;
        private Button btnPPE;
        private Button btnFirstList;
        private Button btnSecondList;
        private Label lblChecklistHeader;
        private Panel pnlChecklist;
        private Label lblChecklistStep2;
        private Label lblChecklistStep1;
        private Label lblScore;
        private Button btnAuditInformation;
        private Label lblInfoStep3;
        private Label lblInfoStep2;
        private Label lblInfoStep1;
        private Label lblMiddleBar;
        private Label lblBottomBar;
        /// <summary>
        /// Set only by RefreshStatus, and only when the audit table has the issue-date column.
        /// Otherwise it keeps its designer state with no text.
        /// </summary>
        private Label lblExpiry;
        private Button btnAuditHeader;
        private Label lblChecklistStep4;
        private PictureBox picSummaryReport;
        private ToolTip toolTip;
        private PictureBox picAbout;
        /// <summary>
        /// Holds the command-line arguments. The empty default keeps the Length test in
        /// OpenAuditFile valid until the constructor replaces it. A non-empty array makes its first
        /// element the audit file path, and then no dialog is shown.
        /// </summary>
        private string[] programArgs = new string[0];

        /// <summary>
        /// Resets the shared session, stores the arguments, builds the controls and then registers
        /// this form with AuditData. RegisterForm runs last, so the form it receives already has
        /// every control created.
        /// </summary>
        public frmMain(string[] pcProgramArgs) {
            global::App.Scoring.AppSession.Reset();
            programArgs = pcProgramArgs;
            this.InitializeComponent();
            global::App.Scoring.AuditData.RegisterForm(this);
        }

        /// <summary>
        /// Returns true only when AuditData reports the version as current. Otherwise it asks
        /// through AccessChecker.Confirm, tries to open DownloadUrl on a yes and swallows any
        /// failure from that, and returns false for either answer, so an outdated program always
        /// stops at startup.
        /// </summary>
        private bool CheckVersion() {
            if (!global::App.Scoring.AuditData.IsVersionCurrent()) {
                if (global::App.Scoring.AccessChecker.Confirm(StringTable.CachedText743() + Application.ProductName + StringTable.CachedText744() + Application.ProductName + StringTable.CachedText745())) {
                    try {
                        global::App.Scoring.ReportExporter.OpenDocument(new System.Diagnostics.ProcessStartInfo(global::App.Scoring.AuditData.DownloadUrl));
                    } catch {}
                    return false;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Chooses a path, validates it, reads and parses the file into AuditData.Data, and copies
        /// the single audit row's identifiers into AuditData. A false result makes the startup tick
        /// close the form. The failures after parsing call ShowErrorAndExit and still return false
        /// in case that call comes back.
        /// </summary>
        private bool OpenAuditFile() {
            // A path already set on AuditData counts as an opened file, so nothing is reloaded and
            // the call just succeeds.
            if (global::App.Scoring.AuditData.FilePath != StringTable.CachedText4()) {
                return true;
            }
            string filePath = StringTable.CachedText4();
            // The first command-line argument takes priority over the dialog. With no argument the
            // user picks a file starting on the desktop, and cancelling returns false without any
            // message.
            if (programArgs.Length != 0) {
                filePath = programArgs[0].ToString();
            }
            else {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Title = StringTable.CachedText746();
                dialog.RestoreDirectory = true;
                dialog.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
                dialog.FileName = StringTable.CachedText4();
                // The filter is built from the product name and AuditData.FileExtension, so the
                // dialog lists files with that extension.
                dialog.Filter = Application.ProductName + StringTable.CachedText747() + global::App.Scoring.AuditData.FileExtension + StringTable.CachedText748() + global::App.Scoring.AuditData.FileExtension;
                if (dialog.ShowDialog() == DialogResult.OK) {
                    filePath = dialog.FileName;
                }
                else {
                    return false;
                }
            }
            // The path checks run in a fixed order and each stops at the first failure with its
            // own message: a rejected fragment in the path, a missing file, either of two further
            // fragments, and then the size.
            if (filePath.Contains(StringTable.CachedText749())) {
                global::App.Scoring.AccessChecker.ShowMessage(StringTable.CachedText750() + Application.ProductName + StringTable.CachedText751() + global::App.Scoring.AuditData.SupportContact + StringTable.CachedText752());
                return false;
            }
            if (!File.Exists(filePath)) {
                global::App.Scoring.AccessChecker.ShowMessage(StringTable.CachedText753());
                return false;
            }
            if (filePath.Contains(StringTable.CachedText754()) || filePath.Contains(StringTable.CachedText755())) {
                global::App.Scoring.AccessChecker.ShowMessage(StringTable.CachedText756() + global::App.Scoring.LineBreaks.DoubleNewLine + StringTable.CachedText757());
                return false;
            }
            FileInfo fileInfo = new FileInfo(filePath);
            // The existence check comes first because FileInfo.Length throws for a missing file.
            // Files under 1000 bytes are rejected, so a 999-byte file fails and a 1000-byte file
            // passes.
            if (fileInfo.Length < 1000) {
                global::App.Scoring.AccessChecker.ShowMessage(StringTable.CachedText758() + global::App.Scoring.AuditData.SupportContact + StringTable.CachedText759());
                return false;
            }
            // The path is stored on AuditData before the text is loaded, and it stays set even if
            // a later step fails.
            global::App.Scoring.AuditData.FilePath = filePath;
            string fileText;
            fileText = StringTable.CachedText4();
            try {
                // Any exception from LoadFileText is shown with only its message, and the open
                // fails.
                fileText = global::App.Scoring.AuditData.LoadFileText();
            }
            catch (Exception ex) {
                global::App.Scoring.ErrorReporter.ShowError(ex.Message);
                return false;
            }
            // A load that returns the CachedText4 value is treated as a failure with no message of
            // its own.
            if (fileText == StringTable.CachedText4()) {
                return false;
            }
            MemoryStream stream;
            // The loaded text is re-encoded as UTF-8 bytes before XML parsing, so accented names
            // reach the parser intact.
            stream = new MemoryStream(Encoding.UTF8.GetBytes(fileText));
            try {
                // DTD processing is prohibited and no resolver is set, so a document carrying a
                // DTD throws into the catch below and no external resource is fetched.
                // Whitespace-only nodes are dropped before ReadXml builds tables into the shared
                // DataSet.
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                settings.IgnoreWhitespace = true;
                using (XmlReader reader = XmlReader.Create(stream, settings)) {
                    global::App.Scoring.AuditData.Data.ReadXml(reader);
                }
            }
            catch (Exception ex) {
                // A parse failure first shows the full exception text in a notebox: message,
                // source, inner exception and stack trace. It then reports an error and exits.
                new frmNotebox(StringTable.CachedText4(), ex.Message + global::App.Scoring.LineBreaks.DoubleNewLine + ex.Source + global::App.Scoring.LineBreaks.DoubleNewLine + ex.InnerException + global::App.Scoring.LineBreaks.DoubleNewLine + ex.StackTrace, true).ShowDialog();
                global::App.Scoring.ErrorReporter.ShowErrorAndExit(StringTable.CachedText760());
                return false;
            }
            try {
                // The audit table must hold exactly one row, and zero or several rows end the
                // program. A missing table or column throws inside this try and goes to the catch
                // below instead.
                DataRow[] rows = global::App.Scoring.AuditData.Data.Tables[StringTable.CachedText71()].Select();
                if (rows.Length != 1) {
                    global::App.Scoring.ErrorReporter.ShowErrorAndExit(StringTable.CachedText761());
                    return false;
                }
                global::App.Scoring.AuditData.CompanyId = rows[0][StringTable.CachedText762()].ToString();
                global::App.Scoring.AuditData.CompanyName = rows[0][StringTable.CachedText182()].ToString();
                global::App.Scoring.AuditData.AuditId = rows[0][StringTable.CachedText185()].ToString();
                // The audit is editable unless this cell equals CachedText26. A match makes the
                // ternary yield 0, and 0 != 0 is false.
                global::App.Scoring.AuditData.IsEditable = (rows[0][StringTable.CachedText763()].ToString() == StringTable.CachedText26() ? 0 : 1) != 0;
                if (global::App.Scoring.AuditData.Data.Tables[StringTable.CachedText71()].Columns.Contains(StringTable.CachedText764())) {
                    string dateText = rows[0][StringTable.CachedText764()].ToString();
                    DateTime issueDate;
                    issueDate = default(DateTime);
                    // When the text does not parse, TryParse leaves issueDate at
                    // default(DateTime), so the elapsed count below becomes hundreds of thousands
                    // of days.
                    DateTime.TryParse(dateText, out issueDate);
                    // The warning fires when more than ValidDays whole days have passed, or when
                    // ForceReadOnly is set. With ValidDays 30, an issue date 31 days back gives 31
                    // > 30 and triggers it, while exactly 30 days does not. When it fires, the
                    // audit becomes read-only.
                    if ((DateTime.Now - issueDate).Days > global::App.Scoring.AuditData.ValidDays || global::App.Scoring.AuditData.ForceReadOnly) {
                        DateTime expiryDate;
                        expiryDate = default(DateTime);
                        // Expiry is counted from the issue date, not from today, so it stays the
                        // same for a given file whenever it is opened.
                        expiryDate = issueDate.AddDays(global::App.Scoring.AuditData.ValidDays);
                        global::App.Scoring.AccessChecker.ShowWarning(StringTable.CachedText765() + issueDate.ToShortDateString().Replace(StringTable.CachedText97(), StringTable.CachedText100()) + StringTable.CachedText766() + global::App.Scoring.AuditData.ValidDays.ToString() + StringTable.CachedText767() + expiryDate.ToShortDateString().Replace(StringTable.CachedText97(), StringTable.CachedText100()) + StringTable.CachedText768() + global::App.Scoring.AuditData.SupportContact + StringTable.CachedText769());
                        global::App.Scoring.AuditData.IsEditable = false;
                    }
                }
            }
            catch {
                // Any exception while reading the audit row, such as an unknown column name in the
                // row indexer, ends the program.
                global::App.Scoring.ErrorReporter.ShowErrorAndExit(StringTable.CachedText770());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Disables the form and hands all loading to the startup timer. Load can then return and
        /// the window can appear before the version prompt, the file dialog and the parsing run in
        /// the first tick.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e) {
            Text = Application.ProductName;
            Enabled = false;
            tmrStartup.Start();
        }

        /// <summary>
        /// Recomputes scores, then sets each section button to Palette.Alert or Palette.Complete
        /// and fills the title, expiry and score labels. The overall status is marked complete only
        /// when every section passed. It reads the first row of the information and audit tables,
        /// so it must run after EnsureTables.
        /// </summary>
        private void RefreshStatus() {
            bool companyComplete = true;
            bool auditorComplete = true;
            bool hazardAssessmentComplete = true;
            bool ppeComplete = false;
            bool firstListComplete = false;
            bool secondListComplete = false;
            bool allComplete = true;
            // Recalculate runs before any cell is read, so any values it writes into the rows are
            // seen by the checks and the score label below.
            global::App.Scoring.ScoreCalculator.Recalculate();
            // Both tables must hold at least one row, otherwise indexing [0] throws. EnsureTables
            // guarantees exactly one information row, and OpenAuditFile guarantees exactly one audit
            // row.
            DataRow informationRow = global::App.Scoring.AuditData.Data.Tables[StringTable.CachedText14()].Select()[0];
            DataRow auditRow = global::App.Scoring.AuditData.Data.Tables[StringTable.CachedText71()].Select()[0];
            string expiryText = StringTable.CachedText771();
            if (global::App.Scoring.AuditData.Data.Tables[StringTable.CachedText71()].Columns.Contains(StringTable.CachedText764())) {
                string dateText = auditRow[StringTable.CachedText764()].ToString();
                DateTime issueDate;
                issueDate = default(DateTime);
                DateTime.TryParse(dateText, out issueDate);
                // daysLeft is ValidDays minus the whole days since issue, clamped at 0. With
                // ValidDays 30, an issue 20 days ago leaves 10, which is below 14, so the label
                // turns Alert. An issue 10 days ago leaves 20 and uses Palette.Default. An
                // unparsed date clamps to 0.
                int daysLeft = global::App.Scoring.AuditData.ValidDays - (DateTime.Now - issueDate).Days;
                if (daysLeft < 0) {
                    daysLeft = 0;
                }
                expiryText = expiryText + issueDate.ToShortDateString().Replace(StringTable.CachedText97(), StringTable.CachedText100()) + StringTable.CachedText772() + daysLeft.ToString() + StringTable.CachedText773();
                if (daysLeft < 14) {
                    lblExpiry.ForeColor = global::App.Scoring.Palette.Alert;
                }
                else {
                    lblExpiry.ForeColor = global::App.Scoring.Palette.Default;
                }
                lblExpiry.Text = expiryText;
            }
            // The title is rebuilt on every refresh from the audit row's company name and audit
            // id, so edits made in a sub-form show here once it closes.
            lblTitle.Text = auditRow[StringTable.CachedText182()].ToString() + global::App.Scoring.LineBreaks.NewLine + StringTable.CachedText774() + auditRow[StringTable.CachedText185()].ToString();
            // Columns are grouped by name prefix, and the first matching prefix wins, so the order
            // of these branches matters if one prefix begins another. The three checklist groups
            // start false and become complete on a single qualifying column. The information
            // groups and the hazard assessment group start true and fail on a single offending column.
            for (int i = 0; i < global::App.Scoring.AuditData.Data.Tables[StringTable.CachedText14()].Columns.Count; i++) {
                string columnName = global::App.Scoring.AuditData.Data.Tables[StringTable.CachedText14()].Columns[i].ColumnName;
                // informationRow[i] pairs by index with Columns[i]. Values are trimmed, so a cell
                // holding only spaces is compared in its trimmed form.
                string value = informationRow[i].ToString().Trim();
                if (columnName.StartsWith(StringTable.CachedText775())) {
                    if (value == StringTable.CachedText4()) {
                        auditorComplete = false;
                    }
                }
                else if (columnName.StartsWith(StringTable.CachedText776())) {
                    if (value == StringTable.CachedText4()) {
                        companyComplete = false;
                    }
                }
                else if (columnName.StartsWith(StringTable.CachedText777())) {
                    // The PPE group is complete when its CachedText240 column holds anything other
                    // than the CachedText4 value, or when any other PPE column equals
                    // CachedText26.
                    if (columnName == StringTable.CachedText240()) {
                        if (value != StringTable.CachedText4()) {
                            ppeComplete = true;
                        }
                    }
                    else if (value == StringTable.CachedText26()) {
                        ppeComplete = true;
                    }
                }
                else if (columnName.StartsWith(StringTable.CachedText364())) {
                    // The two list groups reverse the PPE roles. Their named column must equal
                    // CachedText26, while any other column in the group only needs a value other
                    // than CachedText4.
                    if (columnName == StringTable.CachedText251()) {
                        if (value == StringTable.CachedText26()) {
                            firstListComplete = true;
                        }
                    }
                    else if (value != StringTable.CachedText4()) {
                        firstListComplete = true;
                    }
                }
                else if (columnName.StartsWith(StringTable.CachedText362())) {
                    if (columnName == StringTable.CachedText257()) {
                        if (value == StringTable.CachedText26()) {
                            secondListComplete = true;
                        }
                    }
                    else if (value != StringTable.CachedText4()) {
                        secondListComplete = true;
                    }
                }
                else if (columnName.StartsWith(StringTable.CachedText778())) {
                    // A single hazard column that does not equal CachedText26 is enough to mark
                    // the hazard assessment incomplete.
                    if (value != StringTable.CachedText26()) {
                        hazardAssessmentComplete = false;
                    }
                }
            }
            // Audit information needs two cells, one from each table, whose trimmed text is
            // exactly 10 characters long, plus a third cell that is not the CachedText4 value. A
            // value of 9 or 11 characters fails.
            if (auditRow[StringTable.CachedText190()].ToString().Trim().Length != 10 || informationRow[StringTable.CachedText191()].ToString().Trim().Length != 10 || auditRow[StringTable.CachedText194()].ToString().Trim() == StringTable.CachedText4()) {
                allComplete = false;
                btnAuditInformation.BackColor = global::App.Scoring.Palette.Alert;
            }
            else {
                btnAuditInformation.BackColor = global::App.Scoring.Palette.Complete;
            }
            // This audit-row cell also counts toward the company section, in addition to the
            // information-row columns checked above.
            if (auditRow[StringTable.CachedText206()].ToString().Trim() == StringTable.CachedText4()) {
                companyComplete = false;
            }
            // Every section from here on folds into allComplete, so one Alert button is enough to
            // mark the whole audit incomplete.
            if (!companyComplete) {
                allComplete = false;
                btnCompanyInformation.BackColor = global::App.Scoring.Palette.Alert;
            }
            else {
                btnCompanyInformation.BackColor = global::App.Scoring.Palette.Complete;
            }
            if (!auditorComplete) {
                allComplete = false;
                btnAuditorInformation.BackColor = global::App.Scoring.Palette.Alert;
            }
            else {
                btnAuditorInformation.BackColor = global::App.Scoring.Palette.Complete;
            }
            if (!ppeComplete) {
                allComplete = false;
                btnPPE.BackColor = global::App.Scoring.Palette.Alert;
            }
            else {
                btnPPE.BackColor = global::App.Scoring.Palette.Complete;
            }
            if (!firstListComplete) {
                allComplete = false;
                btnFirstList.BackColor = global::App.Scoring.Palette.Alert;
            }
            else {
                btnFirstList.BackColor = global::App.Scoring.Palette.Complete;
            }
            if (!secondListComplete) {
                allComplete = false;
                btnSecondList.BackColor = global::App.Scoring.Palette.Alert;
            }
            else {
                btnSecondList.BackColor = global::App.Scoring.Palette.Complete;
            }
            if (!hazardAssessmentComplete) {
                allComplete = false;
                btnAuditHeader.BackColor = global::App.Scoring.Palette.Alert;
            }
            else {
                btnAuditHeader.BackColor = global::App.Scoring.Palette.Complete;
            }
            if (auditRow[StringTable.CachedText209()].ToString().Trim() == StringTable.CachedText4()) {
                allComplete = false;
                btnNotes.BackColor = global::App.Scoring.Palette.Alert;
            }
            else {
                btnNotes.BackColor = global::App.Scoring.Palette.Complete;
            }
            // Any row in the CachedText20 table that matches this company, this audit and the
            // CachedText779 condition leaves questions incomplete. The second Select argument is a
            // sort order and does not change the count.
            if (global::App.Scoring.AuditData.Data.Tables[StringTable.CachedText20()].Select(StringTable.CachedText73() + global::App.Scoring.AuditData.CompanyId + StringTable.CachedText74() + global::App.Scoring.AuditData.AuditId + StringTable.CachedText779(), StringTable.CachedText284()).Length != 0) {
                allComplete = false;
                btnQuestions.BackColor = global::App.Scoring.Palette.Alert;
            }
            else {
                btnQuestions.BackColor = global::App.Scoring.Palette.Complete;
            }
            // Interviews fail on matching rows in the same table under the CachedText780
            // condition. Failing that, they fail on any row in the CachedText27 table that matches
            // a fixed filter using neither the company id nor the audit id.
            if (global::App.Scoring.AuditData.Data.Tables[StringTable.CachedText20()].Select(StringTable.CachedText73() + global::App.Scoring.AuditData.CompanyId + StringTable.CachedText74() + global::App.Scoring.AuditData.AuditId + StringTable.CachedText780(), StringTable.CachedText284()).Length != 0) {
                allComplete = false;
                btnInterviews.BackColor = global::App.Scoring.Palette.Alert;
            }
            else if (global::App.Scoring.AuditData.Data.Tables[StringTable.CachedText27()].Select(StringTable.CachedText781()).Length != 0) {
                allComplete = false;
                btnInterviews.BackColor = global::App.Scoring.Palette.Alert;
            }
            else {
                btnInterviews.BackColor = global::App.Scoring.Palette.Complete;
            }
            // Deficiencies use the same company and audit filter with the CachedText782 condition.
            if (global::App.Scoring.AuditData.Data.Tables[StringTable.CachedText20()].Select(StringTable.CachedText73() + global::App.Scoring.AuditData.CompanyId + StringTable.CachedText74() + global::App.Scoring.AuditData.AuditId + StringTable.CachedText782(), StringTable.CachedText284()).Length != 0) {
                allComplete = false;
                btnDeficiencies.BackColor = global::App.Scoring.Palette.Alert;
            }
            else {
                btnDeficiencies.BackColor = global::App.Scoring.Palette.Complete;
            }
            if (allComplete) {
                lblStatus.BackColor = global::App.Scoring.Palette.Complete;
                lblStatus.Text = StringTable.CachedText783();
            }
            else {
                lblStatus.BackColor = global::App.Scoring.Palette.Alert;
                lblStatus.Text = StringTable.CachedText784();
            }
            // The score label turns Alert when the CachedText78 cell equals CachedText39 and
            // Complete otherwise. Both variants show the CachedText103 cell between a prefix and
            // the same suffix, independent of allComplete.
            if (auditRow[StringTable.CachedText78()].ToString() == StringTable.CachedText39()) {
                lblScore.Text = StringTable.CachedText785() + auditRow[StringTable.CachedText103()].ToString() + StringTable.CachedText786();
                lblScore.BackColor = global::App.Scoring.Palette.Alert;
            }
            else {
                lblScore.Text = StringTable.CachedText787() + auditRow[StringTable.CachedText103()].ToString() + StringTable.CachedText786();
                lblScore.BackColor = global::App.Scoring.Palette.Complete;
            }
        }

        /// <summary>
        /// Adds each listed column that the table lacks and leaves existing ones untouched, so it
        /// can run on every load. Columns.Add(string) creates a string-typed column, and a name
        /// repeated in the list is added only once.
        /// </summary>
        private void EnsureColumns(DataTable table, string[] columnNames) {
            foreach (string columnName in columnNames) {
                if (!table.Columns.Contains(columnName)) {
                    table.Columns.Add(columnName);
                }
            }
        }

        /// <summary>
        /// Makes sure the detail, element comment and information tables exist with their expected
        /// columns, even when the loaded XML lacked them. It seeds the element comments from the
        /// source table once, and keeps the information table at exactly one row, which
        /// RefreshStatus relies on.
        /// </summary>
        private void EnsureTables() {
            if (!global::App.Scoring.AuditData.Data.Tables.Contains(StringTable.CachedText147())) {
                global::App.Scoring.AuditData.Data.Tables.Add(StringTable.CachedText147());
            }
            DataTable detailTable = global::App.Scoring.AuditData.Data.Tables[StringTable.CachedText147()];
            this.EnsureColumns(detailTable, new string[]{StringTable.CachedText40(), StringTable.CachedText41(), StringTable.CachedText150(), StringTable.CachedText152(), StringTable.CachedText155(), StringTable.CachedText156()});
            if (!global::App.Scoring.AuditData.Data.Tables.Contains(StringTable.CachedText285())) {
                global::App.Scoring.AuditData.Data.Tables.Add(StringTable.CachedText285());
            }
            DataTable elementCommentsTable = global::App.Scoring.AuditData.Data.Tables[StringTable.CachedText285()];
            this.EnsureColumns(elementCommentsTable, new string[]{StringTable.CachedText40(), StringTable.CachedText89()});
            // The element comments table is filled only the first time, so rows that are already saved are
            // never regenerated or duplicated.
            if (elementCommentsTable.Rows.Count == 0) {
                // Source rows for this company and audit are indexed by their CachedText76 number.
                // If two rows share a number, the later row's value replaces the earlier one.
                DataRow[] sourceRows = global::App.Scoring.AuditData.Data.Tables[StringTable.CachedText72()].Select(StringTable.CachedText73() + global::App.Scoring.AuditData.CompanyId + StringTable.CachedText74() + global::App.Scoring.AuditData.AuditId + StringTable.CachedText54());
                Hashtable valuesByNumber = new Hashtable();
                foreach (DataRow sourceRow in sourceRows) {
                    valuesByNumber[sourceRow[StringTable.CachedText76()].ToString()] = sourceRow[StringTable.CachedText89()].ToString();
                }
                DataRow[] rows = global::App.Scoring.AuditData.Data.Tables[StringTable.CachedText72()].Select(StringTable.CachedText73() + global::App.Scoring.AuditData.CompanyId + StringTable.CachedText74() + global::App.Scoring.AuditData.AuditId + StringTable.CachedText54());
                // Comment rows are numbered 1..N from the count of source rows, not from their own
                // numbers. A number with no source row leaves the value null in the Hashtable, so
                // the cell stays empty.
                for (int i = 0; i < rows.Length; i++) {
                    DataRow newRow = elementCommentsTable.NewRow();
                    newRow[0] = (i + 1).ToString();
                    newRow[1] = valuesByNumber[(i + 1).ToString()];
                    elementCommentsTable.Rows.Add(newRow);
                }
            }
            if (!global::App.Scoring.AuditData.Data.Tables.Contains(StringTable.CachedText14())) {
                global::App.Scoring.AuditData.Data.Tables.Add(StringTable.CachedText14());
            }
            DataTable informationTable = global::App.Scoring.AuditData.Data.Tables[StringTable.CachedText14()];
            this.EnsureColumns(informationTable, new string[]{StringTable.CachedText417(), StringTable.CachedText418(), StringTable.CachedText419(), StringTable.CachedText420(), StringTable.CachedText421(), StringTable.CachedText422(), StringTable.CachedText423(), StringTable.CachedText424(), StringTable.CachedText15(), StringTable.CachedText172(), StringTable.CachedText425(), StringTable.CachedText426(), StringTable.CachedText164(), StringTable.CachedText337(), StringTable.CachedText338(), StringTable.CachedText339(), StringTable.CachedText191(), StringTable.CachedText212(), StringTable.CachedText214(), StringTable.CachedText216(), StringTable.CachedText218(), StringTable.CachedText220(), StringTable.CachedText222(), StringTable.CachedText224(), StringTable.CachedText226(), StringTable.CachedText228(), StringTable.CachedText230(), StringTable.CachedText232(), StringTable.CachedText234(), StringTable.CachedText236(), StringTable.CachedText238(), StringTable.CachedText240(), StringTable.CachedText243(), StringTable.CachedText253(), StringTable.CachedText251(), StringTable.CachedText259(), StringTable.CachedText257(), StringTable.CachedText323(), StringTable.CachedText324()});
            // The information table is kept at exactly one row. A new row is seeded with the
            // CachedText4 value in every column so RefreshStatus reads a value rather than DBNull.
            // More than one row ends the program.
            if (informationTable.Rows.Count == 0) {
                DataRow newRow = informationTable.NewRow();
                for (int i = 0; i < informationTable.Columns.Count; i++) {
                    newRow[i] = StringTable.CachedText4();
                }
                informationTable.Rows.Add(newRow);
                return;
            } else if (informationTable.Rows.Count > 1) {
                global::App.Scoring.ErrorReporter.ShowErrorAndExit(StringTable.CachedText788());
                return;
            }
        }

        private void btnClose_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Each section handler follows one pattern: hide and disable this form, run the editor
        /// modally, then call RefreshStatus before showing the form again. The buttons then reflect
        /// whatever the editor changed.
        /// </summary>
        private void btnQuestions_Click(object sender, EventArgs e) {
            Visible = false;
            Enabled = false;
            new frmQuestions().ShowDialog();
            this.RefreshStatus();
            Enabled = true;
            Visible = true;
        }

        private void btnInterviews_Click(object sender, EventArgs e) {
            Visible = false;
            Enabled = false;
            new frmInterviews().ShowDialog();
            this.RefreshStatus();
            Enabled = true;
            Visible = true;
        }

        private void btnDeficiencies_Click(object sender, EventArgs e) {
            Visible = false;
            Enabled = false;
            new frmDeficiencies(0).ShowDialog();
            this.RefreshStatus();
            Enabled = true;
            Visible = true;
        }

        /// <summary>
        /// Disables the form for the whole export. The suggested name is the company name run
        /// through SafeFileName plus a fixed suffix, in the desktop folder. Any dialog result other
        /// than Cancel goes ahead.
        /// </summary>
        private void btnExportReport_Click(object sender, EventArgs e) {
            Enabled = false;
            string desktopPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
            dlgSaveReport.InitialDirectory = desktopPath;
            string baseName = global::App.Scoring.AuditData.SafeFileName(global::App.Scoring.AuditData.CompanyName);
            dlgSaveReport.FileName = baseName + StringTable.CachedText789();
            if (dlgSaveReport.ShowDialog() != DialogResult.Cancel) {
                // Refresh and DoEvents paint the banner before ExportDetailed runs on the UI
                // thread, and clear it again afterwards, because the export blocks message
                // processing while it runs.
                lblExporting.Visible = true;
                Refresh();
                Application.DoEvents();
                global::App.Scoring.ReportExporter.ExportDetailed(dlgSaveReport.FileName);
                lblExporting.Visible = false;
                Refresh();
                Application.DoEvents();
            }
            Enabled = true;
        }

        /// <summary>
        /// AppSession is reset before the notebox opens and again afterwards, so NoteChanged
        /// reflects only this dialog and no note state carries into the next one. The note is
        /// written back to the audit row only when it changed, and the editable flag goes to the
        /// notebox unchanged.
        /// </summary>
        private void btnNotes_Click(object sender, EventArgs e) {
            Visible = false;
            Enabled = false;
            global::App.Scoring.AppSession.Reset();
            DataRow auditRow = global::App.Scoring.AuditData.Data.Tables[StringTable.CachedText71()].Select()[0];
            new frmNotebox(StringTable.CachedText790(), auditRow[StringTable.CachedText209()].ToString().Trim(), global::App.Scoring.AuditData.IsEditable).ShowDialog();
            if (global::App.Scoring.AppSession.NoteChanged()) {
                auditRow[StringTable.CachedText209()] = global::App.Scoring.AppSession.NoteText();
            }
            global::App.Scoring.AppSession.Reset();
            this.RefreshStatus();
            Enabled = true;
            Visible = true;
        }

        private void btnCompanyInformation_Click(object sender, EventArgs e) {
            Visible = false;
            Enabled = false;
            new frmCompanyInformation().ShowDialog();
            this.RefreshStatus();
            Enabled = true;
            Visible = true;
        }

        private void btnAuditorInformation_Click(object sender, EventArgs e) {
            Visible = false;
            Enabled = false;
            new frmAuditorInformation().ShowDialog();
            this.RefreshStatus();
            Enabled = true;
            Visible = true;
        }

        private void tmrStartup_Tick(object sender, EventArgs e) {
            // Stopping first keeps the 1 ms timer from firing again while the dialogs below pump
            // messages.
            tmrStartup.Stop();
            // The version check comes before the file is opened, so an out-of-date program never
            // loads an audit. Either failure closes the form, enabled first: Mono ignores Close on a
            // disabled form.
            if (!this.CheckVersion() || !this.OpenAuditFile()) {
                Enabled = true;
                Close();
                return;
            }
            // EnsureTables must run before RefreshStatus, which indexes the first information row.
            // IsLoaded is set only after both have finished.
            this.EnsureTables();
            this.RefreshStatus();
            global::App.Scoring.AuditData.IsLoaded = true;
            Enabled = true;
        }

        private void btnPPE_Click(object sender, EventArgs e) {
            Visible = false;
            Enabled = false;
            new frmPPE().ShowDialog();
            this.RefreshStatus();
            Enabled = true;
            Visible = true;
        }

        /// <summary>
        /// Both list buttons open the same frmList. They are told apart by the column prefix that
        /// RefreshStatus also uses to judge their completeness.
        /// </summary>
        private void btnFirstList_Click(object sender, EventArgs e) {
            Visible = false;
            Enabled = false;
            new frmList(StringTable.CachedText364()).ShowDialog();
            this.RefreshStatus();
            Enabled = true;
            Visible = true;
        }

        private void btnSecondList_Click(object sender, EventArgs e) {
            Visible = false;
            Enabled = false;
            new frmList(StringTable.CachedText362()).ShowDialog();
            this.RefreshStatus();
            Enabled = true;
            Visible = true;
        }

        private void btnAuditInformation_Click(object sender, EventArgs e) {
            Visible = false;
            Enabled = false;
            new frmAuditInformation().ShowDialog();
            this.RefreshStatus();
            Enabled = true;
            Visible = true;
        }

        /// <summary>
        /// This button's color comes from the hazard assessment columns checked in RefreshStatus.
        /// </summary>
        private void btnAuditHeader_Click(object sender, EventArgs e) {
            Visible = false;
            Enabled = false;
            new AuditHeaderForm().ShowDialog();
            this.RefreshStatus();
            Enabled = true;
            Visible = true;
        }

        /// <summary>
        /// Follows the same flow as the detailed export, with a different suggested file suffix and
        /// a call to ExportSummary.
        /// </summary>
        private void picSummaryReport_Click(object sender, EventArgs e) {
            Enabled = false;
            string desktopPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
            dlgSaveReport.InitialDirectory = desktopPath;
            string baseName = global::App.Scoring.AuditData.SafeFileName(global::App.Scoring.AuditData.CompanyName);
            dlgSaveReport.FileName = baseName + StringTable.CachedText791();
            if (dlgSaveReport.ShowDialog() != DialogResult.Cancel) {
                lblExporting.Visible = true;
                Refresh();
                Application.DoEvents();
                global::App.Scoring.ReportExporter.ExportSummary(dlgSaveReport.FileName);
                lblExporting.Visible = false;
                Refresh();
                Application.DoEvents();
            }
            Enabled = true;
        }

        /// <summary>
        /// The enter and leave handlers swap between the hover and normal icons. The leave image
        /// matches the one set in InitializeComponent.
        /// </summary>
        private void picSummaryReport_MouseEnter(object sender, EventArgs e) {
            picSummaryReport.Image = global::App.Scoring.IconSet.ReportIconHover();
        }

        private void picSummaryReport_MouseLeave(object sender, EventArgs e) {
            picSummaryReport.Image = global::App.Scoring.IconSet.ReportIcon();
        }

        private void picAbout_MouseEnter(object sender, EventArgs e) {
            picAbout.Image = global::App.Scoring.IconSet.AboutIconHover();
        }

        private void picAbout_MouseLeave(object sender, EventArgs e) {
            picAbout.Image = global::App.Scoring.IconSet.AboutIcon();
        }

        /// <summary>
        /// No status refresh follows the About dialog, so the section buttons keep their colors.
        /// </summary>
        private void picAbout_Click(object sender, EventArgs e) {
            Visible = false;
            Enabled = false;
            new frmAbout().ShowDialog();
            Enabled = true;
            Visible = true;
        }

        /// <summary>
        /// Disposes the designer container, which owns the startup timer and the tooltip, before
        /// the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed-size layout: three step panels, a status panel holding the export
        /// button and score label, colored bars, and the close and about controls. AutoScaleMode is
        /// None and fonts use pixel units, so positions are not rescaled. lblExporting is added
        /// first and sits on top, the startup timer gets a 1 ms interval, and KeyPreview is on.
        /// </summary>
        void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            btnClose = new Button();
            btnInterviews = new Button();
            btnDeficiencies = new Button();
            btnQuestions = new Button();
            btnNotes = new Button();
            btnCompanyInformation = new Button();
            btnAuditorInformation = new Button();
            lblStatus = new Label();
            btnExportReport = new Button();
            dlgSaveReport = new SaveFileDialog();
            picLogo = new PictureBox();
            lblTopBar = new Label();
            lblTitle = new Label();
            pnlInformation = new Panel();
            lblInfoStep3 = new Label();
            lblInfoStep2 = new Label();
            lblInfoStep1 = new Label();
            btnAuditInformation = new Button();
            pnlAudit = new Panel();
            picSummaryReport = new PictureBox();
            lblAuditStep4 = new Label();
            lblAuditStep3 = new Label();
            lblAuditStep2 = new Label();
            lblAuditStep1 = new Label();
            pnlStatus = new Panel();
            lblScore = new Label();
            lblInformationHeader = new Label();
            lblAuditHeader = new Label();
            lblStatusHeader = new Label();
            lblExporting = new Label();
            tmrStartup = new Timer(components);
            lblChecklistStep3 = new Label();
            btnPPE = new Button();
            btnFirstList = new Button();
            btnSecondList = new Button();
            lblChecklistHeader = new Label();
            pnlChecklist = new Panel();
            btnAuditHeader = new Button();
            lblChecklistStep4 = new Label();
            lblChecklistStep2 = new Label();
            lblChecklistStep1 = new Label();
            lblMiddleBar = new Label();
            lblBottomBar = new Label();
            lblExpiry = new Label();
            toolTip = new ToolTip(components);
            picAbout = new PictureBox();
            ((System.ComponentModel.ISupportInitialize) picLogo).BeginInit();
            pnlInformation.SuspendLayout();
            pnlAudit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) picSummaryReport).BeginInit();
            pnlStatus.SuspendLayout();
            pnlChecklist.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) picAbout).BeginInit();
            SuspendLayout();
            btnClose.AutoSize = true;
            btnClose.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnClose.BackColor = Color.FromArgb(30, 114, 196);
            btnClose.Cursor = Cursors.Hand;
            btnClose.FlatStyle = FlatStyle.Flat;
            btnClose.ForeColor = Color.FromArgb(250, 250, 250);
            btnClose.Location = new Point(565, 334);
            btnClose.Name = StringTable.CachedText675();
            btnClose.Size = new Size(95, 26);
            btnClose.TabIndex = 13;
            btnClose.Text = StringTable.CachedText676();
            btnClose.UseMnemonic = false;
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += new EventHandler(this.btnClose_Click);
            btnInterviews.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnInterviews.BackColor = Color.FromArgb(30, 114, 196);
            btnInterviews.Cursor = Cursors.Hand;
            btnInterviews.FlatStyle = FlatStyle.Flat;
            btnInterviews.ForeColor = Color.FromArgb(250, 250, 250);
            btnInterviews.Location = new Point(28, 35);
            btnInterviews.Name = StringTable.CachedText792();
            btnInterviews.Size = new Size(103, 26);
            btnInterviews.TabIndex = 3;
            btnInterviews.Text = StringTable.CachedText793();
            btnInterviews.UseVisualStyleBackColor = false;
            btnInterviews.Click += new EventHandler(this.btnInterviews_Click);
            btnDeficiencies.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnDeficiencies.BackColor = Color.FromArgb(30, 114, 196);
            btnDeficiencies.Cursor = Cursors.Hand;
            btnDeficiencies.FlatStyle = FlatStyle.Flat;
            btnDeficiencies.ForeColor = Color.FromArgb(250, 250, 250);
            btnDeficiencies.Location = new Point(28, 67);
            btnDeficiencies.Name = StringTable.CachedText670();
            btnDeficiencies.Size = new Size(129, 26);
            btnDeficiencies.TabIndex = 5;
            btnDeficiencies.Text = StringTable.CachedText794();
            btnDeficiencies.UseVisualStyleBackColor = false;
            btnDeficiencies.Click += new EventHandler(this.btnDeficiencies_Click);
            btnQuestions.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnQuestions.BackColor = Color.FromArgb(30, 114, 196);
            btnQuestions.Cursor = Cursors.Hand;
            btnQuestions.FlatStyle = FlatStyle.Flat;
            btnQuestions.ForeColor = Color.FromArgb(250, 250, 250);
            btnQuestions.Location = new Point(28, 3);
            btnQuestions.Name = StringTable.CachedText795();
            btnQuestions.Size = new Size(129, 26);
            btnQuestions.TabIndex = 1;
            btnQuestions.Text = StringTable.CachedText796();
            btnQuestions.UseVisualStyleBackColor = false;
            btnQuestions.Click += new EventHandler(this.btnQuestions_Click);
            btnNotes.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnNotes.BackColor = Color.FromArgb(30, 114, 196);
            btnNotes.Cursor = Cursors.Hand;
            btnNotes.FlatStyle = FlatStyle.Flat;
            btnNotes.ForeColor = Color.FromArgb(250, 250, 250);
            btnNotes.Location = new Point(28, 99);
            btnNotes.Name = StringTable.CachedText797();
            btnNotes.Size = new Size(129, 26);
            btnNotes.TabIndex = 7;
            btnNotes.Text = StringTable.CachedText798();
            btnNotes.UseVisualStyleBackColor = false;
            btnNotes.Click += new EventHandler(this.btnNotes_Click);
            btnCompanyInformation.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnCompanyInformation.BackColor = Color.FromArgb(30, 114, 196);
            btnCompanyInformation.Cursor = Cursors.Hand;
            btnCompanyInformation.FlatStyle = FlatStyle.Flat;
            btnCompanyInformation.ForeColor = Color.FromArgb(250, 250, 250);
            btnCompanyInformation.Location = new Point(28, 35);
            btnCompanyInformation.Name = StringTable.CachedText799();
            btnCompanyInformation.Size = new Size(174, 26);
            btnCompanyInformation.TabIndex = 3;
            btnCompanyInformation.Text = StringTable.CachedText800();
            btnCompanyInformation.UseVisualStyleBackColor = false;
            btnCompanyInformation.Click += new EventHandler(this.btnCompanyInformation_Click);
            btnAuditorInformation.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnAuditorInformation.BackColor = Color.FromArgb(30, 114, 196);
            btnAuditorInformation.Cursor = Cursors.Hand;
            btnAuditorInformation.FlatStyle = FlatStyle.Flat;
            btnAuditorInformation.ForeColor = Color.FromArgb(250, 250, 250);
            btnAuditorInformation.Location = new Point(28, 67);
            btnAuditorInformation.Name = StringTable.CachedText801();
            btnAuditorInformation.Size = new Size(174, 26);
            btnAuditorInformation.TabIndex = 5;
            btnAuditorInformation.Text = StringTable.CachedText802();
            btnAuditorInformation.UseVisualStyleBackColor = false;
            btnAuditorInformation.Click += new EventHandler(this.btnAuditorInformation_Click);
            lblStatus.BackColor = Color.FromArgb(0, 84, 166);
            lblStatus.BorderStyle = BorderStyle.FixedSingle;
            lblStatus.ForeColor = Color.FromArgb(250, 250, 250);
            lblStatus.Location = new Point(3, 4);
            lblStatus.Name = StringTable.CachedText803();
            lblStatus.Size = new Size(192, 24);
            lblStatus.TabIndex = 0;
            lblStatus.Text = StringTable.CachedText804();
            lblStatus.TextAlign = ContentAlignment.MiddleCenter;
            btnExportReport.AutoSize = true;
            btnExportReport.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnExportReport.BackColor = Color.FromArgb(30, 114, 196);
            btnExportReport.Cursor = Cursors.Hand;
            btnExportReport.FlatStyle = FlatStyle.Flat;
            btnExportReport.ForeColor = Color.FromArgb(250, 250, 250);
            btnExportReport.Location = new Point(392, 3);
            btnExportReport.Name = StringTable.CachedText805();
            btnExportReport.Size = new Size(192, 26);
            btnExportReport.TabIndex = 2;
            btnExportReport.Text = StringTable.CachedText806();
            btnExportReport.UseVisualStyleBackColor = false;
            btnExportReport.Click += new EventHandler(this.btnExportReport_Click);
            dlgSaveReport.DefaultExt = StringTable.CachedText807();
            dlgSaveReport.Filter = StringTable.CachedText808();
            dlgSaveReport.RestoreDirectory = true;
            dlgSaveReport.Title = StringTable.CachedText809();
            picLogo.Image = global::App.Scoring.IconSet.Logo();
            picLogo.Location = new Point(1, 0);
            picLogo.Margin = new Padding(3, 3, 3, 10);
            picLogo.Name = StringTable.CachedText810();
            picLogo.Size = new Size(224, 100);
            picLogo.SizeMode = PictureBoxSizeMode.StretchImage;
            picLogo.TabIndex = 195;
            picLogo.TabStop = false;
            lblTopBar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblTopBar.BackColor = Color.FromArgb(0, 84, 166);
            lblTopBar.Location = new Point(0, 0);
            lblTopBar.Name = StringTable.CachedText811();
            lblTopBar.Size = new Size(672, 8);
            lblTopBar.TabIndex = 0;
            lblTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblTitle.Font = new Font(StringTable.CachedText306(), 18, FontStyle.Bold, GraphicsUnit.Pixel);
            lblTitle.Location = new Point(226, 8);
            lblTitle.Margin = new Padding(0);
            lblTitle.Name = StringTable.CachedText812();
            lblTitle.Size = new Size(445, 72);
            lblTitle.TabIndex = 1;
            lblTitle.TextAlign = ContentAlignment.TopCenter;
            pnlInformation.AutoSize = true;
            pnlInformation.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlInformation.BackColor = Color.WhiteSmoke;
            pnlInformation.BorderStyle = BorderStyle.FixedSingle;
            pnlInformation.Controls.Add(lblInfoStep3);
            pnlInformation.Controls.Add(lblInfoStep2);
            pnlInformation.Controls.Add(lblInfoStep1);
            pnlInformation.Controls.Add(btnAuditInformation);
            pnlInformation.Controls.Add(btnCompanyInformation);
            pnlInformation.Controls.Add(btnAuditorInformation);
            pnlInformation.Location = new Point(12, 127);
            pnlInformation.Name = StringTable.CachedText813();
            pnlInformation.Size = new Size(207, 98);
            pnlInformation.TabIndex = 4;
            lblInfoStep3.AutoSize = true;
            lblInfoStep3.Font = new Font(StringTable.CachedText306(), 12, FontStyle.Regular, GraphicsUnit.Pixel);
            lblInfoStep3.Location = new Point(5, 72);
            lblInfoStep3.Name = StringTable.CachedText698();
            lblInfoStep3.Size = new Size(17, 14);
            lblInfoStep3.TabIndex = 4;
            lblInfoStep3.Text = StringTable.CachedText814();
            lblInfoStep2.AutoSize = true;
            lblInfoStep2.Font = new Font(StringTable.CachedText306(), 12, FontStyle.Regular, GraphicsUnit.Pixel);
            lblInfoStep2.Location = new Point(5, 41);
            lblInfoStep2.Name = StringTable.CachedText815();
            lblInfoStep2.Size = new Size(19, 14);
            lblInfoStep2.TabIndex = 2;
            lblInfoStep2.Text = StringTable.CachedText816();
            lblInfoStep1.AutoSize = true;
            lblInfoStep1.Font = new Font(StringTable.CachedText306(), 12, FontStyle.Regular, GraphicsUnit.Pixel);
            lblInfoStep1.Location = new Point(5, 10);
            lblInfoStep1.Name = StringTable.CachedText817();
            lblInfoStep1.Size = new Size(19, 14);
            lblInfoStep1.TabIndex = 0;
            lblInfoStep1.Text = StringTable.CachedText818();
            btnAuditInformation.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnAuditInformation.BackColor = Color.FromArgb(30, 114, 196);
            btnAuditInformation.Cursor = Cursors.Hand;
            btnAuditInformation.FlatStyle = FlatStyle.Flat;
            btnAuditInformation.ForeColor = Color.FromArgb(250, 250, 250);
            btnAuditInformation.Location = new Point(28, 3);
            btnAuditInformation.Name = StringTable.CachedText819();
            btnAuditInformation.Size = new Size(174, 26);
            btnAuditInformation.TabIndex = 1;
            btnAuditInformation.Text = StringTable.CachedText820();
            btnAuditInformation.UseVisualStyleBackColor = false;
            btnAuditInformation.Click += new EventHandler(this.btnAuditInformation_Click);
            pnlAudit.AutoSize = true;
            pnlAudit.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlAudit.BackColor = Color.WhiteSmoke;
            pnlAudit.BorderStyle = BorderStyle.FixedSingle;
            pnlAudit.Controls.Add(picSummaryReport);
            pnlAudit.Controls.Add(lblAuditStep4);
            pnlAudit.Controls.Add(lblAuditStep3);
            pnlAudit.Controls.Add(lblAuditStep2);
            pnlAudit.Controls.Add(lblAuditStep1);
            pnlAudit.Controls.Add(btnQuestions);
            pnlAudit.Controls.Add(btnInterviews);
            pnlAudit.Controls.Add(btnDeficiencies);
            pnlAudit.Controls.Add(btnNotes);
            pnlAudit.Location = new Point(225, 127);
            pnlAudit.Margin = new Padding(3, 3, 3, 10);
            pnlAudit.Name = StringTable.CachedText821();
            pnlAudit.Size = new Size(162, 130);
            pnlAudit.TabIndex = 6;
            picSummaryReport.Cursor = Cursors.Hand;
            picSummaryReport.Image = global::App.Scoring.IconSet.ReportIcon();
            picSummaryReport.Location = new Point(131, 35);
            picSummaryReport.Name = StringTable.CachedText822();
            picSummaryReport.Size = new Size(26, 26);
            picSummaryReport.SizeMode = PictureBoxSizeMode.CenterImage;
            picSummaryReport.TabIndex = 198;
            picSummaryReport.TabStop = false;
            toolTip.SetToolTip(picSummaryReport, StringTable.CachedText823());
            picSummaryReport.Click += new EventHandler(this.picSummaryReport_Click);
            picSummaryReport.MouseEnter += new EventHandler(this.picSummaryReport_MouseEnter);
            picSummaryReport.MouseLeave += new EventHandler(this.picSummaryReport_MouseLeave);
            lblAuditStep4.AutoSize = true;
            lblAuditStep4.Font = new Font(StringTable.CachedText306(), 12, FontStyle.Regular, GraphicsUnit.Pixel);
            lblAuditStep4.Location = new Point(3, 105);
            lblAuditStep4.Name = StringTable.CachedText824();
            lblAuditStep4.Size = new Size(19, 14);
            lblAuditStep4.TabIndex = 6;
            lblAuditStep4.Text = StringTable.CachedText825();
            lblAuditStep3.AutoSize = true;
            lblAuditStep3.Font = new Font(StringTable.CachedText306(), 12, FontStyle.Regular, GraphicsUnit.Pixel);
            lblAuditStep3.Location = new Point(3, 71);
            lblAuditStep3.Name = StringTable.CachedText826();
            lblAuditStep3.Size = new Size(17, 14);
            lblAuditStep3.TabIndex = 4;
            lblAuditStep3.Text = StringTable.CachedText814();
            lblAuditStep2.AutoSize = true;
            lblAuditStep2.Font = new Font(StringTable.CachedText306(), 12, FontStyle.Regular, GraphicsUnit.Pixel);
            lblAuditStep2.Location = new Point(3, 40);
            lblAuditStep2.Name = StringTable.CachedText827();
            lblAuditStep2.Size = new Size(19, 14);
            lblAuditStep2.TabIndex = 2;
            lblAuditStep2.Text = StringTable.CachedText816();
            lblAuditStep1.AutoSize = true;
            lblAuditStep1.Font = new Font(StringTable.CachedText306(), 12, FontStyle.Regular, GraphicsUnit.Pixel);
            lblAuditStep1.Location = new Point(3, 9);
            lblAuditStep1.Name = StringTable.CachedText828();
            lblAuditStep1.Size = new Size(19, 14);
            lblAuditStep1.TabIndex = 0;
            lblAuditStep1.Text = StringTable.CachedText818();
            pnlStatus.AutoSize = true;
            pnlStatus.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlStatus.BackColor = Color.WhiteSmoke;
            pnlStatus.BorderStyle = BorderStyle.FixedSingle;
            pnlStatus.Controls.Add(lblStatus);
            pnlStatus.Controls.Add(btnExportReport);
            pnlStatus.Controls.Add(lblScore);
            pnlStatus.Location = new Point(43, 270);
            pnlStatus.Name = StringTable.CachedText829();
            pnlStatus.Size = new Size(589, 34);
            pnlStatus.TabIndex = 10;
            lblScore.BackColor = Color.FromArgb(0, 84, 166);
            lblScore.BorderStyle = BorderStyle.FixedSingle;
            lblScore.Font = new Font(StringTable.CachedText306(), 16, FontStyle.Bold, GraphicsUnit.Pixel);
            lblScore.ForeColor = Color.FromArgb(250, 250, 250);
            lblScore.Location = new Point(194, 4);
            lblScore.Name = StringTable.CachedText830();
            lblScore.Size = new Size(192, 24);
            lblScore.TabIndex = 1;
            lblScore.Text = StringTable.CachedText97();
            lblScore.TextAlign = ContentAlignment.MiddleCenter;
            lblInformationHeader.AutoSize = true;
            lblInformationHeader.Font = new Font(StringTable.CachedText306(), 12, FontStyle.Regular, GraphicsUnit.Pixel);
            lblInformationHeader.Location = new Point(9, 110);
            lblInformationHeader.Name = StringTable.CachedText831();
            lblInformationHeader.Size = new Size(135, 14);
            lblInformationHeader.TabIndex = 3;
            lblInformationHeader.Text = StringTable.CachedText832();
            lblAuditHeader.AutoSize = true;
            lblAuditHeader.Font = new Font(StringTable.CachedText306(), 12, FontStyle.Regular, GraphicsUnit.Pixel);
            lblAuditHeader.Location = new Point(222, 110);
            lblAuditHeader.Name = StringTable.CachedText833();
            lblAuditHeader.Size = new Size(93, 14);
            lblAuditHeader.TabIndex = 5;
            lblAuditHeader.Text = StringTable.CachedText834();
            lblStatusHeader.AutoSize = true;
            lblStatusHeader.Font = new Font(StringTable.CachedText306(), 12, FontStyle.Regular, GraphicsUnit.Pixel);
            lblStatusHeader.Location = new Point(40, 253);
            lblStatusHeader.Name = StringTable.CachedText835();
            lblStatusHeader.Size = new Size(130, 14);
            lblStatusHeader.TabIndex = 9;
            lblStatusHeader.Text = StringTable.CachedText836();
            lblExporting.AutoSize = true;
            lblExporting.BorderStyle = BorderStyle.FixedSingle;
            lblExporting.Font = new Font(StringTable.CachedText306(), 27, FontStyle.Bold, GraphicsUnit.Pixel);
            lblExporting.Location = new Point(28, 159);
            lblExporting.Name = StringTable.CachedText837();
            lblExporting.Padding = new Padding(10);
            lblExporting.Size = new Size(630, 54);
            lblExporting.TabIndex = 14;
            lblExporting.Text = StringTable.CachedText838();
            lblExporting.Visible = false;
            tmrStartup.Interval = 1;
            tmrStartup.Tick += new EventHandler(this.tmrStartup_Tick);
            lblChecklistStep3.AutoSize = true;
            lblChecklistStep3.Font = new Font(StringTable.CachedText306(), 12, FontStyle.Regular, GraphicsUnit.Pixel);
            lblChecklistStep3.Location = new Point(3, 73);
            lblChecklistStep3.Name = StringTable.CachedText839();
            lblChecklistStep3.Size = new Size(17, 14);
            lblChecklistStep3.TabIndex = 4;
            lblChecklistStep3.Text = StringTable.CachedText814();
            btnPPE.BackColor = Color.FromArgb(30, 114, 196);
            btnPPE.Cursor = Cursors.Hand;
            btnPPE.FlatStyle = FlatStyle.Flat;
            btnPPE.ForeColor = Color.FromArgb(250, 250, 250);
            btnPPE.Location = new Point(28, 3);
            btnPPE.Name = StringTable.CachedText840();
            btnPPE.Size = new Size(234, 26);
            btnPPE.TabIndex = 1;
            btnPPE.Text = StringTable.CachedText841();
            btnPPE.UseVisualStyleBackColor = false;
            btnPPE.Click += new EventHandler(this.btnPPE_Click);
            btnFirstList.BackColor = Color.FromArgb(30, 114, 196);
            btnFirstList.Cursor = Cursors.Hand;
            btnFirstList.FlatStyle = FlatStyle.Flat;
            btnFirstList.ForeColor = Color.FromArgb(250, 250, 250);
            btnFirstList.Location = new Point(28, 35);
            btnFirstList.Name = StringTable.CachedText842();
            btnFirstList.Size = new Size(234, 26);
            btnFirstList.TabIndex = 3;
            btnFirstList.Text = StringTable.CachedText843();
            btnFirstList.UseVisualStyleBackColor = false;
            btnFirstList.Click += new EventHandler(this.btnFirstList_Click);
            btnSecondList.BackColor = Color.FromArgb(30, 114, 196);
            btnSecondList.Cursor = Cursors.Hand;
            btnSecondList.FlatStyle = FlatStyle.Flat;
            btnSecondList.ForeColor = Color.FromArgb(250, 250, 250);
            btnSecondList.Location = new Point(28, 67);
            btnSecondList.Name = StringTable.CachedText844();
            btnSecondList.Size = new Size(234, 26);
            btnSecondList.TabIndex = 5;
            btnSecondList.Text = StringTable.CachedText845();
            btnSecondList.UseVisualStyleBackColor = false;
            btnSecondList.Click += new EventHandler(this.btnSecondList_Click);
            lblChecklistHeader.AutoSize = true;
            lblChecklistHeader.Font = new Font(StringTable.CachedText306(), 12, FontStyle.Regular, GraphicsUnit.Pixel);
            lblChecklistHeader.Location = new Point(390, 110);
            lblChecklistHeader.Name = StringTable.CachedText691();
            lblChecklistHeader.Size = new Size(186, 14);
            lblChecklistHeader.TabIndex = 7;
            lblChecklistHeader.Text = StringTable.CachedText846();
            pnlChecklist.AutoSize = true;
            pnlChecklist.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlChecklist.BackColor = Color.WhiteSmoke;
            pnlChecklist.BorderStyle = BorderStyle.FixedSingle;
            pnlChecklist.Controls.Add(btnAuditHeader);
            pnlChecklist.Controls.Add(lblChecklistStep4);
            pnlChecklist.Controls.Add(lblChecklistStep2);
            pnlChecklist.Controls.Add(lblChecklistStep1);
            pnlChecklist.Controls.Add(btnPPE);
            pnlChecklist.Controls.Add(btnSecondList);
            pnlChecklist.Controls.Add(lblChecklistStep3);
            pnlChecklist.Controls.Add(btnFirstList);
            pnlChecklist.Location = new Point(393, 127);
            pnlChecklist.Name = StringTable.CachedText847();
            pnlChecklist.Size = new Size(267, 130);
            pnlChecklist.TabIndex = 8;
            btnAuditHeader.BackColor = Color.FromArgb(30, 114, 196);
            btnAuditHeader.Cursor = Cursors.Hand;
            btnAuditHeader.FlatStyle = FlatStyle.Flat;
            btnAuditHeader.ForeColor = Color.FromArgb(250, 250, 250);
            btnAuditHeader.Location = new Point(28, 99);
            btnAuditHeader.Name = StringTable.CachedText848();
            btnAuditHeader.Size = new Size(234, 26);
            btnAuditHeader.TabIndex = 7;
            btnAuditHeader.Text = StringTable.CachedText849();
            btnAuditHeader.UseVisualStyleBackColor = false;
            btnAuditHeader.Click += new EventHandler(this.btnAuditHeader_Click);
            lblChecklistStep4.AutoSize = true;
            lblChecklistStep4.Font = new Font(StringTable.CachedText306(), 12, FontStyle.Regular, GraphicsUnit.Pixel);
            lblChecklistStep4.Location = new Point(3, 105);
            lblChecklistStep4.Name = StringTable.CachedText850();
            lblChecklistStep4.Size = new Size(19, 14);
            lblChecklistStep4.TabIndex = 6;
            lblChecklistStep4.Text = StringTable.CachedText825();
            lblChecklistStep2.AutoSize = true;
            lblChecklistStep2.Font = new Font(StringTable.CachedText306(), 12, FontStyle.Regular, GraphicsUnit.Pixel);
            lblChecklistStep2.Location = new Point(3, 41);
            lblChecklistStep2.Name = StringTable.CachedText689();
            lblChecklistStep2.Size = new Size(19, 14);
            lblChecklistStep2.TabIndex = 2;
            lblChecklistStep2.Text = StringTable.CachedText816();
            lblChecklistStep1.AutoSize = true;
            lblChecklistStep1.Font = new Font(StringTable.CachedText306(), 12, FontStyle.Regular, GraphicsUnit.Pixel);
            lblChecklistStep1.Location = new Point(3, 9);
            lblChecklistStep1.Name = StringTable.CachedText687();
            lblChecklistStep1.Size = new Size(19, 14);
            lblChecklistStep1.TabIndex = 0;
            lblChecklistStep1.Text = StringTable.CachedText818();
            lblMiddleBar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblMiddleBar.BackColor = Color.FromArgb(245, 130, 32);
            lblMiddleBar.Location = new Point(0, 80);
            lblMiddleBar.Margin = new Padding(0, 8, 0, 8);
            lblMiddleBar.Name = StringTable.CachedText320();
            lblMiddleBar.Size = new Size(672, 8);
            lblMiddleBar.TabIndex = 2;
            lblBottomBar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblBottomBar.BackColor = Color.FromArgb(245, 130, 32);
            lblBottomBar.Location = new Point(0, 315);
            lblBottomBar.Margin = new Padding(0, 8, 0, 8);
            lblBottomBar.Name = StringTable.CachedText696();
            lblBottomBar.Size = new Size(672, 8);
            lblBottomBar.TabIndex = 11;
            lblExpiry.Font = new Font(StringTable.CachedText306(), 12, FontStyle.Regular, GraphicsUnit.Pixel);
            lblExpiry.Location = new Point(227, 64);
            lblExpiry.Name = StringTable.CachedText851();
            lblExpiry.Size = new Size(427, 14);
            lblExpiry.TabIndex = 196;
            lblExpiry.TextAlign = ContentAlignment.MiddleCenter;
            picAbout.Cursor = Cursors.Hand;
            picAbout.Image = global::App.Scoring.IconSet.AboutIcon();
            picAbout.Location = new Point(12, 334);
            picAbout.Name = StringTable.CachedText852();
            picAbout.Size = new Size(26, 26);
            picAbout.SizeMode = PictureBoxSizeMode.CenterImage;
            picAbout.TabIndex = 199;
            picAbout.TabStop = false;
            toolTip.SetToolTip(picAbout, StringTable.CachedText853());
            picAbout.Click += new EventHandler(this.picAbout_Click);
            picAbout.MouseEnter += new EventHandler(this.picAbout_MouseEnter);
            picAbout.MouseLeave += new EventHandler(this.picAbout_MouseLeave);
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(250, 250, 250);
            ClientSize = new Size(672, 372);
            Controls.Add(lblExporting);
            Controls.Add(picAbout);
            Controls.Add(lblExpiry);
            Controls.Add(lblBottomBar);
            Controls.Add(lblMiddleBar);
            Controls.Add(lblChecklistHeader);
            Controls.Add(pnlChecklist);
            Controls.Add(lblStatusHeader);
            Controls.Add(lblAuditHeader);
            Controls.Add(pnlStatus);
            Controls.Add(pnlAudit);
            Controls.Add(lblInformationHeader);
            Controls.Add(pnlInformation);
            Controls.Add(lblTopBar);
            Controls.Add(picLogo);
            Controls.Add(btnClose);
            Controls.Add(lblTitle);
            DoubleBuffered = true;
            Font = new Font(StringTable.CachedText306(), 12, FontStyle.Bold, GraphicsUnit.Pixel);
            ForeColor = Color.FromArgb(77, 77, 79);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon) resources.GetObject(StringTable.CachedText321());
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = StringTable.CachedText854();
            StartPosition = FormStartPosition.CenterScreen;
            Load += new EventHandler(this.frmMain_Load);
            ((System.ComponentModel.ISupportInitialize) picLogo).EndInit();
            pnlInformation.ResumeLayout(false);
            pnlInformation.PerformLayout();
            pnlAudit.ResumeLayout(false);
            pnlAudit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) picSummaryReport).EndInit();
            pnlStatus.ResumeLayout(false);
            pnlStatus.PerformLayout();
            pnlChecklist.ResumeLayout(false);
            pnlChecklist.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) picAbout).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
