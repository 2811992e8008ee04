/*
 * Shows a fixed-size, topmost About dialog with two grouped columns of links. Each link click
 * marks its link visited and passes a target from StringTable to ReportExporter.OpenDocument.
 * Clicking the form, its panels, the divider, the version label or the OK button closes it, and so
 * does pressing any key. The link texts are finished in Load, after InitializeComponent has built
 * the controls.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing;
using System.Diagnostics;
using System.Security.Cryptography;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using App.Scoring;
using App.Strings;

namespace eAuditor
{
    public class frmAbout : Form
    {
        private IContainer components = null;
        private Label lblVersion;
        private LinkLabel lnkLeftInfo;
        private LinkLabel lnkRightInfo;
        private FlowLayoutPanel pnlRight;
        private LinkLabel lnkRightContact;
        private GroupBox grpRight;
        private GroupBox grpLeft;
        private FlowLayoutPanel pnlLeft;
        private LinkLabel lnkLeftContact;
        private Label lblDivider;
        private Label lblTitle;
        private Button btnOk;

        /// <summary>
        /// The session reset runs before the controls are built, and registration with AuditData
        /// runs after, so the registered form is fully constructed.
        /// </summary>
        public frmAbout()
        {
            AppSession.Reset();
            InitializeComponent();
            App.Scoring.AuditData.RegisterForm(this);
        }

        protected override void WndProc(ref Message oMessage)
        {
            base.WndProc(ref oMessage);
        }

        /// <summary>
        /// KeyPreview is set, so this fires for key presses even when a child control has focus.
        /// </summary>
        private void frmAbout_KeyPress(object sender, KeyPressEventArgs e)
        {
            Close();
        }

        private void frmAbout_Load(object sender, EventArgs e)
        {
            // Prefixing the product name shifts every character, so the designer's LinkArea start
            // no longer fits and is found again from the keyword. For example, with an 8-character
            // product name, a keyword at 17 in the designer text moves to 25. The link lengths
            // stay fixed at 6 and 11 characters.
            lnkLeftInfo.Text = Application.ProductName + lnkLeftInfo.Text;
            lnkLeftInfo.LinkArea = new LinkArea(lnkLeftInfo.Text.IndexOf(StringTable.FirstLinkKeyword()), 6);
            lnkRightInfo.Text = Application.ProductName + lnkRightInfo.Text;
            lnkRightInfo.LinkArea = new LinkArea(lnkRightInfo.Text.IndexOf(StringTable.SecondLinkKeyword()), 11);
        }

        private void CloseForm_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void lnkLeftInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            lnkLeftInfo.LinkVisited = true;
            ReportExporter.OpenDocument(new ProcessStartInfo(StringTable.FirstLinkTarget()));
        }

        private void lnkRightInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            lnkRightInfo.LinkVisited = true;
            ReportExporter.OpenDocument(new ProcessStartInfo(StringTable.SecondLinkTarget()));
        }

        private void lnkRightContact_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            lnkRightContact.LinkVisited = true;
            ReportExporter.OpenDocument(new ProcessStartInfo(StringTable.ThirdLinkTarget()));
        }

        private void lnkLeftContact_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            lnkLeftContact.LinkVisited = true;
            ReportExporter.OpenDocument(new ProcessStartInfo(StringTable.FourthLinkTarget()));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on each container while controls are added, then resumed.
        /// AutoScaleMode is None and fonts use pixel units, so the form does not rescale these
        /// positions and sizes.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmAbout));
            lblVersion = new Label();
            lnkLeftInfo = new LinkLabel();
            lnkRightInfo = new LinkLabel();
            pnlRight = new FlowLayoutPanel();
            lnkRightContact = new LinkLabel();
            grpRight = new GroupBox();
            grpLeft = new GroupBox();
            pnlLeft = new FlowLayoutPanel();
            lnkLeftContact = new LinkLabel();
            lblDivider = new Label();
            lblTitle = new Label();
            btnOk = new Button();
            pnlRight.SuspendLayout();
            grpRight.SuspendLayout();
            grpLeft.SuspendLayout();
            pnlLeft.SuspendLayout();
            SuspendLayout();
            lblVersion.AutoSize = true;
            lblVersion.Font = new Font(StringTable.CachedText306(), 10F, FontStyle.Bold, GraphicsUnit.Pixel);
            lblVersion.Location = new Point(12, 203);
            lblVersion.Name = StringTable.VersionLabelName();
            lblVersion.Size = new Size(100, 12);
            lblVersion.TabIndex = 107;
            lblVersion.Text = StringTable.VersionLabelText();
            lblVersion.UseMnemonic = false;
            lblVersion.Click += new EventHandler(CloseForm_Click);
            lnkLeftInfo.AutoSize = true;
            lnkLeftInfo.Font = new Font(StringTable.CachedText306(), 10F, FontStyle.Bold, GraphicsUnit.Pixel);
            lnkLeftInfo.LinkArea = new LinkArea(17, 6);
            lnkLeftInfo.Location = new Point(3, 0);
            lnkLeftInfo.Name = StringTable.FirstLinkName();
            lnkLeftInfo.Size = new Size(179, 66);
            lnkLeftInfo.TabIndex = 111;
            lnkLeftInfo.TabStop = true;
            lnkLeftInfo.Text = StringTable.FirstLinkText();
            lnkLeftInfo.UseCompatibleTextRendering = true;
            lnkLeftInfo.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkLeftInfo_LinkClicked);
            lnkRightInfo.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            lnkRightInfo.AutoSize = true;
            lnkRightInfo.Font = new Font(StringTable.CachedText306(), 10F, FontStyle.Bold, GraphicsUnit.Pixel);
            lnkRightInfo.LinkArea = new LinkArea(6, 11);
            lnkRightInfo.Location = new Point(3, 0);
            lnkRightInfo.Name = StringTable.SecondLinkName();
            lnkRightInfo.Size = new Size(188, 78);
            lnkRightInfo.TabIndex = 112;
            lnkRightInfo.TabStop = true;
            lnkRightInfo.Text = StringTable.SecondLinkText();
            lnkRightInfo.UseCompatibleTextRendering = true;
            lnkRightInfo.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkRightInfo_LinkClicked);
            pnlRight.Controls.Add(this.lnkRightInfo);
            pnlRight.Controls.Add(this.lnkRightContact);
            pnlRight.Dock = DockStyle.Fill;
            pnlRight.Location = new Point(3, 16);
            pnlRight.Name = StringTable.RightPanelName();
            pnlRight.Size = new Size(194, 106);
            pnlRight.TabIndex = 114;
            pnlRight.Click += new EventHandler(CloseForm_Click);
            lnkRightContact.AutoSize = true;
            lnkRightContact.Font = new Font(StringTable.CachedText306(), 10F, FontStyle.Bold, GraphicsUnit.Pixel);
            lnkRightContact.LinkArea = new LinkArea(21, 4);
            lnkRightContact.Location = new Point(3, 78);
            lnkRightContact.Name = StringTable.ThirdLinkName();
            lnkRightContact.Size = new Size(159, 17);
            lnkRightContact.TabIndex = 111;
            lnkRightContact.TabStop = true;
            lnkRightContact.Text = StringTable.ContactLinkText();
            lnkRightContact.UseCompatibleTextRendering = true;
            lnkRightContact.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkRightContact_LinkClicked);
            grpRight.Controls.Add(this.pnlRight);
            grpRight.Font = new Font(StringTable.CachedText306(), 10F, FontStyle.Bold, GraphicsUnit.Pixel);
            grpRight.ForeColor = System.Drawing.Color.FromArgb(77, 77, 79);
            grpRight.Location = new Point(218, 40);
            grpRight.Margin = new Padding(3, 0, 3, 3);
            grpRight.Name = StringTable.RightGroupName();
            grpRight.Size = new Size(200, 125);
            grpRight.TabIndex = 115;
            grpRight.TabStop = false;
            grpRight.Text = StringTable.RightGroupText();
            grpLeft.Controls.Add(this.pnlLeft);
            grpLeft.Font = new Font(StringTable.CachedText306(), 10F, FontStyle.Bold, GraphicsUnit.Pixel);
            grpLeft.ForeColor = System.Drawing.Color.FromArgb(77, 77, 79);
            grpLeft.Location = new Point(12, 40);
            grpLeft.Margin = new Padding(3, 0, 3, 3);
            grpLeft.Name = StringTable.LeftGroupName();
            grpLeft.Size = new Size(200, 125);
            grpLeft.TabIndex = 116;
            grpLeft.TabStop = false;
            grpLeft.Text = StringTable.LeftGroupText();
            pnlLeft.Controls.Add(this.lnkLeftInfo);
            pnlLeft.Controls.Add(this.lnkLeftContact);
            pnlLeft.Dock = DockStyle.Fill;
            pnlLeft.Location = new Point(3, 16);
            pnlLeft.Name = StringTable.LeftPanelName();
            pnlLeft.Size = new Size(194, 106);
            pnlLeft.TabIndex = 113;
            pnlLeft.Click += new EventHandler(CloseForm_Click);
            lnkLeftContact.AutoSize = true;
            lnkLeftContact.Font = new Font(StringTable.CachedText306(), 10F, FontStyle.Bold, GraphicsUnit.Pixel);
            lnkLeftContact.LinkArea = new LinkArea(21, 4);
            lnkLeftContact.Location = new Point(3, 66);
            lnkLeftContact.Name = StringTable.FourthLinkName();
            lnkLeftContact.Size = new Size(159, 17);
            lnkLeftContact.TabIndex = 112;
            lnkLeftContact.TabStop = true;
            lnkLeftContact.Text = StringTable.ContactLinkText();
            lnkLeftContact.UseCompatibleTextRendering = true;
            lnkLeftContact.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkLeftContact_LinkClicked);
            lblDivider.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            lblDivider.BackColor = System.Drawing.Color.FromArgb(245, 130, 32);
            lblDivider.Location = new Point(0, 176);
            lblDivider.Margin = new Padding(0, 8, 0, 8);
            lblDivider.Name = StringTable.CachedText320();
            lblDivider.Size = new Size(430, 8);
            lblDivider.TabIndex = 597;
            lblDivider.Click += new EventHandler(CloseForm_Click);
            lblTitle.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            lblTitle.BackColor = System.Drawing.Color.FromArgb(0, 84, 166);
            lblTitle.BorderStyle = BorderStyle.FixedSingle;
            lblTitle.Font = new Font(StringTable.CachedText306(), 15F, FontStyle.Bold, GraphicsUnit.Pixel);
            lblTitle.ForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            lblTitle.Location = new Point(0, 0);
            lblTitle.Margin = new Padding(0, 0, 0, 10);
            lblTitle.Name = StringTable.TitleLabelName();
            lblTitle.Size = new Size(430, 30);
            lblTitle.TabIndex = 598;
            lblTitle.Text = StringTable.AboutTitle();
            lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            btnOk.Anchor = AnchorStyles.Right;
            btnOk.AutoSize = true;
            btnOk.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnOk.BackColor = System.Drawing.Color.FromArgb(30, 114, 196);
            btnOk.Cursor = Cursors.Hand;
            btnOk.FlatStyle = FlatStyle.Flat;
            btnOk.ForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            btnOk.Location = new Point(374, 195);
            btnOk.Name = StringTable.CachedText7();
            btnOk.Size = new Size(44, 26);
            btnOk.TabIndex = 599;
            btnOk.Text = StringTable.OkText();
            btnOk.UseVisualStyleBackColor = false;
            btnOk.Click += new EventHandler(CloseForm_Click);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            ClientSize = new Size(430, 233);
            Controls.Add(this.btnOk);
            Controls.Add(this.lblTitle);
            Controls.Add(this.lblDivider);
            Controls.Add(this.grpLeft);
            Controls.Add(this.grpRight);
            Controls.Add(this.lblVersion);
            DoubleBuffered = true;
            Font = new Font(StringTable.CachedText306(), 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            ForeColor = System.Drawing.Color.FromArgb(77, 77, 79);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.CachedText321())));
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            this.Name = StringTable.AboutFormName();
            StartPosition = FormStartPosition.CenterParent;
            this.Text = StringTable.AboutTitle();
            TopMost = true;
            Load += new EventHandler(this.frmAbout_Load);
            Click += new EventHandler(CloseForm_Click);
            KeyPress += new KeyPressEventHandler(this.frmAbout_KeyPress);
            pnlRight.ResumeLayout(false);
            pnlRight.PerformLayout();
            grpRight.ResumeLayout(false);
            grpLeft.ResumeLayout(false);
            pnlLeft.ResumeLayout(false);
            pnlLeft.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
