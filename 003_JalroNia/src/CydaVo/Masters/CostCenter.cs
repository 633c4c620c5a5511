/*
 * Creates, edits, deletes and lists cost centres through ZenbeVia.DB, and most calls are scoped by
 * the global ZenbeVia.General.BRANCHID. Save, Edit and Delete build a name/value object[,] from
 * the public fields (Save and Edit also add the global user ID) and return the scalar reply as an
 * int, or 0 on any exception. The read methods send the branch ID, sometimes with a search value,
 * or an ID in place of it. They either return the DataSet or bind its first table to a web
 * GridView, a ZenbeVia grid, a web DropDownList or a ZenbeVia ComboBox. Fill the fields before
 * calling Save, Edit or Delete.
 */
namespace CydaVo.Masters
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.Web.UI.WebControls;

    public class CostCenter
    {
        /// <summary>
        /// Edit and Delete send this field; Save does not.
        /// </summary>
        public long CostCentreID;
        public string CostCentreName;
        public string ShortName;
        /// <summary>
        /// Like the other string fields, this stays null unless a caller sets it, because the
        /// constructor assigns nothing.
        /// </summary>
        public string remarks;

        // constructor
        public CostCenter()
        {
        }

        /// <summary>
        /// Sends the global branch ID, the three text fields and ZenbeVia.General.USERID, but no
        /// CostCentreID. The reply goes through Convert.ToInt32. A null reply gives 0, and a DBNull
        /// or non-numeric reply throws and is caught as 0, so 0 covers both a zero result and a
        /// failure.
        /// </summary>
        public int Save()
        {
            try
            {

                object[,] arrPara = unchecked(new object[,] {
                                        { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1201657108 >> 5 ^ 37548500), ZenbeVia.General.BRANCHID },
                                        { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-863008554 ^ 863132949), this.CostCentreName },
                                        { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-534132858 ^ -534227716), this.ShortName },
                                        { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(687596410 + -2080646420 ^ -1393104518), this.remarks },
                                        { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1404244029 - 549149581 ^ -1953447162),  ZenbeVia.General.USERID }
                                      });

                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-751883856 ^ -752024594), arrPara));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Builds the same array as Save with CostCentreID added first, so that field identifies
        /// the row to change; failure also returns 0.
        /// </summary>
        public int Edit()
        {
            try
            {

                object[,] arrPara = unchecked(new object[,] {
                                        { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-932488315 ^ 932562686), this.CostCentreID },
                                        { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(431530789 ^ 431533145), ZenbeVia.General.BRANCHID },
                                        { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1615457486 ^ -1615578866), this.CostCentreName },
                                        { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1404244029 - 549149581 ^ -1953495220), this.ShortName },
                                        { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1389269056 ^ 1389348700), this.remarks },
                                        { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-670620116 - 474158460 ^ -1144684204),  ZenbeVia.General.USERID }
                                      });

                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1912518923 ^ -1912378255), arrPara));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Only CostCentreID is sent; the branch and the user are not.
        /// </summary>
        public int Delete()
        {
            try
            {

                object[,] arrPara = {
                                        { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1135018045 ^ 1134977720), this.CostCentreID },
                                      };

                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1005705978 ^ -1005842516), arrPara));
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Web grid overload. A GridView shows no rows until DataBind runs after DataSource is set,
        /// so both steps happen together and only when at least one table came back.
        /// </summary>
        public void LoadCostCentres(ref GridView dgv)
        {
            DataSet ds = new DataSet();

            object[,] arrPara = {
                                         
                                         { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1388102321 ^ 1388105165), ZenbeVia.General.BRANCHID },
                                      };
            ds = ZenbeVia.DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1229278081)) ^ -1229414745), arrPara);
            if (ds.Tables.Count > 0)
            {
                dgv.DataSource = ds.Tables[0];
                dgv.DataBind();
            }
        }

       
        /// <summary>
        /// ZenbeVia grid overload: it only assigns DataSource, with no DataBind call, and leaves
        /// the grid unchanged when no table is returned.
        /// </summary>
        public void LoadCostCentres(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet ds = new DataSet();

            object[,] arrPara = {
                                         
                                         { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(810360135 ^ 810357307), ZenbeVia.General.BRANCHID },
                                      };
            ds = ZenbeVia.DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1607575574 ^ -1607697102), arrPara);
            if (ds.Tables.Count > 0)
            {
                dgv.DataSource = ds.Tables[0];

            }
        }

        /// <summary>
        /// Returns the DataSet unbound. Nothing here catches exceptions, unlike the write methods,
        /// so a failed query reaches the caller.
        /// </summary>
        public DataSet LoadCostCentres()
        {
            DataSet ds = new DataSet();
            object[,] arrPara = {
                                         
                                         { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(145833670 ^ 145830330), ZenbeVia.General.BRANCHID },
                                      };
            ds = ZenbeVia.DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-865793145 << 6 ^ 423676696), arrPara);
            return ds;
        }
        /// <summary>
        /// Sends SearchValue as a second parameter next to the branch ID, then binds the result the
        /// same way as the plain web overload.
        /// </summary>
        public void LoadCostCentres(ref GridView dgv, string SearchValue)
        {
            DataSet ds = new DataSet();

            object[,] arrPara = {
                                         
                                         { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-835557004 ^ 835557879), ZenbeVia.General.BRANCHID },
                                         { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1420993334)) ^ 1421029720), SearchValue }
                                      };
            ds = ZenbeVia.DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(163805408 ^ 163664414), arrPara);
            if (ds.Tables.Count > 0)
            {
                dgv.DataSource = ds.Tables[0];
                dgv.DataBind();
            }
        }

        /// <summary>
        /// Returns ds on every path. When the query succeeds, that is its DataSet whether or not it
        /// has tables. When the query throws before assigning, it is the empty DataSet created
        /// above, with zero tables.
        /// </summary>
        public DataSet LoadCostCentresByID(long CostCentreID)
        {
            DataSet ds = new DataSet();
            try
            {               
                object[,] arrPara = {
                                         { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271917555 ^ -271860599), CostCentreID }
                                      };
                
                ds = ZenbeVia.DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~502274519 ^ -502412010), arrPara);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception)
            {

                return ds;
            }
            return ds;
        }

        /// <summary>
        /// Web dropdown overload. The text and value field names are set before DataBind because
        /// DataBind reads them to build each item. Any exception is swallowed, so the caller gets
        /// no signal that loading failed.
        /// </summary>
        public void LoadCostCentresToDropdown(ref DropDownList cbParentAccountGroup)
        {
            DataSet ds = new DataSet();

            object[,] arrPara = {
                                         
                                         { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(950252731 >> 5 ^ 29692633), ZenbeVia.General.BRANCHID }
                                      };

            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-835557004 ^ 835698151), arrPara);

                if (ds.Tables.Count > 0)
                {

                    cbParentAccountGroup.DataSource = ds.Tables[0];
                    cbParentAccountGroup.DataTextField = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1135018045 ^ 1134898078);
                    cbParentAccountGroup.DataValueField = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1050892980 ^ 504293443 ^ 548378933);
                    cbParentAccountGroup.DataBind();
                }

            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// ComboBox overload. A global BRANCHID of 0 is replaced with 1, so 0 sends 1 and 4 sends
        /// 4. The web dropdown overload above sends the global value unchanged.
        /// </summary>
        public void LoadCostCentresToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbParentAccountGroup)
        {
            DataSet ds = new DataSet();
            long BranchID;
            if (ZenbeVia.General.BRANCHID == 0)
            {
                BranchID = 1;
            }
            else
            {
                BranchID = ZenbeVia.General.BRANCHID;
            }
            object[,] arrPara = {
                                         
                                         { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1157345970 ^ -1157348815), BranchID }
                                      };

            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1780077430 ^ -1780217882), arrPara);

                if (ds.Tables.Count > 0)
                {

                    cbParentAccountGroup.DataSource = ds.Tables[0];

                    // DisplayMember names the column shown to the user, and ValueMember names the
                    // column returned as the selected value. Both are set only after a table has
                    // arrived.
                    cbParentAccountGroup.DisplayMember = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(941378698 >> 5 ^ 29542854);
                    cbParentAccountGroup.ValueMember = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(293006027 >> 1 ^ 146366119);
                }

            }
            catch (Exception)
            {
                
            }
        }
    }
}
