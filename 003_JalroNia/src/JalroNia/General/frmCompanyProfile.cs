/*
 * Copies the fields of the shared CompanyProfile into the form's text boxes when the form opens,
 * and copies them back when the user saves. The constructor calls LoadCompanyProfile before
 * filling any box, so the boxes show the profile as that call leaves it. Save writes all fourteen
 * boxes back before it calls Upsert, so unchanged fields are sent again along with the edited
 * ones.
 */
using System;
using ZenbeVia;

namespace JalroNia.General
{
    /// <summary>
    /// Shows and saves the branch's company profile (ZenbeVia.CompanyProfile).
    /// </summary>
    public partial class frmCompanyProfile : ZenbeVia.Windows.Forms.Form
    {
        public frmCompanyProfile()
        {
            InitializeComponent();
            // This must run before the assignments below, because they read CompanyProfile's
            // properties as this call leaves them.
            CompanyProfile.LoadCompanyProfile();
            txtRegisteredName.Text = CompanyProfile.RegisteredName;
            txtRegisteredNameArabic.Text = CompanyProfile.RegisteredNameArabic;
            txtTaxRegNo.Text = CompanyProfile.TaxRegNo;
            txtCRNumber.Text = CompanyProfile.CRNumber;
            txtBuildingNo.Text = CompanyProfile.BuildingNo;
            txtStreetName.Text = CompanyProfile.StreetName;
            txtDistrict.Text = CompanyProfile.District;
            txtCity.Text = CompanyProfile.City;
            txtCountry.Text = CompanyProfile.Country;
            txtPostalCode.Text = CompanyProfile.PostalCode;
            txtAdditionalNo.Text = CompanyProfile.AdditionalNo;
            txtEmailAddress.Text = CompanyProfile.EmailAddress;
            txtTelephone.Text = CompanyProfile.Telephone;
            txtMobile.Text = CompanyProfile.Mobile;
        }

        /// <summary>
        /// Every box is copied back even if it was not touched, so a blank box sets its property to
        /// an empty string before Upsert runs.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            CompanyProfile.RegisteredName = txtRegisteredName.Text;
            CompanyProfile.RegisteredNameArabic = txtRegisteredNameArabic.Text;
            CompanyProfile.TaxRegNo = txtTaxRegNo.Text;
            CompanyProfile.CRNumber = txtCRNumber.Text;
            CompanyProfile.BuildingNo = txtBuildingNo.Text;
            CompanyProfile.StreetName = txtStreetName.Text;
            CompanyProfile.District = txtDistrict.Text;
            CompanyProfile.City = txtCity.Text;
            CompanyProfile.Country = txtCountry.Text;
            CompanyProfile.PostalCode = txtPostalCode.Text;
            CompanyProfile.AdditionalNo = txtAdditionalNo.Text;
            CompanyProfile.EmailAddress = txtEmailAddress.Text;
            CompanyProfile.Telephone = txtTelephone.Text;
            CompanyProfile.Mobile = txtMobile.Text;
            // Only a result above zero is reported as saved. Zero or a negative result shows the
            // failure message. The form stays open in both cases.
            if (CompanyProfile.Upsert() > 0)
                ZenbeVia.General.ShowMessageBox("Company profile saved", "");
            else
                ZenbeVia.General.ShowMessageBox("Sorry!!! Unable to save", "");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
