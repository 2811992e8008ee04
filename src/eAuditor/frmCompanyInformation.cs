using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using App.Scoring;

namespace eAuditor
{
    public partial class frmCompanyInformation : Form
    {        
        public frmCompanyInformation()
        {
            AppSession.SetWaitCursor();
            InitializeComponent();
            AuditData.SetFormAppearance(this);
        }

        void CloseForm(object sender, EventArgs e)
        {
            // An enabled Save button means a field has changed since load. Closing is then allowed
            // only after the administrator check against the settings password passes; otherwise
            // the dialog stays open.
            if (btnSave.Enabled)
            {
                if (!AccessChecker.HasAdministrator(ApplicationConstants.SettingsPassword))
                {
                    return;
                }
            }

            AppSession.SetWaitCursor();
            Close();
        }

        private void Save(object sender, EventArgs e)
        {
            // Select()[0] needs at least one row in each table; an empty table throws here. Only
            // the first row is read and written.
            DataRow schoolDistrictTemporaryRow = AuditData.dbInformation.Tables[ApplicationConstants.SchoolDistrictTable].Select()[0];
            DataRow schoolInformationTemporaryRow = AuditData.dbInformation.Tables[ApplicationConstants.SchoolInformationtable].Select()[0];

            // Values are trimmed before storing, so text with only spaces is stored as the trimmed
            // result.
            schoolInformationTemporaryRow[ApplicationConstants.SchoolNameColumn] = txtSchoolName.Text.Trim();
            schoolInformationTemporaryRow[ApplicationConstants.SchoolPreparedForColumn] = txtSchoolPreparedFor.Text.Trim();
            schoolInformationTemporaryRow[ApplicationConstants.SchoolAddress1Column] = txtSchoolAddress.Text.Trim();
            schoolInformationTemporaryRow[ApplicationConstants.SchoolAddress2Column] = txtSchoolAddress2.Text.Trim();
            schoolInformationTemporaryRow[ApplicationConstants.SchoolCityColumn] = txtSchoolCity.Text.Trim();
            schoolInformationTemporaryRow[ApplicationConstants.SchoolStateColumn] = txtSchoolState.Text.Trim();
            schoolInformationTemporaryRow[ApplicationConstants.SchoolZipColumn] = txtSchoolZip.Text.Trim();
            schoolInformationTemporaryRow[ApplicationConstants.SchoolPrincipalColumn] = txtSchoolPrincipal.Text.Trim();
            schoolInformationTemporaryRow[ApplicationConstants.SchoolPhoneColumn] = txtPhone.Text.Trim();
            schoolInformationTemporaryRow[ApplicationConstants.SchoolFaxColumn] = txtFax.Text.Trim();
            schoolInformationTemporaryRow[ApplicationConstants.SchoolAuditorColumn] = txtNotes.Text.Trim();
            schoolInformationTemporaryRow[ApplicationConstants.SchoolEmailColumn] = txtSchoolEmail.Text.Trim();

            schoolDistrictTemporaryRow[ApplicationConstants.SchoolDistrictNameColumn] = txtSchoolDistrictName.Text.Trim();

            // The rows are updated in memory first and then persisted in one SaveDatabase call,
            // before the dialog closes.
            AuditData.SaveDatabase();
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
            DataRow schoolDistrictTemporaryRow = AuditData.dbInformation.Tables[ApplicationConstants.SchoolDistrictTable].Select()[0];
            DataRow schoolInformationTemporaryRow = AuditData.dbInformation.Tables[ApplicationConstants.SchoolInformationtable].Select()[0];

            // Filling Text raises TextChanged. At this point the fields are still ReadOnly from
            // the designer, so SetControlReadOnlyOnChange returns early and Save is not turned on
            // by loading. Unlocking the fields before this block would enable Save with no user
            // change.
            txtSchoolName.Text = schoolInformationTemporaryRow[ApplicationConstants.SchoolNameColumn].ToString();
            txtSchoolPreparedFor.Text = schoolInformationTemporaryRow[ApplicationConstants.SchoolPreparedForColumn].ToString();
            txtSchoolAddress.Text = schoolInformationTemporaryRow[ApplicationConstants.SchoolAddress1Column].ToString();
            txtSchoolAddress2.Text = schoolInformationTemporaryRow[ApplicationConstants.SchoolAddress2Column].ToString();
            txtSchoolCity.Text = schoolInformationTemporaryRow[ApplicationConstants.SchoolCityColumn].ToString();
            txtSchoolState.Text = schoolInformationTemporaryRow[ApplicationConstants.SchoolStateColumn].ToString();
            txtSchoolZip.Text = schoolInformationTemporaryRow[ApplicationConstants.SchoolZipColumn].ToString();
            txtSchoolPrincipal.Text = schoolInformationTemporaryRow[ApplicationConstants.SchoolPrincipalColumn].ToString();
            txtPhone.Text = schoolInformationTemporaryRow[ApplicationConstants.SchoolPhoneColumn].ToString();
            txtFax.Text = schoolInformationTemporaryRow[ApplicationConstants.SchoolFaxColumn].ToString();
            txtNotes.Text = schoolInformationTemporaryRow[ApplicationConstants.SchoolAuditorColumn].ToString();
            txtSchoolEmail.Text = schoolInformationTemporaryRow[ApplicationConstants.SchoolEmailColumn].ToString();

            txtSchoolDistrictName.Text = schoolDistrictTemporaryRow[ApplicationConstants.SchoolDistrictNameColumn].ToString();
            
            // Save starts disabled on every load and becomes enabled only through a later edit to
            // an unlocked field.
            ControlHelper.DisableControl(btnSave);
            if (AuditData.editingEnabled)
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
                        if (item.Text.Trim() == ApplicationConstants.DefaultWhenBlank)
                        {
                            this.Controls[item.Name.Replace(ApplicationConstants.TextBoxNameStart, ApplicationConstants.LabelNameStart)].ForeColor = Palette.DefaultFormControlFontColor;
                        }
                        else
                        {
                            this.Controls[item.Name.Replace(ApplicationConstants.TextBoxNameStart, ApplicationConstants.LabelNameStart)].ForeColor = Palette.MandatoryFormControlFontColor;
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
            if (cntr.Text.Trim() == ApplicationConstants.DefaultWhenBlank)
            {
                return;
            }
            // The whole trimmed text must parse as an Int32. "555-1234" fails on the dash, and
            // "5551234567" fails because it exceeds 2147483647.
            if (!int.TryParse(cntr.Text.Trim(), out tmpvalue))
            {
                string name = ApplicationConstants.DefaultWhenBlank;
                if (cntr == txtPhone)
                {
                    name = ApplicationConstants.ZipCode;
                }
                else
                {
                    name = ApplicationConstants.Fax;
                }
                AccessChecker.ShowMessageBox(ApplicationConstants.InvalidValueText + name);
                // Failed input is cleared and focus returns to the box, so the user cannot move on
                // with the rejected text still in place.
                cntr.Text = ApplicationConstants.DefaultWhenBlank;
                cntr.Focus();
            }
        }
    }
}
