/*
 * Sets up the touch sales form and reads its per-machine options. The constructor fits the first
 * panel to the primary screen's working area, lays out the logo and buttons, and hooks the touch
 * text boxes so that leaving one hides the keyboard popup. It then calls LoadSettings. Each reader
 * there takes the first line of a small file in the process's current directory, converts it into
 * a form field, and swallows any failure so the field keeps its previous value. InitialSetUp hosts
 * panels in popup forms, prepares the grids and lists, and relies on Default_Serv_Type, which
 * LoadSettings set.
 */
#region Using directives

using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Transaction;

using IxdeNex.Masters;
using ValvoLio;
using System.Windows.Forms.DataVisualization.Charting;

#endregion

namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        #region declaration
        /// <summary>
        ///DATA TABLE DECLATRUTIONS
        /// </summary>

        TspSerial tspprint;
        #region Preview

        frmPreviewPrint frmPreview;
        #endregion

        System.Data.DataTable dtKitchenType;
        System.Data.DataTable dtKitchenTypeDetails;
        System.Data.DataTable dtSettlementMode;

        #endregion


        /// <summary>
        /// InitializeComponent has to run first, because every control touched below is created
        /// there.
        /// </summary>
        public frmTouchSales()
        {
            InitializeComponent();
            //
            pnlFirst.Width = Screen.PrimaryScreen.WorkingArea.Width;
            pnlFirst.Height = Screen.PrimaryScreen.WorkingArea.Height;



            pnlFirst.Top = pnlFirst.Left = 0;
            pbLogo.Top = pnlFirst.Width / 2 - 250;
            // The back button sits at the same height as the continue button.
            btnBackToMain.Top = btnContinue.Top;
            // On a working area 1920 wide, the logo's Left is 960 - 120 = 840 and the back
            // button's Left is 960 - 150 = 810.
            pbLogo.Left = pnlFirst.Width / 2 - 120;
            btnBackToMain.Left = pnlFirst.Width / 2 - 150;

            // Only Leave does visible work here: TouchTextBox_Enter has an empty body, so focusing
            // a box does not itself bring up the keyboard.
            txtTableNoTbBill.Enter += new System.EventHandler(TouchTextBox_Enter);

            txtTableNoTbBill.Leave += new System.EventHandler(TouchTextBox_Leave);

           

            txtOrderNo.Enter += new System.EventHandler(TouchTextBox_Enter);

            txtOrderNo.Leave += new System.EventHandler(TouchTextBox_Leave);

          
            txtTokenNo.Enter += new System.EventHandler(TouchTextBox_Enter);

            txtTokenNo.Leave += new System.EventHandler(TouchTextBox_Leave);


            txtCashRcvd.Enter += new System.EventHandler(TouchTextBox_Enter);
            txtCashRcvd.Leave += new System.EventHandler(TouchTextBox_Leave);
            cbParty.refreshAccountLedgers();
            SetScrolling();
            LoadSettings();
            // This reads the check box's state once, at construction.
            PrintAfterSave = chkPrintAfterSave.Checked;
            lblUserName.Text = "USER - " + ZenbeVia.General.LOGGED_USERNAME;
            // The count goes up by one each time a form is constructed.
            OpenedWindowCount++;
            // This keeps the item panel's designer height as it stands at this point.
            PanelProductHeight = pnlItem.Height;


            // The privilege and coupon controls are made visible only when this setting is true;
            // otherwise they keep their designer visibility.
            if (ZenbeVia.Settings.MainSettings.AllowPrivilegeCard ==true)
            {
                btnPrivilage_CouponsSummary.Visible = btnCouponAdd.Visible = txtPaymentCouponAmount.Visible = btnPrevilageCard.Visible = txtRedeeemAmt.Visible = true;
            }

            btnAllProductTbBill.TextAlign = ContentAlignment.MiddleCenter;

            // The comparison is exact and case-sensitive, so "Yes" does not block the discount
            // boxes.
            if (ZenbeVia.Settings.InventorySettings.BlockBillDiscount == "YES" || ZenbeVia.Settings.InventorySettings.BlockBillDiscount == "יי")
            {
                txtPaymentDisc.Enabled = txtPaymentDiscPerc.Enabled = false;
            }

           
        }

   
        /// <summary>
        /// The readers are independent of one another. GetDefaultServType must run before
        /// InitialSetUp, because InitialSetUp copies Default_Serv_Type into cbEatType.
        /// </summary>
        private void LoadSettings()
        {
            ShowTableWise();
            ShowDirectBilling();
            ShowPrintKOTOnBilling();
            ShowPrintKOTOnOrder();
            ShowPrintKitchenWiseOnBill();
            ShowPrintKitchenWiseOnOrder();
            ShowCodeSearchFiletering();
            ShowProductSelectionComboModel();
            ShowWaiterAfterSave();
            ShowDonotshowPaymentPopupInBilling();
            ShowIsKOTPrintingPC();
            ShowIsBillingPC();
            GetDefaultServType();
            ShowRateBeforeTax();
            ShowSettleOrderWithLastSelectedEmployee();
            ShowPayLaterOption();
            EnableCounterShift();
            ShowProductViewStyle();
            ShowProductViewHeight();
            ShowImageLocation();
            ShowDisableCardPayment();
            ShowDeliveryCharge();
            ShowDisablePaymentPopupForCreditParties();
            HideBillingOption();
            ShowDisableAutoIncrementQty();
        }

        /// <summary>
        /// Convert.ToBoolean ignores case, so "True" or "true" works. An empty file makes ReadLine
        /// return null, which converts to false. A missing file throws, and the catch leaves the
        /// field as it was.
        /// </summary>
        private void ShowDisablePaymentPopupForCreditParties()
        {
            try
            {
                string strValue = "";
                System.IO.StreamReader objSR = new System.IO.StreamReader("disableSettlePopupCreditParty.dat");
                strValue = (objSR.ReadLine());
                objSR.Close();


                DisablePaymentPopupForCreditParties = Convert.ToBoolean(strValue);
            }
            catch (Exception)
            {
            }
        }

        private void ShowDeliveryCharge()
        {
            try
            {
                string strValue = "";
                System.IO.StreamReader objSR = new System.IO.StreamReader("defaultDeliveryCharge.dat");
                strValue = (objSR.ReadLine());
                objSR.Close();


                Delivery_Charge_Amt = Convert.ToDouble(strValue);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A true value disables both the card amount box and the card button. A false value
        /// enables them again.
        /// </summary>
        private void ShowDisableCardPayment()
        {
            try
            {
                string strValue = "";
                System.IO.StreamReader objSR = new System.IO.StreamReader("onlydefaultpayment.dat");
                strValue = (objSR.ReadLine());
                objSR.Close();

                DisableCardPayment = Convert.ToBoolean(strValue);
                txtPaymentCardAmt.Enabled = btnPaymentCard.Enabled = !DisableCardPayment;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The line is stored exactly as read. An empty file stores null.
        /// </summary>
        private void ShowImageLocation()
        {
            try
            {
                string strValue = "";
                System.IO.StreamReader objSR = new System.IO.StreamReader("imagelocation.dat");
                strValue = (objSR.ReadLine());
                objSR.Close();

                ImageLocationPath = strValue;
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// The style text is stored unparsed, and a null line is stored as null.
        /// </summary>
        private void ShowProductViewStyle()
        {
            try
            {
                string strValue = "";
                System.IO.StreamReader objSR = new System.IO.StreamReader("ProductViewStyle.txt");
                strValue = (objSR.ReadLine());
                objSR.Close();

                ProductViewStyle = strValue;
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Results of 50 or less are skipped, so "-10" gives 40 and changes nothing. Non-numeric
        /// text throws inside the try and is ignored.
        /// </summary>
        private void ShowProductViewHeight()
        {
            try
            {
                string strValue = "";
                System.IO.StreamReader objSR = new System.IO.StreamReader("ProductButtonHeightVariant.txt");
                strValue = (objSR.ReadLine());
                objSR.Close();


                // The file value is parsed and added to 50, so a file holding "20" gives 70; an
                // empty line leaves the default height untouched.
                if (50 + Convert.ToInt32(strValue) > 50)
                {
                    ProductButtonHeight = 50 + Convert.ToInt32(strValue);
                    btnAllProductTbBill.Height = ProductButtonHeight;
                    btnAllGroupsTbBill.Height = ProductButtonHeight;
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The field is set only when the file holds a value that converts to a boolean. A missing
        /// file or unreadable text leaves it unchanged.
        /// </summary>
        private void EnableCounterShift()
        {
            try
            {
                string strValue = "";
                System.IO.StreamReader objSR = new System.IO.StreamReader("enableCounterShift.dat");
                strValue = (objSR.ReadLine());
                objSR.Close();

                blnEnableCouterShift = Convert.ToBoolean(strValue);
            }
            catch (Exception)
            {
            }
        }

        private void ShowPayLaterOption()
        {
            try
            {
                string strValue = "";
                System.IO.StreamReader objSR = new System.IO.StreamReader("paylateroption.dat");
                strValue = (objSR.ReadLine());
                objSR.Close();

                blnEnablePaylaterOption = Convert.ToBoolean(strValue);
            }
            catch (Exception)
            {
            }
        }

        private void ShowSettleOrderWithLastSelectedEmployee()
        {
            try
            {
                string strValue = "";
                System.IO.StreamReader objSR = new System.IO.StreamReader("settlesalesorderwithlasteemp.dat");
                strValue = (objSR.ReadLine());
                objSR.Close();

                blnSettleBillwithLastSelectedEmployee = Convert.ToBoolean(strValue);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Unlike the other readers, the value is assigned before Close.
        /// </summary>
        private void GetDefaultServType()
        {
            try
            {
                string strValue = "";
                System.IO.StreamReader objSR = new System.IO.StreamReader("DefaultSERVTYPE.txt");
                strValue = (objSR.ReadLine());
                Default_Serv_Type = strValue;
                objSR.Close();
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// This method is used to enable and disable show rate before tax functionality
        /// </summary>
        private void ShowRateBeforeTax()
        {

            // The global inventory setting takes precedence; the local file is consulted only when
            // that setting is false.
            if (ZenbeVia.Settings.InventorySettings.ShowRateBeforeTax)
            {
                blnShowRateBeforeTax = true;
            }
            else
            {
                try
                {
                    string strValue = "";
                    System.IO.StreamReader objSR = new System.IO.StreamReader("showratebeforetax.dat");
                    strValue = (objSR.ReadLine());
                    blnShowRateBeforeTax = Convert.ToBoolean(strValue);
                    objSR.Close();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Any exception from hiding the keyboard popup is swallowed.
        /// </summary>
        private void TouchTextBox_Leave(object sender, EventArgs e)
        {
            try
            {
                frmKeyBoard.Visible = false;
            }
            catch (Exception)
            {
            }
        }

        private void TouchTextBox_Enter(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// After reloading the active parties, the combo is refreshed and reset to the default cash
        /// ledger. Any party selected earlier is therefore replaced.
        /// </summary>
        private void RefreshParties()
        {
            dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
            cbParty.refreshAccountLedgers();
            cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
        }

        /// <summary>
        /// A call to Refresh() inside this class resolves to this method, which reloads data,
        /// rather than to the inherited repaint.
        /// </summary>
        private void Refresh()
        {
            RefreshParties();
            RefreshProducts();
        }

        /// <summary>
        /// Resetting the last selected group to 0 marks that no group is selected after the product
        /// list is reloaded.
        /// </summary>
        private void RefreshProducts()
        {
            LoadAllProductList();
            LastSelectedGroupID = 0;
        }

        /// <summary>
        /// Each popup is a separate form that takes over one of the main form's panels, because
        /// adding a control to another Controls collection reparents it.
        /// </summary>
        private void SetuppanelForm()
        {
            frmPendingOrder.ControlBox = frmSplit.ControlBox = frmMerge.ControlBox = frmTable.ControlBox = false;
            frmMerge.Text = "MERGE TABLE";
            frmSplit.Text = "SPLIT TABLE";
            frmTable.Text = "SEAT NO";
            frmKeyBoard.Text = "KEYBOARD";
            frmPendingOrder.Text = "PENDING ORDER";






            // CenterParent takes effect when a popup is shown with an owner.
            frmSplit.StartPosition = frmMerge.StartPosition = frmTable.StartPosition = frmKeyBoard.StartPosition = frmPendingOrder.StartPosition = FormStartPosition.CenterParent;


            frmSplit.Controls.Add(pnlSplit);
            frmMerge.Controls.Add(pnlMerge);
            frmTable.Controls.Add(gpbTables);
            frmKeyBoard.Controls.Add(pnlKeyboard);
            frmPendingOrder.Controls.Add(pnlPendingOrder);

            // The split form, like the other popups, is sized from its panel's height.
            frmSplit.Height = pnlSplit.Height + 40;
            frmSplit.Width = pnlSplit.Width + 20;

            // A popup is its panel plus 20 in width and 40 in height, so a 600 by 400 panel gives
            // a 620 by 440 form.
            frmMerge.Height = pnlMerge.Height + 40;
            frmMerge.Width = pnlMerge.Width + 20;


            // The seat form adds 130 in height instead of 40.
            frmTable.Height = pnlTables.Height + 130;
            frmTable.Width = pnlTables.Width + 20;


            frmKeyBoard.Height = pnlKeyboard.Height + 40;
            frmKeyBoard.Width = pnlKeyboard.Width + 20;

            frmPendingOrder.Height = pnlPendingOrder.Height + 40;
            frmPendingOrder.Width = pnlPendingOrder.Width + 20;


            // Moving the panels to (0, 0) puts each one at the top-left of its popup's client
            // area.
            pnlPendingOrder.Location = pnlKeyboard.Location = pnlSplit.Location = gpbTables.Location = pnlMerge.Location = new System.Drawing.Point(0, 0);

            frmKeyBoard.MinimizeBox = false;


            // Closing the keyboard popup is intercepted so that the same instance can be shown
            // again.
            frmKeyBoard.FormClosing += new FormClosingEventHandler(frmKeyBoard_FormClosing);
        }



        /// <summary>
        /// Cancelling the close keeps the form alive. Hiding it and clearing Parent takes it off
        /// screen without disposing the keyboard panel it hosts.
        /// </summary>
        private void frmKeyBoard_FormClosing(object sender, FormClosingEventArgs e)
        {
            frmKeyBoard.Hide();
            frmKeyBoard.Parent = null;
            e.Cancel = true;
        }

        /// <summary>
        /// SetuppanelForm runs first, so the panels already belong to their popups before the grids
        /// inside them are configured.
        /// </summary>
        private void InitialSetUp()
        {
            SetuppanelForm();
            // Turning off AutoGenerateColumns keeps the designer columns, so binding a source does
            // not add extra ones.
            dgvDescription.AutoGenerateColumns = false;
            dgvSplitingTables.AutoGenerateColumns = false;
            dgvTablesToMerge.AutoGenerateColumns = false;
            dgvPendingOrderTokens.AutoGenerateColumns = false;
            dgvPendingOrderTables.AutoGenerateColumns = false;
            

            // 100 blank rows are pre-created in the item grid, and 50 in each of the split and
            // pending order grids.
            dgvItems.Rows.Add(100);

        
            dgvItemToSplit.Rows.Add(50);
            dgvPendingOrderItems.Rows.Add(50);
            dgvItems.Font = new Font("Tahoma", 12);
            dgvItemToSplit.Font = new Font("Tahoma", 12);
            dgvItemToMerge.Font = new Font("Tahoma", 12);
            dgvDescription.Font = new Font("Tahoma", 12);
            dgvSplitingTables.Font = new Font("Tahoma", 12);
            dgvTablesToMerge.Font = new Font("Tahoma", 12);
            dgvPendingOrderTables.Font = new Font("Tahoma", 12);
            dgvPendingOrderTokens.Font = new Font("Tahoma", 12);
            dgvPendingOrderItems.Font = new Font("Tahoma", 12);
            LoadAllProductList();
            LoadSittingTableList();



            dgvItems.RequiredColumnIndex = 1;

            dgvItems.AddSummaryColumns("code");
            dgvItems.AddSummaryColumns("Qty");
            dgvItems.AddSummaryColumns("Rate");
            dgvItems.AddSummaryColumns("basicAmt");


            dgvItemToMerge.RequiredColumnIndex = 1;
            dgvItemToMerge.AddSummaryColumns("code");
            dgvItemToMerge.AddSummaryColumns("Qty");


            // The group and item button panels are emptied, clearing any buttons they currently
            // hold.
            pnlGroup.Controls.Clear();
            pnlItem.Controls.Clear();

            LoadWaiter();
            LoadPriceCategory();
            LoadProductDescriptions();

            

            // The order button handler is invoked directly with null arguments, so it must not use
            // sender or e.
            btnOrder_Click(null, null);
            frmTransaction_Resize_1(null,null);

            pnlMain.Visible = true;
            lblSelectedSeat.Text = "";
            
            dtpDate.Value = ZenbeVia.General.SoftwareDate;
            

            // The service type read by GetDefaultServType is applied here. If that read failed,
            // cbEatType gets whatever Default_Serv_Type already held.
            cbEatType.Text = Default_Serv_Type;

            
            // The logo panel fills the gap between the number pad and the button panel, less 5
            // pixels. With the numbers' Right at 300 and the buttons' Left at 900, the Width is
            // 595.
            pnlLogo.Left = pnlNumbers.Right;
            pnlLogo.Top = txtSearchProducts.Top;
            pnlLogo.Width = pnlButtons.Left - pnlLogo.Left - 5;
            pnlLogo.Height = pnlNumbers.Bottom -  pnlLogo.Top - 5;
        }


        private void SetButtonColorAsActive(ref ZenbeVia.Windows.Forms.Button btn)
        {
        }

        private void SetButtonColorAsInActive(ref ZenbeVia.Windows.Forms.Button btn)
        {
        }

        /// <summary>
        /// Only the exact string "SALES-ORDER" enables the order number box and the load button;
        /// every other voucher type disables them. Passing false for blnClearGridview keeps the
        /// grid rows, and ClearControls receives the same flag.
        /// </summary>
        private void SetForNewTransaction(string VoucherType, bool blnClearGridview = true)
        {
            HoldSummaryUntilNextBill = false;
            ClearControls(true,blnClearGridview);
            if (VoucherType == "SALES-ORDER")
            {
                txtOrderNo.Enabled = true;
                btnLoadOrder.Enabled = true;
            }
            else
            {
                txtOrderNo.Enabled = false;
                btnLoadOrder.Enabled = false;
            }

            

            if (blnClearGridview)
                GridContentClear(ref this.dgvItems);
            btnSave.Enabled = true;
            btnCancel.Enabled = true;
            btnDelete.Enabled = false;
            btnEdit.Enabled = false;
            btnUp.Enabled = true;
            btnDown.Enabled = true;
            EnableControls();
        }

        /// <summary>
        /// A voucher type not listed here leaves the window title unchanged.
        /// </summary>
        private void SetWindowText(string VType)
        {
            if (VType == "CASH-INVOICE")
                this.Text = "CASH INVOICE";

            else if (VType == "COUNTER-SALES")
                this.Text = "DIRECT SALES";
            else if (VType == "SALES-ORDER")
                this.Text = "TABLE SALES";
            else if (VType == "CREDIT-INVOICE")
                this.Text = "CREDIT INVOICE";

        }
        /// <summary>
        /// A null table counts as valid. Otherwise the loop returns false at the first MasterID
        /// whose status is 0; any other status lets the loop continue.
        /// </summary>
        private bool ValidateTrans()
        {
            bool BlnValidate = true;
            
            if (dtMasterIDsToInactive != null)
            {
                for (int i = 0; i < dtMasterIDsToInactive.Rows.Count; i++)
                {
                    int status = new IxdeNex.Transaction.InventoryTransactionMaster().GetIsInvTransactionIsActiveOrInvoiced(Convert.ToInt64(dtMasterIDsToInactive.Rows[i]["MasterID"]));
                    if (status == 0)
                        return false;
                }

            }
            return BlnValidate;
        }
    }
}
