using System;
using System.Windows.Forms;
using static lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    partial class frmSalesOrder
    {

        private long SaveAccDetails(long MasterID)
        {
            long TransID = 0;

            var TD = new CydaVo.Transactions.AccTransactionDetails();

            TD.AccTransactionMasterID = MasterID;
            TD.AdjAmount = 0;
            TD.BankDate = Convert.ToDateTime(VSb8aYHvXo(-1608570269 ^ -1608549965));
            TD.CheckStatus = VSb8aYHvXo(961586627 ^ 961589889);
            TD.ChequeNumber = "";
            TD.CurrencyID = 1;
            TD.Discount = 0;
            TD.ExchangeRate = 1;
            TD.Incentives = 0;
            TD.isDisplay = true;
            TD.isDr = true;
            TD.Narration = txtRemarks.Text;
            TD.ProjectSiteID = 0;

            if (ZenbeVia.General.Val(txtCashRcvd.Text) > 0)
            {
                TransID = SaveCashAdvanceReceived(ref TD);
                if (TransID == 0) return 0;
            }
            if (ZenbeVia.General.Val(txtCardAmt.Text) > 0)
            {
                TransID = SaveCardAdvanceReceived(ref TD);
                if (TransID == 0) return 0;
            }

            return TransID;
        }

        private long SaveCashAdvanceReceived(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long TransID = 0;

            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID);
            TD.Amount = ZenbeVia.General.Val(txtCashRcvd.Text);
            TD.Narration = VSb8aYHvXo(~-1359509720 ^ 1359929329);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            TransID = TD.Save();
            return TransID;
        }

        private long SaveCardAdvanceReceived(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long TransID = 0;

            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID);
            if (TD.LedgerID == 0)
            {
                TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultBankAccID);
            }
            TD.Amount = ZenbeVia.General.Val(txtCardAmt.Text);
            TD.Narration = VSb8aYHvXo(-641085981 ^ -640718175);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            TransID = TD.Save();

            return TransID;
        }

        private long SavePartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long TransID = 0;

            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = ZenbeVia.General.Val(lblGrandTotal.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            TransID = TD.Save();
            return TransID;
        }

        private long SaveTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long TransID = 0;
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.salesTaxAccount);
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);

            TD.Narration = VSb8aYHvXo(-1608570269 ^ -1608549201);
            TD.Amount = ZenbeVia.General.Val(lblTotTax.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            TransID = TD.Save();
            return TransID;
        }

        private long SaveBillwiseDetails()
        {
            return 0;
        }

        private bool Delete()
        {
            return true;
        }

        private void LoadDetails()
        {
        }

        private void GetNextVoucherNumber()
        {
        }

        private void PrintVoucher(long InvTransMasterID, bool isReprint = false)
        {
            try
            {
                if (ZenbeVia.Settings.MainSettings.InvoicePrintingStyle == VSb8aYHvXo(524290102 ^ 524666370))
                {
                    PrintVoucher_Std(InvTransMasterID);
                    return;
                }

                new Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE
                  , true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked
                  , 1, isReprint, "", false, false, false, 0);

                ZenbeVia.General.SaveUserActions(VSb8aYHvXo(187601191 >> 3 ^ 23429644)
                  + VOUCHERTYPE + VSb8aYHvXo(752762334 >> 3 ^ 94103305) + FORMTYPE + VSb8aYHvXo(-1486004615 ^ -1485996341) + txtVrPrefix.Text + txtVrNumber.Text
                  , VSb8aYHvXo(679400795 ^ 1691153376 ^ 1286764193), FormCode, txtVrPrefix.Text + txtVrNumber.Text);

                Accounts.Transactions.PrintTrans p = new Accounts.Transactions.PrintTrans();
                p.InsertInvPrintDetails(InvTransMasterID, 0, DateTime.Today,
                  VOUCHERTYPE, FORMTYPE, "");


            }
            catch (Exception ex) { }
        }

        private void PrintVoucher_Std(long _InvTransMasterID)
        {
            new JalroNia.General.frmInvoicePrintDevExpress().PrintVoucher_Std(_InvTransMasterID, VOUCHERTYPE, FORMTYPE, ""
              , txtVrPrefix.Text, txtVrNumber.Text, chkPrintPreview.Checked);


            ZenbeVia.General.SaveUserActions(VSb8aYHvXo(-1731946782 ^ -1731934518)
              + VOUCHERTYPE + VSb8aYHvXo(~-764925300 ^ 764933569) + FORMTYPE + VSb8aYHvXo(-1868591812 ^ -1868583538) + txtVrPrefix.Text + txtVrNumber.Text
              , VSb8aYHvXo(968539812 ^ 968552126), VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);



        }



        private void saveButton1_Click(object sender, EventArgs e)
        {

        }

        private void editButton1_Click(object sender, EventArgs e)
        {

        }

        private void Initialize()
        {
            if (isInvokingTrans == false)
            {
                dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
                dtpRefDate.Value = ZenbeVia.General.SoftwareDate;
                dgvInventory.Rows.Add(1000);
                dgvInventory.LoadGridViewDesignSettings();
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                InitializeFormControls();

                cbEmployee.RefreshEmployees();
                cbPriceCategory.RefreshPriceCategories();
                cbPriceCategory.SelectedIndex = -1;

                GetNextVrNo();
                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
                cbEmployee.SelectedIndex = -1;
                if (ZenbeVia.General.EMPLOYEEID > 0) cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();

                if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }
                else
                {
                    cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                }

                if (ZenbeVia.General.DBID_VALUE == VSb8aYHvXo(1560881942 ^ 1560849748) && ZenbeVia.General.USERTYPECODE == VSb8aYHvXo(-1983204805 ^ -1983070629))
                {
                    btnSettings.Visible = false;
                    chkShowProductInfoPopus.Checked = false;
                }
            }



        }


        private void GetNextVrNo()
        {
            string prefix = "";
            long VrNo = 1;
            ZenbeVia.General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref prefix, ref VrNo);
            txtVrPrefix.Text = prefix;
            txtVrNumber.Text = VrNo.ToString();
        }

        private void InitializeFormControls()
        {
        }

        private void ClearControls(bool LoadNextVrNo = true)
        {
            InvTransMasterID = 0;

            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            dgvInventory.ClearGridView();

            btnSave.Enabled = false;
            OldQuoteVatPercentage = 0;

            txtCashRcvd.Text = txtCardAmt.Text = VSb8aYHvXo(-1914705291 << 4 ^ -570514558);
            Msg = "";
            txtSQNo.Text = "";

            IsInvoiced = false;

            txtTaxOnDisc.Text = VSb8aYHvXo(1726384292 << 5 ^ -590278574);
            SELECTED_PARTY_ID = 0;
            CreditStopped = false;

            cbEmployee.SelectedIndex = -1;
            LastWarehouseID = 0;
            blnDetailsNotCleared = false;
            cbPriceCategory.SelectedIndex = -1;
            txtRefNo.Text = "";
            isInvokingTrans = false;
            pnlProductInfo.Visible = false;
            txtPartyName.Text = "";
            Address3 = Address2 = "";
            txtOrderCardNo.Text = VSb8aYHvXo(810360135 ^ 810359285);
            txtAddress.Text = "";
            txtSRAmount.Text = VSb8aYHvXo(-140861387 >> 6 ^ -2199982);
            cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
            txtMobileNo.Text = "";
            dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
            txtRemarks.Text = "";


            cbWarehouse.SelectedIndex = 0;
            if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {
                cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
            }


            txtBillDiscount.Text = txtNetAmount.Text = lblTotTax.Text = txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = VSb8aYHvXo(-751883856 ^ -751882910);



            lblGrandTotal.Text = VSb8aYHvXo(1695641379 ^ 1695640561);
            if (LoadNextVrNo) GetNextVrNo();
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;

            EnableControls();
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            isEdit = false;
            IsRowEdit = false;

        }

        private void CalculateRowAmount(int Current_Row = -1)
        {
            try
            {

                if (Current_Row == -1) Current_Row = dgvInventory.CurrentRow.Index;

                if (dgvInventory.Rows[Current_Row].Cells[VSb8aYHvXo(163805408 ^ 163805886)].Value == null || dgvInventory.Rows[Current_Row].Cells[VSb8aYHvXo(-1315603010 ^ -1315602464)].Value == "")
                {
                    return;
                }

                double QTY, rate, discPerc, discAmount, amount, NetAmount, TaxPerc, VatAmount, total, tmpPurAmt, k;

                double rate_with_vat = 0;

                TaxPerc = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells[VSb8aYHvXo(171353070 ^ 171351128)].FormattedValue.ToString());
                if (dgvInventory.Rows[Current_Row].Cells[VSb8aYHvXo(-1994914334 ^ -1994903880)].Visible)
                {
                    rate_with_vat = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells[VSb8aYHvXo(1348187117 << 5 ^ 192304890)].FormattedValue.ToString());
                    //If we have any rate inclusive of tax then we have to back-calculate it
                }
                else
                {
                    rate_with_vat = 0;
                }
                if (rate_with_vat > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == VSb8aYHvXo(-1211179915 ^ -1211173073))
                {
                    k = (TaxPerc / 100 + 1);
                    double tempValue = ZenbeVia.General.Round((rate_with_vat / k), ZenbeVia.Settings.MainSettings.UnitPrice_decimalPoint);
                    dgvInventory.Rows[Current_Row].Cells[VSb8aYHvXo(-775750605 << 1 ^ -1551501068)].Value = tempValue.ToString();
                }

                QTY = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells[VSb8aYHvXo(1388102321 ^ 1388101775)].FormattedValue.ToString());
                rate = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells[VSb8aYHvXo(1389269056 ^ 1389269202)].FormattedValue.ToString());

                amount = ZenbeVia.General.Round((QTY * rate), 5);

                discAmount = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells[VSb8aYHvXo(431530789 ^ 431531979)].FormattedValue.ToString());
                discPerc = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells[VSb8aYHvXo(436475940 ^ 436475988)].FormattedValue.ToString());
                if (discPerc > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != VSb8aYHvXo(-1144778576 ^ -1144777634))
                {
                    if ((discPerc * amount / 100) != discAmount)
                    {
                        discAmount = ZenbeVia.General.Round(discPerc * amount / 100, 5);
                    }
                }

                if (rate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == VSb8aYHvXo(586915885 ^ 586917059))
                {
                    discPerc = 100 * discAmount / amount;
                }

                tmpPurAmt = amount - QTY * (rate_with_vat / (1 + TaxPerc / 100));
                if (rate_with_vat > 0 && TaxPerc > 0 && discAmount == 0 && chkShowRateBeforeTax.Checked && Math.Abs(tmpPurAmt) < 0.5)
                {
                    amount = ZenbeVia.General.Round(QTY * (rate_with_vat / (1 + TaxPerc / 100)), 5);
                }

                NetAmount = amount - discAmount;


                dgvInventory.Rows[Current_Row].Cells[VSb8aYHvXo(1201657108 >> 5 ^ 37535906)].Value = ZenbeVia.General.GetFormattedValue(NetAmount);
                dgvInventory.Rows[Current_Row].Cells[VSb8aYHvXo(-1662962619 ^ -1662962635)].Value = ZenbeVia.General.GetFormattedValue(discPerc);
                dgvInventory.Rows[Current_Row].Cells[VSb8aYHvXo(171353070 ^ 171353856)].Value = ZenbeVia.General.GetFormattedValue(discAmount);


                VatAmount = ZenbeVia.General.Round(NetAmount * TaxPerc / 100, ZenbeVia.Settings.MainSettings.Tax_DecimalPoint);
                dgvInventory.Rows[Current_Row].Cells[VSb8aYHvXo(-513597112 ^ -513597610)].Value = ZenbeVia.General.GetFormattedValue(VatAmount);

                total = NetAmount + VatAmount;

                total = ZenbeVia.General.Round(total, ZenbeVia.Settings.MainSettings.decimalPoints);

                if (rate_with_vat > 0 && VatAmount > 0 && discAmount == 0 && chkShowRateBeforeTax.Checked)
                {

                    if (Math.Abs(QTY * rate_with_vat - (total)) < 0.5)
                    {
                        total = ZenbeVia.General.Round(QTY * rate_with_vat, ZenbeVia.Settings.MainSettings.decimalPoints);
                    }
                }
                dgvInventory.Rows[Current_Row].Cells[VSb8aYHvXo(-1641914110 ^ -1641915138)].Value = ZenbeVia.General.GetFormattedValue(amount);
                dgvInventory.Rows[Current_Row].Cells[VSb8aYHvXo(-541114197 >> 3 ^ -67639151)].Value = total.ToString(ZenbeVia.General.GetNumericFormat());


                //Displaying net rate
                if (QTY != 0)
                {
                    dgvInventory.Rows[Current_Row].Cells[VSb8aYHvXo(-1211074905 ^ -1211089601)].Value = (total / QTY).ToString(ZenbeVia.General.GetNumericFormat());

                }
                else
                {
                    dgvInventory.Rows[Current_Row].Cells[VSb8aYHvXo(-256082568 ^ -256100640)].Value = VSb8aYHvXo(828087305 ^ 828086491);
                }

                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception ex) { }
        }

        private decimal GetDiscountVatAmount()
        {//Calculates exact vat amount from disc amount after tax percentage is taken out
            decimal ret = 0;
            decimal t = 0;
            decimal vatAmount;
            vatAmount = ZenbeVia.General.ValDecimal(dgvInventory.GetSummaryValue(VSb8aYHvXo(589326010 ^ 589322404)));



            decimal billDisc = Convert.ToDecimal(VSb8aYHvXo(~2075076331 ^ -2075075162) + txtBillDiscount.Text);

            if (billDisc <= 0) return 0;

            try
            {
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (Convert.ToDecimal(dgvInventory.Rows[i].Cells[VSb8aYHvXo(-1840464156 ^ -1840479918)].Value) > t)
                    {
                        t = Convert.ToDecimal(dgvInventory.Rows[i].Cells[VSb8aYHvXo(968539812 ^ 968524050)].Value);
                    }
                }
            }
            catch (Exception ex) { }
            ret = billDisc - (billDisc / (1 + t / 100));

            if (ret > vatAmount)
            {
                ret = vatAmount;//vat amt will b zero
            }
            return ret;

        }



      
        public decimal GetTotalTaxable(decimal taxPercentage)
        {//Gets total taxable amount applicable for item
            decimal ret = 0;
            try
            {
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {

                    if (Convert.ToDecimal(VSb8aYHvXo(679400795 ^ 1691153376 ^ 1286742537) + dgvInventory.Rows[i].Cells[VSb8aYHvXo(-201448498 ^ -201450376)].Value) == taxPercentage)
                    {
                        ret += Convert.ToDecimal(VSb8aYHvXo(-1615457486 ^ -1615456384) + dgvInventory.Rows[i].Cells[VSb8aYHvXo(-1021964815 ^ -1021955077)].Value);
                    }


                }
            }
            catch (Exception ex) { }
            return ret;
        }
        public decimal GetMaxTaxPercInItemList()
        {
            decimal ret = 0;
            try
            {
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (Convert.ToDecimal(VSb8aYHvXo(1212800876 << 3 ^ 1112473554) + dgvInventory.Rows[i].Cells[VSb8aYHvXo(436475940 ^ 436479890)].Value) > ret)
                    {
                        ret = Convert.ToDecimal(VSb8aYHvXo(~-932488315 ^ 932487368) + dgvInventory.Rows[i].Cells[VSb8aYHvXo(799031245 ^ 799015035)].Value);
                    }

                }
            }
            catch (Exception ex) { }
            return ret;
        }

        private void CalculateTotal()
        {
            double tmpGrandAfterDisc, tmpGrand;

            double _Netamt = ZenbeVia.General.Val(dgvInventory.GetSummaryValue(VSb8aYHvXo(~-863008554 ^ 863008685)));
            double _tax_amount = ZenbeVia.General.Val(dgvInventory.GetSummaryValue(VSb8aYHvXo(1048623353 ^ 1048610535)));
            double _total = ZenbeVia.General.Val(dgvInventory.GetSummaryValue(VSb8aYHvXo(524290102 ^ 524301884)));
        


            if (_total + _tax_amount != _Netamt)
            {
                _Netamt = Math.Round(_total + _tax_amount, ZenbeVia.Settings.MainSettings.decimalPoints); //to avoid paisa mismatch due to various rounding
            }

            double cashReceived = ZenbeVia.General.Val(txtSRAmount.Text);
            double billDisc, additionalAmt;


            decimal disc = 0;
            decimal taxondisc = 0, maxperc = 0, vatAmount = 0;


            bool isNormalTrans = true;

            if (InvTransMasterID > 0 && !isEdit && (ZenbeVia.General.ValDecimal(txtTaxOnDisc.Text) == 0))
            {
                isNormalTrans = false;
            }

            if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount & isNormalTrans)
            {

                decimal totalVat;
                totalVat = ZenbeVia.General.ValDecimal(dgvInventory.GetSummaryValue(VSb8aYHvXo(-1819144763 ^ -1819135025)));
                disc = ZenbeVia.General.ValDecimal(txtBillDiscount.Text);
                maxperc = GetMaxTaxPercInItemList();
                taxondisc = GetTotalTaxable(maxperc);
                if (taxondisc >= disc)
                {
                    taxondisc = (taxondisc - disc);
                    vatAmount = (disc * maxperc / 100);
                    vatAmount = Math.Round(vatAmount, 3, MidpointRounding.AwayFromZero);

                }
                else if (disc > totalVat && disc > 0 && totalVat > 0)
                {
                    ZenbeVia.General.ShowMessageBox(VSb8aYHvXo(-1819144763 ^ -1819130363) + totalVat.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    disc = 0;
                    txtBillDiscount.Text = VSb8aYHvXo(1389269056 ^ 1389270162);
                    taxondisc = 0;
                }
                else
                {

                    taxondisc = 0;
                    vatAmount = 0;
                }

                _tax_amount = (double)Math.Round((taxondisc * maxperc / 100), 3, MidpointRounding.AwayFromZero);

                _tax_amount = Math.Round(_tax_amount, ZenbeVia.Settings.MainSettings.decimalPoints);
                txtTaxOnDisc.Text = vatAmount.ToString(ZenbeVia.General.GetNumericFormat());


            }


            billDisc = ZenbeVia.General.Val(txtBillDiscount.Text);
            additionalAmt = ZenbeVia.General.Val(txtAdditionalAmount.Text);

            lblTotTax.Text = _tax_amount.ToString(ZenbeVia.General.GetTaxFormat());

            txtNetAmount.Text = _Netamt.ToString(ZenbeVia.General.GetNumericFormat());


            tmpGrandAfterDisc = _Netamt + additionalAmt - billDisc - cashReceived - (double)vatAmount;


            tmpGrand = ZenbeVia.General.RoundAmount(tmpGrandAfterDisc); //for rounding classes




            lblGrandTotal.Text = tmpGrand.ToString(ZenbeVia.General.GetNumericFormat());
            txtRoundAmt.Text = (tmpGrand - tmpGrandAfterDisc).ToString(ZenbeVia.General.GetNumericFormat());
        }

        private void clearButton1_Click(object sender, EventArgs e)
        {

        }

        private void cbMasterAccount_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void ShowBalance()
        {
        }

        private void cbLedger_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
        }

        

        private void AskConfirmationForRemoveitem()
        {
            try
            {
                string Ln = "";
                System.IO.StreamReader objReader = new System.IO.StreamReader(VSb8aYHvXo(-1771582746 ^ -1771977074));
                Ln = objReader.ReadLine();
                objReader.Close();
                chkAskConfirmationForRemoveitem.Checked = Convert.ToBoolean(Ln);
            }
            catch (Exception ex)
            { }
        }

   

        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == VSb8aYHvXo(-1211179915 ^ -1211198931))
                {
                    DeleteRow(e.RowIndex);
                }
                if (dgvInventory.Columns[e.ColumnIndex].Name == VSb8aYHvXo(-1209302347 ^ -1209331193))
                {
                    ShowProductSerialForm();
                }

            }




        }
    }
}
