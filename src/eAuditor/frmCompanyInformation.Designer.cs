using System.Windows.Forms;
using System.Drawing;

namespace eAuditor
{
    partial class frmCompanyInformation
    {
        private Button btnClose;
        private Button btnSave;
        private Label lblHeading;
        private TextBox txtSchoolName;
        private TextBox txtSchoolPreparedFor;
        private TextBox txtSchoolAddress;
        private TextBox txtSchoolAddress2;
        private Label lblSchoolAddress;
        private Label lblSchoolAddress2;
        private Label lblSchoolCity;
        private Label lblSchoolPreparedFor;
        private Label lblSchoolName;
        private TextBox txtSchoolCity;
        private Label lblSchoolState;
        private TextBox txtSchoolState;
        private Label lblSchoolzip;
        private TextBox txtSchoolZip;
        private Label lblSchoolPrincipal;
        private TextBox txtSchoolPrincipal;
        private Label lblPhone;
        private TextBox txtPhone;
        private Label lblFax;
        private TextBox txtFax;
        private Label lblSchoolAuditor;
        private Label lblSchoolEmail;
        private TextBox txtSchoolEmail;
        private Label lblNotes;
        private TextBox txtNotes;
        private Label lblLine;
        private Label lblSchoolDistrictName;
        private TextBox txtSchoolDistrictName;
        private Label label1;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompanyInformation));
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.lblHeading = new System.Windows.Forms.Label();
            this.txtSchoolName = new System.Windows.Forms.TextBox();
            this.txtSchoolPreparedFor = new System.Windows.Forms.TextBox();
            this.txtSchoolAddress = new System.Windows.Forms.TextBox();
            this.txtSchoolAddress2 = new System.Windows.Forms.TextBox();
            this.lblSchoolCity = new System.Windows.Forms.Label();
            this.lblSchoolPreparedFor = new System.Windows.Forms.Label();
            this.lblSchoolAddress = new System.Windows.Forms.Label();
            this.lblSchoolAddress2 = new System.Windows.Forms.Label();
            this.txtSchoolCity = new System.Windows.Forms.TextBox();
            this.lblSchoolState = new System.Windows.Forms.Label();
            this.txtSchoolState = new System.Windows.Forms.TextBox();
            this.lblSchoolzip = new System.Windows.Forms.Label();
            this.txtSchoolZip = new System.Windows.Forms.TextBox();
            this.lblSchoolPrincipal = new System.Windows.Forms.Label();
            this.txtSchoolPrincipal = new System.Windows.Forms.TextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.lblFax = new System.Windows.Forms.Label();
            this.txtFax = new System.Windows.Forms.TextBox();
            this.lblSchoolAuditor = new System.Windows.Forms.Label();
            this.lblNotes = new System.Windows.Forms.Label();
            this.lblSchoolEmail = new System.Windows.Forms.Label();
            this.txtSchoolEmail = new System.Windows.Forms.TextBox();
            this.lblSchoolName = new System.Windows.Forms.Label();
            this.lblSchoolDistrictName = new System.Windows.Forms.Label();
            this.txtSchoolDistrictName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblLine = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.AutoSize = true;
            this.btnClose.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(114)))), ((int)(((byte)(196)))));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.btnClose.Location = new System.Drawing.Point(633, 506);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(63, 26);
            this.btnClose.TabIndex = 31;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.CloseForm);
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = true;
            this.btnSave.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(114)))), ((int)(((byte)(196)))));
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Enabled = false;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.btnSave.Location = new System.Drawing.Point(575, 506);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(52, 26);
            this.btnSave.TabIndex = 30;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(Save);
            // 
            // txtNotes
            // 
            this.txtNotes.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtNotes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtNotes.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtNotes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.txtNotes.Location = new System.Drawing.Point(196, 348);
            this.txtNotes.MaxLength = 100;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ReadOnly = true;
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotes.Size = new System.Drawing.Size(219, 22);
            this.txtNotes.TabIndex = 25;
            this.txtNotes.TextChanged += new System.EventHandler(SetControlReadOnlyOnChange);
            // 
            // lblHeading
            // 
            this.lblHeading.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.lblHeading.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(84)))), ((int)(((byte)(166)))));
            this.lblHeading.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblHeading.Font = new System.Drawing.Font("Barlow", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblHeading.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(708, 30);
            this.lblHeading.TabIndex = 0;
            this.lblHeading.Text = "Company Information";
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtSchoolName
            // 
            this.txtSchoolName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtSchoolName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtSchoolName.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtSchoolName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.txtSchoolName.Location = new System.Drawing.Point(196, 40);
            this.txtSchoolName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtSchoolName.MaxLength = 100;
            this.txtSchoolName.Name = "txtSchoolName";
            this.txtSchoolName.ReadOnly = true;
            this.txtSchoolName.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSchoolName.Size = new System.Drawing.Size(500, 22);
            this.txtSchoolName.TabIndex = 2;
            this.txtSchoolName.TextChanged += new System.EventHandler(SetControlReadOnlyOnChange);
            // 
            // txtSchoolPreparedFor
            // 
            this.txtSchoolPreparedFor.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtSchoolPreparedFor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtSchoolPreparedFor.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtSchoolPreparedFor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.txtSchoolPreparedFor.Location = new System.Drawing.Point(196, 68);
            this.txtSchoolPreparedFor.MaxLength = 100;
            this.txtSchoolPreparedFor.Name = "txtSchoolPreparedFor";
            this.txtSchoolPreparedFor.ReadOnly = true;
            this.txtSchoolPreparedFor.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSchoolPreparedFor.Size = new System.Drawing.Size(500, 22);
            this.txtSchoolPreparedFor.TabIndex = 4;
            this.txtSchoolPreparedFor.TextChanged += new System.EventHandler(SetControlReadOnlyOnChange);
            // 
            // txtSchoolAddress
            // 
            this.txtSchoolAddress.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtSchoolAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtSchoolAddress.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtSchoolAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.txtSchoolAddress.Location = new System.Drawing.Point(196, 96);
            this.txtSchoolAddress.MaxLength = 100;
            this.txtSchoolAddress.Name = "txtSchoolAddress";
            this.txtSchoolAddress.ReadOnly = true;
            this.txtSchoolAddress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSchoolAddress.Size = new System.Drawing.Size(500, 22);
            this.txtSchoolAddress.TabIndex = 6;
            this.txtSchoolAddress.TextChanged += new System.EventHandler(SetControlReadOnlyOnChange);
            // 
            // txtSchoolAddress2
            // 
            this.txtSchoolAddress2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtSchoolAddress2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtSchoolAddress2.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtSchoolAddress2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.txtSchoolAddress2.Location = new System.Drawing.Point(196, 124);
            this.txtSchoolAddress2.MaxLength = 100;
            this.txtSchoolAddress2.Name = "txtSchoolAddress2";
            this.txtSchoolAddress2.ReadOnly = true;
            this.txtSchoolAddress2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSchoolAddress2.Size = new System.Drawing.Size(500, 22);
            this.txtSchoolAddress2.TabIndex = 8;
            this.txtSchoolAddress2.TextChanged += new System.EventHandler(SetControlReadOnlyOnChange);
            // 
            // lblSchoolCity
            // 
            this.lblSchoolCity.AutoSize = true;
            this.lblSchoolCity.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblSchoolCity.Location = new System.Drawing.Point(114, 155);
            this.lblSchoolCity.Name = "lblSchoolCity";
            this.lblSchoolCity.Size = new System.Drawing.Size(60, 14);
            this.lblSchoolCity.TabIndex = 7;
            this.lblSchoolCity.Text = "Postal Code:";
            // 
            // lblSchoolPreparedFor
            // 
            this.lblSchoolPreparedFor.AutoSize = true;
            this.lblSchoolPreparedFor.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblSchoolPreparedFor.Location = new System.Drawing.Point(135, 71);
            this.lblSchoolPreparedFor.Name = "lblSchoolPreparedFor";
            this.lblSchoolPreparedFor.Size = new System.Drawing.Size(31, 14);
            this.lblSchoolPreparedFor.TabIndex = 5;
            this.lblSchoolPreparedFor.Text = "Address:";
            // 
            // lblSchoolAddress
            // 
            this.lblSchoolAddress.AutoSize = true;
            this.lblSchoolAddress.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblSchoolAddress.Location = new System.Drawing.Point(161, 99);
            this.lblSchoolAddress.Name = "lblSchoolAddress";
            this.lblSchoolAddress.Size = new System.Drawing.Size(58, 14);
            this.lblSchoolAddress.TabIndex = 3;
            this.lblSchoolAddress.Text = "City:";
            // 
            // lblSchoolAddress2
            // 
            this.lblSchoolAddress2.AutoSize = true;
            this.lblSchoolAddress2.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblSchoolAddress2.Location = new System.Drawing.Point(132, 127);
            this.lblSchoolAddress2.Name = "lblSchoolAddress2";
            this.lblSchoolAddress2.Size = new System.Drawing.Size(103, 14);
            this.lblSchoolAddress2.TabIndex = 1;
            this.lblSchoolAddress2.Text = "Province:";
            // 
            // txtSchoolCity
            // 
            this.txtSchoolCity.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtSchoolCity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtSchoolCity.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtSchoolCity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.txtSchoolCity.Location = new System.Drawing.Point(196, 152);
            this.txtSchoolCity.MaxLength = 100;
            this.txtSchoolCity.Name = "txtSchoolCity";
            this.txtSchoolCity.ReadOnly = true;
            this.txtSchoolCity.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSchoolCity.Size = new System.Drawing.Size(500, 22);
            this.txtSchoolCity.TabIndex = 10;
            this.txtSchoolCity.TextChanged += new System.EventHandler(SetControlReadOnlyOnChange);
            // 
            // lblSchoolState
            // 
            this.lblSchoolState.AutoSize = true;
            this.lblSchoolState.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblSchoolState.Location = new System.Drawing.Point(146, 183);
            this.lblSchoolState.Name = "lblSchoolState";
            this.lblSchoolState.Size = new System.Drawing.Size(83, 14);
            this.lblSchoolState.TabIndex = 9;
            this.lblSchoolState.Text = "Phone:";
            // 
            // txtSchoolState
            // 
            this.txtSchoolState.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtSchoolState.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtSchoolState.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtSchoolState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.txtSchoolState.Location = new System.Drawing.Point(196, 180);
            this.txtSchoolState.MaxLength = 100;
            this.txtSchoolState.Name = "txtSchoolState";
            this.txtSchoolState.ReadOnly = true;
            this.txtSchoolState.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSchoolState.Size = new System.Drawing.Size(500, 22);
            this.txtSchoolState.TabIndex = 12;
            this.txtSchoolState.TextChanged += new System.EventHandler(SetControlReadOnlyOnChange);
            // 
            // lblSchoolzip
            // 
            this.lblSchoolzip.AutoSize = true;
            this.lblSchoolzip.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblSchoolzip.Location = new System.Drawing.Point(163, 211);
            this.lblSchoolzip.Name = "lblSchoolzip";
            this.lblSchoolzip.Size = new System.Drawing.Size(47, 14);
            this.lblSchoolzip.TabIndex = 11;
            this.lblSchoolzip.Text = "Fax:";
            // 
            // txtSchoolZip
            // 
            this.txtSchoolZip.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtSchoolZip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtSchoolZip.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtSchoolZip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.txtSchoolZip.Location = new System.Drawing.Point(196, 208);
            this.txtSchoolZip.MaxLength = 100;
            this.txtSchoolZip.Name = "txtSchoolZip";
            this.txtSchoolZip.ReadOnly = true;
            this.txtSchoolZip.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSchoolZip.Size = new System.Drawing.Size(500, 22);
            this.txtSchoolZip.TabIndex = 14;
            this.txtSchoolZip.TextChanged += new System.EventHandler(SetControlReadOnlyOnChange);
            // 
            // lblSchoolPrincipal
            // 
            this.lblSchoolPrincipal.AutoSize = true;
            this.lblSchoolPrincipal.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblSchoolPrincipal.Location = new System.Drawing.Point(150, 239);
            this.lblSchoolPrincipal.Name = "lblSchoolPrincipal";
            this.lblSchoolPrincipal.Size = new System.Drawing.Size(28, 14);
            this.lblSchoolPrincipal.TabIndex = 13;
            this.lblSchoolPrincipal.Text = "Email:";
            // 
            // txtSchoolPrincipal
            // 
            this.txtSchoolPrincipal.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtSchoolPrincipal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtSchoolPrincipal.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtSchoolPrincipal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.txtSchoolPrincipal.Location = new System.Drawing.Point(196, 236);
            this.txtSchoolPrincipal.MaxLength = 100;
            this.txtSchoolPrincipal.Name = "txtSchoolPrincipal";
            this.txtSchoolPrincipal.ReadOnly = true;
            this.txtSchoolPrincipal.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSchoolPrincipal.Size = new System.Drawing.Size(500, 22);
            this.txtSchoolPrincipal.TabIndex = 16;
            this.txtSchoolPrincipal.TextChanged += new System.EventHandler(SetControlReadOnlyOnChange);
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblPhone.Location = new System.Drawing.Point(26, 295);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(40, 14);
            this.lblPhone.TabIndex = 15;
            this.lblPhone.Text = "Maximum # of Employees:";
            // 
            // txtPhone
            // 
            this.txtPhone.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtPhone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtPhone.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtPhone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.txtPhone.Location = new System.Drawing.Point(196, 292);
            this.txtPhone.MaxLength = 100;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.ReadOnly = true;
            this.txtPhone.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPhone.Size = new System.Drawing.Size(500, 22);
            this.txtPhone.TabIndex = 20;
            this.txtPhone.TextChanged += new System.EventHandler(SetControlReadOnlyOnChange);
            this.txtPhone.Leave += new System.EventHandler(ValidateZipLeave);
            // 
            // lblFax
            // 
            this.lblFax.AutoSize = true;
            this.lblFax.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblFax.Location = new System.Drawing.Point(35, 323);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(167, 14);
            this.lblFax.TabIndex = 19;
            this.lblFax.Text = "WorkSafeNB Employer #:";
            // 
            // txtFax
            // 
            this.txtFax.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtFax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtFax.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtFax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.txtFax.Location = new System.Drawing.Point(196, 320);
            this.txtFax.MaxLength = 100;
            this.txtFax.Name = "txtFax";
            this.txtFax.ReadOnly = true;
            this.txtFax.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtFax.Size = new System.Drawing.Size(219, 22);
            this.txtFax.TabIndex = 22;
            this.txtFax.TextChanged += new System.EventHandler(SetControlReadOnlyOnChange);
            // 
            // lblSchoolAuditor
            // 
            this.lblSchoolAuditor.AutoSize = true;
            this.lblSchoolAuditor.Font = new System.Drawing.Font("Barlow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblSchoolAuditor.Location = new System.Drawing.Point(12, 514);
            this.lblSchoolAuditor.Name = "lblSchoolAuditor";
            this.lblSchoolAuditor.Size = new System.Drawing.Size(272, 12);
            this.lblSchoolAuditor.TabIndex = 21;
            this.lblSchoolAuditor.Text = "Captions in red show information still needed.";
            this.lblSchoolAuditor.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblNotes
            // 
            this.lblNotes.AutoSize = true;
            this.lblNotes.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblNotes.Location = new System.Drawing.Point(112, 351);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(100, 14);
            this.lblNotes.TabIndex = 24;
            this.lblNotes.Text = "NAICS Code:";
            // 
            // lblSchoolEmail
            // 
            this.lblSchoolEmail.AutoSize = true;
            this.lblSchoolEmail.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblSchoolEmail.Location = new System.Drawing.Point(39, 267);
            this.lblSchoolEmail.Name = "lblSchoolEmail";
            this.lblSchoolEmail.Size = new System.Drawing.Size(140, 14);
            this.lblSchoolEmail.TabIndex = 26;
            this.lblSchoolEmail.Text = "Current # of Employees:";
            // 
            // txtSchoolEmail
            // 
            this.txtSchoolEmail.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtSchoolEmail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtSchoolEmail.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtSchoolEmail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.txtSchoolEmail.Location = new System.Drawing.Point(196, 264);
            this.txtSchoolEmail.MaxLength = 100;
            this.txtSchoolEmail.Name = "txtSchoolEmail";
            this.txtSchoolEmail.ReadOnly = true;
            this.txtSchoolEmail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSchoolEmail.Size = new System.Drawing.Size(500, 22);
            this.txtSchoolEmail.TabIndex = 18;
            this.txtSchoolEmail.TextChanged += new System.EventHandler(SetControlReadOnlyOnChange);
            this.txtSchoolEmail.Leave += new System.EventHandler(ValidateZipLeave);
            // 
            // lblSchoolName
            // 
            this.lblSchoolName.AutoSize = true;
            this.lblSchoolName.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblSchoolName.Location = new System.Drawing.Point(87, 43);
            this.lblSchoolName.Name = "lblSchoolName";
            this.lblSchoolName.Size = new System.Drawing.Size(157, 14);
            this.lblSchoolName.TabIndex = 17;
            this.lblSchoolName.Text = "Company Name:";
            // 
            // lblSchoolDistrictName
            // 
            this.lblSchoolDistrictName.AutoSize = true;
            this.lblSchoolDistrictName.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblSchoolDistrictName.Location = new System.Drawing.Point(54, 379);
            this.lblSchoolDistrictName.Name = "lblSchoolDistrictName";
            this.lblSchoolDistrictName.Size = new System.Drawing.Size(136, 14);
            this.lblSchoolDistrictName.TabIndex = 29;
            this.lblSchoolDistrictName.Text = "Company Description:";
            // 
            // txtSchoolDistrictName
            // 
            this.txtSchoolDistrictName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtSchoolDistrictName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSchoolDistrictName.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtSchoolDistrictName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.txtSchoolDistrictName.Location = new System.Drawing.Point(196, 376);
            this.txtSchoolDistrictName.Multiline = true;
            this.txtSchoolDistrictName.Name = "txtSchoolDistrictName";
            this.txtSchoolDistrictName.ReadOnly = true;
            this.txtSchoolDistrictName.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSchoolDistrictName.Size = new System.Drawing.Size(500, 100);
            this.txtSchoolDistrictName.TabIndex = 27;
            this.txtSchoolDistrictName.TextChanged += new System.EventHandler(SetControlReadOnlyOnChange);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Barlow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label1.Location = new System.Drawing.Point(421, 320);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(275, 50);
            this.label1.TabIndex = 23;
            this.label1.Text = "HINT: Format Your Phone and Fax as 1-(###)-###-####. For International numbers al" +
                "so keep the same format but replace 1 with the country code";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(130)))), ((int)(((byte)(32)))));
            this.lblLine.Location = new System.Drawing.Point(0, 487);
            this.lblLine.Margin = new System.Windows.Forms.Padding(0, 8, 0, 8);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(707, 8);
            this.lblLine.TabIndex = 28;
            // 
            // frmCompanyInformation
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ClientSize = new System.Drawing.Size(708, 544);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblSchoolDistrictName);
            this.Controls.Add(this.txtSchoolEmail);
            this.Controls.Add(this.lblSchoolName);
            this.Controls.Add(this.lblSchoolEmail);
            this.Controls.Add(this.txtSchoolDistrictName);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.lblNotes);
            this.Controls.Add(this.txtFax);
            this.Controls.Add(this.lblSchoolAuditor);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.lblFax);
            this.Controls.Add(this.txtSchoolPrincipal);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.txtSchoolZip);
            this.Controls.Add(this.lblSchoolPrincipal);
            this.Controls.Add(this.txtSchoolState);
            this.Controls.Add(this.lblSchoolzip);
            this.Controls.Add(this.txtSchoolCity);
            this.Controls.Add(this.lblSchoolState);
            this.Controls.Add(this.txtSchoolName);
            this.Controls.Add(this.txtSchoolPreparedFor);
            this.Controls.Add(this.txtSchoolAddress);
            this.Controls.Add(this.txtSchoolAddress2);
            this.Controls.Add(this.lblSchoolCity);
            this.Controls.Add(this.lblSchoolPreparedFor);
            this.Controls.Add(this.lblSchoolAddress);
            this.Controls.Add(this.lblSchoolAddress2);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblHeading);
            this.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCompanyInformation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Company Information";
            this.Load += new System.EventHandler(LoadForm);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(CheckForEnterAsTab);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
