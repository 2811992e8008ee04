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
            // Select()[0] needs at least one row in each table; an empty table throws here. Only
            // the first row is read and written.
            DataRow schoolDistrictTemporaryRow = AuditData.Data.Tables[StringTable.CachedText71()].Select()[0];
            DataRow schoolInformationTemporaryRow = AuditData.Data.Tables[StringTable.CachedText14()].Select()[0];

            // Values are trimmed before storing, so text with only spaces is stored as the trimmed
            // result.
            schoolInformationTemporaryRow[FieldNames.CompanyBusinessName] = txtSchoolName.Text.Trim();
            schoolInformationTemporaryRow[FieldNames.CompanyAddress] = txtSchoolPreparedFor.Text.Trim();
            schoolInformationTemporaryRow[FieldNames.CompanyCity] = txtSchoolAddress.Text.Trim();
            schoolInformationTemporaryRow[FieldNames.CompanyProvince] = txtSchoolAddress2.Text.Trim();
            schoolInformationTemporaryRow[FieldNames.CompanyPostalCode] = txtSchoolCity.Text.Trim();
            schoolInformationTemporaryRow[FieldNames.CompanyPhone] = txtSchoolState.Text.Trim();
            schoolInformationTemporaryRow[FieldNames.CompanyFax] = txtSchoolZip.Text.Trim();
            schoolInformationTemporaryRow[FieldNames.CompanyEmail] = txtSchoolPrincipal.Text.Trim();
            schoolInformationTemporaryRow[FieldNames.CompanyMaxEmployees] = txtPhone.Text.Trim();
            schoolInformationTemporaryRow[FieldNames.CompanyWorkSafeNBEmployerNumber] = txtFax.Text.Trim();
            schoolInformationTemporaryRow[FieldNames.CompanyNAICS] = txtNotes.Text.Trim();
            schoolInformationTemporaryRow[FieldNames.CompanyCurrentEmployees] = txtSchoolEmail.Text.Trim();

            schoolDistrictTemporaryRow[StringTable.CachedText206()] = txtSchoolDistrictName.Text.Trim();

            // The rows are updated in memory first and then persisted in one SaveData call,
            // before the dialog closes.
            AuditData.SaveData();
            Close();
        }

        void CheckForEnterAsTab(object sender, KeyPressEventArgs e)
        {
            // The form receives key presses before child controls because KeyPreview is set in the
            // designer. Escape goes through CloseForm, so the unsaved-changes check also applies
            // to it.
            if (e.KeyChar == (char) System.Windows.Forms.Keys.Escape)
            {
                CloseForm(sender, e);
            }
        }

        void LoadForm(object sender, EventArgs e)
        {
            // Same first-row rule as Save: an empty table throws before the form is shown.
            DataRow schoolDistrictTemporaryRow = AuditData.Data.Tables[StringTable.CachedText71()].Select()[0];
            DataRow schoolInformationTemporaryRow = AuditData.Data.Tables[StringTable.CachedText14()].Select()[0];

            // Filling Text raises TextChanged. At this point the fields are still ReadOnly from
            // the designer, so SetControlReadOnlyOnChange returns early and Save is not turned on
            // by loading. Unlocking the fields before this block would enable Save with no user
            // change.
            txtSchoolName.Text = schoolInformationTemporaryRow[FieldNames.CompanyBusinessName].ToString();
            txtSchoolPreparedFor.Text = schoolInformationTemporaryRow[FieldNames.CompanyAddress].ToString();
            txtSchoolAddress.Text = schoolInformationTemporaryRow[FieldNames.CompanyCity].ToString();
            txtSchoolAddress2.Text = schoolInformationTemporaryRow[FieldNames.CompanyProvince].ToString();
            txtSchoolCity.Text = schoolInformationTemporaryRow[FieldNames.CompanyPostalCode].ToString();
            txtSchoolState.Text = schoolInformationTemporaryRow[FieldNames.CompanyPhone].ToString();
            txtSchoolZip.Text = schoolInformationTemporaryRow[FieldNames.CompanyFax].ToString();
            txtSchoolPrincipal.Text = schoolInformationTemporaryRow[FieldNames.CompanyEmail].ToString();
            txtPhone.Text = schoolInformationTemporaryRow[FieldNames.CompanyMaxEmployees].ToString();
            txtFax.Text = schoolInformationTemporaryRow[FieldNames.CompanyWorkSafeNBEmployerNumber].ToString();
            txtNotes.Text = schoolInformationTemporaryRow[FieldNames.CompanyNAICS].ToString();
            txtSchoolEmail.Text = schoolInformationTemporaryRow[FieldNames.CompanyCurrentEmployees].ToString();

            txtSchoolDistrictName.Text = schoolDistrictTemporaryRow[StringTable.CachedText206()].ToString();
            
            // Save starts disabled on every load and becomes enabled only through a later edit to
            // an unlocked field.
            ControlHelper.DisableControl(btnSave);
            if (AuditData.IsEditable)
            {
                ControlHelper.EnableControl(txtSchoolName);
                ControlHelper.EnableControl(txtSchoolPreparedFor);
                ControlHelper.EnableControl(txtSchoolAddress);
                ControlHelper.EnableControl(txtSchoolAddress2);
                ControlHelper.EnableControl(txtSchoolCity);
                ControlHelper.EnableControl(txtSchoolState);
                ControlHelper.EnableControl(txtSchoolZip);
                ControlHelper.EnableControl(txtSchoolPrincipal);
                ControlHelper.EnableControl(txtPhone);
                ControlHelper.EnableControl(txtFax);
                ControlHelper.EnableControl(txtNotes);
                ControlHelper.EnableControl(txtSchoolEmail);
                ControlHelper.EnableControl(txtSchoolDistrictName);
            }
            SetControlForeColors();
        }

        private void SetControlReadOnlyOnChange(object sender, EventArgs e)
        {
            // Read-only boxes never count as edits, so programmatic loads into locked fields leave
            // Save disabled.
            if (((TextBox)sender).ReadOnly)
            {
                return;
            }
            ControlHelper.EnableControl(btnSave);

            SetControlForeColors(); 
        }

        void SetControlForeColors()
        {
            // Only direct children of the form are scanned; controls inside containers would be
            // skipped.
            foreach (Control item in this.Controls)
            {
                if (item.Visible)//ignore controls that are hidden
                {
                    if (item is System.Windows.Forms.TextBox || item is System.Windows.Forms.MaskedTextBox)
                    {
                        // Each visible text box needs a label whose name is the box name with the
                        // text-box prefix swapped for the label prefix. If no such label exists,
                        // the Controls indexer returns null and setting ForeColor throws.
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

        void ValidateZipLeave(object sender, EventArgs e)
        {
            int tmpvalue = 0;
            TextBox cntr = (TextBox) sender;
            // A blank value is accepted without parsing.
            if (cntr.Text.Trim() == StringTable.CachedText4())
            {
                return;
            }
            // The whole trimmed text must parse as an Int32: txtPhone and txtSchoolEmail hold the
            // maximum and current employee counts, so "about 20" fails.
            if (!int.TryParse(cntr.Text.Trim(), out tmpvalue))
            {
                string name = StringTable.CachedText4();
                if (cntr == txtPhone)
                {
                    name = ApplicationConstants.MaxEmployees;
                }
                else
                {
                    name = ApplicationConstants.CurrentEmployees;
                }
                AccessChecker.ShowMessage(ApplicationConstants.InvalidValueText + name);
                // Failed input is cleared and focus returns to the box, so the user cannot move on
                // with the rejected text still in place.
                cntr.Text = StringTable.CachedText4();
                cntr.Focus();
            }
        }
    }
}
