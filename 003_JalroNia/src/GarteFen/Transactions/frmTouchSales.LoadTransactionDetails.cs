/*
 * Fills the touch-sales item grid from stored inventory transaction detail rows, using one of
 * three lookups: the master ID held by the form, a token number plus eat type, or a token number
 * alone. Each method gets a DataSet from InventoryTransactionMaster and appends one blank grid row
 * per record in its first table. It then copies columns into cells, re-enables and recalculates
 * the grid's auto summary, and calls CalculateTotal. The token-and-eat-type lookup also keeps the
 * DataSet's second table in dtMasterIDsToInactive for the form's other code. Any exception is
 * caught inside each method, so rows already written stay in the grid.
 */
using System;
using System.Data;
using System.Linq;
using System.Runtime.Remoting.Contexts;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Transaction;
using IxdeNex;

namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Loads the detail lines of the transaction whose master ID is in the form field
        /// InvTransMasterID, and shows nothing when that transaction has no lines.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "")
        {
            string strNumberFormat = General.GetNumericFormat();

            try
            {
                DataSet dsInvTransactionDetails = new DataSet();
                InventoryTransactionMaster oInventoryTransactionMaster = new InventoryTransactionMaster();

                oInventoryTransactionMaster.InvTransactionMasterID = InvTransMasterID;
                // Only the first table of the returned DataSet is read here.
                dsInvTransactionDetails = oInventoryTransactionMaster.LoadInvTransactionDetailsInvTransactionMasterID();

                if (dsInvTransactionDetails.Tables[0].Rows.Count > 0)
                {
                    // Auto summary is turned off while cells are filled one by one and turned back
                    // on after the loop, so it is recalculated once over complete rows.
                    dgvItems.ShowAutoSummary = false;
                    // Rows.Add(count) appends that many blank rows, but the loop writes from index
                    // 0. If the grid already held rows, the new data would overwrite those rows
                    // rather than fill the appended ones, so the grid is expected to be empty
                    // first.
                    dgvItems.Rows.Add(dsInvTransactionDetails.Tables[0].Rows.Count);

                    for (int i = 0; i < dsInvTransactionDetails.Tables[0].Rows.Count; i++)
                    {
                        // The first column gets a 1-based serial number, not a value from the
                        // data; three records get "1", "2", "3".
                        dgvItems.Rows[i].Cells[TokenNumber.Name].Value = (i + 1).ToString();

                        dgvItems.Rows[i].Cells[Tables.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["TableNo"].ToString();
                        dgvItems.Rows[i].Cells[colProdcutName.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["ItemCode"].ToString().Trim();
                        // The description cell shows the item name and the item description on two
                        // lines, each trimmed first.
                        dgvItems.Rows[i].Cells[colDescription.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["ItemName"].ToString().Trim() + Environment.NewLine + dsInvTransactionDetails.Tables[0].Rows[i]["Itemdescr"].ToString().Trim();

                        dgvItems.Rows[i].Cells[AccountCode.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["AccountCode"].ToString();
                        dgvItems.Rows[i].Cells[ColGodownName.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["GodownName"].ToString();
                        dgvItems.Rows[i].Cells[Column10.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["EatTypeCode"].ToString();
                        dgvItems.Rows[i].Cells[account.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["EatType"].ToString();
                        dgvItems.Rows[i].Cells[Column7.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["Free"].ToString();

                        // Qty is copied only when Free is exactly "Yes". For any other value the
                        // cell keeps whatever it held, which is empty on a freshly added row.
                        if (dsInvTransactionDetails.Tables[0].Rows[i]["Free"].ToString() == "Yes")
                        {
                            dgvItems.Rows[i].Cells[ColQty.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["Qty"].ToString();

                        }
                        dgvItems.Rows[i].Cells[colFreeQty.Name].Value = General.Round(Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i]["FreeQty"].ToString()), 4).ToString();
                        dgvItems.Rows[i].Cells[colUnit.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["PackingDescription"].ToString();
                        dgvItems.Rows[i].Cells[colPacking.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["PackingConversion"].ToString();
                        dgvItems.Rows[i].Cells[colBasicQty.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["BaseQty"].ToString();
                        // Rate, discount percentage and net amount are parsed with the current
                        // culture and shown through General.GetFormattedValue. BaseRate and
                        // BaseQty are copied as raw strings.
                        dgvItems.Rows[i].Cells[colRate.Name].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i]["Rate"].ToString()));
                        dgvItems.Rows[i].Cells[colBasicRate.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["BaseRate"].ToString();
                        dgvItems.Rows[i].Cells[colDiscountPerc.Name].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i]["DiscPercentage"].ToString()));
                        dgvItems.Rows[i].Cells[colTotal.Name].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i]["NetAmount"].ToString()));
                    }

                    // The order matters: the grid's summary is recalculated before CalculateTotal
                    // runs.
                    dgvItems.ShowAutoSummary = true;
                    dgvItems.CalculateAutoSummary();
                    CalculateTotal();
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Loads detail lines matched by token number and eat type. The parameter TokenNumber hides
        /// the form's column field of the same name.
        /// </summary>
        private void loadInvTransactionDetailsByTOkenAndInout(string TokenNumber, string EatType)
        {
            string strNumberFormat = General.GetNumericFormat();

            try
            {
                DataSet dsInvTransactionDetails = new DataSet();
                InventoryTransactionMaster oInventoryTransactionMaster = new InventoryTransactionMaster();
                // The third argument is passed as an empty string.
                dsInvTransactionDetails = oInventoryTransactionMaster.LoadInvTransactionDetailsByTokenNumberAndEatType(TokenNumber, EatType, "");
                // The second table is stored before the row check, so dtMasterIDsToInactive is set
                // even when no detail lines come back. If the DataSet has fewer than two tables,
                // this line throws and the grid is left unchanged.
                dtMasterIDsToInactive = dsInvTransactionDetails.Tables[1];
                if (dsInvTransactionDetails.Tables[0].Rows.Count > 0)
                {
                    dgvItems.ShowAutoSummary = false;
                    dgvItems.Rows.Add(dsInvTransactionDetails.Tables[0].Rows.Count);

                    for (int i = 0; i < dsInvTransactionDetails.Tables[0].Rows.Count; i++)
                    {
                        // this.TokenNumber is needed here because the bare name refers to the
                        // string parameter, not the grid column.
                        dgvItems.Rows[i].Cells[this.TokenNumber.Name].Value = (i + 1).ToString();

                        dgvItems.Rows[i].Cells[Tables.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["TableNo"].ToString();
                        dgvItems.Rows[i].Cells[colProdcutName.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["ItemCode"].ToString().Trim();
                        dgvItems.Rows[i].Cells[colDescription.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["ItemName"].ToString().Trim() + Environment.NewLine + dsInvTransactionDetails.Tables[0].Rows[i]["Itemdescr"].ToString().Trim();

                        dgvItems.Rows[i].Cells[AccountCode.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["AccountCode"].ToString();
                        dgvItems.Rows[i].Cells[ColGodownName.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["GodownName"].ToString();
                        dgvItems.Rows[i].Cells[Column10.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["EatTypeCode"].ToString();

                        dgvItems.Rows[i].Cells[account.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["EatType"].ToString();
                        dgvItems.Rows[i].Cells[Column7.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["Free"].ToString();

                        if (dsInvTransactionDetails.Tables[0].Rows[i]["Free"].ToString() == "Yes")
                        {
                            dgvItems.Rows[i].Cells[ColQty.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["Qty"].ToString();

                        }

                        // Unlike the master-ID load, FreeQty is copied as its raw string with no
                        // rounding.
                        dgvItems.Rows[i].Cells[colFreeQty.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["FreeQty"].ToString();
                        dgvItems.Rows[i].Cells[colUnit.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["PackingDescription"].ToString();
                        dgvItems.Rows[i].Cells[colPacking.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["PackingConversion"].ToString();
                        dgvItems.Rows[i].Cells[colBasicQty.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["BaseQty"].ToString();
                        dgvItems.Rows[i].Cells[colRate.Name].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i]["Rate"].ToString()));
                        dgvItems.Rows[i].Cells[colBasicRate.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["BaseRate"].ToString();
                        dgvItems.Rows[i].Cells[colDiscountPerc.Name].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i]["DiscPercentage"].ToString()));
                        dgvItems.Rows[i].Cells[colTotal.Name].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i]["NetAmount"].ToString()));
                    }

                    // Same closing sequence as the master-ID load: the summary is restored,
                    // recalculated, and then the total is computed.
                    dgvItems.ShowAutoSummary = true;
                    dgvItems.CalculateAutoSummary();
                    CalculateTotal();
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Loads a reduced set of columns for every detail line of a token number: no item code,
        /// description, eat type code, quantities or rates.
        /// </summary>
        private void loadInvTransactionDetailsByTokenNumber(string TokenNumber)
        {
            string strNumberFormat = General.GetNumericFormat();
            try
            {
                DataSet dsInvTransactionDetails = new DataSet();
                InventoryTransactionMaster oInventoryTransactionMaster = new InventoryTransactionMaster();
                oInventoryTransactionMaster.TokenNumber = TokenNumber;
                // The token is passed through a property set on the object, not as an argument as
                // in the token-and-eat-type load.
                dsInvTransactionDetails = oInventoryTransactionMaster.LoadInvTransactionDetailsByTokenNumber();

                // There is no row-count check here. With zero records, Rows.Add(0) throws
                // ArgumentOutOfRangeException, so auto summary stays off and CalculateTotal is not
                // called.
                dgvItems.ShowAutoSummary = false;
                dgvItems.Rows.Add(dsInvTransactionDetails.Tables[0].Rows.Count);

                for (int i = 0; i < dsInvTransactionDetails.Tables[0].Rows.Count; i++)
                {
                    dgvItems.Rows[i].Cells[this.TokenNumber.Name].Value = (i + 1).ToString();
                    dgvItems.Rows[i].Cells[Tables.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["TableNo"].ToString();
                    dgvItems.Rows[i].Cells[AccountCode.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["AccountCode"].ToString();
                    dgvItems.Rows[i].Cells[ColGodownName.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["GodownName"].ToString();
                    // Only the eat type name goes into the account column; Column10 is not filled
                    // by this lookup.
                    dgvItems.Rows[i].Cells[account.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["EatType"].ToString();
                    dgvItems.Rows[i].Cells[Column7.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["Free"].ToString();
                    dgvItems.Rows[i].Cells[colFreeQty.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["FreeQty"].ToString();
                    dgvItems.Rows[i].Cells[colUnit.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["PackingDescription"].ToString();
                    dgvItems.Rows[i].Cells[colPacking.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["PackingConversion"].ToString();
                    // Net amount is the only value parsed as a number here. The other cells
                    // receive the raw column strings.
                    dgvItems.Rows[i].Cells[colTotal.Name].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i]["NetAmount"].ToString()));
                }
                // With the summary turned back on, CalculateAutoSummary and then CalculateTotal
                // refresh the totals from the rows just written.
                dgvItems.ShowAutoSummary = true;
                dgvItems.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception ex)
            {

            }
        }
    }
}
