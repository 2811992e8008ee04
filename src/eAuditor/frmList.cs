/*
 * Loads one list and its attachment tick from the first row of an audit table and writes both back
 * when Save is pressed. The constructor fixes which pair of columns the form uses. Load fills the
 * controls and makes them read-only when AuditData.IsEditable is false. Any edit enables Save, and
 * Save trims the entries, writes the row, saves the audit and closes. Close or Escape with Save
 * still enabled asks for confirmation first.
 */
using App.Scoring;
using App.Strings;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace eAuditor
{
    /// <summary>
    /// Edits one written-procedure list of the information row: its entries, one a line, and
    /// whether the list comes as an attachment. The prefix picks safe work practices or job
    /// procedures.
    /// </summary>
    public class frmList : Form
    {
        private Label lblTitle;
        private TextBox txtList;
        private CheckBox chkAttach;
        private Button btnSave;
        private Button btnClose;
        /// <summary>
        /// Column holding the entries, and below it the column holding the attachment tick. Both
        /// are chosen once in the constructor and are used by Load and Save alike.
        /// </summary>
        private string listColumn;
        private string attachColumn;

        public frmList(string prefix)
        {
            AppSession.Reset();
            // Only this prefix selects the practices columns; any other prefix, including an
            // unknown one, gets the procedures columns.
            bool practices = prefix == StringTable.CachedText364();
            listColumn = practices ? StringTable.CachedText253() : StringTable.CachedText259();
            attachColumn = practices ? StringTable.CachedText251() : StringTable.CachedText257();
            InitializeComponent();
            this.Text = lblTitle.Text = practices ? StringTable.CachedText843() : StringTable.CachedText845();
            chkAttach.Text = practices ? StringTable.CachedText252() : StringTable.CachedText258();
            AuditData.RegisterForm(this);
        }

        private void Form_Load(object sender, EventArgs e)
        {
            // The table must hold at least one row, and only its first row is read or written.
            DataRow dataRow = AuditData.Data.Tables[StringTable.CachedText14()].Select()[0];
            txtList.Text = dataRow[listColumn].ToString();
            // Any stored value other than CachedText26 leaves the box unticked, and Save writes
            // back only CachedText26 or CachedText39.
            chkAttach.Checked = dataRow[attachColumn].ToString() == StringTable.CachedText26();
            txtList.ReadOnly = !AuditData.IsEditable;
            chkAttach.Enabled = AuditData.IsEditable;
            // Filling the controls fired Field_Changed and enabled Save, so it is disabled again
            // here and only the user's own edits count as unsaved.
            ControlHelper.DisableControl(btnSave);
        }

        private void Field_Changed(object sender, EventArgs e)
        {
            if (AuditData.IsEditable)
                ControlHelper.EnableControl(btnSave);
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            DataRow dataRow = AuditData.Data.Tables[StringTable.CachedText14()].Select()[0];
            string list = StringTable.CachedText4();
            // Entries are kept one a line; blank lines are dropped.
            foreach (string entry in txtList.Lines)
            {
                if (entry.Trim() == StringTable.CachedText4())
                    continue;
                // The separator goes in only once list has left its start value, so there is no
                // leading newline. The tests turn "Ladder use", blank, " Lockout ", "Hot work"
                // into three trimmed lines.
                list += (list == StringTable.CachedText4() ? StringTable.CachedText4() : Environment.NewLine) + entry.Trim();
            }
            dataRow[listColumn] = list;
            dataRow[attachColumn] = chkAttach.Checked ? StringTable.CachedText26() : StringTable.CachedText39();
            AuditData.SaveData();
            ControlHelper.DisableControl(btnSave);
            this.Close();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            // Declining the confirmation keeps the form open with its edits.
            if (btnSave.Enabled && !AccessChecker.Confirm(StringTable.CachedText300()))
                return;
            this.Close();
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview, set in InitializeComponent, lets the form see Escape before the focused
            // text box does.
            if (e.KeyCode == Keys.Escape)
                this.CloseButton_Click(sender, e);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmList));
            this.lblTitle = new Label();
            this.txtList = new TextBox();
            this.chkAttach = new CheckBox();
            this.btnSave = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.lblTitle.BackColor = Color.FromArgb(0, 84, 166);
            this.lblTitle.Font = new Font(StringTable.CachedText306(), 15f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblTitle.ForeColor = Color.FromArgb(250, 250, 250);
            this.lblTitle.Location = new Point(0, 0);
            this.lblTitle.Size = new Size(600, 30);
            this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            this.txtList.AcceptsReturn = true;
            this.txtList.Font = new Font(StringTable.CachedText306(), 13f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txtList.Location = new Point(12, 40);
            this.txtList.Multiline = true;
            this.txtList.ScrollBars = ScrollBars.Vertical;
            this.txtList.Size = new Size(576, 260);
            this.txtList.TabIndex = 0;
            this.txtList.TextChanged += new EventHandler(this.Field_Changed);
            this.chkAttach.Font = new Font(StringTable.CachedText306(), 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.chkAttach.Location = new Point(12, 308);
            this.chkAttach.Size = new Size(576, 24);
            this.chkAttach.TabIndex = 1;
            this.chkAttach.CheckedChanged += new EventHandler(this.Field_Changed);
            this.btnSave.BackColor = Color.FromArgb(30, 114, 196);
            this.btnSave.Cursor = Cursors.Hand;
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.ForeColor = Color.FromArgb(250, 250, 250);
            this.btnSave.Location = new Point(456, 342);
            this.btnSave.Size = new Size(63, 26);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = StringTable.CachedText305();
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.SaveButton_Click);
            this.btnClose.BackColor = Color.FromArgb(30, 114, 196);
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.ForeColor = Color.FromArgb(250, 250, 250);
            this.btnClose.Location = new Point(525, 342);
            this.btnClose.Size = new Size(63, 26);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = StringTable.CachedText59();
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.CloseButton_Click);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(250, 250, 250);
            this.ClientSize = new Size(600, 380);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtList);
            this.Controls.Add(this.chkAttach);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Font = new Font(StringTable.CachedText306(), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.ForeColor = Color.FromArgb(77, 77, 79);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject(StringTable.CachedText321());
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.Form_Load);
            this.KeyDown += new KeyEventHandler(this.Form_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
