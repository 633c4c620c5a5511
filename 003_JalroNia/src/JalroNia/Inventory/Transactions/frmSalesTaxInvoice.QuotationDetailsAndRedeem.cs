/*
 * Fills the invoice grid from a stored quotation, shows a product's past purchase and sales rows
 * in a side panel, keeps several checkbox preferences in one-line text files, and applies loyalty
 * point redemption as a bill discount once an SMS code is confirmed. Each preference has a
 * CheckedChanged handler that writes "True" or "False" as one line and a reader that parses that
 * line back with Convert.ToBoolean, so a value only round-trips when both name the same file.
 * Redemption depends on SetupRedeemPoints having first put discount values into the Tag of the
 * four redeem buttons. Totals are refreshed through the grid's auto summary and CalculateTotal.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using ZenbeVia;
using IxdeNex.Masters;

using ZenbeVia.Windows.Forms;

using DataGridView = ZenbeVia.Windows.Forms.DataGridView;
using DataGridViewButtonColumn = System.Windows.Forms.DataGridViewButtonColumn;
using DataGridViewButtonCell = System.Windows.Forms.DataGridViewButtonCell;
using DataGridViewComboBoxCell = System.Windows.Forms.DataGridViewComboBoxCell;
using DataGridViewComboBoxColumn = System.Windows.Forms.DataGridViewComboBoxColumn;
using DataGridViewCellStyle = System.Windows.Forms.DataGridViewCellStyle;
using DataGridViewCell = System.Windows.Forms.DataGridViewCell;
using DataGridViewTextBoxColumn = System.Windows.Forms.DataGridViewTextBoxColumn;
using ValraTo.Masters;

using IxdeNex.Transaction;

using System.IO.IsolatedStorage;
using DevExpress.XtraReports.UI;
using ValvoLio;
using JalroNia.Accounts.Masters;
using JalroNia;
using System.Linq.Expressions;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesTaxInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Loads the lines of the quotation whose prefix and voucher number are typed in
        /// txtDeliveryQuotePref and txtDeliveryQuotVNO. It adds one grid row per quotation row,
        /// copies columns into cells, then looks up an employee for each row. Rows are written from
        /// index 0 upward, so the method relies on the grid holding no item rows beforehand.
        /// </summary>
        private void loadQuotationDetails()
        {
            try
            {
                DataSet dsQuotation = new DataSet();
                Employees employee = new Employees();
                InventoryTransactionMaster invTransMaster = new InventoryTransactionMaster();
                dsQuotation = invTransMaster.LoadQuatationDetailsByQuoteNumber(txtDeliveryQuotePref.Text, txtDeliveryQuotVNO.Text);
                // Auto summary is off while rows are filled. It is switched back on and
                // recalculated once at the end, in both the normal path and the error path.
                dgvInventory.ShowAutoSummary = false;
                // Rows.Add(int) appends that many rows in one call and throws when the count is
                // below one, so an empty quotation adds nothing and the loop does not run.
                if (dsQuotation.Tables[0].Rows.Count > 0) dgvInventory.Rows.Add(dsQuotation.Tables[0].Rows.Count);
                for (int rowIndex = 0; rowIndex < dsQuotation.Tables[0].Rows.Count; rowIndex++)
                {
                    var gridRow = dgvInventory.Rows[rowIndex];
                    DataRow quoteRow = dsQuotation.Tables[0].Rows[rowIndex];

                    // The row header shows a 1-based serial: row index 0 shows "1", index 4 shows
                    // "5".
                    gridRow.HeaderCell.Value = (rowIndex + 1).ToString();
                    // Each cell takes its quotation column as a string. A DBNull column gives an
                    // empty string rather than an exception.
                    gridRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799207278 ^ -1799194410)].Value = quoteRow[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-775750605 << 1 ^ -1551513920)].ToString();
                    gridRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1721252522 >> 3 ^ -215156044)].Value = quoteRow[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1220528686 ^ -1220528180)].ToString();
                    gridRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1726384292 << 5 ^ -590271790)].Value = quoteRow[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(706847848 ^ 706845352)].ToString();
                    gridRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1662962619 ^ -1662962149)].Value = quoteRow[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1538497352)) ^ -1538502908)].ToString();
                    gridRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1727461985 ^ -1727461417)].Value = quoteRow[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1579115469 ^ -1579114885)].ToString();
                    gridRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(603075279 ^ 603074801)].Value = quoteRow[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(603075279 ^ 603085013)].ToString();
                    // This cell gets the column in its Tag rather than its Value, so the value is
                    // stored on the cell without being displayed.
                    gridRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(671120384 ^ 671120958)].Tag = quoteRow[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(926270840 ^ 926265186)].ToString();
                    gridRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1104385805 ^ -1104398071)].Value = quoteRow[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-764925300 ^ 764919645)].ToString();
                    gridRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(430246505 ^ 430257455)].Value = quoteRow[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1994914334 ^ -1994900828)].ToString();
                    gridRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-474947215 ^ 474953210)].Value = quoteRow[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1981570283 ^ -1981577119)].ToString();
                    gridRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-392686511 ^ -1149571430 ^ 1407370655)].Value = quoteRow[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1732983121 ^ -1732970033)].ToString();
                    gridRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1731946782 ^ -1731947284)].Value = quoteRow[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1970786033 << 3 ^ 1413581430)].ToString();
                    gridRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1608570269)) ^ -1608570127)].Value = quoteRow[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-539000883 ^ 181166269 ^ -720166942)].ToString();
                    gridRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-474947215 ^ 474949428)].Value = quoteRow[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1721252522 >> 3 ^ -215170800)].ToString();
                    gridRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1752423660 ^ -1752424728)].Value = quoteRow[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-474947215 ^ 474969322)].ToString();
                    gridRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1912518923 ^ -1912519035)].Value = quoteRow[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-688305429 << 5 ^ -550947044)].ToString();
                    gridRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2108085056 ^ -719111177 ^ 1467618265)].Value = quoteRow[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1543335319 ^ 1543309071)].ToString();
                    gridRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2051896165 ^ -2051886291)].Value = quoteRow[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1819144763 ^ -1819121807)].ToString();
                    gridRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-201448498 ^ -201450032)].Value = quoteRow[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(706847848 ^ 706858682)].ToString();
                    gridRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1709479544 ^ -1709491326)].Value = quoteRow[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1211179915 ^ -1211199873)].ToString();
                    gridRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-705808684 ^ -705796920)].Value = quoteRow[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1543335319 ^ 1543323531)].ToString();
                    gridRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1335724446 ^ -1335730888)].Value = quoteRow[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-892907769 ^ -892918283)].ToString();
                    gridRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1579115469 ^ -1579099647)].Value = quoteRow[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-134687515 ^ -134704425)].ToString();
                    gridRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1726384292 << 5 ^ -590271862)].Value = quoteRow[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1780077430 ^ -1780084096)].ToString();
                    gridRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(436475940 ^ 436476064)].Value = quoteRow[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(293006027 >> 1 ^ 146480709)].ToString();
                    // These four cells get fixed strings on every row instead of values from the
                    // quotation.
                    gridRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1211179915 ^ -1211189467)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1771582746 ^ -1771578020);
                    gridRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1983204805 ^ -1983194805)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-835557004 ^ 835551537);
                    gridRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-140861387 >> 6 ^ -2218792)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-241154551 + 814166941) ^ 572998428);
                    gridRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-694858977 ^ -694736995)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1721252522 >> 3 ^ -215157158);

                    DataSet dsEmployee = new DataSet();
                    // The whole quotation load stops here if the concatenated value is not a valid
                    // Int64. This call sits outside the inner try, so the outer catch skips every
                    // remaining line, then restores the summary and totals and reports the error.
                    employee.EmployeeID = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1021964815 ^ -1021966013) + quoteRow[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1780077430 ^ -1780070650)].ToString());
                    // A failed employee lookup, including one that returns no rows so Rows[0]
                    // throws, is swallowed here. Those cells stay empty and the loop goes on to
                    // the next quotation row. The Tag assignment below is inside this block too,
                    // so it is skipped on such a failure.
                    try
                    {
                        dsEmployee = employee.LoadEmployeeById();
                        gridRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-488717344 ^ 488702611)].Value = dsEmployee.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-835557004 ^ 835583279)].ToString();
                        gridRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(687596410 + -2080646420) ^ -1393038272)].Value = dsEmployee.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-682050103 ^ -682054267)].ToString();
                        gridRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-943309802 - 897154354 ^ -1840452414)].Tag = quoteRow[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2076295498 - -108198359 ^ -1968090367)].ToString();
                    }
                    catch (Exception)
                    {
                    }
                }
                // Runs once after all rows are filled, so the summary row and the invoice totals
                // reflect the whole quotation.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception ex)
            {
                // On any failure outside the inner block, rows already filled stay in the grid.
                // The summary and totals are restored over them before the message is shown.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Clears the delivery voucher number, loads the quotation master and takes the next
        /// voucher number. When InvTransMasterID is positive, the form is switched to add mode:
        /// Save follows the user's add right for FormCode, the ID is cleared, isEdit is reset, and
        /// Edit, Delete and Print are disabled. GetNextVrNo runs before InvTransMasterID is set to
        /// 0.
        /// </summary>
        private void btnLoadDeliveryQuot_Click(object sender, EventArgs e)
        {
            txtDeliveryVNO.Text = "";
            LoadQuotationTransMaster();
            // AllowStockUpdate is cleared only when the grid's FirstFreeRow is above zero after
            // the load. Otherwise it keeps its earlier value.
            if (dgvInventory.FirstFreeRow > 0)
                AllowStockUpdate = false;
            pnlLoadVoucher.Visible = false;
            GetNextVrNo();
            if (InvTransMasterID > 0)
            {
                if (!ZenbeVia.UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = false;
                else
                    btnSave.Enabled = true;
                InvTransMasterID = 0;
                isEdit = false;
                btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                txtData.Visible = false;
            }
        }

        private void txtRefNumber_TextChanged(object sender, EventArgs e)
        {
        }

        private void chkInSearch_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs a stored procedure with branch, product, party and a fixed 0 as its four
        /// parameters. The first result table goes to the purchase grid and the second to the sales
        /// grid, and the product info panel is then shown under the inventory grid. Any failure,
        /// such as fewer than two tables, is swallowed and leaves the panel and grids as they were.
        /// </summary>
        public void RefreshProductInfo(string ProductID)
        {
            try
            {
                DataSet dsProductInfo = new DataSet();
                // The party stays 0 unless the party filter box is checked.
                int partyID = 0;
                if (chkShowSelectedPartyDetailsOnly.Checked)
                {
                    // A null SelectedValue adds nothing to the concatenation, so only the fixed
                    // leading string reaches Convert.ToInt32.
                    partyID = Convert.ToInt32(string.Concat(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1718329583 - 1186420164) ^ 531910553), cbParty.SelectedValue));
                }
                object[,] parameters = new object[,]
                {
                    { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(706847848 ^ 706849556), ZenbeVia.General.BRANCHID },
                    { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1780077430 ^ -1780062678), ProductID },
                    { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1050892980 ^ 504293443 ^ 547912991), partyID },
                    { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1220528686 ^ -1220155948), 0 }
                };
                dsProductInfo = ZenbeVia.DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1476130512 ^ 1476273914), parameters);
                dgvPurchaseDetails.DataSource = dsProductInfo.Tables[0];
                dgvSalesDetails.DataSource = dsProductInfo.Tables[1];
                dgvPurchaseDetails.LoadGridViewDesignSettings();
                dgvSalesDetails.LoadGridViewDesignSettings();
                pnlProductInfo.Width = 1000;
                pnlProductInfo.Height = 205;
                // The grid is shrunk to fill the gap between the masters panel and the amount
                // summary, less 130 pixels. For example, a summary top of 700 and a masters bottom
                // of 150 give 700 - 150 - 130 = 420. The panel is then placed right at the grid's
                // new bottom.
                dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 130;
                pnlProductInfo.Visible = true;
                pnlProductInfo.Top = dgvInventory.Bottom;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The in-memory flag is updated before the file write, so it follows the checkbox even
        /// when writing fails. The StreamWriter overwrites the file, so it always holds a single
        /// line.
        /// </summary>
        private void chkShowPrintConfirmation_CheckedChanged(object sender, EventArgs e)
        {
            ShowPrintConfirmation = chkShowPrintConfirmation.Checked;
            try
            {
                StreamWriter writer = new StreamWriter(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-688305429 << 5 ^ -550549666));
                writer.WriteLine(chkShowPrintConfirmation.Checked.ToString());
                writer.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Restores the print confirmation preference from the first line of its file. A missing or
        /// unreadable file, or a line that is not "True" or "False" in any letter case, throws
        /// inside the try, and both the checkbox and ShowPrintConfirmation keep their current
        /// values. An empty file gives a null line, which Convert.ToBoolean turns into false.
        /// </summary>
        private void ReadCPrintConfirmation()
        {
            try
            {
                string value = "";
                StreamReader reader = new StreamReader(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-177821912 ^ -679749520 ^ 572220774));
                value = reader.ReadLine();
                reader.Close();
                chkShowPrintConfirmation.Checked = Convert.ToBoolean(value);
                ShowPrintConfirmation = chkShowPrintConfirmation.Checked;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Moves the current cell to the grid's first free row, in the leftmost column currently
        /// scrolled into view.
        /// </summary>
        private void btnLastRow_Click(object sender, EventArgs e)
        {
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, dgvInventory.FirstFreeRow];
        }

        /// <summary>
        /// Splits the comma-separated setting and gives the first four values, in order, to the
        /// Tags of the four redeem buttons. Values are not trimmed and extra values are ignored.
        /// With fewer than four values, the indexing throws after the earlier Tags are set: "10,20"
        /// sets only the first two buttons and leaves the others unchanged. A null setting makes
        /// Split throw inside the try, so no Tag changes.
        /// </summary>
        private void SetupRedeemPoints()
        {
            string redeemValues = ZenbeVia.Settings.InventorySettings.RedeeemValuesSeperatedByComma;
            try
            {
                string[] values = redeemValues.Split(new char[] { ',' });
                btnRedeem50.Tag = values[0];
                btnRedeem100.Tag = values[1];
                btnRedeem150.Tag = values[2];
                btnRedeem200.Tag = values[3];
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shared by the redeem buttons through the sender cast. Redemption is offered only when
        /// the previous balance is at least the button's ButtonValue and its Tag parses to more
        /// than zero. For example, a balance of 120 with ButtonValue 100 and Tag "50" goes on to
        /// the code check, while a balance of 80 takes the reset branch.
        /// </summary>
        private void btnRedeem100_Click_1(object sender, EventArgs e)
        {
            ZenbeVia.Windows.Forms.Button redeemButton = (ZenbeVia.Windows.Forms.Button)sender;
            txtRedeem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-745542439 >> 6 ^ -11650303);
            if (ZenbeVia.General.Val(txtPrevOldBalance.Text) >= ZenbeVia.General.Val(redeemButton.ButtonValue) && ZenbeVia.General.Val(redeemButton.Tag) > 0d)
            {
                // Four bytes from the cryptographic generator are read as an unsigned integer,
                // reduced modulo 1,000,000 and zero-padded to six digits. For example,
                // 4,294,967,295 gives 967295, and 42 gives "000042".
                byte[] codeBytes = new byte[4];
                using (var rng = new System.Security.Cryptography.RNGCryptoServiceProvider())
                    rng.GetBytes(codeBytes);
                string verificationCode = (BitConverter.ToUInt32(codeBytes, 0) % 1000000).ToString("D6");
                // The code goes out by SMS to the card holder's mobile number before it is asked
                // for, so the code is sent even if no code or a wrong one is typed.
                new ZenbeVia.BriterelSMS().SendTextSMS(txtPCardMobileNo.Text, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1834523978 ^ -1834911526) + redeemButton.Text + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1456673748 ^ -1456802128) + verificationCode);
                // The discount is applied only when the code the customer received is typed in.
                // Otherwise the redeem box keeps the value set just above and no discount or
                // amount is changed.
                if (Microsoft.VisualBasic.Interaction.InputBox("Enter the OTP sent to the customer", lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1912518923 ^ -1912520385), "") == verificationCode)
                {
                    // The bill discount comes from the button's Tag, while RedeemAmt takes its
                    // ButtonValue, so the two can differ. With ButtonValue 100 and Tag "50", the
                    // discount is 50 and RedeemAmt is 100.
                    txtBillDiscount.Text = redeemButton.Tag.ToString();
                    lblRedeemPoints.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1731946782 ^ -1732080188) + redeemButton.Text;
                    txtRedeem.Text = redeemButton.Text;
                    RedeemAmt = ZenbeVia.General.Val(redeemButton.ButtonValue.ToString());
                    CalculateTotal();
                }
            }
            else
            {
                // When the balance is too low or the Tag is not positive, the discount, label,
                // redeem box and RedeemAmt are all reset.
                txtBillDiscount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1070534258 ^ 1070533280);
                lblRedeemPoints.Text = "";
                txtRedeem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1608570269)) ^ -1608569167);
                RedeemAmt = 0;
            }
        }

        /// <summary>
        /// Clears the card holder fields and sets the redeem and added amount boxes to the same
        /// fixed text. The bill discount and RedeemAmt are left as they are.
        /// </summary>
        private void btnPrevilageReset_Click(object sender, EventArgs e)
        {
            txtCardNo.Text = txtPCardAddress.Text = txtPCardCustomer.Text = txtPCardMobileNo.Text = "";
            txtRedeem.Text = txtAddPrvAmount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-670620116 - 474158460) ^ -1144777630);
        }

        private void txtCardNo_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stores the product info popup preference. The file is overwritten with a single "True"
        /// or "False" line, and write errors are swallowed.
        /// </summary>
        private void chkShowProductInfoPopus_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter writer = new StreamWriter(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-177821912 ^ -679749520 ^ 572033072));
                writer.WriteLine(chkShowProductInfoPopus.Checked.ToString());
                writer.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Restores the product info popup checkbox from its file. A missing file or an unparsable
        /// line leaves the checkbox unchanged.
        /// </summary>
        private void ShowProductInfoPopus()
        {
            try
            {
                string value = "";
                StreamReader reader = new StreamReader(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1157345970 ^ -1157514715));
                value = reader.ReadLine();
                reader.Close();
                chkShowProductInfoPopus.Checked = Convert.ToBoolean(value);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Restores the default cash received preference from its file, with failures swallowed.
        /// </summary>
        private void ShowSetDefaultCashReceived()
        {
            try
            {
                string value = "";
                StreamReader reader = new StreamReader(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-2025694804 - -154890712) ^ -1870933828));
                value = reader.ReadLine();
                reader.Close();
                chkSetDefaultCashRcvd.Checked = Convert.ToBoolean(value);
            }
            catch (Exception)
            {
            }
            // This is outside the try, so chkCashRcvd is copied from the default checkbox even
            // when reading failed, using whatever value that checkbox already held.
            chkCashRcvd.Checked = chkSetDefaultCashRcvd.Checked;
        }

        /// <summary>
        /// Hides the product info panel and gives the inventory grid back a fixed 100 pixels rather
        /// than recomputing its height from the surrounding panels.
        /// </summary>
        private void btnCLosePnlProductInfo_Click(object sender, EventArgs e)
        {
            pnlProductInfo.Visible = false;
            dgvInventory.Height = dgvInventory.Height + 100;
        }

        private void txtDeliveryVNO_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtDeliveryNo_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stores the party filter preference that RefreshProductInfo checks when choosing the
        /// party parameter.
        /// </summary>
        private void chkShowSelectedPartyDetailsOnly_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter writer = new StreamWriter(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1209302347 ^ -1209165371));
                writer.WriteLine(chkShowSelectedPartyDetailsOnly.Checked.ToString());
                writer.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Restores the party filter checkbox from its file. A missing file or an unparsable line
        /// leaves it unchanged, so RefreshProductInfo then uses the checkbox's current state.
        /// </summary>
        private void ShowSelectedPartyDetailsOnlySalesInfo()
        {
            try
            {
                string value = "";
                StreamReader reader = new StreamReader(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1709479544 ^ -1709346056));
                value = reader.ReadLine();
                reader.Close();
                chkShowSelectedPartyDetailsOnly.Checked = Convert.ToBoolean(value);
            }
            catch (Exception)
            {
            }
        }

        private void txtDeliveryQuotVNO_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The pending order ID list is cleared before the modal list opens, so an earlier
        /// selection is not reused by LoadMultiOrderList, which runs after the dialog closes. A
        /// null selected party converts to 0.
        /// </summary>
        private void pendingOrderListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StrPendingOrdListMasterIDs = "";
            new frmPendingOrderList(this, Convert.ToInt32(cbParty.SelectedValue), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~19530913 ^ -19542844)).ShowDialog();
            LoadMultiOrderList();
        }
    }
}
