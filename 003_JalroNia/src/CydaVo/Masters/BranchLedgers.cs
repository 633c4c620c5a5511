/*
 * Links a branch, a referenced branch and three ledger IDs, and saves, deletes and reads those
 * links through ZenbeVia.DB. Callers fill the public int fields and then call Save or Delete. Each
 * of those packs name/value pairs into an object[,] and returns the scalar reply as an int, or 0
 * when anything throws. Two of the read methods filter by the global ZenbeVia.General.BRANCHID.
 * getLedgerofRefBranches reads this instance's BranchID and RefBranchID, and GetBranchLedgers
 * takes its branch pair as arguments.
 */
namespace CydaVo.Masters {
    using System;
    using System.Data;
    using System.Web.UI.WebControls;
    using System.Windows.Forms;

    public class BranchLedgers
    {
        public BranchLedgers()
        {
        }

        /// <summary>
        /// Key of the link; Save and Delete both send it, so set it before calling either.
        /// </summary>
        public int BranchLedgerID;
        public int BranchID;
        public int RefBranchID;
        public int PurchaseLedgerID;
        public int ReceivableLedgerID;
        public int BranchPayableLedgerID;

        /// <summary>
        /// Sends all six fields as rows of a two-column array, each row a name from VSb8aYHvXo and
        /// the field value. The reply goes through Convert.ToInt32. A null reply gives 0, and a
        /// DBNull reply makes Convert throw, which the catch also turns into 0. So 0 means either a
        /// zero result or a failure.
        /// </summary>
        public int Save()
        {
            try
            {
                object[,] arrPara = {
                                        { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1212800876 << 3 ^ 1112333788), this.BranchLedgerID },            
                                        { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2076295498 - -108198359 ^ -1968097295), this.BranchID },
                                        { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(365154630 ^ 365080988), this.RefBranchID },
                                        { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(171353070 ^ 171214128), this.PurchaseLedgerID },
                                        { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(414346570 ^ 414206542), this.ReceivableLedgerID },
                                        { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(365154630 ^ 365033064), this.BranchPayableLedgerID },
                                      };




                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-751883856 ^ -752021778), arrPara));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Sends only BranchLedgerID and BranchID; the three ledger fields play no part here, and
        /// any failure again comes back as 0.
        /// </summary>
        public int Delete()
        {
            try
            {
                object[,] arrPara = {
                                        { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(810360135 ^ 810499067), this.BranchLedgerID },            
                                        { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1732983121 ^ -1732982317), this.BranchID }
                                      };
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(752762334 >> 3 ^ 93970483), arrPara));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Filters by the global ZenbeVia.General.BRANCHID, not by this.BranchID, so the instance
        /// fields need not be set. The grid is left untouched unless the query returns at least one
        /// table.
        /// </summary>
        public void LoadBranchLedgers(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet ds = new DataSet();

            object[,] arrPara = {
                                        { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1780077430 ^ -1780079626), ZenbeVia.General.BRANCHID }
                                        
                                      };
            ds = ZenbeVia.DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-504994677 ^ -505134285), arrPara);
            if (ds.Tables.Count > 0)
            {
                dgv.DataSource = ds.Tables[0];
                // Five columns of the bound table are hidden; the rest stay visible.
                dgv.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-428631740 ^ -428753242)].Visible = false;
                dgv.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1490932268 + -2005003783) ^ 799152079)].Visible = false;
                dgv.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1994914334 ^ -1994772996)].Visible = false;
                dgv.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-742741042) ^ -742882420)].Visible = false;
                dgv.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-241154551 + 814166941) ^ 572871162)].Visible = false;

            }
        }
        /// <summary>
        /// Sends the same parameter as the grid overload but returns the whole DataSet unbound,
        /// including one with zero tables.
        /// </summary>
        public DataSet LoadBranchLedgers()
        {
            DataSet ds = new DataSet();

            object[,] arrPara = {
                                        { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1005705978 ^ -1005704582), ZenbeVia.General.BRANCHID }
                                        
                                      };
            ds = ZenbeVia.DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1702122673 ^ -1702261513), arrPara);
            return ds;
        }

        /// <summary>
        /// Reads this.BranchID and this.RefBranchID, so set both first; for example, BranchID 2 and
        /// RefBranchID 7 are sent as that pair.
        /// </summary>
        public DataSet getLedgerofRefBranches()
        {
            DataSet ds = new DataSet();

            object[,] arrPara = {
                                        { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1175585614 ^ 1175587890), this.BranchID },
                                        { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-742741042) ^ -742667500), this.RefBranchID }
                                      };
            ds = ZenbeVia.DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1579115469 ^ -1578978227), arrPara);
            return ds;
        }

        /// <summary>
        /// Takes the branch pair as long arguments instead of reading the fields, so it works on
        /// any instance.
        /// </summary>
        public DataSet GetBranchLedgers(long FromBranchID, long ToBranchID)
        {
            DataSet ds = new DataSet();

            object[,] arrPara = {
                                        { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1389269056 ^ 1389148398), FromBranchID},
                                        { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1348187117 << 5 ^ 192173420), ToBranchID }
                                      };
            ds = ZenbeVia.DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1419589268 + -1010669945) ^ 408794621), arrPara);
            return ds;
        }
    }

}
