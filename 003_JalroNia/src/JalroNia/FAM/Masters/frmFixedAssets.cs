/*
 * A data-entry window for one fixed-asset record. The parameterless constructor opens it blank,
 * and the other constructor fills every control from a FixedAssets object. Saving copies the
 * controls back into a new FixedAssets, calls its Save and, on a positive result, clears the form.
 * Text-change handlers on quantity and purchase cost keep the estimated value equal to their
 * product and refresh the asset value, which is the estimated value minus total depreciation. A
 * key-up on the life box recalculates monthly depreciation.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia;
using JalroNia.FAM.Classes;

namespace JalroNia.FAM.Masters
{
    using General = ZenbeVia.General;
    public partial class frmFixedAssets : ZenbeVia.Windows.Forms.Form
    {
        #region Variables Declaration
        /// <summary>
        /// Copied into the FixedAssets built on save; it is 0 in the blank constructor and after
        /// ClearControls.
        /// </summary>
        private int AssetID;
        private bool IsEdit;
        #endregion
        #region Constructors
        public frmFixedAssets()
        {
            InitializeComponent();
            AssetID = 0;
            IsEdit = false;
            txtAssetCode.Focus();
        }
        public frmFixedAssets(FixedAssets obj)
        {
            InitializeComponent();
            // Both lookup lists are loaded before their SelectedValue is set below, so the stored
            // ids have items to match.
            cbAssetType.RefreshAssetTypes();
            cbDepartment.RefreshAssetDepartment();
            AssetID = obj.AssetID;
            txtAssetCode.Text = obj.AssetCode;
            txtBarcode.Text = obj.Barcode;
            txtAssetName.Text = obj.AssetName;
            txtAssetDescription.Text = obj.ADescription;
            cbAssetType.SelectedValue = obj.AssetTypeID;

            txtManufacture.Text = obj.Manufacture;
            txtBrand.Text = obj.BrandName;
            txtModel.Text = obj.Model;
            txtColor.Text = obj.Colour;
            cbDepartment.SelectedValue = obj.AssetDepartmentID;
            // Setting this text, and the quantity two lines below, fires the TextChanged handlers,
            // which rewrite txtEstimatedValue with quantity times cost.
            txtPurchaseCost.Text = obj.PurchaseCost.ToString();
            dtpPurchaseDate.Value = obj.PurchaseDate;
            txtSerialNumber.Text = obj.SerialNumber;
            txtQty.Text = obj.Quantity.ToString();
            cbAssetCondition.Text = obj.AssetCondition;
            txtLocationDesciption.Text = obj.LocationDescription;
            txtNotes.Text = obj.Notes;
            txtSize.Text = obj.Size;
            txtShape.Text = obj.Shape;
            txtAssetStatus.Text = obj.AssetStatus;
            // This must come after the cost and quantity assignments so the stored estimated value
            // replaces the product their handlers wrote.
            txtEstimatedValue.Text = obj.EstimatedValue.ToString();



            txtWarrantyType.Text = obj.WarrantyType;
            dtpWarrantyExpiresOn.Value = obj.WarrantyExpiryDate;
            txtInsuredBy.Text = obj.InsuredBy;
            txtInsurancePolicy.Text = obj.InsurancePolicy;
            dtpInsuredUntil.Value = obj.InsuredUntil;
            txtLife.Text = obj.Life.ToString();
            chkMaintainDepreciation.Checked = obj.MaintainDepreciation;
            txtMonthlyDepreciation.Text = obj.MonthlyDepreciationAmount.ToString();
            txtTotalDepreciation.Text = obj.TotalDepreciationAmount.ToString();
            txtScrapValue.Text = obj.ScrapValue.ToString();
            dtpDepreciationStartDate.Value = obj.DepreciationStartsDate;
            dtpDepreciationEndDate.Value = obj.DepreciationEndDate;
            chkIsActive.Checked = obj.IsActive;
            // The handlers ran before the estimated value and total depreciation were loaded, so
            // the asset value is recomputed here. For example, 1000 minus 250 shows 750 in both
            // value boxes.
            CalculateAssetValue();



        }
        #endregion
        #region Functions/Procedure Declarations
        private void closeButton1_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Only text boxes, AssetID and IsEdit are reset; dates, combo selections and check boxes
        /// keep their current values.
        /// </summary>
        private void ClearControls()
        {
            txtAssetCode.Text = "";
            txtAssetName.Text = "";
            AssetID = 0;
            txtBarcode.Text = "";
            txtAssetDescription.Text = "";
            txtManufacture.Text = "";
            txtBrand.Text = "";
            txtModel.Text = "";
            txtColor.Text = "";
            // Setting cost and quantity to "0" fires their handlers, which set the estimated value
            // to 0 and recompute the asset value.
            txtPurchaseCost.Text = "0";
            txtSerialNumber.Text = "";
            txtQty.Text = "0";
            txtLocationDesciption.Text = "";
            txtNotes.Text = "";
            txtSize.Text = "";
            txtShape.Text = "";
            txtAssetStatus.Text = "";
            txtEstimatedValue.Text = "0";



            txtWarrantyType.Text = "";
            txtInsuredBy.Text = "";
            txtInsurancePolicy.Text = "";
            txtMonthlyDepreciation.Text = "0";
            txtTotalDepreciation.Text = "0";
            txtScrapValue.Text = "0";
            txtLife.Text = "0";
            txtAssetStatus.Text = "";
            txtAssetStatus.Text = "";
            txtAssetStatus.Text = "";
            txtAssetStatus.Text = "";
            IsEdit = false;

        }
        /// <summary>
        /// Only the code and the name are checked, and only for being empty, so text made of spaces
        /// passes.
        /// </summary>
        private bool Validate()
        {
            if (txtAssetCode.Text == "" || txtAssetName.Text == "")
            {
                General.ShowMessageBox("Fill The Mandatory Fields", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            return true;
        }


        #endregion
        #region Events Declarations
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (Validate())
                {
                    FixedAssets obj = new FixedAssets();
                    obj.AssetID = AssetID;
                    obj.AssetCode = txtAssetCode.Text;
                    obj.Barcode = txtBarcode.Text;
                    obj.AssetName = txtAssetName.Text;
                    obj.ADescription = txtAssetDescription.Text;
                    // Convert.ToInt32 turns a null SelectedValue into 0, so an unselected combo is
                    // saved as id 0.
                    obj.AssetTypeID = Convert.ToInt32(cbAssetType.SelectedValue);
                    obj.Manufacture = txtManufacture.Text;
                    obj.BrandName = txtBrand.Text;
                    obj.Model = txtModel.Text;
                    obj.Colour = txtColor.Text;
                    obj.AssetDepartmentID = Convert.ToInt32(cbDepartment.SelectedValue);
                    obj.PurchaseCost = General.Val(txtPurchaseCost.Text);
                    obj.PurchaseDate = dtpPurchaseDate.Value.Date;
                    obj.SerialNumber = txtSerialNumber.Text;
                    obj.Quantity = General.Val(txtQty.Text);
                    obj.AssetCondition = cbAssetCondition.Text;
                    obj.LocationDescription = txtLocationDesciption.Text;
                    obj.Notes = txtNotes.Text;
                    obj.Size = txtSize.Text;
                    obj.Shape = txtShape.Text;
                    obj.AssetStatus = txtAssetStatus.Text;
                    obj.EstimatedValue = General.Val(txtEstimatedValue.Text);
                    obj.WarrantyType = txtWarrantyType.Text;
                    obj.WarrantyExpiryDate = dtpWarrantyExpiresOn.Value.Date;
                    obj.InsuredBy = txtInsuredBy.Text;
                    obj.InsurancePolicy = txtInsurancePolicy.Text;
                    obj.InsuredUntil = dtpInsuredUntil.Value.Date;
                    // The leading "0" lets empty text convert: "" becomes "0" → 0, and "12"
                    // becomes "012" → 12.
                    obj.Life = Convert.ToInt32("0" + txtLife.Text);
                    obj.MaintainDepreciation = chkMaintainDepreciation.Checked;
                    obj.MonthlyDepreciationAmount = General.Val(txtMonthlyDepreciation.Text);
                    obj.TotalDepreciationAmount = General.Val(txtTotalDepreciation.Text);
                    obj.ScrapValue = General.Val(txtScrapValue.Text);
                    obj.DepreciationStartsDate = dtpDepreciationStartDate.Value.Date;
                    obj.DepreciationEndDate = dtpDepreciationEndDate.Value.Date;
                    obj.IsActive = chkIsActive.Checked;
                    // The form is cleared only when Save returns a positive value; otherwise the
                    // entries stay for correction.
                    int Flag = obj.Save();
                    if (Flag > 0)
                    {
                        ClearControls();
                    }
                }

            }
            catch (Exception ex)
            {
                // A failing conversion or Save lands here, and the form keeps its contents.
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Sets IsEdit, disables the edit button and enables save again.
        /// </summary>
        private void editButton1_Click(object sender, System.EventArgs e)
        {
            IsEdit = true;
            btnEdit.Enabled = false;
            btnSave.Enabled = true;

        }

        #endregion

        private void btnCalculateMDA_Click(object sender, EventArgs e)
        {
            calculateMonthlyDepreciationValue();
        }
        /// <summary>
        /// Monthly depreciation is the estimated value divided by life, formatted as currency. For
        /// example, 12000 / 24 = 500.
        /// </summary>
        private void calculateMonthlyDepreciationValue()
        {
            // The check guards against a life of zero or less, which would otherwise divide by
            // zero; in that case the result is "0".
            if (General.Val(txtLife.Text) > 0)
            {
                txtMonthlyDepreciation.Text = (General.Val(txtEstimatedValue.Text) / General.Val(txtLife.Text)).ToString(General.GetCurrencyFormat());
            }
            else
            {
                txtMonthlyDepreciation.Text = "0";
            }
        }

        /// <summary>
        /// Does the same work as TxtQty_TextChanged, so editing either factor updates the product.
        /// For example, quantity 2 × cost 150 = 300.
        /// </summary>
        private void TxtPurchaseCost_TextChanged(object sender, EventArgs e)
        {
            txtEstimatedValue.Text = (General.Val(txtQty.Text) * General.Val(txtPurchaseCost.Text)).ToString(General.GetNumericFormat());

            CalculateAssetValue();

        }
        private void CalculateAssetValue()
        {
            // The chained assignment puts the same figure in the asset value boxes on both tabs.
            txtAssetValue.Text = txtAssetValue2.Text = (General.Val(txtEstimatedValue.Text) - General.Val(txtTotalDepreciation.Text)).ToString(General.GetNumericFormat());

        }
        private void TxtQty_TextChanged(object sender, EventArgs e)
        {
            txtEstimatedValue.Text = (General.Val(txtQty.Text) * General.Val(txtPurchaseCost.Text)).ToString(General.GetNumericFormat());
            CalculateAssetValue();
        }

        private void TxtLife_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Recalculation runs on key-up rather than TextChanged, so the life value set by the
        /// constructor or by ClearControls does not change the monthly amount.
        /// </summary>
        private void TxtLife_KeyUp(object sender, KeyEventArgs e)
        {
            calculateMonthlyDepreciationValue();
        }
    }
}
