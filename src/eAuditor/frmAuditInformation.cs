/*
 * A fixed-size dialog that shows and edits three audit header fields taken from the first rows of
 * two AuditData tables: two dates in masked boxes and one multiline text. opLoad fills the inputs,
 * shows a stored value containing CachedText301 as an empty box, and passes the inputs to
 * ControlHelper.EnableControl only when AuditData.IsEditable is true. Any change to an input that
 * is not read-only enables the save button, and the close path reads that Enabled state to decide
 * whether to confirm a discard. Saving copies the trimmed inputs back into the same rows, calls
 * AuditData.SaveData and closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using App.Scoring;
using App.Strings;

namespace eAuditor
{
    public class frmAuditInformation : Form
    {
        public frmAuditInformation()
        {
            #region 画面初期化処理｜イベントメソッド登録

            // The session is reset before the controls are built, and the form registers with
            // AuditData only after its controls exist.
            AppSession.Reset();
            InitializeComponent();

            AuditData.RegisterForm(this);
            #endregion
        }
        #region バリューフォーカス

        /// <summary>
        /// An enabled save button stands for unsaved edits, so the user is asked to confirm only
        /// then; declining returns without closing.
        /// </summary>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            //編集中なら破棄を確認する
            if (cmbUpDate.Enabled && !AccessChecker.Confirm(StringTable.CachedText300())) return;
            // The reset runs only after the prompt is accepted, so cancelling leaves the session
            // and the edits untouched.
            AppSession.Reset();
            this.Close();
        }

        /// <summary>
        /// 保存処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            //Table変数
            DataRow dr1 = AuditData.Data.Tables[StringTable.CachedText71()].Select()[0];
            DataRow dr2 = AuditData.Data.Tables[StringTable.CachedText14()].Select()[0];

            //保存先へ転記
            dr1[StringTable.CachedText190()] = x110.Text.Trim();
            // The dates are saved as their trimmed box text with no date check here; DateBox_Leave
            // is what restores an unparsable date when focus leaves a box.
            dr2[StringTable.CachedText191()] = x112.Text.Trim();
            dr1[StringTable.CachedText194()] = x113.Text.Trim();

            //更新メソッド
            AuditData.SaveData();

            // The form closes without resetting the session, unlike CloseButton_Click.
            this.Close();
        }

        private void Form_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview, set in InitializeComponent, lets the form see Escape before the focused
            // control does, so Escape takes the same confirm-and-close path as the close button.
            if (e.KeyChar == (short)Keys.Escape) CloseButton_Click(sender, e);
        }

        #endregion
        #region バリュースタイル

        /// <summary>
        /// 入力変更時に保存ボタンを有効にする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void opTextChanged(object sender, EventArgs e)
        {
            // Read-only inputs are skipped, so text assigned to locked boxes does not enable
            // saving.
            if (sender is TextBox)
            {
                if (((TextBox)sender).ReadOnly == true) return;
            }
            else if (sender is MaskedTextBox)
            {
                if (((MaskedTextBox)sender).ReadOnly == true) return;
            }
            // Label colours are refreshed on every edit, so an emptied field is flagged at once.
            ControlHelper.EnableControl(cmbUpDate);
            opSetLabelColor();
        }

        private void DateBox_Leave(object sender, EventArgs e)
        {
            // Both masked date boxes share this handler, and the sender decides which stored value
            // is restored.
            MaskedTextBox dateBox = (MaskedTextBox)sender;
            DateTime parsedDate;
            parsedDate = default(DateTime);

            //日付として不正なら保存済みの値に戻す
            if (DateTime.TryParse(dateBox.Text, out parsedDate) == false)
            {

                DataRow auditRow = AuditData.Data.Tables[StringTable.CachedText71()].Select()[0];
                DataRow informationRow = AuditData.Data.Tables[StringTable.CachedText14()].Select()[0];
                // x112 is backed by the information row and x110 by the audit row, the same
                // mapping SaveButton_Click uses.
                if (dateBox == x112)
                {
                    dateBox.Text = (informationRow[StringTable.CachedText191()].ToString().Trim().Contains(StringTable.CachedText301()) ? StringTable.CachedText4() : informationRow[StringTable.CachedText191()].ToString());
                    return;
                }
                dateBox.Text = auditRow[StringTable.CachedText190()].ToString().Trim().Contains(StringTable.CachedText301()) ? StringTable.CachedText4() : auditRow[StringTable.CachedText190()].ToString();
            }
        }

        private void opLoad(object sender, EventArgs e)
        {
            // Both date boxes read their mask with the invariant culture, not the machine's
            // regional settings.
            x110.Culture = CultureInfo.InvariantCulture;
            x112.Culture = CultureInfo.InvariantCulture;
            DataRow dr1 = AuditData.Data.Tables[StringTable.CachedText71()].Select()[0];
            DataRow dr2 = AuditData.Data.Tables[StringTable.CachedText14()].Select()[0];
            // Today's date, with CachedText97 replaced by CachedText100, is appended after
            // whatever text c114 already holds.
            c114.Text += DateTime.Now.ToShortDateString().Replace(StringTable.CachedText97(), StringTable.CachedText100());
            x113.Text = dr1[StringTable.CachedText194()].ToString();
            x110.Text = dr1[StringTable.CachedText190()].ToString().Trim().Contains(StringTable.CachedText301()) ? StringTable.CachedText4() : dr1[StringTable.CachedText190()].ToString();
            x112.Text = dr2[StringTable.CachedText191()].ToString().Trim().Contains(StringTable.CachedText301()) ? StringTable.CachedText4() : dr2[StringTable.CachedText191()].ToString();
            // The save button is disabled after the texts are assigned, so it starts disabled
            // whatever the TextChanged handler did during loading.
            ControlHelper.DisableControl(cmbUpDate);
            if (AuditData.IsEditable)
            {
                ControlHelper.EnableControl(x110);
                ControlHelper.EnableControl(x112);
                ControlHelper.EnableControl(x113);
            }
            opSetLabelColor();
        }

        /// <summary>
        /// 入力欄が空かどうかで項目名の色を変える
        /// </summary>
        private void opSetLabelColor()
        {
            // Only the form's direct child controls are scanned, and hidden ones are skipped.
            foreach (Control ctl in this.Controls)
            {
                if (ctl.Visible)
                {
                    if (ctl is TextBox || ctl is MaskedTextBox)
                    {
                        // A box counts as empty when nothing but whitespace remains after removing
                        // CachedText100, the same string opLoad puts into c114's date.
                        if (ctl.Text.Replace(StringTable.CachedText100(), StringTable.CachedText4()).Trim() == StringTable.CachedText4())
                        {
                            // Each input's label is found by replacing CachedText302 with
                            // CachedText303 in the input's name.
                            this.Controls[ctl.Name.Replace(StringTable.CachedText302(), StringTable.CachedText303())].ForeColor = Palette.EmptyFieldColor;
                        }
                        else
                        {
                            this.Controls[ctl.Name.Replace(StringTable.CachedText302(), StringTable.CachedText303())].ForeColor = Palette.FilledFieldColor;
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Every input starts ReadOnly and the save button starts disabled, so nothing is editable
        /// until opLoad passes the inputs to ControlHelper.EnableControl.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAuditInformation));
            this.cmbClose = new System.Windows.Forms.Button();
            this.cmbUpDate = new System.Windows.Forms.Button();
            this.c110 = new System.Windows.Forms.Label();
            this.c111 = new System.Windows.Forms.Label();
            this.x110 = new System.Windows.Forms.MaskedTextBox();
            this.x112 = new System.Windows.Forms.MaskedTextBox();
            this.c112 = new System.Windows.Forms.Label();
            this.c113 = new System.Windows.Forms.Label();
            this.x113 = new System.Windows.Forms.TextBox();
            this.c114 = new System.Windows.Forms.Label();
            this.c115 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cmbClose
            // 
            this.cmbClose.AutoSize = true;
            this.cmbClose.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cmbClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(114)))), ((int)(((byte)(196)))));
            this.cmbClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.cmbClose.Location = new System.Drawing.Point(584, 218);
            this.cmbClose.Name = StringTable.CachedText9();
            this.cmbClose.Size = new System.Drawing.Size(63, 26);
            this.cmbClose.TabIndex = 10;
            this.cmbClose.Text = StringTable.CachedText59();
            this.cmbClose.UseVisualStyleBackColor = false;
            this.cmbClose.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // cmbUpDate
            // 
            this.cmbUpDate.AutoSize = true;
            this.cmbUpDate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cmbUpDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(114)))), ((int)(((byte)(196)))));
            this.cmbUpDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbUpDate.Enabled = false;
            this.cmbUpDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbUpDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.cmbUpDate.Location = new System.Drawing.Point(526, 218);
            this.cmbUpDate.Name = StringTable.CachedText304();
            this.cmbUpDate.Size = new System.Drawing.Size(52, 26);
            this.cmbUpDate.TabIndex = 9;
            this.cmbUpDate.Text = StringTable.CachedText305();
            this.cmbUpDate.UseVisualStyleBackColor = false;
            this.cmbUpDate.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // c110
            // 
            this.c110.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.c110.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(84)))), ((int)(((byte)(166)))));
            this.c110.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c110.Font = new System.Drawing.Font(StringTable.CachedText306(), 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.c110.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.c110.Location = new System.Drawing.Point(0, 0);
            this.c110.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.c110.Name = StringTable.CachedText307();
            this.c110.Size = new System.Drawing.Size(659, 30);
            this.c110.TabIndex = 0;
            this.c110.Text = StringTable.CachedText308();
            this.c110.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // c111
            // 
            this.c111.AutoSize = true;
            this.c111.Font = new System.Drawing.Font(StringTable.CachedText306(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.c111.Location = new System.Drawing.Point(35, 43);
            this.c111.Name = StringTable.CachedText309();
            this.c111.Size = new System.Drawing.Size(108, 14);
            this.c111.TabIndex = 1;
            this.c111.Text = StringTable.CachedText310();
            this.c111.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // x110
            // 
            this.x110.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.x110.Font = new System.Drawing.Font(StringTable.CachedText306(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.x110.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.x110.Location = new System.Drawing.Point(149, 40);
            this.x110.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.x110.Mask = StringTable.CachedText2();
            this.x110.Name = StringTable.CachedText311();
            this.x110.PromptChar = ' ';
            this.x110.ReadOnly = true;
            this.x110.Size = new System.Drawing.Size(85, 22);
            this.x110.TabIndex = 2;
            this.x110.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.x110.TextChanged += new System.EventHandler(this.opTextChanged);
            this.x110.Leave += new System.EventHandler(this.DateBox_Leave);
            // 
            // x112
            // 
            this.x112.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.x112.Font = new System.Drawing.Font(StringTable.CachedText306(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.x112.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.x112.Location = new System.Drawing.Point(149, 68);
            this.x112.Mask = StringTable.CachedText2();
            this.x112.Name = StringTable.CachedText312();
            this.x112.PromptChar = ' ';
            this.x112.ReadOnly = true;
            this.x112.Size = new System.Drawing.Size(85, 22);
            this.x112.TabIndex = 5;
            this.x112.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.x112.TextChanged += new System.EventHandler(this.opTextChanged);
            this.x112.Leave += new System.EventHandler(this.DateBox_Leave);
            // 
            // c112
            // 
            this.c112.AutoSize = true;
            this.c112.Font = new System.Drawing.Font(StringTable.CachedText306(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.c112.Location = new System.Drawing.Point(42, 71);
            this.c112.Name = StringTable.CachedText313();
            this.c112.Size = new System.Drawing.Size(101, 14);
            this.c112.TabIndex = 4;
            this.c112.Text = StringTable.CachedText314();
            this.c112.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // c113
            // 
            this.c113.AutoSize = true;
            this.c113.Font = new System.Drawing.Font(StringTable.CachedText306(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.c113.Location = new System.Drawing.Point(12, 99);
            this.c113.Name = StringTable.CachedText315();
            this.c113.Size = new System.Drawing.Size(131, 14);
            this.c113.TabIndex = 6;
            this.c113.Text = StringTable.CachedText316();
            // 
            // x113
            // 
            this.x113.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.x113.Font = new System.Drawing.Font(StringTable.CachedText306(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.x113.Location = new System.Drawing.Point(149, 96);
            this.x113.Multiline = true;
            this.x113.Name = StringTable.CachedText317();
            this.x113.ReadOnly = true;
            this.x113.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.x113.Size = new System.Drawing.Size(498, 92);
            this.x113.TabIndex = 7;
            this.x113.TextChanged += new System.EventHandler(this.opTextChanged);
            // 
            // c114
            // 
            this.c114.Font = new System.Drawing.Font(StringTable.CachedText306(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.c114.Location = new System.Drawing.Point(240, 40);
            this.c114.Name = StringTable.CachedText318();
            this.c114.Size = new System.Drawing.Size(224, 50);
            this.c114.TabIndex = 3;
            this.c114.Text = StringTable.CachedText319();
            // 
            // c115
            // 
            this.c115.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.c115.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(130)))), ((int)(((byte)(32)))));
            this.c115.Location = new System.Drawing.Point(0, 199);
            this.c115.Margin = new System.Windows.Forms.Padding(0, 8, 0, 8);
            this.c115.Name = StringTable.CachedText320();
            this.c115.Size = new System.Drawing.Size(659, 8);
            this.c115.TabIndex = 8;
            // 
            // frmAuditInformation
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ClientSize = new System.Drawing.Size(659, 256);
            this.Controls.Add(this.c115);
            this.Controls.Add(this.c111);
            this.Controls.Add(this.x110);
            this.Controls.Add(this.x112);
            this.Controls.Add(this.c112);
            this.Controls.Add(this.c113);
            this.Controls.Add(this.x113);
            this.Controls.Add(this.c114);
            this.Controls.Add(this.cmbUpDate);
            this.Controls.Add(this.cmbClose);
            this.Controls.Add(this.c110);
            this.Font = new System.Drawing.Font(StringTable.CachedText306(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.CachedText321())));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.CachedText322();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = StringTable.CachedText308();
            this.Load += new System.EventHandler(this.opLoad);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button cmbClose;
        /// <summary>
        /// Its Enabled state doubles as the unsaved-edits flag that CloseButton_Click tests.
        /// </summary>
        private System.Windows.Forms.Button cmbUpDate;
        private System.Windows.Forms.Label c110;
        private System.Windows.Forms.Label c111;
        /// <summary>
        /// DateBox_Leave restores this box from the audit row when its text does not parse as a
        /// date.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox x110;
        /// <summary>
        /// DateBox_Leave restores this box from the information row when its text does not parse as
        /// a date.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox x112;
        private System.Windows.Forms.Label c112;
        private System.Windows.Forms.Label c113;
        private System.Windows.Forms.TextBox x113;
        private System.Windows.Forms.Label c114;
        private System.Windows.Forms.Label c115;
    }
}
