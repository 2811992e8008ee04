/*
 * Shows one company record and a profile description for viewing or editing, taking each from the
 * first row of a table in AuditData.Data. LoadForm copies the row values into the text boxes,
 * opens them for editing only when AuditData.IsEditable holds, and recolors their captions. Each
 * edit turns on Save and recolors again. Save writes the trimmed text back and persists it. Close
 * and Escape both go through CloseForm, which asks before throwing away edits.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using App.Scoring;
using App.Strings;

namespace eAuditor
{
    public partial class frmCompanyInformation : Form
    {        
        public frmCompanyInformation()
        {
            // InitializeComponent runs before RegisterForm, so the form handed to AuditData
            // already has its controls built.
            AppSession.Reset();
            InitializeComponent();
            AuditData.RegisterForm(this);
        }

        void CloseForm(object sender, EventArgs e)
        {
            // An enabled Save button means a field has changed since load. Closing is then allowed
            // only when the user agrees to discard the changes; otherwise the dialog stays open.
            if (btnSave.Enabled)
            {
                if (!AccessChecker.Confirm(StringTable.CachedText300()))
                {
                    return;
                }
            }

            AppSession.Reset();
            Close();
        }

        private void Save(object sender, EventArgs e)
        {
            // Select()[0] takes only the first row of each table. A table with no rows makes this
            // index throw, so both tables must hold at least one row before Save runs.
            DataRow profileRow = AuditData.Data.Tables[StringTable.CachedText71()].Select()[0];
            DataRow companyRow = AuditData.Data.Tables[StringTable.CachedText14()].Select()[0];

            // Every value is stored as trimmed text, including the two employee counts. For
            // example, " 12 " is stored as "12".
            companyRow[FieldNames.CompanyBusinessName] = txtBusinessName.Text.Trim();
            companyRow[FieldNames.CompanyAddress] = txtAddress.Text.Trim();
            companyRow[FieldNames.CompanyCity] = txtCity.Text.Trim();
            companyRow[FieldNames.CompanyProvince] = txtProvince.Text.Trim();
            companyRow[FieldNames.CompanyPostalCode] = txtPostalCode.Text.Trim();
            companyRow[FieldNames.CompanyPhone] = txtPhone.Text.Trim();
            companyRow[FieldNames.CompanyFax] = txtFax.Text.Trim();
            companyRow[FieldNames.CompanyEmail] = txtEmail.Text.Trim();
            companyRow[FieldNames.CompanyMaxEmployees] = txtMaxEmployees.Text.Trim();
            companyRow[FieldNames.CompanyWorkSafeNBEmployerNumber] = txtEmployerNumber.Text.Trim();
            companyRow[FieldNames.CompanyNAICS] = txtNAICS.Text.Trim();
            companyRow[FieldNames.CompanyCurrentEmployees] = txtCurrentEmployees.Text.Trim();

            profileRow[StringTable.CachedText206()] = txtDescription.Text.Trim();

            // The rows are updated in memory first and then persisted in one SaveData call,
            // before the dialog closes.
            AuditData.SaveData();
            Close();
        }

        void CheckForEnterAsTab(object sender, KeyPressEventArgs e)
        {
            // The designer sets KeyPreview, so the form sees a key press before the focused box
            // does. Escape then goes through CloseForm, which asks the same discard question as
            // the Close button.
            if (e.KeyChar == (char) System.Windows.Forms.Keys.Escape)
            {
                CloseForm(sender, e);
            }
        }

        void LoadForm(object sender, EventArgs e)
        {
            // These are the same first rows that Save later writes back, so loading and saving
            // always work on the same record.
            DataRow profileRow = AuditData.Data.Tables[StringTable.CachedText71()].Select()[0];
            DataRow companyRow = AuditData.Data.Tables[StringTable.CachedText14()].Select()[0];

            // Filling Text raises TextChanged. At this point the fields are still ReadOnly from
            // the designer, so EnableSaveOnChange returns early and Save is not turned on
            // by loading. Unlocking the fields before this block would enable Save with no user
            // change.
            txtBusinessName.Text = companyRow[FieldNames.CompanyBusinessName].ToString();
            // A DBNull cell's ToString gives an empty string, so a missing value shows as a blank
            // box.
            txtAddress.Text = companyRow[FieldNames.CompanyAddress].ToString();
            txtCity.Text = companyRow[FieldNames.CompanyCity].ToString();
            txtProvince.Text = companyRow[FieldNames.CompanyProvince].ToString();
            txtPostalCode.Text = companyRow[FieldNames.CompanyPostalCode].ToString();
            txtPhone.Text = companyRow[FieldNames.CompanyPhone].ToString();
            txtFax.Text = companyRow[FieldNames.CompanyFax].ToString();
            txtEmail.Text = companyRow[FieldNames.CompanyEmail].ToString();
            txtMaxEmployees.Text = companyRow[FieldNames.CompanyMaxEmployees].ToString();
            txtEmployerNumber.Text = companyRow[FieldNames.CompanyWorkSafeNBEmployerNumber].ToString();
            txtNAICS.Text = companyRow[FieldNames.CompanyNAICS].ToString();
            txtCurrentEmployees.Text = companyRow[FieldNames.CompanyCurrentEmployees].ToString();

            txtDescription.Text = profileRow[StringTable.CachedText206()].ToString();
            
            // This resets Save to off after the fields are filled, so the dialog opens with
            // nothing counted as changed.
            ControlHelper.DisableControl(btnSave);
            // When the audit is not editable, the boxes stay ReadOnly as the designer set them,
            // and EnableSaveOnChange never turns Save on.
            if (AuditData.IsEditable)
            {
                ControlHelper.EnableControl(txtBusinessName);
                ControlHelper.EnableControl(txtAddress);
                ControlHelper.EnableControl(txtCity);
                ControlHelper.EnableControl(txtProvince);
                ControlHelper.EnableControl(txtPostalCode);
                ControlHelper.EnableControl(txtPhone);
                ControlHelper.EnableControl(txtFax);
                ControlHelper.EnableControl(txtEmail);
                ControlHelper.EnableControl(txtMaxEmployees);
                ControlHelper.EnableControl(txtEmployerNumber);
                ControlHelper.EnableControl(txtNAICS);
                ControlHelper.EnableControl(txtCurrentEmployees);
                ControlHelper.EnableControl(txtDescription);
            }
            SetControlForeColors();
        }

        private void EnableSaveOnChange(object sender, EventArgs e)
        {
            // Only edits the user can make count. Text set in code while a box is ReadOnly is
            // ignored here.
            if (((TextBox)sender).ReadOnly)
            {
                return;
            }
            ControlHelper.EnableControl(btnSave);

            // The captions are recolored on each keystroke, so a caption changes color as soon as
            // its box is emptied or filled.
            SetControlForeColors(); 
        }

        void SetControlForeColors()
        {
            // Only the form's direct children are checked. Each visible text box must have a
            // partner control whose name the Replace produces. If that name matches no control,
            // the indexer returns null and setting ForeColor throws.
            foreach (Control item in this.Controls)
            {
                if (item.Visible)//ignore controls that are hidden
                {
                    if (item is System.Windows.Forms.TextBox || item is System.Windows.Forms.MaskedTextBox)
                    {
                        // The test uses the trimmed text, so a box holding only spaces is treated
                        // the same as an empty one.
                        if (item.Text.Trim() == StringTable.CachedText4())
                        {
                            this.Controls[item.Name.Replace(StringTable.CachedText302(), StringTable.CachedText303())].ForeColor = Palette.EmptyFieldColor;
                        }
                        else
                        {
                            this.Controls[item.Name.Replace(StringTable.CachedText302(), StringTable.CachedText303())].ForeColor = Palette.FilledFieldColor;
                        }
                    }
                }
            }
        }

        void ValidateWholeNumberLeave(object sender, EventArgs e)
        {
            int tmpvalue = 0;
            TextBox cntr = (TextBox) sender;
            // An empty box is accepted, so either count may be left blank.
            if (cntr.Text.Trim() == StringTable.CachedText4())
            {
                return;
            }
            // The whole trimmed text must parse as an Int32: the two boxes hold the maximum and
            // current employee counts, so "about 20" fails.
            if (!int.TryParse(cntr.Text.Trim(), out tmpvalue))
            {
                string name = StringTable.CachedText4();
                if (cntr == txtMaxEmployees)
                {
                    name = ApplicationConstants.MaxEmployees;
                }
                else
                {
                    name = ApplicationConstants.CurrentEmployees;
                }
                AccessChecker.ShowMessage(ApplicationConstants.InvalidValueText + name);
                // Clearing the box raises TextChanged, so a rejected value also turns Save on.
                // Focus then returns to the same box.
                cntr.Text = StringTable.CachedText4();
                cntr.Focus();
            }
        }
    }
}
