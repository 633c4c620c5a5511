/*
 * Dialog that creates or edits one privilege-card record. The parameterless constructor opens an
 * empty form, and the other copies a loaded card into the text boxes and date pickers and marks
 * the form as editing. On Save, each control is copied into a new card object that keeps only the
 * ID held in Record. A positive result from Save is logged and closes the dialog with OK.
 * Otherwise an error is shown and the form stays open.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Accounts.Masters
{
    using General = ZenbeVia.General;
    public partial class frmPrivilageCard : ZenbeVia.Windows.Forms.Form
    {
        #region Fields
        bool isEdit;
        /// <summary>
        /// Record is used only for its PrivilageCardsID. A new form keeps this freshly constructed
        /// object, and the edit constructor replaces it with the loaded card.
        /// </summary>
        CydaVo.Masters.PrivilageCard Record = new CydaVo.Masters.PrivilageCard();
        #endregion
        #region Constructor
        public frmPrivilageCard()
        {
            InitializeComponent();
        }

        public frmPrivilageCard(CydaVo.Masters.PrivilageCard obj) : this()
        {
            isEdit = true;
            Record = obj;
            txtCardNumber.Text = obj.CardNumber;
            txtHolderName.Text = obj.CardHolderName;
            txtAddress1.Text = obj.Address1;
            txtAddress2.Text = obj.Address2;
            txtPhone.Text = obj.Phone;
            txtMobile.Text = obj.Mobile;
            txtEmail.Text = obj.Email;
            txtCardType.Text = obj.CardType;
            txtPriceCategoryID.Text = obj.PriceCategoryID.ToString();
            // Each date not after its picker's MinDate is skipped, so that picker keeps its
            // initial value.
            if (obj.ActivateDate > dtpActivateDate.MinDate) dtpActivateDate.Value = obj.ActivateDate;
            if (obj.ExpiryDate > dtpExpiryDate.MinDate) dtpExpiryDate.Value = obj.ExpiryDate;
            if (obj.DOB > dtpDOB.MinDate) dtpDOB.Value = obj.DOB;
        }
        #endregion

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The card number is the only required field, and it is checked after trimming.
            if (txtCardNumber.Text.Trim() == "")
            {
                General.ShowMessageBox("Enter the card number", "");
                return;
            }
            CydaVo.Masters.PrivilageCard x = new CydaVo.Masters.PrivilageCard();
            x.PrivilageCardsID = Record.PrivilageCardsID;
            x.CardNumber = txtCardNumber.Text;
            x.CardHolderName = txtHolderName.Text;
            x.Address1 = txtAddress1.Text;
            x.Address2 = txtAddress2.Text;
            x.Phone = txtPhone.Text;
            x.Mobile = txtMobile.Text;
            x.Email = txtEmail.Text;
            x.CardType = txtCardType.Text;
            x.PriceCategoryID = Convert.ToInt32(General.Val(txtPriceCategoryID.Text));
            x.ActivateDate = dtpActivateDate.Value;
            x.ExpiryDate = dtpExpiryDate.Value;
            x.DOB = dtpDOB.Value;
            // Both modes call Save with the ID copied from Record. isEdit changes only the wording
            // of the log entry.
            if (x.Save() > 0)
            {
                General.SaveUserActions("Privilege Card-" + txtCardNumber.Text + (isEdit ? " Edited" : " Created"), isEdit ? "Edit" : "Save", this.FormCode, "");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
                General.ShowMessageBox("Unable to save Privilege Card", "");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
