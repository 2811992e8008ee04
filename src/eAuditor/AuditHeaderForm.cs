/*
 * Shows two markers from one row of the shared audit data, lets the user toggle them and saves
 * them back. Form_Load copies two columns of the first row of one AuditData table into the Tags of
 * DFA and DFB and picks an icon for each value. Toggle_MouseClick flips a Tag, and
 * SaveButton_Click writes both Tags back and calls AuditData.SaveData. The enabled state of
 * btnSave serves as the unsaved-changes flag, which the close path checks.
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
    public class AuditHeaderForm : Form
    {
        private Button button1;
        private Button btnSave;
        private Label label3;
        private Label label4;
        private Label label5;
        /// <summary>
        /// Tag carries the column's text value through load, toggle and save, and Image only
        /// mirrors it.
        /// </summary>
        private PictureBox DFA;

        private Label label6;

        private Label label7;

        private PictureBox DFB;
    

        public AuditHeaderForm()
        {
            // The session is reset before the controls are built and again in CloseButton_Click.
            AppSession.Reset();
            InitializeComponent();
            AuditData.RegisterForm(this);
        }


        private void CloseButton_Click(object sender, EventArgs e)
        {
            // An enabled Save button means unsaved changes, and declining the confirmation keeps
            // the form open.
            if (btnSave.Enabled && !AccessChecker.Confirm(StringTable.CachedText300()))
                return;
            AppSession.Reset();
            this.Close();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Select()[0] needs at least one row, so an empty table throws here, as it does in
            // Form_Load.
            DataRow dataRow = AuditData.Data.Tables[StringTable.CachedText14()].Select()[0];
            dataRow[StringTable.CachedText323()] = DFA.Tag.ToString();
            dataRow[StringTable.CachedText324()] = DFB.Tag.ToString();
            AuditData.SaveData();
            this.Close();
        }

        private void Form_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 27 is Escape, and KeyPreview lets the form see it before the focused control does.
            if (e.KeyChar != 27)
                return;
            this.CloseButton_Click(sender, (EventArgs)e);
        }


        private void Field_Changed(object sender, EventArgs e)
        {
            // Read-only text boxes and check boxes without AutoCheck must not mark the form dirty,
            // and a sender of any other type fails the CheckBox cast.
            if (sender is TextBox)
            {
                if (((TextBox)sender).ReadOnly)
                    return;
            }
            else if (!((CheckBox)sender).AutoCheck)
                return;
            ControlHelper.EnableControl((Control)btnSave);
            this.UpdateLabelColors();
        }

        private void Form_Load(object sender, EventArgs e)
        {
            DataRow dataRow = AuditData.Data.Tables[StringTable.CachedText14()].Select()[0];
            DFA.Tag = (object)dataRow[StringTable.CachedText323()].ToString();
            DFB.Tag = (object)dataRow[StringTable.CachedText324()].ToString();
            // One stored value shows a check mark, another shows the indeterminate icon, and
            // anything else shows no image.
            if (DFA.Tag.ToString() == StringTable.CachedText26())
                DFA.Image = (Image)IconSet.CheckMark();
            else if (DFA.Tag.ToString() == StringTable.CachedText289())
                DFA.Image = (Image)IconSet.Indeterminate();
            else
                DFA.Image = (Image)null;
            if (DFB.Tag.ToString() == StringTable.CachedText26())
                DFB.Image = (Image)IconSet.CheckMark();
            else if (DFB.Tag.ToString() == StringTable.CachedText289())
                DFB.Image = (Image)IconSet.Indeterminate();
            else
                DFB.Image = (Image)null;
            // The controls now match the stored row, so there is nothing to save yet.
            ControlHelper.DisableControl((Control)btnSave);
            bool wa = AuditData.IsEditable;
            this.UpdateLabelColors();
        }

        private void UpdateLabelColors()
        {
            foreach (Control control in Controls)
            {
                if (control.Visible)
                {
                    if (control is TextBox)
                    {
                        if (control.Text.Trim() == StringTable.CachedText4())
                            Controls[control.Name.Replace(StringTable.CachedText302(), StringTable.CachedText303())].ForeColor = Palette.EmptyFieldColor;
                        else
                            Controls[control.Name.Replace(StringTable.CachedText302(), StringTable.CachedText303())].ForeColor = Palette.FilledFieldColor;
                    }
                    else if (control == this.DFA)
                    {
                        // Any image, including the indeterminate icon, counts as filled.
                        if (this.DFA.Image == null)
                            label6.ForeColor = Palette.EmptyFieldColor;
                        else
                            label6.ForeColor = Palette.FilledFieldColor;
                    }
                    else if (control == this.DFB)
                    {
                        if (this.DFB.Image == null)
                            label7.ForeColor = Palette.EmptyFieldColor;
                        else
                            label7.ForeColor = Palette.FilledFieldColor;
                    }
                }
            }
        }

        private void Toggle_MouseEnter(object sender, EventArgs e)
        {
            // Both name fragments are stripped and the caption fragment is prepended, so hovering
            // the picture box or its caption highlights the same caption.
            Controls[StringTable.CachedText303() + ((Control)sender).Name.Replace(StringTable.CachedText303(), StringTable.CachedText4()).Replace(StringTable.CachedText325(), StringTable.CachedText4())].ForeColor = Palette.CaptionHover;
        }

        private void Toggle_MouseLeave(object sender, EventArgs e)
        {
            this.UpdateLabelColors();
        }

        private void Toggle_MouseClick(object sender, MouseEventArgs e)
        {
            // When AuditData.IsEditable is false the markers cannot be changed.
            if (!AuditData.IsEditable)
                return;
            Control control = (Control)sender;
            // This uses the same renaming as Toggle_MouseEnter but with the picture-box fragment,
            // so clicking a caption toggles its picture box.
            PictureBox pictureBox = (PictureBox)Controls[StringTable.CachedText325() + control.Name.Replace(StringTable.CachedText303(), StringTable.CachedText4()).Replace(StringTable.CachedText325(), StringTable.CachedText4())];
            // Empty becomes checked, and anything else becomes empty, including the indeterminate
            // value. Colors are refreshed on MouseLeave, not here.
            if (pictureBox.Tag.ToString() == StringTable.CachedText4())
            {
                pictureBox.Tag = StringTable.CachedText26();
                pictureBox.Image = (Image)IconSet.CheckMark();
            }
            else
            {
                pictureBox.Tag = StringTable.CachedText4();
                pictureBox.Image = null;
            }
            ControlHelper.EnableControl((Control)btnSave);
        }

        /// <summary>
        /// Each marker and its caption share the same mouse handlers, and double clicks go to the
        /// click handler so that quick repeated clicks still toggle.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AuditHeaderForm));
            this.button1 = new Button();
            this.btnSave = new Button();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.DFA = new PictureBox();
            this.label6 = new Label();
            this.label7 = new Label();
            this.DFB = new PictureBox();
            ((ISupportInitialize)this.DFA).BeginInit();
            ((ISupportInitialize)this.DFB).BeginInit();
            this.SuspendLayout();
            this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button1.AutoSize = true;
            this.button1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.button1.BackColor = Color.FromArgb(30, 114, 196);
            this.button1.Cursor = Cursors.Hand;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.ForeColor = Color.FromArgb(250, 250, 250);
            this.button1.Location = new Point(662, 131);
            this.button1.Name = StringTable.CachedText9();
            this.button1.Size = new Size(63, 26);
            this.button1.TabIndex = 13;
            this.button1.Text = StringTable.CachedText59();
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.CloseButton_Click);
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.AutoSize = true;
            this.btnSave.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnSave.BackColor = Color.FromArgb(30, 114, 196);
            this.btnSave.Cursor = Cursors.Hand;
            this.btnSave.Enabled = false;
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.ForeColor = Color.FromArgb(250, 250, 250);
            this.btnSave.Location = new Point(604, 131);
            this.btnSave.Name = StringTable.CachedText304();
            this.btnSave.Size = new Size(52, 26);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = StringTable.CachedText305();
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.SaveButton_Click);
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label3.BackColor = Color.FromArgb(0, 84, 166);
            this.label3.BorderStyle = BorderStyle.FixedSingle;
            this.label3.Font = new Font(StringTable.CachedText306(), 15f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.label3.ForeColor = Color.FromArgb(250, 250, 250);
            this.label3.Location = new Point(0, 0);
            this.label3.Margin = new Padding(0, 0, 0, 10);
            this.label3.Name = StringTable.CachedText307();
            this.label3.Size = new Size(737, 30);
            this.label3.TabIndex = 0;
            this.label3.Text = StringTable.CachedText326();
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            this.label4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label4.BackColor = Color.FromArgb(245, 130, 32);
            this.label4.Location = new Point(0, 112);
            this.label4.Margin = new Padding(0, 8, 0, 8);
            this.label4.Name = StringTable.CachedText320();
            this.label4.Size = new Size(737, 8);
            this.label4.TabIndex = 10;
            this.label5.Cursor = Cursors.Default;
            this.label5.Font = new Font(StringTable.CachedText306(), 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.label5.Location = new Point(12, 40);
            this.label5.Margin = new Padding(3, 0, 0, 0);
            this.label5.Name = StringTable.CachedText327();
            this.label5.Padding = new Padding(0, 0, 7, 0);
            this.label5.Size = new Size(465, 25);
            this.label5.TabIndex = 587;
            this.label5.Text = StringTable.CachedText328();
            this.label5.TextAlign = ContentAlignment.MiddleRight;
            this.DFA.BackColor = Color.White;
            this.DFA.BorderStyle = BorderStyle.FixedSingle;
            this.DFA.Cursor = Cursors.Hand;
            this.DFA.Location = new Point(477, 40);
            this.DFA.Margin = new Padding(0, 0, 3, 7);
            this.DFA.Name = StringTable.CachedText329();
            this.DFA.Size = new Size(25, 25);
            this.DFA.SizeMode = PictureBoxSizeMode.Zoom;
            this.DFA.TabIndex = 588;
            this.DFA.TabStop = false;
            this.DFA.MouseClick += new MouseEventHandler(this.Toggle_MouseClick);
            this.DFA.MouseDoubleClick += new MouseEventHandler(this.Toggle_MouseClick);
            this.DFA.MouseEnter += new EventHandler(this.Toggle_MouseEnter);
            this.DFA.MouseLeave += new EventHandler(this.Toggle_MouseLeave);
            this.label6.Cursor = Cursors.Hand;
            this.label6.Font = new Font(StringTable.CachedText306(), 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.label6.Location = new Point(508, 40);
            this.label6.Margin = new Padding(3, 0, 0, 0);
            this.label6.Name = StringTable.CachedText330();
            this.label6.Padding = new Padding(0, 0, 7, 0);
            this.label6.Size = new Size(220, 25);
            this.label6.TabIndex = 589;
            this.label6.Text = StringTable.CachedText331();
            this.label6.TextAlign = ContentAlignment.MiddleLeft;
            this.label6.MouseClick += new MouseEventHandler(this.Toggle_MouseClick);
            this.label6.MouseDoubleClick += new MouseEventHandler(this.Toggle_MouseClick);
            this.label6.MouseEnter += new EventHandler(this.Toggle_MouseEnter);
            this.label6.MouseLeave += new EventHandler(this.Toggle_MouseLeave);
            this.label7.Cursor = Cursors.Hand;
            this.label7.Font = new Font(StringTable.CachedText306(), 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.label7.Location = new Point(508, 72);
            this.label7.Margin = new Padding(3, 0, 0, 0);
            this.label7.Name = StringTable.CachedText332();
            this.label7.Padding = new Padding(0, 0, 7, 0);
            this.label7.Size = new Size(220, 25);
            this.label7.TabIndex = 591;
            this.label7.Text = StringTable.CachedText333();
            this.label7.TextAlign = ContentAlignment.MiddleLeft;
            this.label7.MouseClick += new MouseEventHandler(this.Toggle_MouseClick);
            this.label7.MouseDoubleClick += new MouseEventHandler(this.Toggle_MouseClick);
            this.label7.MouseEnter += new EventHandler(this.Toggle_MouseEnter);
            this.label7.MouseLeave += new EventHandler(this.Toggle_MouseLeave);
            this.DFB.BackColor = Color.White;
            this.DFB.BorderStyle = BorderStyle.FixedSingle;
            this.DFB.Cursor = Cursors.Hand;
            this.DFB.Location = new Point(477, 72);
            this.DFB.Margin = new Padding(0, 0, 3, 7);
            this.DFB.Name = StringTable.CachedText334();
            this.DFB.Size = new Size(25, 25);
            this.DFB.SizeMode = PictureBoxSizeMode.Zoom;
            this.DFB.TabIndex = 590;
            this.DFB.TabStop = false;
            this.DFB.MouseClick += new MouseEventHandler(this.Toggle_MouseClick);
            this.DFB.MouseDoubleClick += new MouseEventHandler(this.Toggle_MouseClick);
            this.DFB.MouseEnter += new EventHandler(this.Toggle_MouseEnter);
            this.DFB.MouseLeave += new EventHandler(this.Toggle_MouseLeave);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(250, 250, 250);
            this.ClientSize = new Size(737, 169);
            this.Controls.Add((Control)this.label7);
            this.Controls.Add((Control)this.DFB);
            this.Controls.Add((Control)this.label6);
            this.Controls.Add((Control)this.label5);
            this.Controls.Add((Control)this.DFA);
            this.Controls.Add((Control)this.label4);
            this.Controls.Add((Control)this.btnSave);
            this.Controls.Add((Control)this.button1);
            this.Controls.Add((Control)this.label3);
            this.Font = new Font(StringTable.CachedText306(), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.ForeColor = Color.FromArgb(77,77,79);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject(StringTable.CachedText321());
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.CachedText335();
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = StringTable.CachedText326();
            this.Load += new EventHandler(this.Form_Load);
            this.KeyPress += new KeyPressEventHandler(this.Form_KeyPress);
            ((ISupportInitialize)this.DFA).EndInit();
            ((ISupportInitialize)this.DFB).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
