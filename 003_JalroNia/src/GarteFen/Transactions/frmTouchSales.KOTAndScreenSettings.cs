/*
 * Configures the touch-screen sales form from per-machine switch files and handles several of its
 * buttons, keys and form events. Most switches are read from the first line of a small file in the
 * working directory and parsed as a boolean. A missing or unreadable file is swallowed, so the
 * target field keeps whatever value it already had. Two role files in the executable's folder
 * count only by their presence, and they disable or hide whole groups of buttons. The handlers
 * share the form's fields, such as the active item row, the selected product group, the product
 * table and the global login and date values, and load orders or products back into the form after
 * modal pickers close.
 */
using DevExpress.DataAccess.Sql;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;
using Newtonsoft.Json;
using CydaVo.Masters;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using PrintDialog = System.Windows.Forms.PrintDialog;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Web.Services.Description;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using DevExpress.XtraReports;
using System.Windows.Forms.DataVisualization.Charting;


namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {



        /// <summary>
        /// The picker gets references to the order number, remarks, eat type and token fields, so
        /// it can fill them in place.
        /// </summary>
        private void btnDeliveryPending_Click(object sender, EventArgs e)
        {
            if (IsbtnBillingActive)
            {
                new frmPendingOrder().LoadMe(ref txtOrderNo, ref txtRemarks, ref cbEatType, ref txtTokenNo);
                // An order is loaded only in billing mode, and only when the picker left a
                // non-empty order number.
                if (txtOrderNo.Text != "") btnLoadOrder_Click(null, null);
            }
            else
            {
                // In order mode the picker still opens after the notice, but the chosen order is
                // not loaded automatically.
                General.ShowMessageBox("You are already in order mode", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                new frmPendingOrder().LoadMe(ref txtOrderNo, ref txtRemarks, ref cbEatType, ref txtTokenNo);
            }
        }

        private void btnTableShift_Click(object sender, EventArgs e)
        {
            // The grid is filled before the modal split dialog opens; focus returns to the code
            // box only after that dialog closes.
            LoadTablesToGridForSplit();
            frmSplit.ShowDialog();
            txtPCode.Focus();
        }

        private void btnSplitClose_Click_1(object sender, EventArgs e)
        {
            frmSplit.Close();
        }


        private void dgvSplitingTables_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }




        private void txtNewDesc_KeyDown(object sender, KeyEventArgs e)
        {
            // In combo model there is no visible code box, so focus goes back to the product box
            // for the next entry.
            if (e.KeyCode == Keys.Enter)
            {
                btnSelectDescription_Click(null, null);
                if (ComboModelProductSearch) txtProduct.Focus();
            }
        }

        private void AddNewDescriptionsToGrid()
        {

            // A blank or whitespace-only note is ignored, and the row's description stays
            // unchanged.
            if (txtNewDesc.Text.Trim() == "") return ;
           


            // AddNewDescriptions runs before the text is appended to the row and before the input
            // is cleared, so it still sees the typed note.
            AddNewDescriptions();

            // The note is appended to the existing description of the active row with no
            // separator; a null ItemDescription cell would throw here.
            dgvItems.Rows[activeItemGridRow].Cells["ItemDescription"].Value = dgvItems.Rows[activeItemGridRow].Cells["ItemDescription"].Value.ToString() + txtNewDesc.Text;


            // Clearing the box stops a second Enter from appending the same note again.
            txtNewDesc.Text = "";

        }



        private void txtNewDesc_TextChanged(object sender, EventArgs e)
        {

        }

        private void chkTableWise_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // StreamWriter overwrites the file, so it holds a single line, the bool text
                // "True" or "False", which ShowTableWise reads back. Write failures are swallowed,
                // and the setting is then not kept for the next start.
                StreamWriter objWriter = new StreamWriter("TablewiseEntry.data");
                objWriter.WriteLine(chkTableWise.Checked.ToString());
                objWriter.Close();
            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// Restores the table-wise checkbox from its relative-path file in the working directory.
        /// If the loaded value differs from the current state, the CheckedChanged handler runs and
        /// writes the same value back.
        /// </summary>
        private void ShowTableWise()
        {
            try
            {
                string line = "";
                StreamReader objReader = new StreamReader("TablewiseEntry.data");
                line = objReader.ReadLine();
                objReader.Close();
                // Convert.ToBoolean accepts "True" or "False" in any case. An empty file gives a
                // null line, which converts to false, and any other text throws and is swallowed.
                chkTableWise.Checked = Convert.ToBoolean(line);

                // When KOTPrint.Data exists, a checked box is locked and an unchecked box stays
                // editable, so table-wise entry can be turned on but not off from this screen.
                if (new FileInfo("KOTPrint.Data").Exists)
                {
                    chkTableWise.Enabled = !chkTableWise.Checked;
                }
            }
            catch (Exception ex)
            {

            }

        }



        /// <summary>
        /// Same read pattern as the table-wise switch. A missing file leaves
        /// blnDisableAutoIncrementQty at its current value rather than forcing false.
        /// </summary>
        private void ShowDisableAutoIncrementQty()
        {
            try
            {
                string line = "";
                StreamReader objReader = new StreamReader("disableAutoIncrementQty.dat");
                line = objReader.ReadLine();
                objReader.Close();
                blnDisableAutoIncrementQty = Convert.ToBoolean(line);

            }
            catch (Exception ex)
            {

            }

        }


        /// <summary>
        /// Reads whether the waiter list is shown after saving; on any read or parse failure the
        /// flag is left unchanged.
        /// </summary>
        private void ShowWaiterAfterSave()
        {
            try
            {
                string line = "";
                StreamReader objReader = new StreamReader("showwaitersaftersave.dat");
                line = objReader.ReadLine();
                objReader.Close();
                blnShowWaiterAfterSave = Convert.ToBoolean(line);

            }
            catch (Exception ex)
            {

            }

        }

        private void HideBillingOption()
        {
            try
            {
                string line = "";
                StreamReader objReader = new StreamReader("hideBillValue.dat");
                line = objReader.ReadLine();
                objReader.Close();
                blnHideBillingOption = Convert.ToBoolean(line);

            }
            catch (Exception ex)
            {

            }

            // Only hides the button. A false value leaves its visibility as it already is.
            if (blnHideBillingOption)
                btnBilling.Visible = false;

        }



        /// <summary>
        /// Marks this machine as a KOT printing station when IsKOTPrinting.data sits next to the
        /// executable. Its contents are never read, and the flag is only ever set to true here.
        /// </summary>
        private void ShowIsKOTPrintingPC()
        {
            try
            {
                string line = "";
                if (new FileInfo(Path.GetDirectoryName(Application.ExecutablePath) + "\\IsKOTPrinting.data").Exists)
                {
                    IsKOTPrintingPC = true;

                }

            }
            catch (Exception ex)
            {

            }

            // A KOT station keeps order entry but loses settlement, billing, delivery, take-away
            // eat type, split and table shift.
            if (IsKOTPrintingPC)
            {
                btnOtherMenu.Enabled = false;
                btnEatTypeDelivery.Enabled = false;
                btnSettlement.Visible = btnBilling.Visible = false;
                btnEatTypeOUT.Enabled = btnEatTypeDelivery.Enabled = false;
                btnDeliveryList.Enabled = btnDeliveryPending.Enabled = false;
                btnSplit.Enabled = btnTableShift.Enabled = false;
                btnBilling.ForeColor = btnSettlement.ForeColor = Color.White;
            }

        }



        /// <summary>
        /// Marks a billing station when IsBillingPC.data sits next to the executable, independent
        /// of the working directory used by the other switch files.
        /// </summary>
        private void ShowIsBillingPC()
        {
            try
            {
                string line = "";
                if (new FileInfo(Path.GetDirectoryName(Application.ExecutablePath) + "\\IsBillingPC.data").Exists)
                {
                    IsBillingPC = true;

                }

            }
            catch (Exception ex)
            {

            }

            // A billing station hides order entry, pending orders and settlement, and disables
            // delivery, take-away lists, split and table shift.
            if (IsBillingPC)
            {
                btnOtherMenu.Enabled = false;
                btnEatTypeDelivery.Enabled = false;
                btnOrder.Visible = btnOrderPending.Visible = btnSettlement.Visible = false;
                btnEatTypeOUT.Enabled = btnEatTypeDelivery.Enabled = false;
                btnDeliveryList.Enabled = btnDeliveryPending.Enabled = btnTakeAwayList.Enabled = false;
                btnSplit.Enabled = btnTableShift.Enabled = false;
                btnOrderPending.Enabled = btnOrder.Enabled = btnSettlement.Enabled = false;
                btnBilling.ForeColor = btnSettlement.ForeColor = btnOrderPending.ForeColor = Color.White;
            }

        }




        /// <summary>
        /// Reads whether code search filtering is enabled, with the same failure rule as the other
        /// switch files.
        /// </summary>
        private void ShowCodeSearchFiletering()
        {
            try
            {
                string line = "";
                StreamReader objReader = new StreamReader("showcodesearchfilter.dat");
                line = objReader.ReadLine();
                objReader.Close();
                EnableCodesearchFiltering = Convert.ToBoolean(line);

            }
            catch (Exception ex)
            {

            }

        }


        /// <summary>
        /// Large view hides the entry boxes, keypads, description grid and logo, then stretches the
        /// product panel to the form height minus 100 pixels.
        /// </summary>
        private void ShowFullScreenMode(bool ShowLargeview)
        {
            if (ShowLargeview)
            {
                pnlProductComboModel.Visible = false;
                pnlDescriptionGrid.Visible = false;
                pnlKeyboard.Visible = false;
                pnlNumbers.Visible = false;
                txtPCode.Visible = false;
                txtQtyCode.Visible = false;
                txtRateCode.Visible = false;
                txtOpenProduct.Visible = false;
                btnClearSearch.Visible = false;
                txtSearchProducts.Visible = false;
                lblCode.Visible = false;
                lblQty.Visible = false;
                lblRate.Visible = false;
                lblOpenProduct.Visible = false;
                lblNamesearch.Visible = false;
                pnlLogo.Visible = false;
                txtLargeViewSearch.Visible = true;
                pnlItem.Height = this.Height - 100;
            }
            else
            {
                // The restore branch does not touch pnlProductComboModel, so combo-model
                // visibility stays as ShowProductSelectionComboModel or other code left it.
                pnlDescriptionGrid.Visible = true;
                pnlKeyboard.Visible = true;
                pnlNumbers.Visible = true;
                // PanelProductHeight holds the product panel's normal height for leaving large
                // view.
                pnlItem.Height = PanelProductHeight;
                pnlLogo.Visible = true;
                txtPCode.Visible = true;
                txtQtyCode.Visible = true;
                txtRateCode.Visible = true;
                txtOpenProduct.Visible = true;
                btnClearSearch.Visible = true;
                txtSearchProducts.Visible = true;
                lblCode.Visible = true;
                lblQty.Visible = true;
                lblRate.Visible = true;
                lblOpenProduct.Visible = true;
                lblNamesearch.Visible = true;
                txtLargeViewSearch.Visible = false;
            }
        }

        /// <summary>
        /// Reads the combo-model product search switch. When it is on, the combo panel takes the
        /// code box's position and the separate code, quantity, rate, open product and name search
        /// inputs are hidden.
        /// </summary>
        private void ShowProductSelectionComboModel()
        {
            try
            {
                string line = "";
                StreamReader objReader = new StreamReader("showproductselectioncombomodel.dat");
                line = objReader.ReadLine();
                objReader.Close();
                ComboModelProductSearch = Convert.ToBoolean(line);

            }
            catch (Exception ex)
            {

            }



            if (ComboModelProductSearch)
            {
                pnlProductComboModel.Location = txtPCode.Location;

                txtPCode.Visible = false;
                txtQtyCode.Visible = false;
                txtRateCode.Visible = false;
                txtOpenProduct.Visible = false;
                btnClearSearch.Visible = false;
                txtSearchProducts.Visible = false;
                lblCode.Visible = false;
                lblQty.Visible = false;
                lblRate.Visible = false;
                lblOpenProduct.Visible = false;
                lblNamesearch.Visible = false;
            }


        }


        /// <summary>
        /// The four KOT and kitchen-wise print switches that follow are read independently, for
        /// billing and for order, each keeping its field unchanged on failure.
        /// </summary>
        private void ShowPrintKitchenWiseOnBill()
        {

            try
            {
                string line = "";
                StreamReader objReader = new StreamReader("printKitchenWiseWhenBill.dat");
                line = objReader.ReadLine();
                objReader.Close();
                PrintKitchenWiseFromBilling = Convert.ToBoolean(line);

            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// Reads whether the payment popup is skipped during billing.
        /// </summary>
        private void ShowDonotshowPaymentPopupInBilling()
        {

            try
            {
                string line = "";
                StreamReader objReader = new StreamReader("donotshowpaymentpopupinbilling.dat");
                line = objReader.ReadLine();
                objReader.Close();
                DoNotPopuPaymentWindowInBilling = Convert.ToBoolean(line);

            }
            catch (Exception ex)
            {

            }

        }

        private void ShowPrintKitchenWiseOnOrder()
        {

            try
            {
                string line = "";
                StreamReader objReader = new StreamReader("printKitchenWiseWhenOrder.dat");
                line = objReader.ReadLine();
                objReader.Close();
                PrintKitchenWiseFromOrder = Convert.ToBoolean(line);

            }
            catch (Exception ex)
            {

            }

        }


        private void ShowPrintKOTOnBilling()
        {

            try
            {
                string line = "";
                StreamReader objReader = new StreamReader("printKOTWhileBilling.dat");
                line = objReader.ReadLine();
                objReader.Close();
                PrintKOTFromBilling = Convert.ToBoolean(line);

            }
            catch (Exception ex)
            {

            }

        }



        private void ShowPrintKOTOnOrder()
        {

            try
            {
                string line = "";
                StreamReader objReader = new StreamReader("printKOTWhileOrder.dat");
                line = objReader.ReadLine();
                objReader.Close();
                PrintKOTFromOrder = Convert.ToBoolean(line);

            }
            catch (Exception ex)
            {

            }

        }


        /// <summary>
        /// Reads the direct-billing-only switch into OnlyDirectBilling.
        /// </summary>
        private void ShowDirectBilling()
        {

            try
            {
                string line = "";
                StreamReader objReader = new StreamReader("directbilling.dat");
                line = objReader.ReadLine();
                objReader.Close();
                OnlyDirectBilling = Convert.ToBoolean(line);

            }
            catch (Exception ex)
            {

            }

        }





        private void btnOtherMenu_Click(object sender, EventArgs e)
        {

            // Products are refreshed after the modal menu closes, so changes made in it show on
            // the product panel.
            new frmOtherMenus().ShowDialog();

            RefreshProducts();

        }



        private void txtNoOfGuests_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtNoOfGuests_Enter(object sender, EventArgs e)
        {
            txtNoOfGuests.SelectAll();
            txtNoOfGuests.IsTextSelected = true;
        }

        private void btnDeliveryList_Click(object sender, EventArgs e)
        {

            // The delivery assignment screen can write an order number back through the reference;
            // a non-empty value then loads that order.
            new frmDeliveryEmployeeAssignment().LoadMe(ref txtOrderNo, ref txtRemarks);
            if (txtOrderNo.Text != "") btnLoadOrder_Click(null, null);
            txtPCode.Focus();
        }

        private void txtSearchDescription_TextChanged(object sender, EventArgs e)
        {
            // Filter errors, such as a quote typed into the search text, are swallowed, and the
            // grid keeps its previous rows.
            try
            {
                ShowDescription();
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Filters the shared description table by a substring of Symbol within the last selected
        /// product group. ISNULL(groupid,0) lets descriptions with no group match when
        /// LastSelectedGroupID is 0.
        /// </summary>
        private void ShowDescription()
        {
            // Setting RowFilter changes the table's DefaultView, which anything else bound to that
            // view also sees. ToTable then copies the matching rows, so the grid gets its own
            // detached table.
            DataView dv = dtProductDescriptions.DefaultView;
            dv.RowFilter = " Symbol like '%" + txtSearchDescription.Text + "%' and ISNULL(groupid,0) = " + LastSelectedGroupID.ToString();
            DataTable newDT = new DataTable();
            newDT = dv.ToTable();

            dgvDescription.DataSource = newDT;
        }

        /// <summary>
        /// Same filter as ShowDescription for the second description grid, then reapplies its saved
        /// column layout. Exceptions here are not caught in this method.
        /// </summary>
        private void ShowDescription2()
        {
            DataView dv = dtProductDescriptions.DefaultView;
            dv.RowFilter = " Symbol like '%" + txtSearchDescription2.Text + "%' and ISNULL(groupid,0) = " + LastSelectedGroupID.ToString();
            DataTable newDT = new DataTable();
            newDT = dv.ToTable();

            dgvDescription2.DataSource = newDT;
            dgvDescription2.LoadGridViewDesignSettings();
        }

        private void btnClearDescription_Click(object sender, EventArgs e)
        {
            // This clears the description of the tracked active row, which may differ from the
            // grid's current row.
            dgvItems.Rows[activeItemGridRow].Cells["ItemDescription"].Value = "";
        }



        private void chkComplimentory_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void cbwaiter_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void frmTouchSales_Shown(object sender, EventArgs e)
        {
            // The counter-wise cash ledger is resolved before it is checked, so the party choice
            // below sees the current counter's ledger.
            new Counter().SetCounterWiseCashLedger();
            ShowInsearch();
            // With a counter ledger and sales counters allowed, the party is fixed to that ledger
            // and locked; otherwise the default cash ledger is preselected and stays editable.
            if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
            {
                cbParty.SelectedValue = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                cbParty.Enabled = false;
            }
            else
            {
                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
            }
            txtPCode.Focus();
        }

        private void txtFCAmount_TextChanged(object sender, EventArgs e)
        {

        }

        private void cbCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            ExchangeRates objER = new ExchangeRates();
            objER.ToCurrency = cbCurrency.Text;
            double curRate = 1;
            curRate = objER.GetCurrencyExchangeRate();
            // A zero rate is replaced by 1, so foreign currency amounts are never multiplied or
            // divided by zero.
            if (curRate == 0) curRate = 1;
            txtExchangeRate.Text = curRate.ToString(ZenbeVia.General.GetNumericFormat());
        }

        private void txtRateCode_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtSearchProducts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                RefreshProductsView();
                txtSearchProducts.Focus();
            }
        }

        private void RefreshProductsView()
        {
            // Skips loading on large catalogues. Under 2 trimmed characters with over 1000
            // products, or empty text with over 500 products, returns early. Example: with 600
            // products, a single space passes both checks, because 600 is not over 1000 and the
            // text is not empty.
            if(txtSearchProducts.Text.Trim().Length < 2 && dtProductsAll.Rows.Count > 1000) return;
            if (txtSearchProducts.Text == "" && dtProductsAll.Rows.Count > 500) return;
            // LoadProductList fills the list from the search text, and LoadProducts then builds
            // the product panel from it.
            LoadProductList( );

            LoadProducts();

            pnlItem.Visible = true;
            pnlItem.BringToFront();
            // The button caption is reset because the panel now shows a product list rather than
            // groups.
            btnGroupShow.Text = "Group Display";

        }

        /// <summary>
        /// Loads by product code instead of name search and has no size guard.
        /// </summary>
        private void RefreshProductsViewByCode( )
        {
            LoadProductListByCode();

            LoadProducts();

            pnlItem.Visible = true;
            pnlItem.BringToFront();
            btnGroupShow.Text = "Group Display";

        }

        
        private void txtPaymentCardAmt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter completes payment only when nothing remains unpaid, meaning a balance of
                // zero or below; otherwise the key does nothing here.
                if (ZenbeVia.General.Val(lblPaymentBalance.Text) <= 0 )
                {
                    btnApplyPayments_Click(null, null);
                }
            }
        }

        private void txtPaymentCashRcvd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // From the cash box, a fully covered bill is applied at once, while a remaining
                // balance moves focus to the card amount.
                if(ZenbeVia.General.Val(lblPaymentBalance.Text) <= 0)
                {
                    btnApplyPayments_Click(null, null);
                }
                else
                {
                    txtPaymentCardAmt.Focus();
                }
            }
        }

        private void btnDeleteRow_Click(object sender, EventArgs e)
        {

            try 
            { 
                // With no current row, the null reference is swallowed, so the button does
                // nothing.
                DeleteRow(dgvItems.CurrentRow.Index); 
            }catch(Exception ex)
            { }
        }

        private void btnShowGroups_Click(object sender, EventArgs e)
        {

        }

        private void btnShowGroups_Click_1(object sender, EventArgs e)
        {
           
            // The group panel starts at the bottom-right corner of the product panel and spans to
            // the buttons panel and the bottom of the number pad, leaving a 5 pixel margin on each
            // side.
            pnlGroup.Top = pnlItem.Bottom;
            pnlGroup.Left = pnlItem.Right;

            pnlGroup.Width = pnlButtons.Left - pnlGroup.Left - 5;
            pnlGroup.Height = pnlNumbers.Bottom - pnlGroup.Top - 5;

            LoadProductGroups();

            // Records that the group panel now has its computed size.
            GroupResized = true;
            
           
            pnlGroup.Visible = true;
            pnlGroup.BringToFront();
        }

        private void txtFCAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtPaymentCashRcvd.Focus();
            }
            else
            {
            }
        }
        private void btnPrintedBills_Click(object sender, EventArgs e)
        {
            // All four mode buttons get the same dark color, so none appears selected while
            // printed bills are shown.
            btnBilling.BackColor = btnOrder.BackColor = btnOrderPending.BackColor = btnSettlement.BackColor =
            Color.FromArgb(38, 25, 74);
            pnlPayment.Visible = false;
            LoadPrintedBills();
        }

        private void frmTouchSales_Activated(object sender, EventArgs e)
        {
            // The global flag marks edited products elsewhere. It is cleared only after a
            // successful reload, so a failed query retries on the next activation.
            if (ZenbeVia.General.IS_PRODUCTMODIFID_FINISHED)
            {
                try
                {
                    object[,] PARAMS = { { "@BRANCHID", ZenbeVia.General.BRANCHID }, { "@USERTYPE", ""} };
                    dtProductsAll = ZenbeVia.DB.ExecuteQuery_SP("SP_LOAD_PRODUCTS_ONLY", PARAMS).Tables[0];
                    ZenbeVia.General.IS_PRODUCTMODIFID_FINISHED = false;
                }
                catch (Exception ex)
                { }
            }   

            DateTime dt = DateTime.Now;
            // The business day rolls over at 05:00. Example: at 03:00 on day D the shifted date is
            // D-1, so the software date stays; at 06:00 it becomes D.
            dt = dt.AddHours(-5);

            // The software date only moves forward, and only while no counter shift is open
            // (COUNTERSHIFTID is 0).
            if ((dt.Date - ZenbeVia.General.SoftwareDate).TotalDays > 0 && General.COUNTERSHIFTID == 0)
            {
                dt = DateTime.Now;
                dt = dt.AddHours(-5);
                ZenbeVia.General.SoftwareDate = dt.Date ; 
            }
        }

        private void txtQty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) txtPrice.Focus();
            if (e.KeyCode == Keys.Down) txtDescription.Focus();
        }

        private void txtPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The price box's Tag holds the original price. A changed price first needs the
                // supervisor password, while an unchanged one is applied at once.
                if (ZenbeVia.General.Val(txtPrice.Text) != ZenbeVia.General.Val(txtPrice.Tag))
                {
                    txtSupervisorPassword.Focus();
                }
                else
                {
                    btnChangePrice_Click(null, null);
                }
            }

            if (e.KeyCode == Keys.Down) txtDescription.Focus();
        }

        private void txtPrice_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtSupervisorPassword_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the password box hands the entered password to the price change
            // routine.
            if (e.KeyCode == Keys.Enter) btnChangePrice_Click(null, null);
        }

        private void txtQty_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnPaymentDiscPerc_Click(object sender, EventArgs e)
        {
            try
            {

             double discperc = ZenbeVia.General.Val(txtPaymentDiscPerc.Text);
             double totalamt = ZenbeVia.General.Val(lblPaymentNetAmt.Text);

             // Example: 10 percent of a net amount of 250 gives 25, written to the discount box in
             // the numeric format.
             double disc = ((discperc * totalamt) / 100);

             txtPaymentDisc.Text = disc.ToString(ZenbeVia.General.GetNumericFormat());
            
            }
            catch(Exception ex)
            { }
        }

        private void txtPaymentDiscPerc_TextChanged(object sender, EventArgs e)
        {

        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The full product list is reloaded on every tick of the timer.
            LoadAllProductList();
        }

        private void btnLoginLogout_Click(object sender, EventArgs e)
        {


            // Warns only when an unbilled total exists and the summary is not being held for the
            // next bill; answering No leaves the order and login untouched.
            if (ZenbeVia.General.Val(txtGrandtotal.Text) > 0  && !HoldSummaryUntilNextBill )
            {
                if (ZenbeVia.General.ShowMessageBox("This Order will be lost, if you continue logout. Do you want to Continue?", "Continue Logout", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                {
                    return;
                }
            }

            // The form is cleared and marked logged out before the login dialog, so a failed login
            // leaves no order and no waiter selected.
            ClearControls(true, true);

            cbwaiter.SelectedIndex = -1;
            if (!ComboModelProductSearch) cbwaiter.Enabled = false;


            IsLoggedIn = false;

            btnLoginLogout.Text = "Login";

            // Clears the key-based login marker before the dialog runs.
            ZenbeVia.General.LOGGED_BY_KEY = "";

            new frmLoginLogout().ShowDialog();

            // The waiter comes from the global employee id after the dialog closes. An id missing
            // from the waiter list leaves the selection at -1.
            cbwaiter.SelectedValue = ZenbeVia.General.EMPLOYEEID;

            lblUserName.Text = "Waiter : " + ZenbeVia.General.LOGGED_USERNAME;

            // One retry is allowed. A second failure returns with the button still reading Login
            // and IsLoggedIn false.
            if (cbwaiter.SelectedIndex < 0)
            {
                General.ShowMessageBox("Please login using valid User Name and Password", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                new frmLoginLogout().ShowDialog();

                cbwaiter.SelectedValue = ZenbeVia.General.EMPLOYEEID;

                lblUserName.Text = "Waiter : " + ZenbeVia.General.LOGGED_USERNAME;

                if (cbwaiter.SelectedIndex < 0)
                {
                    return;
                }
            }

            // The button text and login state change only after a valid waiter is selected.
            btnLoginLogout.Text = "Logout";

            IsLoggedIn = true;

            txtPCode.Focus();

        }
    }
}
