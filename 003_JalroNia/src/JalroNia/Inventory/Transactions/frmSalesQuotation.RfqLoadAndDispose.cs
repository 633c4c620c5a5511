/*
 * Holds parts of the sales quotation form. It previews a quotation voucher through a print form
 * and records the user action. It restores a checkbox preference from a file, opens batch and unit
 * details when Ctrl is pressed on a product row, and converts the bill discount to a pre-tax
 * amount. It also loads a request for quotation into a fresh unsaved entry and releases the form's
 * components.
 */
using System;
using System.Windows.Forms;
using System.Data.Common;
using ZenbeVia;
using PPR;
using System.IO;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Transactions;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesQuotation : ZenbeVia.Windows.Forms.Form
    {
        private void PrintVoucher_Std_Old(long _InvTransMasterID)
        {
            try
            {

                // The report is chosen by the fixed key "SALESQUOTATION" plus a layout name made
                // from VOUCHERTYPE, FORMTYPE and "_STD".
                JalroNia.General.frmInvoicePrintDevExpress Print = new JalroNia.General.frmInvoicePrintDevExpress("SALESQUOTATION", VOUCHERTYPE + FORMTYPE + "_STD");
                Print.ShowPreview = chkPrintPreview.Checked;
                Print.ShowPreview = true;
                Print.PrinterName = "";
                //DocumentName for Reports
                Print.DocumentName = "" + txtVrPrefix.Text + "" + txtVrNumber.Text;

                //calling print with invoicetransactionid
                Print.InvTransactionMasterID = _InvTransMasterID;

                // The user action is logged with the voucher type, form type and
                // prefix-plus-number before the report is shown.
                ZenbeVia.General.SaveUserActions("PQ: Tanzim-" + VOUCHERTYPE + "|" + FORMTYPE
                + "~" + txtVrPrefix.Text + txtVrNumber.Text, "", "", txtVrPrefix.Text + txtVrNumber.Text);

                Print.ShowReport("");
            }
            catch (Exception wx)
            { }
        }

        private void chkShowRateBeforeTax_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void tsButtons_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void ShowSearchPopupWindowAutomatically()
        {
            try
            {
                string strShowSearchPopupWindowAutomatically = "";
                // Only the first line of the file is read, and it must be text such as "True" or
                // "False"; a missing file or other text throws and the checkbox keeps its current
                // state.
                System.IO.StreamReader sr = new System.IO.StreamReader(@"\Data\chkShowSearchPopupWindowAutomatically");
                strShowSearchPopupWindowAutomatically = sr.ReadLine();
                sr.Close();
                chkShowSearchPopupWindowAutomatically.Checked = Convert.ToBoolean(strShowSearchPopupWindowAutomatically);
            }
            catch (Exception ex)
            {
            }
        }

        private void frmSalesQuotation_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                // CurrentRow is read before the grid's Enabled check, so a grid with no current
                // row is skipped first.
                if (dgvInventory.CurrentRow != null && Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductId"].Value) > 0 && dgvInventory.Enabled == true)
                {
                    // The panel opens only while it is hidden, so repeated Ctrl presses do not
                    // reopen it.
                    if (!pnlBatchUnitDetails.Visible)
                    {
                        ShowProductBatchUnitDetails();
                    }
                }
            }
        }

        private void btnBilldiscountDownTaxRate_Click(object sender, EventArgs e)
        {
            // This runs only when tax on bill discount and the KSA e-invoice setting are both on.
            if (!MainSettings.EnableTaxOnBillDiscount || !MainSettings.MaintainKSAEInvoice)
                return;
            try
            {
                decimal m_maxTaxPerc = 0.00M;
                m_maxTaxPerc = GetMaxTaxPercInItemList();
                decimal _billDisc = 0.00m;
                _billDisc = ZenbeVia.General.ValDecimal(txtBillDiscount.Text);
                if (m_maxTaxPerc > 0)
                {
                    // The discount is treated as tax-inclusive at the highest item tax rate: 115
                    // at 15% gives 115 / 1.15 = 100.0000, rounded to four places with banker's
                    // rounding.
                    _billDisc = Math.Round(_billDisc / (1.00M + m_maxTaxPerc / 100), 4, MidpointRounding.ToEven);
                    // The raw four-decimal value is written before totals are recalculated, then
                    // reformatted for display afterwards.
                    txtBillDiscount.Text = _billDisc.ToString();
                    CalculateTotal();
                    txtBillDiscount.Text = _billDisc.ToString(ZenbeVia.General.GetNumericFormat());
                }
            }
            catch (Exception ex)
            { }

        }

        private void btnLoadRFQ_Click(object sender, EventArgs e)
        {
            // Prefixing "0" makes empty text parse as 0, so no load happens, while non-numeric
            // text throws here.
            if (Convert.ToInt64("0" + txtRFQNo.Text) > 0)
            {
                LoadInvTransMaster(false, true, 0, true);
            }
            // Setting/Set Control Enable Property.
            EnableControls();
            if (UserRights.HasAddRight(FormCode))
                btnSave.Enabled = true;
            btnEdit.Enabled = btnPrint.Enabled = btnDelete.Enabled = false;
            // Clearing the master id and edit flag leaves the loaded RFQ data as a new, unsaved
            // quotation.
            InvTransMasterID = 0;
            isEdit = false;
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                // Components are released only on explicit disposal, while base.Dispose runs in
                // both cases.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            { }
        }
    }
}
