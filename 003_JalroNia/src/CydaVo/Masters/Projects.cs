/*
 * Saves, deletes and lists projects tied to a party, passing name/value object[,] arrays to
 * ZenbeVia.DB with a branch ID. Upsert and Delete send the public fields plus the global
 * ZenbeVia.General.BRANCHID, and return the scalar reply as an int, or 0 on any exception. The
 * read methods filter by party or by ledger ID. They either return the DataSet or bind its first
 * table to a web GridView or DropDownList, a ZenbeVia grid or a ZenbeVia ComboBox. Only the
 * ComboBox overloads swap a global branch ID of 0 for 1; the others send it unchanged.
 */
namespace CydaVo.Masters
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.Web.UI.WebControls;
    
    public class Projects
    {
        public long ProjectID;
        public string ProjectName;
        /// <summary>
        /// Upsert sends this field; the load methods take the party as an argument instead.
        /// </summary>
        public long PartyID;
        /// <summary>
        /// No method in this class reads this field.
        /// </summary>
        public string PartyName;
        public string Address1;
        public string Address2;
        public string Address3;

        // constructor
        public Projects()
        {
            // The text fields start as empty strings, so Upsert sends "" rather than null for any
            // a caller leaves unset; PartyName is not initialised and stays null.
            this.ProjectName = "";
            this.Address1 = "";
            this.Address2 = "";
            this.Address3 = "";
        }

        /// <summary>
        /// Sends ProjectID, the branch, the name, the party and three address lines in one call.
        /// The reply goes through Convert.ToInt32: a null reply becomes 0, and a DBNull or
        /// non-numeric reply throws and is caught as 0. So 0 also stands for failure.
        /// </summary>
        public int Upsert()
        { 
            try
            {
                object[,] arrPara = {
                                        { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-428631740 ^ -428672098), this.ProjectID },
                                        { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(926270840 ^ 926272004), ZenbeVia.General.BRANCHID },
                                        { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1398967888 + -437381261) ^ 961711327), this.ProjectName },
                                        { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~19530913 ^ -19635768), this.PartyID },
                                        { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(431530789 ^ 431618289), this.Address1 },
                                        { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1491892237 >> 5 ^ -46544939), this.Address2 },
                                        { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-256082568 ^ -256040584), this.Address3 },
                                      };
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1726384292 << 5 ^ -590135880), arrPara));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Identifies the row by ProjectID together with the global branch ID; the name, party and
        /// address fields are not sent.
        /// </summary>
        public int Delete()
        {
            try
            {

                object[,] arrPara = {
                                        { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1359509720 ^ 1359550989), this.ProjectID },
                                        { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1281613130 >> 3 ^ -160199894), ZenbeVia.General.BRANCHID }
                                      };

                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(687596410 + -2080646420) ^ -1393191106), arrPara));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Web grid overload. It binds only when a table comes back, and DataBind must follow
        /// DataSource for the GridView to show rows.
        /// </summary>
        public void LoadProjects(ref GridView dgv, int _PartyID)
        {
            DataSet ds = new DataSet();

            object[,] arrPara = {
                                         
                                         { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1836645930 ^ 1836642646), ZenbeVia.General.BRANCHID },
                                         { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1819144763 ^ -1819044013), _PartyID }
                                      };
            ds = ZenbeVia.DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1726384292 << 5 ^ -590135816), arrPara);
            if (ds.Tables.Count > 0)
            {
                dgv.DataSource = ds.Tables[0];
                dgv.DataBind();
            }
        }
        /// <summary>
        /// ZenbeVia grid overload with the same two parameters; it sets DataSource with no DataBind
        /// call and does nothing when no table comes back.
        /// </summary>
        public void LoadProjects(ref ZenbeVia.Windows.Forms.DataGridView dgv, int _PartyID)
        {
            DataSet ds = new DataSet();

            object[,] arrPara = {
                                         
                                         { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(941378698 >> 5 ^ 29420824), ZenbeVia.General.BRANCHID },
                                         { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1538497352)) ^ -1538392530), _PartyID }
                                      };
            ds = ZenbeVia.DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(430246505 ^ 430383889), arrPara);
            if (ds.Tables.Count > 0)
            {
                dgv.DataSource = ds.Tables[0];

            }
        }
        /// <summary>
        /// Takes the party as a long, where the grid overloads take an int. It returns the DataSet
        /// unbound and lets query exceptions reach the caller.
        /// </summary>
        public DataSet LoadProjects(long _PartyID)
        {
            DataSet ds = new DataSet();

            object[,] arrPara = {
                                         
                                         { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1476130512 ^ 1476131244), ZenbeVia.General.BRANCHID },
                                         { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-513597112 ^ -513623074), _PartyID }
                                      };
            ds = ZenbeVia.DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(706847848 ^ 706972944), arrPara);
            return ds;
        }
        /// <summary>
        /// Party-filtered web dropdown. The field names are set before DataBind, which reads them
        /// to build each item's text and value. Exceptions are swallowed, so a failed load gives
        /// the caller no signal.
        /// </summary>
        public void LoadProjectsToDropdown(ref System.Web.UI.WebControls.DropDownList cbProject, long _PartyID)
        {
            DataSet ds = new DataSet();

            object[,] arrPara = {
                                         
                                         { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1983204805 ^ -1983201977), ZenbeVia.General.BRANCHID },
                                         { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271917555 ^ -271891301), _PartyID }
                                      };

            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(941378698 >> 5 ^ 29543420), arrPara);

                if (ds.Tables.Count > 0)
                {

                    cbProject.DataSource = ds.Tables[0];
                    cbProject.DataTextField = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(968539812 ^ 968398700);
                    cbProject.DataValueField = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1721252522 >> 3 ^ -215035576);
                    cbProject.DataBind();
                }

            }
            catch (Exception)
            {
              
            }
        }

        /// <summary>
        /// Works like the party-filtered version but sends _LedgerID in place of a party ID, and
        /// uses its own query and field names.
        /// </summary>
        public void LoadProjectsToDropdownByLedgerID(ref System.Web.UI.WebControls.DropDownList cbProject, long _LedgerID)
        {
            DataSet ds = new DataSet();

            object[,] arrPara = {
                                         
                                         { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2108085056 ^ -719111177 ^ 1467619403), ZenbeVia.General.BRANCHID },
                                         { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-943309802 - 897154354) ^ -1840388168), _LedgerID }
                                      };

            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1050892980 ^ 504293443 ^ 548379407), arrPara);

                if (ds.Tables.Count > 0)
                {

                    cbProject.DataSource = ds.Tables[0];
                    cbProject.DataTextField = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-745542439 >> 6 ^ -11790725);
                    cbProject.DataValueField = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(687596410 + -2080646420) ^ -1393191036);
                    cbProject.DataBind();
                }

            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// A global BRANCHID of 0 is sent as 1 and any other value as it is; for example, 0 becomes
        /// 1 and 3 stays 3.
        /// </summary>
        public void LoadProjectsToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbProject, long _PartyID)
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
                                         
                                         { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(430246505 ^ 430245141), BranchID },
                                         { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(810360135 ^ 810321873), _PartyID }
                                      };

            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(436475940 ^ 436613564), arrPara);

                if (ds.Tables.Count > 0)
                {

                    cbProject.DataSource = ds.Tables[0];

                    // DisplayMember and ValueMember are set after DataSource and only when a table
                    // arrived; otherwise the ComboBox is left as it was.
                    cbProject.DisplayMember = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271917555 ^ -272042043);
                    cbProject.ValueMember = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278517871 ^ 1078604920 ^ 1355924981);
                }

            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Ledger-filtered ComboBox load. It uses the same 0-to-1 branch fallback as the party
        /// version above and also swallows exceptions.
        /// </summary>
        public void LoadProjectsToDropdownByLedgerID(ref ZenbeVia.Windows.Forms.ComboBox cbProject, long _LedgerID)
        {
            DataSet ds = new DataSet();

            long BranchID;
            if (ZenbeVia.General.BRANCHID == 0)
            {
                 BranchID=1;
            }
            else
            {
                BranchID = ZenbeVia.General.BRANCHID;
            }
            object[,] arrPara = {
                                         
                                         { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-541114197 >> 3 ^ -67639447), BranchID },
                                         { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(589326010 ^ 589381606), _LedgerID }
                                      };

            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~19530913 ^ -19410266), arrPara);

                if (ds.Tables.Count > 0)
                {

                    cbProject.DataSource = ds.Tables[0];

                    cbProject.DisplayMember = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-694858977 ^ -694721833);
                    cbProject.ValueMember = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-751883856 ^ -752025518);
                }

            }
            catch (Exception)
            {

            }
        }
    }
}
