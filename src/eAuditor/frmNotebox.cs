/*
 * Shows a text in a box that is read-only unless the caller allows editing. Typing enables Save,
 * and Save passes the text to AppSession.SetNote and closes. Closing with Save still enabled asks
 * for confirmation.
 */
using App.Scoring;
using App.Strings;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace eAuditor
{
    /// <summary>
    /// Shows a text and, when editable, lets the user change and save it. The saved text is handed
    /// back through AppSession; the caller writes it to the audit.
    /// </summary>
    public class frmNotebox : Form
    {
        private TextBox txtNote;
        private Button btnSave;
        private Button btnClose;

        public frmNotebox(string title, string text, bool editable)
        {
            InitializeComponent();
            // A title equal to CachedText4 is replaced by the product name.
            Text = title == StringTable.CachedText4() ? Application.ProductName : title;
            txtNote.Text = text;
            // Filling the box raised TextChanged; only the user's edits count as unsaved.
            btnSave.Enabled = false;
            txtNote.ReadOnly = !editable;
            btnSave.Visible = editable;
            AuditData.RegisterForm(this);
        }

        private void Note_TextChanged(object sender, EventArgs e)
        {
            // The ReadOnly check keeps a view-only note from ever enabling Save.
            if (!txtNote.ReadOnly)
                btnSave.Enabled = true;
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Only this path calls SetNote; closing without saving hands nothing back.
            AppSession.SetNote(txtNote.Text);
            btnSave.Enabled = false;
            this.Close();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            // An enabled Save button stands for unsaved edits.
            if (btnSave.Enabled && !AccessChecker.Confirm(StringTable.CachedText300()))
                return;
            this.Close();
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.CloseButton_Click(sender, e);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmNotebox));
            this.txtNote = new TextBox();
            this.btnSave = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.txtNote.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtNote.AcceptsReturn = true;
            this.txtNote.Font = new Font(StringTable.CachedText306(), 13f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txtNote.Location = new Point(12, 12);
            this.txtNote.Multiline = true;
            this.txtNote.ScrollBars = ScrollBars.Vertical;
            this.txtNote.Size = new Size(576, 330);
            this.txtNote.TabIndex = 0;
            this.txtNote.WordWrap = true;
            this.txtNote.TextChanged += new EventHandler(this.Note_TextChanged);
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.BackColor = Color.FromArgb(30, 114, 196);
            this.btnSave.Cursor = Cursors.Hand;
            this.btnSave.Enabled = false;
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.ForeColor = Color.FromArgb(250, 250, 250);
            this.btnSave.Location = new Point(456, 354);
            this.btnSave.Size = new Size(63, 26);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = StringTable.CachedText305();
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.SaveButton_Click);
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.BackColor = Color.FromArgb(30, 114, 196);
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.ForeColor = Color.FromArgb(250, 250, 250);
            this.btnClose.Location = new Point(525, 354);
            this.btnClose.Size = new Size(63, 26);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = StringTable.CachedText676();
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.CloseButton_Click);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(250, 250, 250);
            this.ClientSize = new Size(600, 392);
            this.Controls.Add(this.txtNote);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Font = new Font(StringTable.CachedText306(), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.ForeColor = Color.FromArgb(77, 77, 79);
            this.Icon = (Icon)resources.GetObject(StringTable.CachedText321());
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.KeyDown += new KeyEventHandler(this.Form_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
