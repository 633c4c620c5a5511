/*
 * Runs the event handlers of a stock transfer form. Keyboard and button handlers move focus,
 * scroll the inventory grid, toggle a per-warehouse stock panel and open a document properties
 * dialog. Accepting asks for confirmation and opens a database transaction. It then saves one
 * master record and a detail record for each filled grid row, and commits only when both steps
 * report success; otherwise it rolls back. Loading the list reads a category id from a file,
 * fetches rows through a stored procedure and writes them into the existing grid rows in order.
 * The handlers share form state such as InvTransMasterID, TempTransferMasterID, ProductCategoryID,
 * isStockAlertLoaded and the dgvInventory grid.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using IxdeNex.Transaction;
using IxdeNex.Masters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmTempStockTransfer : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Pressing Enter in the remarks box moves focus to the inventory grid. Setting Handled
        /// stops the text box from processing the key any further.
        /// </summary>
        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter))
            {
                dgvInventory.Focus();
                e.Handled = true;
            }
        }
        private void txtRemarks_TextChanged(object sender, EventArgs e)
        {
        }
        private void txtRemarks_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Each click flips the panel's visibility. Only the click that makes it visible loads the
        /// per-warehouse stock for the batch in the current grid row. Any exception hides the panel
        /// again, including a null CurrentRow or a cell value that is null or not numeric.
        /// </summary>
        private void btnStockList_Click(object sender, EventArgs e)
        {
            try
            {
                pnlWarehouseStock.Visible = !pnlWarehouseStock.Visible;
                if (pnlWarehouseStock.Visible)
                {
                    DataSet ds = new DataSet();
                    long pbid = 0; pbid = Convert.ToInt64(dgvInventory.CurrentRow.Cells[Translate("j3zEv%^!|x")].Value.ToString());
                    string pname = dgvInventory.CurrentRow.Cells[Translate("{R'}i2wVsq")].Value.ToString();
                    ds = new Products().GetAllProductStockWarehouseWise(pbid);
                    // When the query returns no table or no rows, the panel stays open but keeps
                    // the label and grid contents from the previous load.
                    if (ds.Tables.Count > 0)
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            lblWarehouseStockProductName.Text = pname;
                            this.dgvWarehouseStock.DataSource = ds.Tables[0];
                            this.dgvWarehouseStock.Columns[Translate("m$}qK$1Lz{")].Visible = false;
                        }
                }
            }
            catch (Exception ex)
            {
                pnlWarehouseStock.Visible = false;
            }
        }



        /// <summary>
        /// Prints whatever voucher InvTransMasterID identifies at the time of the click.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {

            PrintVoucher(InvTransMasterID);
        }

        private void frmStockTransaction_Load(object sender, EventArgs e)
        {


        }

        private void btnBarcode_Click(object sender, EventArgs e)
        {



        }

        private void updnGridScroll_Scroll(object sender, ScrollEventArgs e)
        {
        }

        /// <summary>
        /// Scrolls the grid up one row and stops once the first displayed row index reaches 0.
        /// </summary>
        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        /// <summary>
        /// Scrolls down one row while FirstFreeRow is past the first displayed row. For example,
        /// with first displayed 3 and FirstFreeRow 5, the first displayed row becomes 4.
        /// </summary>
        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        /// <summary>
        /// The master is reloaded only when a manual invoice number has been typed; an empty box
        /// does nothing.
        /// </summary>
        private void btnMannaulInvNumber_Click(object sender, EventArgs e)
        {
            if (txtMannualInvoiceNumber.Text != "")
            {
                LoadInvTransMaster(true);
            }
        }

        /// <summary>
        /// Ctrl+D opens the document properties dialog for this voucher type, the typed voucher
        /// number and the voucher prefix. If the number text is not numeric, Convert.ToInt64 throws
        /// and the inner catch ignores it.
        /// </summary>
        private void frmStockTransaction_KeyUp(object sender, KeyEventArgs e)
        {

            try
            {
                Keys kd = e.KeyCode;

                switch (kd)
                {

                    case Keys.D:
                        if (e.Control)
                        {
                            try
                            {
                                if (txtVrNumber.Text != "")
                                {
                                    JalroNia.General.frmDocumentProperties frmDocuProps = new JalroNia.General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, "");
                                    frmDocuProps.ShowDialog();
                                }
                            }
                            catch (Exception ex)
                            {
                            }

                        }

                        break;
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Yes starts the save. No closes the form without saving anything.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.ShowMessageBox(Translate("^Jza#qu|RM~!ULW>QRePUoVE\\gqYP"), Translate("Qr:!QV3~rf4#HIj|"), MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
            {
                // If no transaction can be opened, a message is shown and nothing is written.
                if (ZenbeVia.DB.BeginTrans("") == false)
                {
                    ZenbeVia.General.ShowMessageBox(Translate("zRRts-Wx~%xuSSUZ.]QzLF-+-9++Y,~9FF"), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }

                long chk;
                // Any exception during the save becomes -1 so that it follows the rollback path.
                try
                {
                    chk = AcceptAndSaveStockTransfer();
                }
                catch (Exception)
                {
                    chk = -1;
                }
                // chk holds the new master id only when both the master and all details saved.
                // Zero or a negative value rolls back.
                if (chk > 0)
                {
                    if (ZenbeVia.DB.CommitTrans())
                    {
                        // The user action log entry is written only after a successful commit. It
                        // is keyed by prefix plus voucher number, for example prefix "A" and
                        // number "12" give "A12".
                        ZenbeVia.General.SaveUserActions(Translate("~-rTmi2Tp") + txtVrPrefix.Text + txtVrNumber.Text, Translate("(CTo#WdW1D"), Translate("/7ug=\\SN=\\N=KL-?}+?2C2FFF&~$%l)rQR\""), txtVrPrefix.Text + txtVrNumber.Text);
                        // Runs after the commit, so it is not part of the committed unit. Its
                        // result is not checked before the form closes. The statement text is
                        // built by concatenating TempTransferMasterID and BRANCHID.
                        ZenbeVia.DB.ExecuteNonQuery(Translate("2oyXrTl%tjDppkTpQK{0Of{E&V&dStrfrefhQ!q$*Q^&9o3Ew*&s!Hx(770@") + TempTransferMasterID + Translate("8)t$0{()yz ,l\"wb,k0z4*&Y!]QW%noUoSopQ+/>F") + ZenbeVia.General.BRANCHID);
                        this.Close();

                    }
                    else
                    {
                        // When the commit fails, the form stays open after the rollback.
                        ZenbeVia.DB.RollbackTrans();
                    }
                }
                else
                {
                    ZenbeVia.DB.RollbackTrans();
                }


            }
            else
            {
                this.Close();
            }

        }

        /// <summary>
        /// Leaves the transaction to its caller. It returns the master id only when the master save
        /// and the details save both return positive values. For example, a master of 57 with
        /// details returning 3 gives 57; details returning 0 gives -1.
        /// </summary>
        long AcceptAndSaveStockTransfer()
        {
            long res = -1;

            long isMasterSaved = SaveStockTransferInvTranMaster();
            if (isMasterSaved > 0)
            {
                if (SaveStockTransferInvTransDetails(isMasterSaved) > 0)
                {
                    res = isMasterSaved;
                }
            }
            return res;
        }

        /// <summary>
        /// Fills a fresh master object. Most fields are fixed zeros or empty strings, every date
        /// comes from dtpTransDate, and the warehouses come from the two combo boxes. Returns the
        /// result of SaveMaster, or 0 if any step throws.
        /// </summary>
        long SaveStockTransferInvTranMaster()
        {
            long res = 0;
            InventoryTransactionMaster obj = new InventoryTransactionMaster();
            try
            {
                obj.InvTransactionMasterID = 0;
                obj.TransactionDate = dtpTransDate.Value;
                obj.ActiveStatus = true;
                obj.Address1 = obj.Address2 = obj.Address3 = obj.Address4 = "";
                obj.AdjustmentAmount = 0;
                obj.AdjustMentType = Translate("5?nQXXTIXzQnrHHwHo");
                obj.Amount = obj.BillDiscount = obj.CashReceived = obj.CashReturned = 0;
                obj.PartyName = "";
                // Only the delivery date drops the time part; the other dates keep the picker's
                // full value.
                obj.DeliveryDate = dtpTransDate.Value.Date;
                obj.DeliveryManID = 0;
                obj.DeliveryNoteNumber = "";
                obj.DespatchDocumentNumber = "";
                // Copies DeliveryManID, which is always 0 here. Likewise SalesManID below copies
                // EmployeeID, which is 1.
                obj.DriverID = obj.DeliveryManID;
                obj.DueDays = 0;
                obj.EmployeeID = 1;
                obj.EmployeeIncentive = 0;
                obj.GatePassNo = Translate("V°Cwl!jx~);@w}'ETRR");
                obj.OrderNumber = obj.LedgerID = obj.InventoryLedgerID = 0;
                obj.PurchaseInvoiceNumber = "";
                obj.QuotationNumber = 0;
                obj.ReferalAgentID = 0;
                obj.Remarks = txtRemarks.Text;
                obj.RoundAmount = 0;
                obj.SalesManID = obj.EmployeeID;
                obj.EmployeeIncentive = 0;
                obj.DueDate = dtpTransDate.Value;
                obj.OrderDate = dtpTransDate.Value;
                obj.PurchaseInvoiceDate = dtpTransDate.Value;
                obj.QuotationDate = dtpTransDate.Value;
                obj.DespatchDate = dtpTransDate.Value;
                // SelectedValue is appended as text to a translated string before conversion. The
                // combined text must parse as a whole number, or the catch makes the method return
                // 0.
                obj.FromWarehouseID = Convert.ToInt64(Translate("qfx63nR4m") + cbFromGoDown.SelectedValue);
                obj.ToWarehouseID = Convert.ToInt64(Translate("gRwg*rB4)") + cbToGoDown.SelectedValue);
                obj.DespatchDocumentNumber = "";

                string vprfx = "";
                long vno = 1;
                // Fills vprfx and vno by reference from the prefix in txtVrPrefix. If the call
                // leaves them unchanged, the defaults of an empty prefix and number 1 remain.
                ZenbeVia.General.getLastVoucherNumber("", Translate(""), txtVrPrefix.Text, false, ref vprfx, ref vno);
                obj.VoucherNumber = vno.ToString();
                obj.VoucherPrefix = vprfx;
                obj.VoucherForm = "";
                obj.VoucherType = Translate("I`wGY0~wjZ%#]UH");
                obj.VatAmount = obj.TotalDiscount = 0;
                // The grand total and the gross total both come from the label text parsed by Val.
                obj.GrandTotal = obj.TotalGross = obj.TotalGross = ZenbeVia.General.Val(lblGrandTotal.Text);
                obj.FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID);
                obj.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;


                // A positive result is the master id that the caller passes to the detail save.
                res = obj.SaveMaster();



            }
            catch (Exception ex)
            {
                // An exception here becomes 0, which the caller treats as a failed master save.
                res = 0;

            }

            return res;
        }



        /// <summary>
        /// Saves one detail row for each filled grid line and returns the first failing save result,
        /// or the result of the last save when every row succeeds.
        /// </summary>
        long SaveStockTransferInvTransDetails(long MasterID)
        {
            long res = 0;
            // A single detail object is reused for every row. Each row overwrites the fields set
            // in the loop, while the master id and voucher type set before the loop carry over to
            // every row.
            InventoryTransactionsDetails objItem = new InventoryTransactionsDetails();
            objItem.InvTransactionMasterID = MasterID;
            objItem.VoucherType = Translate("I]G9I]en5HHoQn55");

            for (int i = 0; i <= dgvInventory.Rows.Count - 1; i++)
            {
                // The loop stops at the first row whose formatted cell is empty, so rows after a
                // blank row are never saved. If the first row is blank, res stays 0 and the caller
                // treats the save as failed.
                if (dgvInventory.Rows[i].Cells[Translate("87x)Y?fE")].FormattedValue.ToString() == "")
                {
                    break;
                }
                objItem.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells[Translate("K=#8,P6")].Value.ToString());
                objItem.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells[Translate("9JsF!6.tM/")].Value.ToString());
                objItem.Quantity = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[Translate("FVCdr94G~e~i1{n-@O")].FormattedValue.ToString());
                objItem.UnitPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[Translate("P+)m2/-W")].FormattedValue.ToString());
                objItem.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells[Translate("=,V.]%KA'<)")].Value.ToString());
                // As with the warehouse ids, the cell text is appended to a translated string and
                // the whole text must parse as a long. Otherwise the exception reaches the
                // caller's catch.
                objItem.QtyInNumbers = Convert.ToInt64(Translate("ql!tWpT") + dgvInventory.Rows[i].Cells[Translate("zYZDvGIwfdD")].FormattedValue.ToString());
                objItem.DiscountPer1 = objItem.DiscountAmt1 = 0;
                objItem.CostPerItem = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[Translate("wcWDL8<Ot")].FormattedValue.ToString());

                objItem.VatPercentage = objItem.TotalVatAmount = 0;
                // Gross value, net amount and net value all take the same cell value.
                objItem.GrossValue = objItem.NetAmount = objItem.NetValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[Translate("T/]J11_o{W")].FormattedValue.ToString());
                objItem.InvStatus = "";
                objItem.MarginPer = objItem.MarginAmt = 0;
                objItem.StdSalesPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[Translate("ey4yS.p\"$DmlQ:>>")].FormattedValue.ToString());
                objItem.Specification = "";

                objItem.TotalProfit = objItem.BarcodeQty = 0;
                objItem.FromWarehouseID = Convert.ToInt32(Translate("[>fGja]g5") + cbFromGoDown.SelectedValue);
                objItem.ToWarehouseID = Convert.ToInt32(Translate("\"4<*yOuIi") + cbToGoDown.SelectedValue);
                // The warehouse comes from the from-combo when it is enabled, else from the
                // to-combo when that is enabled. When neither is enabled it falls back to the
                // from-combo.
                long whid = 0;
                if (cbFromGoDown.Enabled == true)
                    whid = Convert.ToInt64(Translate("dABvJ#!B=r") + cbFromGoDown.SelectedValue);
                else if (cbToGoDown.Enabled == true)
                    whid = Convert.ToInt64(Translate("7{^&|d&cv1") + cbToGoDown.SelectedValue);
                else
                    whid = Convert.ToInt64(Translate("1tyu(jN&4>") + cbFromGoDown.SelectedValue);

                objItem.ProductDescription = dgvInventory.Rows[i].Cells[Translate("fp-kO`Fk")].FormattedValue.ToString();
                objItem.WareHouseID = whid;
                // The first detail save returning zero or less ends the method with that value.
                // Rows already saved stay in the open transaction for the caller to roll back.
                res = objItem.SaveDetails();
                if (res <= 0)
                    return res;

                // The extra stored procedure runs only for rows where one cell's formatted value
                // is non-null and another cell's text is non-empty. It receives one cell converted
                // to a long and the branch id, and its result is not checked.
                if (dgvInventory.Rows[i].Cells[Translate("7gs,{~7b~+Y/")].FormattedValue != null && dgvInventory.Rows[i].Cells[Translate("tahS`")].FormattedValue.ToString() != "")
                {
                    object[,] prm = { { Translate("qsbgnLJIk!@W6MINGO"), Convert.ToInt64(dgvInventory.Rows[i].Cells[Translate("p<gG6)bF$!.v2")].FormattedValue) }, { Translate("fz?$z~Q&l="), ZenbeVia.General.BRANCHID } };
                    ZenbeVia.DB.ExecuteNonQuery_SP(Translate("KrWS0T{I©¬0®®KLM'NZMS~DDHqhPG*Pyv!qMO_qCMLMNO"), prm);
                }
            }
            return res;
        }

        /// <summary>
        /// Reads a category id from the first line of a file, then queries rows for that category
        /// and the branch. Each result row i is written into grid row i, which must already exist;
        /// otherwise indexing throws and the swallowed exception leaves the grid partly filled.
        /// </summary>
        private void btnLoadList_Click(object sender, EventArgs e)
        {
            try
            {

                // If the file is empty, ReadLine returns null and Convert.ToInt32 turns that into
                // 0. An exception here skips Close and the query.
                StreamReader objstreamr = new StreamReader(Translate("9^zw.c4Bq"));
                ProductCategoryID = Convert.ToInt32(objstreamr.ReadLine());
                objstreamr.Close();

                DataSet ds = new DataSet();
                object[,] prm = { { Translate("<\",<,n"), ProductCategoryID }, { Translate("e!jB9rk/\""), ZenbeVia.General.BRANCHID } };
                ds = ZenbeVia.DB.ExecuteQuery_SP(Translate("R&pAkY<r?XxvmzE$H|G~e~T(H{B-~4t.ll,~zBEGvPx9t}xuo~LM©®"), prm);
                // The code assumes the query returns at least one table.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Row headers are 1-based, so grid row 0 shows "1".
                        this.dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                        this.dgvInventory.Rows[i].Cells[Translate("%7eXv+x1`")].Value = ds.Tables[0].Rows[i][Translate("t4+%Zf1HS4Hf{0]")].ToString();
                        this.dgvInventory.Rows[i].Cells[Translate("3o/ok>B")].Value = ds.Tables[0].Rows[i][Translate("pm,m-KO,p,\r\n\t|/_`")].ToString();
                        this.dgvInventory.Rows[i].Cells[Translate("sw|'z+J!u")].Value = ds.Tables[0].Rows[i][Translate("<<w:*SKf~~")].ToString();
                        this.dgvInventory.Rows[i].Cells[Translate("!/-zX=8_k{`")].Value = ds.Tables[0].Rows[i][Translate("lmq?;\\r@>A")].ToString();
                        this.dgvInventory.Rows[i].Cells[Translate("?0o>D/?ily{t")].Value = ds.Tables[0].Rows[i][Translate("s\",|#2`'")].ToString();
                        this.dgvInventory.Rows[i].Cells[Translate("ngQ\"#<g")].Value = ds.Tables[0].Rows[i][Translate("_ig2f`A\"")].ToString();
                        this.dgvInventory.Rows[i].Cells[Translate("{x*[z`H\"v(")].Value = Translate("77z4%騷ꥩ騷");
                        // This cell and one further down are cleared to an empty string instead of
                        // taking a value from the query.
                        this.dgvInventory.Rows[i].Cells[Translate("2BadS`{fEjkx")].Value = "";
                        this.dgvInventory.Rows[i].Cells[Translate("(w(f|pI xe")].Value = ds.Tables[0].Rows[i][Translate("_6]ʤb.iMjk.")].ToString();
                        this.dgvInventory.Rows[i].Cells[Translate("fDWHGu>$p53@F!g$")].Value = ds.Tables[0].Rows[i][Translate("ys5s5NF\"\"Ik")].ToString();
                        this.dgvInventory.Rows[i].Cells[Translate("Dupnq?lyL,fNoji")].Value = ds.Tables[0].Rows[i][Translate("{xX)DIKyq{#d")].ToString();
                        this.dgvInventory.Rows[i].Cells[Translate("bcIvj+kcklq|>y>j")].Value = ds.Tables[0].Rows[i][Translate("zw_zӚq9!rp/!rp")].ToString();
                        this.dgvInventory.Rows[i].Cells[Translate("wfvEt:NFB>.")].Value = "";
                        this.dgvInventory.Rows[i].Cells[Translate("JJ~&N#x[!?[")].Value = ds.Tables[0].Rows[i][Translate("I6p/M`Bbt0<")].ToString();
                        this.dgvInventory.Rows[i].Cells[Translate("Q\\dg^jW|o")].Value = Translate("nW]^f{rgr");
                        this.dgvInventory.Rows[i].Cells[Translate("g]E?&&rr\\V>Agpv!7!")].Value = Translate("0鞤f˘WW®fi}֗");
                        this.dgvInventory.Rows[i].Cells[Translate("\\\\X{Kf@6C1~*WY569\\{H")].Value = Translate("Y^襫6NNUkI騘/XPi-~");
                        this.dgvInventory.Rows[i].Cells[Translate("qKvUI5kAMXz|}`x")].Value = Translate("JLo͟oʦन]mUXh©©");
                        this.dgvInventory.Rows[i].Cells[Translate("p*J%Ah7t4")].Value = Translate("¤īޑʔ\\Xhp;۔]p°b");
                        this.dgvInventory.Rows[i].Cells[Translate("{-kbDgKKJQWuyT2BPC")].Value = ds.Tables[0].Rows[i][Translate("~/}/-L?Bjnopn]_d]x")].ToString();
                        // Called once for each loaded row, after all of that row's cells have been
                        // set.
                        CalculateRowAmount();

                    }
                    // These steps run only when at least one row was loaded: enabling save,
                    // showing and recalculating the summary, and setting isStockAlertLoaded.
                    this.btnSave.Enabled = true;
                    this.dgvInventory.ShowAutoSummary = true;
                    this.dgvInventory.CalculateAutoSummary();
                    isStockAlertLoaded = true;
                }
            }
            catch (Exception ex)
            {

            }



        }

        /// <summary>
        /// Disposes the designer's component container only when disposing from code, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
