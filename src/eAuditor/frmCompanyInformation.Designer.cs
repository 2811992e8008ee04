using System.Windows.Forms;
using System.Drawing;

namespace eAuditor
{
    partial class frmCompanyInformation
    {
        private Button btnClose;
        private Button btnSave;
        private Label lblHeading;
        private TextBox txtBusinessName;
        private TextBox txtAddress;
        private TextBox txtCity;
        private TextBox txtProvince;
        private Label lblCity;
        private Label lblProvince;
        private Label lblPostalCode;
        private Label lblAddress;
        private Label lblBusinessName;
        private TextBox txtPostalCode;
        private Label lblPhone;
        private TextBox txtPhone;
        private Label lblFax;
        private TextBox txtFax;
        private Label lblEmail;
        private TextBox txtEmail;
        private Label lblMaxEmployees;
        private TextBox txtMaxEmployees;
        private Label lblEmployerNumber;
        private TextBox txtEmployerNumber;
        private Label lblRequiredNote;
        private Label lblCurrentEmployees;
        private TextBox txtCurrentEmployees;
        private Label lblNAICS;
        private TextBox txtNAICS;
        private Label lblLine;
        private Label lblDescription;
        private TextBox txtDescription;
        private Label label1;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompanyInformation));
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.txtNAICS = new System.Windows.Forms.TextBox();
            this.lblHeading = new System.Windows.Forms.Label();
            this.txtBusinessName = new System.Windows.Forms.TextBox();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.txtProvince = new System.Windows.Forms.TextBox();
            this.lblPostalCode = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblCity = new System.Windows.Forms.Label();
            this.lblProvince = new System.Windows.Forms.Label();
            this.txtPostalCode = new System.Windows.Forms.TextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.lblFax = new System.Windows.Forms.Label();
            this.txtFax = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblMaxEmployees = new System.Windows.Forms.Label();
            this.txtMaxEmployees = new System.Windows.Forms.TextBox();
            this.lblEmployerNumber = new System.Windows.Forms.Label();
            this.txtEmployerNumber = new System.Windows.Forms.TextBox();
            this.lblRequiredNote = new System.Windows.Forms.Label();
            this.lblNAICS = new System.Windows.Forms.Label();
            this.lblCurrentEmployees = new System.Windows.Forms.Label();
            this.txtCurrentEmployees = new System.Windows.Forms.TextBox();
            this.lblBusinessName = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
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
            // txtNAICS
            // 
            this.txtNAICS.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtNAICS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtNAICS.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtNAICS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.txtNAICS.Location = new System.Drawing.Point(196, 348);
            this.txtNAICS.MaxLength = 100;
            this.txtNAICS.Name = "txtNAICS";
            this.txtNAICS.ReadOnly = true;
            this.txtNAICS.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNAICS.Size = new System.Drawing.Size(219, 22);
            this.txtNAICS.TabIndex = 25;
            this.txtNAICS.TextChanged += new System.EventHandler(EnableSaveOnChange);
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
            // txtBusinessName
            // 
            this.txtBusinessName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtBusinessName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtBusinessName.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtBusinessName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.txtBusinessName.Location = new System.Drawing.Point(196, 40);
            this.txtBusinessName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtBusinessName.MaxLength = 100;
            this.txtBusinessName.Name = "txtBusinessName";
            this.txtBusinessName.ReadOnly = true;
            this.txtBusinessName.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBusinessName.Size = new System.Drawing.Size(500, 22);
            this.txtBusinessName.TabIndex = 2;
            this.txtBusinessName.TextChanged += new System.EventHandler(EnableSaveOnChange);
            // 
            // txtAddress
            // 
            this.txtAddress.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtAddress.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.txtAddress.Location = new System.Drawing.Point(196, 68);
            this.txtAddress.MaxLength = 100;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.ReadOnly = true;
            this.txtAddress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAddress.Size = new System.Drawing.Size(500, 22);
            this.txtAddress.TabIndex = 4;
            this.txtAddress.TextChanged += new System.EventHandler(EnableSaveOnChange);
            // 
            // txtCity
            // 
            this.txtCity.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtCity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtCity.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtCity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.txtCity.Location = new System.Drawing.Point(196, 96);
            this.txtCity.MaxLength = 100;
            this.txtCity.Name = "txtCity";
            this.txtCity.ReadOnly = true;
            this.txtCity.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCity.Size = new System.Drawing.Size(500, 22);
            this.txtCity.TabIndex = 6;
            this.txtCity.TextChanged += new System.EventHandler(EnableSaveOnChange);
            // 
            // txtProvince
            // 
            this.txtProvince.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtProvince.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtProvince.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtProvince.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.txtProvince.Location = new System.Drawing.Point(196, 124);
            this.txtProvince.MaxLength = 100;
            this.txtProvince.Name = "txtProvince";
            this.txtProvince.ReadOnly = true;
            this.txtProvince.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtProvince.Size = new System.Drawing.Size(500, 22);
            this.txtProvince.TabIndex = 8;
            this.txtProvince.TextChanged += new System.EventHandler(EnableSaveOnChange);
            // 
            // lblPostalCode
            // 
            this.lblPostalCode.AutoSize = true;
            this.lblPostalCode.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblPostalCode.Location = new System.Drawing.Point(114, 155);
            this.lblPostalCode.Name = "lblPostalCode";
            this.lblPostalCode.Size = new System.Drawing.Size(60, 14);
            this.lblPostalCode.TabIndex = 7;
            this.lblPostalCode.Text = "Postal Code:";
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblAddress.Location = new System.Drawing.Point(135, 71);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(31, 14);
            this.lblAddress.TabIndex = 5;
            this.lblAddress.Text = "Address:";
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblCity.Location = new System.Drawing.Point(161, 99);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(58, 14);
            this.lblCity.TabIndex = 3;
            this.lblCity.Text = "City:";
            // 
            // lblProvince
            // 
            this.lblProvince.AutoSize = true;
            this.lblProvince.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblProvince.Location = new System.Drawing.Point(132, 127);
            this.lblProvince.Name = "lblProvince";
            this.lblProvince.Size = new System.Drawing.Size(103, 14);
            this.lblProvince.TabIndex = 1;
            this.lblProvince.Text = "Province:";
            // 
            // txtPostalCode
            // 
            this.txtPostalCode.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtPostalCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtPostalCode.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtPostalCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.txtPostalCode.Location = new System.Drawing.Point(196, 152);
            this.txtPostalCode.MaxLength = 100;
            this.txtPostalCode.Name = "txtPostalCode";
            this.txtPostalCode.ReadOnly = true;
            this.txtPostalCode.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPostalCode.Size = new System.Drawing.Size(500, 22);
            this.txtPostalCode.TabIndex = 10;
            this.txtPostalCode.TextChanged += new System.EventHandler(EnableSaveOnChange);
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblPhone.Location = new System.Drawing.Point(146, 183);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(83, 14);
            this.lblPhone.TabIndex = 9;
            this.lblPhone.Text = "Phone:";
            // 
            // txtPhone
            // 
            this.txtPhone.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtPhone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtPhone.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtPhone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.txtPhone.Location = new System.Drawing.Point(196, 180);
            this.txtPhone.MaxLength = 100;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.ReadOnly = true;
            this.txtPhone.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPhone.Size = new System.Drawing.Size(500, 22);
            this.txtPhone.TabIndex = 12;
            this.txtPhone.TextChanged += new System.EventHandler(EnableSaveOnChange);
            // 
            // lblFax
            // 
            this.lblFax.AutoSize = true;
            this.lblFax.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblFax.Location = new System.Drawing.Point(163, 211);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(47, 14);
            this.lblFax.TabIndex = 11;
            this.lblFax.Text = "Fax:";
            // 
            // txtFax
            // 
            this.txtFax.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtFax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtFax.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtFax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.txtFax.Location = new System.Drawing.Point(196, 208);
            this.txtFax.MaxLength = 100;
            this.txtFax.Name = "txtFax";
            this.txtFax.ReadOnly = true;
            this.txtFax.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtFax.Size = new System.Drawing.Size(500, 22);
            this.txtFax.TabIndex = 14;
            this.txtFax.TextChanged += new System.EventHandler(EnableSaveOnChange);
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblEmail.Location = new System.Drawing.Point(150, 239);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(28, 14);
            this.lblEmail.TabIndex = 13;
            this.lblEmail.Text = "Email:";
            // 
            // txtEmail
            // 
            this.txtEmail.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtEmail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtEmail.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtEmail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.txtEmail.Location = new System.Drawing.Point(196, 236);
            this.txtEmail.MaxLength = 100;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.ReadOnly = true;
            this.txtEmail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtEmail.Size = new System.Drawing.Size(500, 22);
            this.txtEmail.TabIndex = 16;
            this.txtEmail.TextChanged += new System.EventHandler(EnableSaveOnChange);
            // 
            // lblMaxEmployees
            // 
            this.lblMaxEmployees.AutoSize = true;
            this.lblMaxEmployees.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblMaxEmployees.Location = new System.Drawing.Point(26, 295);
            this.lblMaxEmployees.Name = "lblMaxEmployees";
            this.lblMaxEmployees.Size = new System.Drawing.Size(40, 14);
            this.lblMaxEmployees.TabIndex = 15;
            this.lblMaxEmployees.Text = "Maximum # of Employees:";
            // 
            // txtMaxEmployees
            // 
            this.txtMaxEmployees.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtMaxEmployees.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtMaxEmployees.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtMaxEmployees.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.txtMaxEmployees.Location = new System.Drawing.Point(196, 292);
            this.txtMaxEmployees.MaxLength = 100;
            this.txtMaxEmployees.Name = "txtMaxEmployees";
            this.txtMaxEmployees.ReadOnly = true;
            this.txtMaxEmployees.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMaxEmployees.Size = new System.Drawing.Size(500, 22);
            this.txtMaxEmployees.TabIndex = 20;
            this.txtMaxEmployees.TextChanged += new System.EventHandler(EnableSaveOnChange);
            this.txtMaxEmployees.Leave += new System.EventHandler(ValidateWholeNumberLeave);
            // 
            // lblEmployerNumber
            // 
            this.lblEmployerNumber.AutoSize = true;
            this.lblEmployerNumber.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblEmployerNumber.Location = new System.Drawing.Point(35, 323);
            this.lblEmployerNumber.Name = "lblEmployerNumber";
            this.lblEmployerNumber.Size = new System.Drawing.Size(167, 14);
            this.lblEmployerNumber.TabIndex = 19;
            this.lblEmployerNumber.Text = "WorkSafeNB Employer #:";
            // 
            // txtEmployerNumber
            // 
            this.txtEmployerNumber.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtEmployerNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtEmployerNumber.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtEmployerNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.txtEmployerNumber.Location = new System.Drawing.Point(196, 320);
            this.txtEmployerNumber.MaxLength = 100;
            this.txtEmployerNumber.Name = "txtEmployerNumber";
            this.txtEmployerNumber.ReadOnly = true;
            this.txtEmployerNumber.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtEmployerNumber.Size = new System.Drawing.Size(219, 22);
            this.txtEmployerNumber.TabIndex = 22;
            this.txtEmployerNumber.TextChanged += new System.EventHandler(EnableSaveOnChange);
            // 
            // lblRequiredNote
            // 
            this.lblRequiredNote.AutoSize = true;
            this.lblRequiredNote.Font = new System.Drawing.Font("Barlow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblRequiredNote.Location = new System.Drawing.Point(12, 514);
            this.lblRequiredNote.Name = "lblRequiredNote";
            this.lblRequiredNote.Size = new System.Drawing.Size(272, 12);
            this.lblRequiredNote.TabIndex = 21;
            this.lblRequiredNote.Text = "Captions in red show information still needed.";
            this.lblRequiredNote.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblNAICS
            // 
            this.lblNAICS.AutoSize = true;
            this.lblNAICS.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblNAICS.Location = new System.Drawing.Point(112, 351);
            this.lblNAICS.Name = "lblNAICS";
            this.lblNAICS.Size = new System.Drawing.Size(100, 14);
            this.lblNAICS.TabIndex = 24;
            this.lblNAICS.Text = "NAICS Code:";
            // 
            // lblCurrentEmployees
            // 
            this.lblCurrentEmployees.AutoSize = true;
            this.lblCurrentEmployees.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblCurrentEmployees.Location = new System.Drawing.Point(39, 267);
            this.lblCurrentEmployees.Name = "lblCurrentEmployees";
            this.lblCurrentEmployees.Size = new System.Drawing.Size(140, 14);
            this.lblCurrentEmployees.TabIndex = 26;
            this.lblCurrentEmployees.Text = "Current # of Employees:";
            // 
            // txtCurrentEmployees
            // 
            this.txtCurrentEmployees.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtCurrentEmployees.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtCurrentEmployees.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtCurrentEmployees.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.txtCurrentEmployees.Location = new System.Drawing.Point(196, 264);
            this.txtCurrentEmployees.MaxLength = 100;
            this.txtCurrentEmployees.Name = "txtCurrentEmployees";
            this.txtCurrentEmployees.ReadOnly = true;
            this.txtCurrentEmployees.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCurrentEmployees.Size = new System.Drawing.Size(500, 22);
            this.txtCurrentEmployees.TabIndex = 18;
            this.txtCurrentEmployees.TextChanged += new System.EventHandler(EnableSaveOnChange);
            this.txtCurrentEmployees.Leave += new System.EventHandler(ValidateWholeNumberLeave);
            // 
            // lblBusinessName
            // 
            this.lblBusinessName.AutoSize = true;
            this.lblBusinessName.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblBusinessName.Location = new System.Drawing.Point(87, 43);
            this.lblBusinessName.Name = "lblBusinessName";
            this.lblBusinessName.Size = new System.Drawing.Size(157, 14);
            this.lblBusinessName.TabIndex = 17;
            this.lblBusinessName.Text = "Company Name:";
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblDescription.Location = new System.Drawing.Point(54, 379);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(136, 14);
            this.lblDescription.TabIndex = 29;
            this.lblDescription.Text = "Company Description:";
            // 
            // txtDescription
            // 
            this.txtDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDescription.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDescription.Font = new System.Drawing.Font("Barlow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.txtDescription.Location = new System.Drawing.Point(196, 376);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = true;
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(500, 100);
            this.txtDescription.TabIndex = 27;
            this.txtDescription.TextChanged += new System.EventHandler(EnableSaveOnChange);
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
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtCurrentEmployees);
            this.Controls.Add(this.lblBusinessName);
            this.Controls.Add(this.lblCurrentEmployees);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.txtNAICS);
            this.Controls.Add(this.lblNAICS);
            this.Controls.Add(this.txtEmployerNumber);
            this.Controls.Add(this.lblRequiredNote);
            this.Controls.Add(this.txtMaxEmployees);
            this.Controls.Add(this.lblEmployerNumber);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lblMaxEmployees);
            this.Controls.Add(this.txtFax);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.lblFax);
            this.Controls.Add(this.txtPostalCode);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.txtBusinessName);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.txtProvince);
            this.Controls.Add(this.lblPostalCode);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.lblProvince);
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
