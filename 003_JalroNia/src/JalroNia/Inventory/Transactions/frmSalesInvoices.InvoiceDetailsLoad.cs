/*
 * Fills the sales-invoice inventory grid from the stored line items of one inventory transaction,
 * and deletes that transaction. loadInvTransactionDetails loads a DataSet for
 * this.InvTransMasterID and adds one grid row per row of its first table. For each row it copies
 * and formats fields into cells, looks up unit quantities and a price for the selected price
 * category, and adds employee data. Afterwards it turns the grid's auto summary back on and calls
 * CalculateTotal. DeleteInvTransaction acts on the same InvTransMasterID, so that field has to be
 * set before either method is called.
 */
using System;
using System.Data;
using System.Windows.Forms;


using System.Net.Security;

using System.Security.Cryptography.X509Certificates;

using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using PPR;
using IxdeNex;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.LookAndFeel;

using Microsoft.VisualBasic.Devices;

using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;
using System.Security.Policy;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        #region FUNCTIONS TO HANDLE UI EVENTS

        #region GENERAL CONTROLS FUNCTIONS
        /// <summary>
        /// VrType controls two things: whether row Tags are written and how the quantity cells are
        /// computed. An empty VrType writes every row's Tag and only stores the unit quantity. A
        /// non-empty VrType writes the Tag only when it equals this.VOUCHERTYPE, and multiplies the
        /// unit quantity into a line value.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "", string VrType = "")
        {
            string strNumericFormat = General.GetNumericFormat();

            // Any exception that escapes the per-row try blocks lands in the outer catch, which
            // does nothing. Loading then stops at that row: rows already added stay in the grid,
            // later rows keep whatever cells were set, and the summary steps at the end are
            // skipped.
            try
            {
                DataSet TransactionDetails = new DataSet();
                // A single employee object is created here and reused for every row. Only its
                // EmployeeID is reassigned inside the loop before each lookup.
                ValraTo.Masters.Employees oNewEmployee = new ValraTo.Masters.Employees();
                IxdeNex.Transaction.InventoryTransactionMaster objInvTransactionMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                objInvTransactionMaster.InvTransactionMasterID = this.InvTransMasterID;
                // The returned DataSet replaces the empty one created above, and only its first
                // table is read. Each row of that table becomes one grid row at the same index.
                TransactionDetails = objInvTransactionMaster.LoadInvTransactionDetailsInvTransactionMasterID();
                // Auto summary is switched off while cells are written one by one. It is switched
                // back on and recomputed only after the loop, so an exception mid-loop leaves it
                // off.
                dgvInventory.ShowAutoSummary = false;
                // All rows are appended in one call, and the loop then writes Rows[0] to
                // Rows[count-1]. This assumes the grid is empty on entry; otherwise the loop
                // writes into rows that were already there, not the ones just appended.
                dgvInventory.Rows.Add(TransactionDetails.Tables[0].Rows.Count);
                for (int i = 0; i < TransactionDetails.Tables[0].Rows.Count; i++)
                {

                    // Row headers are numbered from 1, so the table's row 0 shows "1" and row 4
                    // shows "5".
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    // Plain fields are copied through ToString, so a DBNull column value arrives
                    // in the cell as an empty string rather than null.
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1281613130 >> 3 ^ -160187886)].Value = TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(430246505 ^ 430257359)].ToString();
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1319602322 ^ -1319602832)].Value = TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1021964815 ^ -1021964305)].ToString();
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-764925300 ^ 764930849)].Value = TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048623353 ^ 1048610361)].ToString();
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1662962619 ^ -1662962149)].Value = TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1005705978 ^ -1005711686)].ToString();
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(687596410 + -2080646420) ^ -1393050578)].Value = TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1732983121 ^ -1732983577)].ToString();
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1607575574 ^ -1607593572)].Value = TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1538497352)) ^ -1538514378)].ToString();
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-534132858 ^ -534180604)].Value = TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-694858977 ^ -694845027)].ToString();
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-943309802 - 897154354) ^ -1840474736)].Value = ZenbeVia.General.Round(System.Convert.ToDouble(TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1312103534 ^ -1124826569 ^ -222186195)].ToString()), 4).ToString();
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(968539812 ^ 968539290)].Value = ZenbeVia.General.Round(System.Convert.ToDouble(TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1912518923 ^ -1912525585)].ToString()), 4).ToString();
                    // When a VrType is given and differs from this.VOUCHERTYPE, this cell's Tag is
                    // left as it was rather than cleared.
                    if (VrType == "" || this.VOUCHERTYPE == VrType)
                        dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(828087305 ^ 828087863)].Tag = TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2108085056 ^ -719111177 ^ 1467645229)].ToString();
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1319602322 ^ -1319623020)].Value = TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1695641379 ^ 1695614221)].ToString();
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1615457486 ^ -1615428788)].Value = TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1404244029 - 549149581) ^ -1953491490)].ToString();
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278517871 ^ 1078604920 ^ 1356059473)].Value = TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(706847848 ^ 706845486)].ToString();
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-256082568 ^ -256097748)].Value = TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1836645930 ^ 1836630346)].ToString();
                    unchecked
                    {
                        dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1718329583 - 1186420164 ^ 531908901)].Value = TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1723587819 - -407984809 ^ -1315602512)].ToString();
                    }
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1490932268 + -2005003783) ^ 799031135)].Value = ZenbeVia.General.GetFormattedValue(System.Convert.ToDouble(TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-541114197 >> 3 ^ -67639161)].ToString()));
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-892907769 ^ -892899325)].Value = ZenbeVia.General.GetFormattedValue(System.Convert.ToDouble(TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1220528686 ^ -1220517992)].ToString()));
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(926270840 ^ 926253978)].Value = TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1615457486 ^ -1615440432)].ToString();
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1662962619 ^ -1663008335)].Value = TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1005705978 ^ -1005612814)].ToString();
                    // These two writes share one try. If the Tag assignment throws, the Value
                    // assignment is skipped, and the loop continues with the rest of this row.
                    try
                    {
                        dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-256082568 ^ -256097086)].Tag = TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-764925300 ^ 764931273)].ToString();
                        dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-256082568 ^ -256097086)].Value = TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1718329583 - 1186420164) ^ 531918905)].ToString();
                    }
                    catch (Exception)
                    {
                    }
                    // The unit quantity is looked up from two cells of this same row, read back
                    // from the grid. Those cells must already hold non-null numeric text from the
                    // writes above; a null Value throws at ToString and ends the load.
                    if (VrType != "")
                    {
                        double dTemp = new IxdeNex.Masters.Products().GetProductUnitQty(System.Convert.ToInt32(dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1389269056 ^ 1389269598)].Value.ToString()), System.Convert.ToInt32(dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1981570283 ^ -1981570789)].Value.ToString()));
                        // The cell holds the unit quantity multiplied by a row field, stored as a
                        // double. For example, a unit quantity of 12 and a field value of 3 give
                        // 36.
                        dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(586915885 ^ 586915625)].Value = dTemp * System.Convert.ToDouble(TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-682050103 ^ -682065173)].ToString());
                        // The unit quantity itself is also kept as text, so both the product and
                        // its factor are in the row.
                        dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-534132858 ^ -533760800)].Value = dTemp.ToString();
                    }
                    else
                    {
                        // When VrType is empty there is no multiplication. Only the looked-up unit
                        // quantity is stored, as a string.
                        double totalQty = new IxdeNex.Masters.Products().GetProductUnitQty(System.Convert.ToInt32(dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1805375411 ^ -1805374893)].Value.ToString()), System.Convert.ToInt32(dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1419589268 + -1010669945) ^ 408919829)].Value.ToString()));
                        dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1175585614 ^ 1175760936)].Value = totalQty.ToString();
                    }
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(187601191 >> 3 ^ 23457752)].Value = ZenbeVia.General.GetFormattedValue(System.Convert.ToDouble(TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1732983121 ^ -1732989749)].ToString()));
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1211179915 ^ -1211180027)].Value = ZenbeVia.General.GetFormattedValue(System.Convert.ToDouble(TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(589326010 ^ 589302982)].ToString()));
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-764925300 ^ 764924317)].Value = ZenbeVia.General.GetFormattedValue(System.Convert.ToDouble(TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1834523978 ^ -1834547154)].ToString()));
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(414346570 ^ 414339836)].Value = ZenbeVia.General.GetFormattedValue(System.Convert.ToDouble(TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1721252522 >> 3 ^ -215182818)].ToString()));
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-504994677 ^ -504997227)].Value = ZenbeVia.General.GetFormattedValue(System.Convert.ToDouble(TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1135018045 ^ 1135045358)].ToString()));
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-256082568 ^ -256092638)].Value = ZenbeVia.General.GetFormattedValue(System.Convert.ToDouble(TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-887603307 + 7469695) ^ -880127770)].ToString()));
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1709479544 ^ -1709494342)].Value = TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799207278 ^ -1799225184)].ToString();
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1780077430 ^ -1780063028)].Value = TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-745542439 >> 6 ^ -11643713)].ToString();
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-827944206 ^ -827937544)].Value = ZenbeVia.General.GetFormattedValue(System.Convert.ToDouble(TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1420993334)) ^ 1420991804)].ToString()));
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~502274519 ^ -502274388)].Value = ZenbeVia.General.GetFormattedValue(System.Convert.ToDouble(TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1201657108 >> 5 ^ 37524872)].ToString()));
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1994914334 ^ -1994716692)].Value = TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-479540206 ^ 1938327752 ^ -1864283948)].ToString();
                    // This cell and the next get fixed values returned by the call rather than
                    // anything from the loaded row.
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1615457486 ^ -1615431582)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-2076295498 - -108198359) ^ -1968099529);
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1335724446 ^ -1335747310)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1805375411 ^ -1805369353);
                    // This cell is filled only when General.DBID_VALUE matches the value returned
                    // here; otherwise it keeps whatever it held.
                    if (ZenbeVia.General.DBID_VALUE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1771582746 ^ -1771680604))
                    {
                        dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1615457486 ^ -1615814250)].Value = TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1709479544 ^ -1709511800)].ToString();
                    }

                    double Dmrp;
                    // The price lookup takes the product id from a grid cell and the price
                    // category from cbPriceCategory.SelectedValue. A null SelectedValue converts
                    // to 0 through Convert.ToInt32(object). The third argument comes from another
                    // cell of this row.
                    Dmrp = new IxdeNex.Masters.Products().GetProductPriceCategoryMSP(System.Convert.ToInt64(dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1988907930 >> 4 ^ -124307240)].Value), System.Convert.ToInt32(cbPriceCategory.SelectedValue), System.Convert.ToInt32(dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1771582746 ^ -1771583256)].Value));
                    // A positive price is stored as a double rather than as formatted text. A zero
                    // or negative result falls back to the batch-based lookup below, but only if
                    // the row field tested there is above 0. If both are 0 or below, no price cell
                    // is written for this row.
                    if (Dmrp > 0)
                    {
                        dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1319602322 ^ -1319620212)].Value = Dmrp;
                    }
                    else
                    {
                        if (System.Convert.ToDouble(TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-932488315 ^ 932504216)].ToString()) > 0)
                        {
                            try
                            {
                                // The batch and unit are set on the cbProductUnits control before
                                // GetProductStandardUnitMSP is read, so the read uses this row's
                                // values. The control keeps the last processed row's batch and
                                // unit after the loop ends.
                                this.cbProductUnits.ProductBatchID = Convert.ToInt64(TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(583994467 ^ 583995005)].ToString());
                                this.cbProductUnits.UnitID = Convert.ToInt32(TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1702122673 ^ -1702123199)].ToString());
                                // A failed conversion or lookup is caught and ignored, and this
                                // price cell is left unwritten.
                                dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1420993334)) ^ 1421010388)].Value = this.cbProductUnits.GetProductStandardUnitMSP;
                            }
                            catch (Exception ex)
                            {
                            }


                        }
                    }
                    // Rows 135 to 140 copy further fields and fixed values. They are outside any
                    // inner try, so a failure here ends the load.
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1348187117 << 5 ^ 192299924)].Value = TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1348187117 << 5 ^ 192288406)].ToString();
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1201657108 >> 5 ^ 37531888)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1608570269)) ^ -1608576807);
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1695641379 ^ 1695744929)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1641914110 ^ -1641910286);
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1695641379 ^ 1695848743)].Value = TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1211074905 ^ -1210976863)].ToString();
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-534132858 ^ -534165406)].Value = TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1025599959 + -712121620) ^ 313450031)].ToString();
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(679400795 ^ 1691153376 ^ 1286777161)].Value = TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-892907769 ^ -892878603)].ToString();
                    DataSet ds = new DataSet();
                    // The employee id is parsed from a fixed prefix joined with the row's field.
                    // This parse sits before the try below, so a non-numeric result throws
                    // FormatException into the outer catch and stops loading.
                    oNewEmployee.EmployeeID = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1420993334)) ^ 1420994436) + TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(365154630 ^ 365148874)].ToString());
                    try
                    {
                        // The result replaces the empty DataSet created just above, and only its
                        // first row is read. If no employee row comes back, indexing Rows[0]
                        // throws inside this try. The cell written first is kept, while the cells
                        // after it in this block stay unwritten for the row.
                        ds = oNewEmployee.LoadEmployeeById();

                        dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1615457486 ^ -1615440740)].Value = TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1476130512 ^ 1476112766)].ToString();
                        // Unlike the surrounding cells, this one and the next take their values
                        // from the employee lookup, not from the transaction row.
                        dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-428631740 ^ -428628024)].Value = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1468736424 ^ -1468745732)].ToString();
                        dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1752423660 ^ -1752403662)].Value = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1615457486 ^ -1615461506)].ToString();
                        // This line and the Tag below read Tables[0].Rows[i], so each grid row
                        // gets its own line item's value for these cells.
                        dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1988907930 >> 4 ^ -124320740)].Value = TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1359509720 ^ 1359496753)].ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    // This Tag has its own try, so a failure on it skips only this assignment and
                    // the loop goes on to the next row.
                    try
                    {
                        dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2051896165 ^ -2051875139)].Tag = TransactionDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-835557004 ^ 835583239)].ToString();
                    }
                    catch (Exception ex)
                    {
                    }

                }
                // Auto summary is turned back on only after every row has been written, and is
                // then recalculated once.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                // CalculateTotal runs after the summary so that it sees a fully loaded grid. If
                // the load stops early, it is never called from here.
                CalculateTotal();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Returns whatever Delete reports for the transaction identified by this.InvTransMasterID.
        /// An exception also yields false, so callers cannot tell a refused delete from a failed
        /// one.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster objInvTransactionMaster = new IxdeNex.Transaction.InventoryTransactionMaster();

                objInvTransactionMaster.InvTransactionMasterID = this.InvTransMasterID;
                // Delete is only attempted after InvTransactionMasterID is copied from the form.
                // With an unset id, the call targets whatever that field's default value
                // identifies.
                if (objInvTransactionMaster.Delete())
                    return true;
                return false;

            }
            catch (Exception ex)
            {
                // The exception is swallowed and nothing is shown to the user; only the false
                // return signals that the delete did not happen.
                return false;
            }
        }

        #endregion
        #endregion

    }
}
