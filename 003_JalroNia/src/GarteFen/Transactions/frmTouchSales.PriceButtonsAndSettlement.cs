/*
 * Backs the touch-sales form's item and price controls, its product search popup and its bill
 * settlement. Settlement is a fixed sequence: btnSettlement_Click clears SI_VoucherNuber, opens
 * frmSettlement with this form, and then calls SettleBill. SettleBill reads SI_VoucherNuber and
 * SI_VoucherType, loads that voucher, switches VOUCHERTYPE to the bill type and saves it through
 * btnSave_Click. The description builder dialog works the same way: the handler compares
 * SelectedProductDescription before and after the dialog to decide whether to update the grid.
 */
using System;
using System.Data;
using System.Web;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows;
using DevExpress.XtraBars;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using System.Data.SqlClient;
using Briterel.Security;
using DevExpress.XtraPrinting;
using ZenleTo;
using ZenbeVia.Windows.Forms;
using Newtonsoft.Json;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using static ZenbeVia.General;
using static ZenbeVia.Settings;

namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {

        #region Event Handlers

        /// <summary>
        /// Flips the current row's Description checkbox, then rebuilds txtDescription by joining
        /// the formatted value of every checked row, each followed by the fixed separator string.
        /// </summary>
        private void dgvDescription2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridViewCheckBoxCell chkSelect = new DataGridViewCheckBoxCell();
                chkSelect = (DataGridViewCheckBoxCell)dgvDescription2.CurrentRow.Cells["Description"];
                // A null cell is treated as unchecked, so the switch below sees "False" and checks
                // it.
                if (chkSelect.Value == null) chkSelect.Value = false;
                // Boolean.ToString yields "True" or "False", so these two cases invert the value;
                // a value of any other type is left as it is.
                switch (chkSelect.Value.ToString())
                {
                    case "False":
                        chkSelect.Value = true;
                        break;
                    case "True":
                        chkSelect.Value = false;
                        break;
                }
                string Selecteditems = "";
                for (int i = 0; i < dgvDescription2.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgvDescription2.Rows[i].Cells["Description"].Value) == true)
                    {
                        Selecteditems += dgvDescription2.Rows[i].Cells["Description"].FormattedValue.ToString() + "AZgcIlDx9EO3wO55c4";
                    }
                }
                // With no row checked, the previous text is written back, so unchecking every box
                // keeps the old description instead of blanking it.
                if (Selecteditems == "") Selecteditems = txtDescription.Text;
                txtDescription.Text = Selecteditems;
            }
            catch (Exception) { }
        }

        private void dgvDescription2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvItems_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            pnlQty.Visible = false;
            {
                SelectedProductDescription = dgvItems.CurrentRow.Cells["Description"].FormattedValue.ToString();
                // This snapshot is how the handler detects whether the builder dialog changed
                // SelectedProductDescription.
                string OldProduct = SelectedProductDescription;
                string productname = dgvItems.CurrentRow.Cells["ProductName"].FormattedValue.ToString();
                string productid = dgvItems.CurrentRow.Cells["Product"].FormattedValue.ToString();
                string productkey = dgvItems.CurrentRow.Cells["ProductKey"].Value.ToString();
                frmDescriptionBuilder frmDescriptionBuilder = new frmDescriptionBuilder(this, productname, productid, productkey);
                frmDescriptionBuilder.ShowDialog();
                // The cell is written only when the value differs after the dialog closes, so
                // closing without a change leaves the row untouched.
                if (OldProduct != SelectedProductDescription)
                {
                    dgvItems.CurrentRow.Cells["Description"].Value = SelectedProductDescription;
                }
            }

        }

        private void btnPriceIncrement_Click(object sender, EventArgs e)
        {
            // Val parses the text and the result is reformatted with the currency format, e.g.
            // 12.50 becomes 13.50.
            txtPrice.Text = (General.Val(txtPrice.Text) + 1).ToString(GetCurrencyFormat());
        }

        private void btnBilldiscountDownTaxRate_Click(object sender, EventArgs e)
        {
            // Converts a tax-inclusive bill discount to its tax-exclusive amount, and only when
            // both settings are on.
            if (!MainSettings.EnableTaxOnBillDiscount || !MainSettings.MaintainKSAEInvoice) return;
            try
            {
                decimal MaxTax = 0;
                MaxTax = GetMaxTaxPercInItemList();

                decimal BillDiscAmount = 0;
                BillDiscAmount = ValDecimal(txtBillDisc.Text);

                // When no item carries tax, MaxTax is 0 and the discount is left as typed.
                if (MaxTax > 0)
                {
                    // Uses the highest tax rate in the item list: a discount of 115 at 15% gives
                    // 115 / 1.15 = 100.0000, rounded to four places with banker's rounding.
                    BillDiscAmount = Math.Round(BillDiscAmount / (1 + MaxTax / 100), 4, MidpointRounding.ToEven);
                    // CalculateTotal runs while the text holds the raw four-place value; the
                    // numeric display format is applied only after it.
                    txtBillDisc.Text = BillDiscAmount.ToString();
                    CalculateTotal();
                    txtBillDisc.Text = BillDiscAmount.ToString(GetNumericFormat());
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnPricedecrement_Click(object sender, EventArgs e)
        {
            // The check stops the step from going below zero, so a price of 0.60 stays at 0.60.
            if (Val(txtPrice.Text) >= 1)
            {
                txtPrice.Text = (Val(txtPrice.Text) - 1).ToString(GetCurrencyFormat());
            }
        }

        /// <summary>
        /// Filters the full product table as the user types and shows the matches in a popup grid.
        /// The popup is hidden when the text is empty or combo-style search is off.
        /// </summary>
        private void txtProduct_TextChanged(object sender, EventArgs e)
        {
            DataView view = dtProductsAll.DefaultView;
            DataTable newTable = new DataTable();
            if (txtProduct.Text != "" && ComboModelProductSearch)
            {
                // chkInsearch chooses between two filter expressions that differ only in their
                // prefix.
                if (chkInsearch.Checked)
                {
                    view.RowFilter = "UpXdeiFkepn70mTBH" + txtProduct.Text.Replace("JnUFMmXYsA", "") + "BY75I7FnN8F6DNT4";
                }
                else
                {
                    view.RowFilter = "" + txtProduct.Text.Replace("JnUFMmXYsA", "") + "BY75I7FnN8F6DNT4";
                }
                {
                    newTable = view.ToTable();
                }

                // ToTable with distinct set to true keeps only rows that are unique across the
                // named columns.
                dgvProductList.DataSource = newTable.DefaultView.ToTable(true, "", "", "uODC4BTwgPPK7Wxi");

                dgvProductList.LoadGridViewDesignSettings();
                dgvProductList.Visible = true;
                dgvProductList.BringToFront();
                // Places the popup directly under txtProduct, offset by the panel's position.
                dgvProductList.Top = pnlProductComboModel.Top + txtProduct.Bottom;
                dgvProductList.Left = pnlProductComboModel.Left + txtProduct.Left;
            }
            else
            {
                dgvProductList.Visible = false;
            }
        }

        #endregion

        #region NON FORCED Calls

        /// <summary>
        /// Moves the privilege card panel into frmForm, sizes the form to the panel plus a margin,
        /// and shows it modally.
        /// </summary>
        void ShowPrevilegePanels()
        {
            frmForm.Controls.Add(pnlPrevilageCard);
            frmForm.Width = pnlPrevilageCard.Width + 10;
            frmForm.Height = pnlPrevilageCard.Height + 30;
            pnlPrevilageCard.Left = pnlPrevilageCard.Top = 0;
            pnlPrevilageCard.Visible = true;
            frmForm.ShowDialog();
        }


        #endregion

        #region NON CLASSIFIED

        private void btnSettlement_Click(object sender, EventArgs e)
        {
            // Clearing the number first lets SettleBill tell whether the dialog picked a voucher.
            SI_VoucherNuber = "";
            if (OnlyDirectBilling && PageLoaded)
            {
                General.ShowMessageBox("Total Price cannot be 0");
                return;
            }

            chkPayLater.Enabled = true;
            // The waiter is captured before the dialog so that SettleBill can put that waiter
            // back.
            LastSelectedWaiterID = Convert.ToInt32(cbwaiter.SelectedValue);
            frmSettlement objfrmSettlement = new frmSettlement(this);
            objfrmSettlement.ShowDialog();
            SettleBill();
        }

        /// <summary>
        /// Does nothing while editing, apart from the final waiter line. The first branch loads a
        /// bill-type voucher, goes through the edit path, and saves it under its own number. The
        /// other two branches load the voucher as an order, show its number in txtOrderNo, take the
        /// next bill number, and save it as a new bill.
        /// </summary>
        void SettleBill()
        {
            if (!isEdit)
            {
                // The settlement dialog sets SI_VoucherNuber; it is cleared before the dialog
                // opens, so an empty, non-numeric or zero value means nothing was chosen.
                long settleVrNo;
                // The "" + prefix turns null into "", so a null, non-numeric or zero number all
                // fall to the else branch.
                if (long.TryParse("" + SI_VoucherNuber, out settleVrNo) && settleVrNo > 0)
                {
                    if (SI_VoucherType == "4estWiBmcyVGrymqET1")
                    {
                        LoadInvTransMaster("4estWiBmcyVGrymqET1", SI_VoucherNuber);
                        btnEdit_Click(null, null);
                        // PREV_VoucherType keeps the type that was active before VOUCHERTYPE is
                        // switched to the bill type below.
                        PREV_VoucherType = VOUCHERTYPE;
                        IsSettlementTransaction = true;
                        IsbtnBillingActive = true;
                        txtBillNum.Text = SI_VoucherNuber;
                        VOUCHERTYPE = "4estWiBmcyVGrymqET1";

                        // Pay-later starts disabled and is enabled again, together with the party
                        // selector, only when blnEnablePaylaterOption is set.
                        chkPayLater.Enabled = false;
                        if (blnEnablePaylaterOption)
                        {
                            chkPayLater.Enabled = true;
                            cbParty.Enabled = true;
                        }

                        if (blnSettleBillwithLastSelectedEmployee && LastSelectedWaiterID > 0)
                        {
                            cbwaiter.SelectedValue = LastSelectedWaiterID;
                            // Only this branch resets LastSelectedWaiterID to 0 after using it;
                            // the other two branches keep it.
                            LastSelectedWaiterID = 0;
                        }

                        // PrintAfterSave is copied from the checkbox before saving, so the save
                        // uses its current state.
                        PrintAfterSave = chkPrintAfterSave.Checked;
                        btnSave_Click(null, null);
                    }
                    else if (SI_VoucherType == "DgM58AaFJjYrMhx9TBC3zrWlfs5RLkXZbiHjk2oL5nm")
                    {
                        LoadInvTransMaster("DgM58AaFJjYrMhx9TBC3zrWlfs5RLkXZbiHjk2oL5nm", SI_VoucherNuber);

                        EnableControls();
                        // The add right is checked against VOUCHERTYPE as it was before the switch
                        // to the bill type further down.
                        if (ZenbeVia.UserRights.HasAddRight(VOUCHERTYPE)) btnSave.Enabled = true;
                        btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;

                        txtOrderNo.Text = SI_VoucherNuber;

                        PREV_VoucherType = VOUCHERTYPE;
                        IsSettlementTransaction = true;
                        IsbtnBillingActive = true;
                        // The next bill number is fetched before VOUCHERTYPE changes, so the saved
                        // bill takes a new number while the order number stays in txtOrderNo.
                        GetNextVrNo("4estWiBmcyVGrymqET1");
                        VOUCHERTYPE = "4estWiBmcyVGrymqET1";

                        chkPayLater.Enabled = false;
                        if (blnEnablePaylaterOption)
                        {
                            chkPayLater.Enabled = true;
                            cbParty.Enabled = true;
                        }

                        PrintAfterSave = chkPrintAfterSave.Checked;

                        if (blnSettleBillwithLastSelectedEmployee && LastSelectedWaiterID > 0)
                        {
                            cbwaiter.SelectedValue = LastSelectedWaiterID;
                        }

                        btnSave_Click(null, null);
                    }
                    else if (SI_VoucherType == "gwAnXeSTHICvqPltiHf2mqxwqZn")
                    {
                        LoadInvTransMaster("gwAnXeSTHICvqPltiHf2mqxwqZn", SI_VoucherNuber);

                        EnableControls();
                        if (ZenbeVia.UserRights.HasAddRight(VOUCHERTYPE)) btnSave.Enabled = true;
                        btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;

                        txtOrderNo.Text = SI_VoucherNuber;

                        PREV_VoucherType = VOUCHERTYPE;
                        IsSettlementTransaction = true;
                        IsbtnBillingActive = true;
                        GetNextVrNo("4estWiBmcyVGrymqET1");
                        VOUCHERTYPE = "4estWiBmcyVGrymqET1";

                        chkPayLater.Enabled = false;
                        if (blnEnablePaylaterOption)
                        {
                            chkPayLater.Enabled = true;
                            cbParty.Enabled = true;
                        }

                        PrintAfterSave = chkPrintAfterSave.Checked;

                        if (blnSettleBillwithLastSelectedEmployee && LastSelectedWaiterID > 0)
                        {
                            cbwaiter.SelectedValue = LastSelectedWaiterID;
                        }

                        btnSave_Click(null, null);
                    }
                }
                else
                {
                    // When no voucher was chosen, the only action is to refresh the button
                    // colours.
                    SetButtonsColour();
                }
            }

            // Runs in edit mode too. When the last waiter is not being kept and the form is on the
            // bill type, EMPLOYEEID becomes the selected waiter.
            if (EMPLOYEEID > 0 && !blnSettleBillwithLastSelectedEmployee)  if (VOUCHERTYPE == "4estWiBmcyVGrymqET1") cbwaiter.SelectedValue = EMPLOYEEID;
        }

        #endregion

    }

}
