/*
 * Presents a checklist of fourteen tick items, a not-applicable toggle and a comment box, all
 * backed by the first row of a table in AuditData.Data. frmPPE_Load copies that row into the
 * controls: a column equal to CachedText26 becomes a check-mark image, and anything else an empty
 * box. Item_MouseClick toggles the images. It and txtComments_TextChanged enable btnSave, whose
 * Enabled state doubles as the unsaved-changes flag that btnClose_Click checks. btnSave_Click
 * writes each image back as CachedText26 or CachedText39 and calls AuditData.SaveData. Labels and
 * picture boxes are paired by name, so one handler serves both.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using App.Scoring;
using App.Strings;

namespace eAuditor
{
    public class frmPPE : Form
    {
        private Button btnClose;
        private Button btnSave;
        private Label lblTitle;
        private PictureBox picItem1;
        private PictureBox picItem2;
        private PictureBox picItem4;
        private PictureBox picItem3;
        private PictureBox picItem11;
        private PictureBox picItem10;
        private PictureBox picItem9;
        private PictureBox picItem8;
        private Label lblItem11;
        private Label lblItem10;
        private Label lblItem9;
        private Label lblItem8;
        private PictureBox picItem14;
        private PictureBox picItem13;
        private PictureBox picItem12;
        private Label lblItem14;
        private Label lblItem13;
        private Label lblItem12;
        private PictureBox picItem7;
        private PictureBox picItem6;
        private PictureBox picItem5;
        private Label lblItem7;
        private Label lblItem6;
        private Label lblItem5;
        private Label lblItem4;
        private Label lblItem3;
        private Label lblItem2;
        private Label lblItem1;
        private Label lblComments;
        private TextBox txtComments;
        private Label lblNotApplicable;
        /// <summary>
        /// Sits on the form itself rather than in pnlItems, so it stays clickable after ticking it
        /// has disabled the panel.
        /// </summary>
        private PictureBox picNotApplicable;
        /// <summary>
        /// Holds the fourteen label and picture-box pairs plus the comment controls, so setting
        /// Enabled to false blocks all of them at once.
        /// </summary>
        private Panel pnlItems;
        private Label lblDivider;

        #region Form Constructor

        public frmPPE()
        {
            // Session state is reset before the controls are built and before the form is
            // registered with AuditData.
            AppSession.Reset();
            InitializeComponent();
            AuditData.RegisterForm(this);
        }

        #endregion

        #region General Methods

        private void btnClose_Click(object sender, EventArgs e)
        {
            // An enabled Save button serves as the unsaved-changes flag. If it is set and
            // AccessChecker.Confirm returns false, the form stays open.
            if (btnSave.Enabled && !AccessChecker.Confirm(StringTable.CachedText300())) return;
            // Only this close path resets AppSession; btnSave_Click closes without it.
            AppSession.Reset();
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Select()[0] takes the first row, so the table needs at least one row or this
            // indexing throws.
            var row = AuditData.Data.Tables[StringTable.CachedText14()].Select()[0];
            // Item n is stored under CachedText212 + 2(n − 1), so item 8 uses CachedText226, and
            // its label text is the next odd number, CachedText227. Only whether a box holds an
            // image matters, not which image it holds.
            row[StringTable.CachedText212()] = picItem1.Image == null ? StringTable.CachedText39() : StringTable.CachedText26();
            row[StringTable.CachedText214()] = picItem2.Image == null ? StringTable.CachedText39() : StringTable.CachedText26();
            row[StringTable.CachedText216()] = picItem3.Image == null ? StringTable.CachedText39() : StringTable.CachedText26();
            row[StringTable.CachedText218()] = picItem4.Image == null ? StringTable.CachedText39() : StringTable.CachedText26();
            row[StringTable.CachedText220()] = picItem5.Image == null ? StringTable.CachedText39() : StringTable.CachedText26();
            row[StringTable.CachedText222()] = picItem6.Image == null ? StringTable.CachedText39() : StringTable.CachedText26();
            row[StringTable.CachedText224()] = picItem7.Image == null ? StringTable.CachedText39() : StringTable.CachedText26();
            row[StringTable.CachedText226()] = picItem8.Image == null ? StringTable.CachedText39() : StringTable.CachedText26();
            row[StringTable.CachedText228()] = picItem9.Image == null ? StringTable.CachedText39() : StringTable.CachedText26();
            row[StringTable.CachedText230()] = picItem10.Image == null ? StringTable.CachedText39() : StringTable.CachedText26();
            row[StringTable.CachedText232()] = picItem11.Image == null ? StringTable.CachedText39() : StringTable.CachedText26();
            row[StringTable.CachedText234()] = picItem12.Image == null ? StringTable.CachedText39() : StringTable.CachedText26();
            row[StringTable.CachedText236()] = picItem13.Image == null ? StringTable.CachedText39() : StringTable.CachedText26();
            row[StringTable.CachedText238()] = picItem14.Image == null ? StringTable.CachedText39() : StringTable.CachedText26();
            row[StringTable.CachedText240()] = txtComments.Text.Trim();
            // The not-applicable flag is saved alongside the items, so items ticked before it was
            // set keep their stored values.
            row[StringTable.CachedText243()] = picNotApplicable.Image == null ? StringTable.CachedText39() : StringTable.CachedText26();
            // Close here does not pass through btnClose_Click, so no confirmation is asked once
            // the data is saved.
            AuditData.SaveData();
            Close();
        }

        #endregion

        #region Individual Control Events

        private void frmPPE_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape. KeyPreview is set in InitializeComponent, so the form sees
            // the key before the focused control does, and Escape takes the same confirm path as
            // the Close button.
            if (e.KeyChar == 27) btnClose_Click(sender, e);
        }

        private void frmPPE_Load(object sender, EventArgs e)
        {
            var row = AuditData.Data.Tables[StringTable.CachedText14()].Select()[0];
            var tick = IconSet.CheckMark();
            // Only an exact match with CachedText26 shows a tick; any other stored value,
            // including a database null, loads as unticked.
            picItem1.Image = row[StringTable.CachedText212()].ToString() == StringTable.CachedText26() ? tick : null;
            picItem2.Image = row[StringTable.CachedText214()].ToString() == StringTable.CachedText26() ? tick : null;
            picItem3.Image = row[StringTable.CachedText216()].ToString() == StringTable.CachedText26() ? tick : null;
            picItem4.Image = row[StringTable.CachedText218()].ToString() == StringTable.CachedText26() ? tick : null;
            picItem5.Image = row[StringTable.CachedText220()].ToString() == StringTable.CachedText26() ? tick : null;
            picItem6.Image = row[StringTable.CachedText222()].ToString() == StringTable.CachedText26() ? tick : null;
            picItem7.Image = row[StringTable.CachedText224()].ToString() == StringTable.CachedText26() ? tick : null;
            picItem8.Image = row[StringTable.CachedText226()].ToString() == StringTable.CachedText26() ? tick : null;
            picItem9.Image = row[StringTable.CachedText228()].ToString() == StringTable.CachedText26() ? tick : null;
            picItem10.Image = row[StringTable.CachedText230()].ToString() == StringTable.CachedText26() ? tick : null;
            picItem11.Image = row[StringTable.CachedText232()].ToString() == StringTable.CachedText26() ? tick : null;
            picItem12.Image = row[StringTable.CachedText234()].ToString() == StringTable.CachedText26() ? tick : null;
            picItem13.Image = row[StringTable.CachedText236()].ToString() == StringTable.CachedText26() ? tick : null;
            picItem14.Image = row[StringTable.CachedText238()].ToString() == StringTable.CachedText26() ? tick : null;
            txtComments.Text = row[StringTable.CachedText240()].ToString();
            picNotApplicable.Image = row[StringTable.CachedText243()].ToString() == StringTable.CachedText26() ? tick : null;
            // A ticked not-applicable box disables the whole item panel, including the comment
            // box.
            pnlItems.Enabled = picNotApplicable.Image == null;
            // Filling the controls above does not enable Save, because txtComments is still
            // read-only and its change handler returns. Disabling Save here makes the freshly
            // loaded state count as unchanged.
            ControlHelper.DisableControl(btnSave);
            if (AuditData.IsEditable) ControlHelper.EnableControl(txtComments);
        }

        /// <summary>
        /// MouseClick and MouseDoubleClick both call this. The second click of a quick pair, which
        /// WinForms reports only as a double click, therefore still toggles the box.
        /// </summary>
        private void Item_MouseClick(object sender, MouseEventArgs e)
        {
            // When AuditData.IsEditable is false, clicks change nothing.
            if (!AuditData.IsEditable) return;
            var clicked = (Control)sender;
            Control.ControlCollection container = null;
            // Names containing CachedText379 are looked up among the form's own controls, where
            // the not-applicable pair lives. All others are searched in pnlItems, since the name
            // indexer only sees direct children.
            if (clicked.Name.Contains(StringTable.CachedText379()))
                container = Controls;
            else
                container = pnlItems.Controls;
            // Both prefixes, CachedText303 and CachedText325, are replaced by CachedText4, and
            // CachedText325 is then put back in front. A label or its box therefore resolves to
            // the same picture box. A name with no matching box yields null, and the Image access
            // below throws.
            var box = (PictureBox)container[StringTable.CachedText325() + clicked.Name.Replace(StringTable.CachedText303(), StringTable.CachedText4()).Replace(StringTable.CachedText325(), StringTable.CachedText4())];
            if (box.Image == null)
                box.Image = IconSet.CheckMark();
            else
                box.Image = null;
            if (box == picNotApplicable)
                pnlItems.Enabled = box.Image == null;
            // Any toggle marks the form dirty, even one that returns a box to its loaded state.
            ControlHelper.EnableControl(btnSave);
        }

        private void txtComments_TextChanged(object sender, EventArgs e)
        {
            // Ignores text changes made while the box is read-only, such as the fill in
            // frmPPE_Load.
            if (txtComments.ReadOnly) return;
            ControlHelper.EnableControl(btnSave);
        }

        /// <summary>
        /// Hovering either member of a pair colours its label, found by the same name rewrite as in
        /// Item_MouseClick but with the CachedText303 prefix. This runs whether or not the audit is
        /// editable.
        /// </summary>
        private void Item_MouseEnter(object sender, EventArgs e)
        {
            var control = (Control)sender;
            Control.ControlCollection container = null;
            if (control.Name.Contains(StringTable.CachedText379()))
                container = Controls;
            else
                container = pnlItems.Controls;
            container[StringTable.CachedText303() + control.Name.Replace(StringTable.CachedText303(), StringTable.CachedText4()).Replace(StringTable.CachedText325(), StringTable.CachedText4())].ForeColor = Palette.CaptionHover;
        }

        private void Item_MouseLeave(object sender, EventArgs e)
        {
            var control = (Control)sender;
            Control.ControlCollection container = null;
            if (control.Name.Contains(StringTable.CachedText379()))
                container = Controls;
            else
                container = pnlItems.Controls;
            // The label gets Palette.FilledFieldColor, not whatever colour it had before the
            // hover.
            container[StringTable.CachedText303() + control.Name.Replace(StringTable.CachedText303(), StringTable.CachedText4()).Replace(StringTable.CachedText325(), StringTable.CachedText4())].ForeColor = Palette.FilledFieldColor;
        }

        #endregion

        #region Designer generated code

        /// <summary>
        /// Item labels sit at x 12 and 266, with their boxes at 193 and 447. The rows are 28 pixels
        /// apart, from y 0 to 168, inside pnlItems, which itself starts at y 68. btnSave starts
        /// disabled and txtComments read-only, which frmPPE_Load relies on.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPPE));
            btnClose = new Button();
            btnSave = new Button();
            lblTitle = new Label();
            picItem1 = new PictureBox();
            picItem2 = new PictureBox();
            picItem4 = new PictureBox();
            picItem3 = new PictureBox();
            picItem11 = new PictureBox();
            picItem10 = new PictureBox();
            picItem9 = new PictureBox();
            picItem8 = new PictureBox();
            lblItem11 = new Label();
            lblItem10 = new Label();
            lblItem9 = new Label();
            lblItem8 = new Label();
            picItem14 = new PictureBox();
            picItem13 = new PictureBox();
            picItem12 = new PictureBox();
            lblItem14 = new Label();
            lblItem13 = new Label();
            lblItem12 = new Label();
            picItem7 = new PictureBox();
            picItem6 = new PictureBox();
            picItem5 = new PictureBox();
            lblItem7 = new Label();
            lblItem6 = new Label();
            lblItem5 = new Label();
            lblItem4 = new Label();
            lblItem3 = new Label();
            lblItem2 = new Label();
            lblItem1 = new Label();
            lblComments = new Label();
            txtComments = new TextBox();
            lblNotApplicable = new Label();
            picNotApplicable = new PictureBox();
            pnlItems = new Panel();
            lblDivider = new Label();
            ((System.ComponentModel.ISupportInitialize)picItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picItem14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picNotApplicable).BeginInit();
            pnlItems.SuspendLayout();
            SuspendLayout();

            btnClose.AutoSize = true;
            btnClose.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnClose.BackColor = Color.FromArgb(30, 114, 196);
            btnClose.Cursor = Cursors.Hand;
            btnClose.FlatStyle = FlatStyle.Flat;
            btnClose.ForeColor = Color.FromArgb(250, 250, 250);
            btnClose.Location = new Point(409, 429);
            btnClose.Name = StringTable.CachedText9();
            btnClose.Size = new Size(63, 26);
            btnClose.TabIndex = 5;
            btnClose.Text = StringTable.CachedText59();
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += btnClose_Click;

            btnSave.AutoSize = true;
            btnSave.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnSave.BackColor = Color.FromArgb(30, 114, 196);
            btnSave.Cursor = Cursors.Hand;
            btnSave.Enabled = false;
            btnSave.FlatStyle = FlatStyle.Flat;
            btnSave.ForeColor = Color.FromArgb(250, 250, 250);
            btnSave.Location = new Point(351, 429);
            btnSave.Name = StringTable.CachedText304();
            btnSave.Size = new Size(52, 26);
            btnSave.TabIndex = 4;
            btnSave.Text = StringTable.CachedText305();
            btnSave.UseVisualStyleBackColor = false;
            btnSave.Click += btnSave_Click;

            lblTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblTitle.BackColor = Color.FromArgb(0, 84, 166);
            lblTitle.BorderStyle = BorderStyle.FixedSingle;
            lblTitle.Font = new Font(StringTable.CachedText306(), 15F, FontStyle.Bold, GraphicsUnit.Pixel);
            lblTitle.ForeColor = Color.FromArgb(250, 250, 250);
            lblTitle.Location = new Point(0, 0);
            lblTitle.Margin = new Padding(0, 0, 0, 10);
            lblTitle.Name = StringTable.CachedText307();
            lblTitle.Size = new Size(484, 30);
            lblTitle.TabIndex = 0;
            lblTitle.Text = StringTable.CachedText380();
            lblTitle.TextAlign = ContentAlignment.MiddleCenter;

            picItem1.BackColor = Color.White;
            picItem1.BorderStyle = BorderStyle.FixedSingle;
            picItem1.Cursor = Cursors.Hand;
            picItem1.Location = new Point(193, 0);
            picItem1.Margin = new Padding(0, 3, 3, 3);
            picItem1.Name = StringTable.CachedText381();
            picItem1.Size = new Size(25, 25);
            picItem1.SizeMode = PictureBoxSizeMode.Zoom;
            picItem1.TabIndex = 559;
            picItem1.TabStop = false;
            picItem1.MouseClick += Item_MouseClick;
            picItem1.MouseDoubleClick += Item_MouseClick;
            picItem1.MouseEnter += Item_MouseEnter;
            picItem1.MouseLeave += Item_MouseLeave;

            picItem2.BackColor = Color.White;
            picItem2.BorderStyle = BorderStyle.FixedSingle;
            picItem2.Cursor = Cursors.Hand;
            picItem2.Location = new Point(193, 28);
            picItem2.Margin = new Padding(0, 3, 3, 3);
            picItem2.Name = StringTable.CachedText382();
            picItem2.Size = new Size(25, 25);
            picItem2.SizeMode = PictureBoxSizeMode.Zoom;
            picItem2.TabIndex = 560;
            picItem2.TabStop = false;
            picItem2.MouseClick += Item_MouseClick;
            picItem2.MouseDoubleClick += Item_MouseClick;
            picItem2.MouseEnter += Item_MouseEnter;
            picItem2.MouseLeave += Item_MouseLeave;

            picItem4.BackColor = Color.White;
            picItem4.BorderStyle = BorderStyle.FixedSingle;
            picItem4.Cursor = Cursors.Hand;
            picItem4.Location = new Point(193, 84);
            picItem4.Margin = new Padding(0, 3, 3, 3);
            picItem4.Name = StringTable.CachedText383();
            picItem4.Size = new Size(25, 25);
            picItem4.SizeMode = PictureBoxSizeMode.Zoom;
            picItem4.TabIndex = 562;
            picItem4.TabStop = false;
            picItem4.MouseClick += Item_MouseClick;
            picItem4.MouseDoubleClick += Item_MouseClick;
            picItem4.MouseEnter += Item_MouseEnter;
            picItem4.MouseLeave += Item_MouseLeave;

            picItem3.BackColor = Color.White;
            picItem3.BorderStyle = BorderStyle.FixedSingle;
            picItem3.Cursor = Cursors.Hand;
            picItem3.Location = new Point(193, 56);
            picItem3.Margin = new Padding(0, 3, 3, 3);
            picItem3.Name = StringTable.CachedText384();
            picItem3.Size = new Size(25, 25);
            picItem3.SizeMode = PictureBoxSizeMode.Zoom;
            picItem3.TabIndex = 561;
            picItem3.TabStop = false;
            picItem3.MouseClick += Item_MouseClick;
            picItem3.MouseDoubleClick += Item_MouseClick;
            picItem3.MouseEnter += Item_MouseEnter;
            picItem3.MouseLeave += Item_MouseLeave;

            picItem11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            picItem11.BackColor = Color.White;
            picItem11.BorderStyle = BorderStyle.FixedSingle;
            picItem11.Cursor = Cursors.Hand;
            picItem11.Location = new Point(447, 84);
            picItem11.Margin = new Padding(0, 3, 3, 3);
            picItem11.Name = StringTable.CachedText385();
            picItem11.Size = new Size(25, 25);
            picItem11.SizeMode = PictureBoxSizeMode.Zoom;
            picItem11.TabIndex = 570;
            picItem11.TabStop = false;
            picItem11.MouseClick += Item_MouseClick;
            picItem11.MouseDoubleClick += Item_MouseClick;
            picItem11.MouseEnter += Item_MouseEnter;
            picItem11.MouseLeave += Item_MouseLeave;

            picItem10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            picItem10.BackColor = Color.White;
            picItem10.BorderStyle = BorderStyle.FixedSingle;
            picItem10.Cursor = Cursors.Hand;
            picItem10.Location = new Point(447, 56);
            picItem10.Margin = new Padding(0, 3, 3, 3);
            picItem10.Name = StringTable.CachedText386();
            picItem10.Size = new Size(25, 25);
            picItem10.SizeMode = PictureBoxSizeMode.Zoom;
            picItem10.TabIndex = 569;
            picItem10.TabStop = false;
            picItem10.MouseClick += Item_MouseClick;
            picItem10.MouseDoubleClick += Item_MouseClick;
            picItem10.MouseEnter += Item_MouseEnter;
            picItem10.MouseLeave += Item_MouseLeave;

            picItem9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            picItem9.BackColor = Color.White;
            picItem9.BorderStyle = BorderStyle.FixedSingle;
            picItem9.Cursor = Cursors.Hand;
            picItem9.Location = new Point(447, 28);
            picItem9.Margin = new Padding(0, 3, 3, 3);
            picItem9.Name = StringTable.CachedText387();
            picItem9.Size = new Size(25, 25);
            picItem9.SizeMode = PictureBoxSizeMode.Zoom;
            picItem9.TabIndex = 568;
            picItem9.TabStop = false;
            picItem9.MouseClick += Item_MouseClick;
            picItem9.MouseDoubleClick += Item_MouseClick;
            picItem9.MouseEnter += Item_MouseEnter;
            picItem9.MouseLeave += Item_MouseLeave;

            picItem8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            picItem8.BackColor = Color.White;
            picItem8.BorderStyle = BorderStyle.FixedSingle;
            picItem8.Cursor = Cursors.Hand;
            picItem8.Location = new Point(447, 0);
            picItem8.Margin = new Padding(0, 3, 3, 3);
            picItem8.Name = StringTable.CachedText388();
            picItem8.Size = new Size(25, 25);
            picItem8.SizeMode = PictureBoxSizeMode.Zoom;
            picItem8.TabIndex = 567;
            picItem8.TabStop = false;
            picItem8.MouseClick += Item_MouseClick;
            picItem8.MouseDoubleClick += Item_MouseClick;
            picItem8.MouseEnter += Item_MouseEnter;
            picItem8.MouseLeave += Item_MouseLeave;

            lblItem11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblItem11.Cursor = Cursors.Hand;
            lblItem11.Font = new Font(StringTable.CachedText306(), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            lblItem11.Location = new Point(266, 84);
            lblItem11.Margin = new Padding(3, 0, 0, 0);
            lblItem11.Name = StringTable.CachedText389();
            lblItem11.Padding = new Padding(0, 0, 7, 0);
            lblItem11.Size = new Size(181, 25);
            lblItem11.TabIndex = 7;
            lblItem11.Text = StringTable.CachedText233();
            lblItem11.TextAlign = ContentAlignment.MiddleRight;
            lblItem11.MouseClick += Item_MouseClick;
            lblItem11.MouseDoubleClick += Item_MouseClick;
            lblItem11.MouseEnter += Item_MouseEnter;
            lblItem11.MouseLeave += Item_MouseLeave;

            lblItem10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblItem10.Cursor = Cursors.Hand;
            lblItem10.Font = new Font(StringTable.CachedText306(), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            lblItem10.Location = new Point(266, 56);
            lblItem10.Margin = new Padding(3, 0, 0, 0);
            lblItem10.Name = StringTable.CachedText390();
            lblItem10.Padding = new Padding(0, 0, 7, 0);
            lblItem10.Size = new Size(181, 25);
            lblItem10.TabIndex = 5;
            lblItem10.Text = StringTable.CachedText231();
            lblItem10.TextAlign = ContentAlignment.MiddleRight;
            lblItem10.MouseClick += Item_MouseClick;
            lblItem10.MouseDoubleClick += Item_MouseClick;
            lblItem10.MouseEnter += Item_MouseEnter;
            lblItem10.MouseLeave += Item_MouseLeave;

            lblItem9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblItem9.Cursor = Cursors.Hand;
            lblItem9.Font = new Font(StringTable.CachedText306(), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            lblItem9.Location = new Point(266, 28);
            lblItem9.Margin = new Padding(3, 0, 0, 0);
            lblItem9.Name = StringTable.CachedText391();
            lblItem9.Padding = new Padding(0, 0, 7, 0);
            lblItem9.Size = new Size(181, 25);
            lblItem9.TabIndex = 3;
            lblItem9.Text = StringTable.CachedText229();
            lblItem9.TextAlign = ContentAlignment.MiddleRight;
            lblItem9.MouseClick += Item_MouseClick;
            lblItem9.MouseDoubleClick += Item_MouseClick;
            lblItem9.MouseEnter += Item_MouseEnter;
            lblItem9.MouseLeave += Item_MouseLeave;

            lblItem8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblItem8.Cursor = Cursors.Hand;
            lblItem8.Font = new Font(StringTable.CachedText306(), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            lblItem8.Location = new Point(266, 0);
            lblItem8.Margin = new Padding(3, 0, 0, 0);
            lblItem8.Name = StringTable.CachedText392();
            lblItem8.Padding = new Padding(0, 0, 7, 0);
            lblItem8.Size = new Size(181, 25);
            lblItem8.TabIndex = 1;
            lblItem8.Text = StringTable.CachedText227();
            lblItem8.TextAlign = ContentAlignment.MiddleRight;
            lblItem8.MouseClick += Item_MouseClick;
            lblItem8.MouseDoubleClick += Item_MouseClick;
            lblItem8.MouseEnter += Item_MouseEnter;
            lblItem8.MouseLeave += Item_MouseLeave;

            picItem14.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            picItem14.BackColor = Color.White;
            picItem14.BorderStyle = BorderStyle.FixedSingle;
            picItem14.Cursor = Cursors.Hand;
            picItem14.Location = new Point(447, 168);
            picItem14.Margin = new Padding(0, 3, 3, 3);
            picItem14.Name = StringTable.CachedText393();
            picItem14.Size = new Size(25, 25);
            picItem14.SizeMode = PictureBoxSizeMode.Zoom;
            picItem14.TabIndex = 576;
            picItem14.TabStop = false;
            picItem14.MouseClick += Item_MouseClick;
            picItem14.MouseDoubleClick += Item_MouseClick;
            picItem14.MouseEnter += Item_MouseEnter;
            picItem14.MouseLeave += Item_MouseLeave;

            picItem13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            picItem13.BackColor = Color.White;
            picItem13.BorderStyle = BorderStyle.FixedSingle;
            picItem13.Cursor = Cursors.Hand;
            picItem13.Location = new Point(447, 140);
            picItem13.Margin = new Padding(0, 3, 3, 3);
            picItem13.Name = StringTable.CachedText394();
            picItem13.Size = new Size(25, 25);
            picItem13.SizeMode = PictureBoxSizeMode.Zoom;
            picItem13.TabIndex = 575;
            picItem13.TabStop = false;
            picItem13.MouseClick += Item_MouseClick;
            picItem13.MouseDoubleClick += Item_MouseClick;
            picItem13.MouseEnter += Item_MouseEnter;
            picItem13.MouseLeave += Item_MouseLeave;

            picItem12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            picItem12.BackColor = Color.White;
            picItem12.BorderStyle = BorderStyle.FixedSingle;
            picItem12.Cursor = Cursors.Hand;
            picItem12.Location = new Point(447, 112);
            picItem12.Margin = new Padding(0, 3, 3, 3);
            picItem12.Name = StringTable.CachedText395();
            picItem12.Size = new Size(25, 25);
            picItem12.SizeMode = PictureBoxSizeMode.Zoom;
            picItem12.TabIndex = 574;
            picItem12.TabStop = false;
            picItem12.MouseClick += Item_MouseClick;
            picItem12.MouseDoubleClick += Item_MouseClick;
            picItem12.MouseEnter += Item_MouseEnter;
            picItem12.MouseLeave += Item_MouseLeave;

            lblItem14.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblItem14.Cursor = Cursors.Hand;
            lblItem14.Font = new Font(StringTable.CachedText306(), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            lblItem14.Location = new Point(266, 168);
            lblItem14.Margin = new Padding(3, 0, 0, 0);
            lblItem14.Name = StringTable.CachedText396();
            lblItem14.Padding = new Padding(0, 0, 7, 0);
            lblItem14.Size = new Size(181, 25);
            lblItem14.TabIndex = 13;
            lblItem14.Text = StringTable.CachedText239();
            lblItem14.TextAlign = ContentAlignment.MiddleRight;
            lblItem14.MouseClick += Item_MouseClick;
            lblItem14.MouseDoubleClick += Item_MouseClick;
            lblItem14.MouseEnter += Item_MouseEnter;
            lblItem14.MouseLeave += Item_MouseLeave;

            lblItem13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblItem13.Cursor = Cursors.Hand;
            lblItem13.Font = new Font(StringTable.CachedText306(), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            lblItem13.Location = new Point(266, 140);
            lblItem13.Margin = new Padding(3, 0, 0, 0);
            lblItem13.Name = StringTable.CachedText397();
            lblItem13.Padding = new Padding(0, 0, 7, 0);
            lblItem13.Size = new Size(181, 25);
            lblItem13.TabIndex = 11;
            lblItem13.Text = StringTable.CachedText237();
            lblItem13.TextAlign = ContentAlignment.MiddleRight;
            lblItem13.MouseClick += Item_MouseClick;
            lblItem13.MouseDoubleClick += Item_MouseClick;
            lblItem13.MouseEnter += Item_MouseEnter;
            lblItem13.MouseLeave += Item_MouseLeave;

            lblItem12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblItem12.Cursor = Cursors.Hand;
            lblItem12.Font = new Font(StringTable.CachedText306(), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            lblItem12.Location = new Point(266, 112);
            lblItem12.Margin = new Padding(3, 0, 0, 0);
            lblItem12.Name = StringTable.CachedText398();
            lblItem12.Padding = new Padding(0, 0, 7, 0);
            lblItem12.Size = new Size(181, 25);
            lblItem12.TabIndex = 9;
            lblItem12.Text = StringTable.CachedText235();
            lblItem12.TextAlign = ContentAlignment.MiddleRight;
            lblItem12.MouseClick += Item_MouseClick;
            lblItem12.MouseDoubleClick += Item_MouseClick;
            lblItem12.MouseEnter += Item_MouseEnter;
            lblItem12.MouseLeave += Item_MouseLeave;

            picItem7.BackColor = Color.White;
            picItem7.BorderStyle = BorderStyle.FixedSingle;
            picItem7.Cursor = Cursors.Hand;
            picItem7.Location = new Point(193, 168);
            picItem7.Margin = new Padding(0, 3, 3, 3);
            picItem7.Name = StringTable.CachedText399();
            picItem7.Size = new Size(25, 25);
            picItem7.SizeMode = PictureBoxSizeMode.Zoom;
            picItem7.TabIndex = 582;
            picItem7.TabStop = false;
            picItem7.MouseClick += Item_MouseClick;
            picItem7.MouseDoubleClick += Item_MouseClick;
            picItem7.MouseEnter += Item_MouseEnter;
            picItem7.MouseLeave += Item_MouseLeave;

            picItem6.BackColor = Color.White;
            picItem6.BorderStyle = BorderStyle.FixedSingle;
            picItem6.Cursor = Cursors.Hand;
            picItem6.Location = new Point(193, 140);
            picItem6.Margin = new Padding(0, 3, 3, 3);
            picItem6.Name = StringTable.CachedText400();
            picItem6.Size = new Size(25, 25);
            picItem6.SizeMode = PictureBoxSizeMode.Zoom;
            picItem6.TabIndex = 581;
            picItem6.TabStop = false;
            picItem6.MouseClick += Item_MouseClick;
            picItem6.MouseDoubleClick += Item_MouseClick;
            picItem6.MouseEnter += Item_MouseEnter;
            picItem6.MouseLeave += Item_MouseLeave;

            picItem5.BackColor = Color.White;
            picItem5.BorderStyle = BorderStyle.FixedSingle;
            picItem5.Cursor = Cursors.Hand;
            picItem5.Location = new Point(193, 112);
            picItem5.Margin = new Padding(0, 3, 3, 3);
            picItem5.Name = StringTable.CachedText401();
            picItem5.Size = new Size(25, 25);
            picItem5.SizeMode = PictureBoxSizeMode.Zoom;
            picItem5.TabIndex = 580;
            picItem5.TabStop = false;
            picItem5.MouseClick += Item_MouseClick;
            picItem5.MouseDoubleClick += Item_MouseClick;
            picItem5.MouseEnter += Item_MouseEnter;
            picItem5.MouseLeave += Item_MouseLeave;

            lblItem7.Cursor = Cursors.Hand;
            lblItem7.Font = new Font(StringTable.CachedText306(), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            lblItem7.Location = new Point(12, 168);
            lblItem7.Margin = new Padding(3, 0, 0, 0);
            lblItem7.Name = StringTable.CachedText402();
            lblItem7.Padding = new Padding(0, 0, 7, 0);
            lblItem7.Size = new Size(181, 25);
            lblItem7.TabIndex = 12;
            lblItem7.Text = StringTable.CachedText225();
            lblItem7.TextAlign = ContentAlignment.MiddleRight;
            lblItem7.MouseClick += Item_MouseClick;
            lblItem7.MouseDoubleClick += Item_MouseClick;
            lblItem7.MouseEnter += Item_MouseEnter;
            lblItem7.MouseLeave += Item_MouseLeave;

            lblItem6.Cursor = Cursors.Hand;
            lblItem6.Font = new Font(StringTable.CachedText306(), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            lblItem6.Location = new Point(12, 140);
            lblItem6.Margin = new Padding(3, 0, 0, 0);
            lblItem6.Name = StringTable.CachedText403();
            lblItem6.Padding = new Padding(0, 0, 7, 0);
            lblItem6.Size = new Size(181, 25);
            lblItem6.TabIndex = 10;
            lblItem6.Text = StringTable.CachedText223();
            lblItem6.TextAlign = ContentAlignment.MiddleRight;
            lblItem6.MouseClick += Item_MouseClick;
            lblItem6.MouseDoubleClick += Item_MouseClick;
            lblItem6.MouseEnter += Item_MouseEnter;
            lblItem6.MouseLeave += Item_MouseLeave;

            lblItem5.Cursor = Cursors.Hand;
            lblItem5.Font = new Font(StringTable.CachedText306(), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            lblItem5.Location = new Point(12, 112);
            lblItem5.Margin = new Padding(3, 0, 0, 0);
            lblItem5.Name = StringTable.CachedText404();
            lblItem5.Padding = new Padding(0, 0, 7, 0);
            lblItem5.Size = new Size(181, 25);
            lblItem5.TabIndex = 8;
            lblItem5.Text = StringTable.CachedText221();
            lblItem5.TextAlign = ContentAlignment.MiddleRight;
            lblItem5.MouseClick += Item_MouseClick;
            lblItem5.MouseDoubleClick += Item_MouseClick;
            lblItem5.MouseEnter += Item_MouseEnter;
            lblItem5.MouseLeave += Item_MouseLeave;

            lblItem4.Cursor = Cursors.Hand;
            lblItem4.Font = new Font(StringTable.CachedText306(), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            lblItem4.Location = new Point(12, 84);
            lblItem4.Margin = new Padding(3, 0, 0, 0);
            lblItem4.Name = StringTable.CachedText405();
            lblItem4.Padding = new Padding(0, 0, 7, 0);
            lblItem4.Size = new Size(181, 25);
            lblItem4.TabIndex = 6;
            lblItem4.Text = StringTable.CachedText219();
            lblItem4.TextAlign = ContentAlignment.MiddleRight;
            lblItem4.MouseClick += Item_MouseClick;
            lblItem4.MouseDoubleClick += Item_MouseClick;
            lblItem4.MouseEnter += Item_MouseEnter;
            lblItem4.MouseLeave += Item_MouseLeave;

            lblItem3.Cursor = Cursors.Hand;
            lblItem3.Font = new Font(StringTable.CachedText306(), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            lblItem3.Location = new Point(12, 56);
            lblItem3.Margin = new Padding(3, 0, 0, 0);
            lblItem3.Name = StringTable.CachedText406();
            lblItem3.Padding = new Padding(0, 0, 7, 0);
            lblItem3.Size = new Size(181, 25);
            lblItem3.TabIndex = 4;
            lblItem3.Text = StringTable.CachedText217();
            lblItem3.TextAlign = ContentAlignment.MiddleRight;
            lblItem3.MouseClick += Item_MouseClick;
            lblItem3.MouseDoubleClick += Item_MouseClick;
            lblItem3.MouseEnter += Item_MouseEnter;
            lblItem3.MouseLeave += Item_MouseLeave;

            lblItem2.Cursor = Cursors.Hand;
            lblItem2.Font = new Font(StringTable.CachedText306(), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            lblItem2.Location = new Point(12, 28);
            lblItem2.Margin = new Padding(3, 0, 0, 0);
            lblItem2.Name = StringTable.CachedText407();
            lblItem2.Padding = new Padding(0, 0, 7, 0);
            lblItem2.Size = new Size(181, 25);
            lblItem2.TabIndex = 2;
            lblItem2.Text = StringTable.CachedText215();
            lblItem2.TextAlign = ContentAlignment.MiddleRight;
            lblItem2.MouseClick += Item_MouseClick;
            lblItem2.MouseDoubleClick += Item_MouseClick;
            lblItem2.MouseEnter += Item_MouseEnter;
            lblItem2.MouseLeave += Item_MouseLeave;

            lblItem1.Cursor = Cursors.Hand;
            lblItem1.Font = new Font(StringTable.CachedText306(), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            lblItem1.Location = new Point(12, 0);
            lblItem1.Margin = new Padding(3, 0, 0, 0);
            lblItem1.Name = StringTable.CachedText408();
            lblItem1.Padding = new Padding(0, 0, 7, 0);
            lblItem1.Size = new Size(181, 25);
            lblItem1.TabIndex = 0;
            lblItem1.Text = StringTable.CachedText213();
            lblItem1.TextAlign = ContentAlignment.MiddleRight;
            lblItem1.MouseClick += Item_MouseClick;
            lblItem1.MouseDoubleClick += Item_MouseClick;
            lblItem1.MouseEnter += Item_MouseEnter;
            lblItem1.MouseLeave += Item_MouseLeave;

            lblComments.AutoSize = true;
            lblComments.Font = new Font(StringTable.CachedText306(), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            lblComments.Location = new Point(12, 202);
            lblComments.Name = StringTable.CachedText315();
            lblComments.Size = new Size(76, 14);
            lblComments.TabIndex = 14;
            lblComments.Text = StringTable.CachedText409();

            txtComments.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtComments.Font = new Font(StringTable.CachedText306(), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            txtComments.ForeColor = Color.FromArgb(77, 77, 79);
            txtComments.Location = new Point(94, 199);
            txtComments.Multiline = true;
            txtComments.Name = StringTable.CachedText410();
            txtComments.ReadOnly = true;
            txtComments.ScrollBars = ScrollBars.Vertical;
            txtComments.Size = new Size(378, 131);
            txtComments.TabIndex = 15;
            txtComments.TextChanged += txtComments_TextChanged;

            lblNotApplicable.Cursor = Cursors.Hand;
            lblNotApplicable.Font = new Font(StringTable.CachedText306(), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            lblNotApplicable.Location = new Point(12, 40);
            lblNotApplicable.Margin = new Padding(3, 0, 0, 0);
            lblNotApplicable.Name = StringTable.CachedText411();
            lblNotApplicable.Padding = new Padding(0, 0, 7, 0);
            lblNotApplicable.Size = new Size(435, 25);
            lblNotApplicable.TabIndex = 1;
            lblNotApplicable.Text = StringTable.CachedText412();
            lblNotApplicable.TextAlign = ContentAlignment.MiddleRight;
            lblNotApplicable.MouseClick += Item_MouseClick;
            lblNotApplicable.MouseDoubleClick += Item_MouseClick;
            lblNotApplicable.MouseEnter += Item_MouseEnter;
            lblNotApplicable.MouseLeave += Item_MouseLeave;

            picNotApplicable.BackColor = Color.White;
            picNotApplicable.BorderStyle = BorderStyle.FixedSingle;
            picNotApplicable.Cursor = Cursors.Hand;
            picNotApplicable.Location = new Point(447, 40);
            picNotApplicable.Margin = new Padding(0, 3, 3, 3);
            picNotApplicable.Name = StringTable.CachedText413();
            picNotApplicable.Size = new Size(25, 25);
            picNotApplicable.SizeMode = PictureBoxSizeMode.Zoom;
            picNotApplicable.TabIndex = 589;
            picNotApplicable.TabStop = false;
            picNotApplicable.MouseClick += Item_MouseClick;
            picNotApplicable.MouseDoubleClick += Item_MouseClick;
            picNotApplicable.MouseEnter += Item_MouseEnter;
            picNotApplicable.MouseLeave += Item_MouseLeave;

            pnlItems.Controls.Add(picItem8);
            pnlItems.Controls.Add(picItem1);
            pnlItems.Controls.Add(lblComments);
            pnlItems.Controls.Add(picItem2);
            pnlItems.Controls.Add(txtComments);
            pnlItems.Controls.Add(picItem3);
            pnlItems.Controls.Add(lblItem4);
            pnlItems.Controls.Add(picItem4);
            pnlItems.Controls.Add(lblItem3);
            pnlItems.Controls.Add(lblItem8);
            pnlItems.Controls.Add(lblItem2);
            pnlItems.Controls.Add(lblItem9);
            pnlItems.Controls.Add(lblItem1);
            pnlItems.Controls.Add(lblItem10);
            pnlItems.Controls.Add(picItem7);
            pnlItems.Controls.Add(lblItem11);
            pnlItems.Controls.Add(picItem6);
            pnlItems.Controls.Add(picItem9);
            pnlItems.Controls.Add(picItem5);
            pnlItems.Controls.Add(picItem10);
            pnlItems.Controls.Add(lblItem7);
            pnlItems.Controls.Add(picItem11);
            pnlItems.Controls.Add(lblItem6);
            pnlItems.Controls.Add(lblItem12);
            pnlItems.Controls.Add(lblItem5);
            pnlItems.Controls.Add(lblItem13);
            pnlItems.Controls.Add(picItem14);
            pnlItems.Controls.Add(lblItem14);
            pnlItems.Controls.Add(picItem13);
            pnlItems.Controls.Add(picItem12);
            pnlItems.Location = new Point(0, 68);
            pnlItems.Name = StringTable.CachedText414();
            pnlItems.Size = new Size(484, 331);
            pnlItems.TabIndex = 2;

            lblDivider.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblDivider.BackColor = Color.FromArgb(245, 130, 32);
            lblDivider.Location = new Point(0, 410);
            lblDivider.Margin = new Padding(0, 8, 0, 8);
            lblDivider.Name = StringTable.CachedText320();
            lblDivider.Size = new Size(484, 8);
            lblDivider.TabIndex = 3;

            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(250, 250, 250);
            ClientSize = new Size(484, 467);
            Controls.Add(lblDivider);
            Controls.Add(lblNotApplicable);
            Controls.Add(picNotApplicable);
            Controls.Add(btnSave);
            Controls.Add(btnClose);
            Controls.Add(lblTitle);
            Controls.Add(pnlItems);
            Font = new Font(StringTable.CachedText306(), 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            ForeColor = Color.FromArgb(77, 77, 79);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject(StringTable.CachedText321());
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = StringTable.CachedText415();
            StartPosition = FormStartPosition.CenterParent;
            Text = StringTable.CachedText416();
            Load += frmPPE_Load;
            KeyPress += frmPPE_KeyPress;
            ((System.ComponentModel.ISupportInitialize)picItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)picItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)picItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)picItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)picItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)picItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)picItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)picItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)picItem14).EndInit();
            ((System.ComponentModel.ISupportInitialize)picItem13).EndInit();
            ((System.ComponentModel.ISupportInitialize)picItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize)picItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)picItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)picItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)picNotApplicable).EndInit();
            pnlItems.ResumeLayout(false);
            pnlItems.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

    }

}
