/*
 * Reads and stores the punch database name for the current branch through two stored procedures.
 * Load fills the text box from sp_PunchDBView. Save sends the branch ID and the text to
 * sp_PunchDBUpdate, then closes.
 */
using System;
using ZenleTo;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Data;

namespace JalroNia.HR.Masters
{
    using General = ZenbeVia.General;
    public partial class frmPunchDBConfigure : System.Windows.Forms.Form
    {


        public frmPunchDBConfigure()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Each row is one parameter, holding its name and its value.
            var Params = new object[2, 2] { { "@BranchID", General.BRANCHID }, { "@DBname", txtDBName.Text } };
            DB.ExecuteQuery_SP("sp_PunchDBUpdate", Params);
            txtDBName.Text = "";
            Close();
        }

        private void frmPunchDBConfigure_Load(object sender, EventArgs e)
        {
            try
            {
                var Params = new object[1, 2] { { "@BranchID", General.BRANCHID } };
                DataSet tmpDS = new DataSet();
                tmpDS = DB.ExecuteQuery_SP("sp_PunchDBView", Params);
                // If no row comes back, the text box stays as the designer left it.
                if (tmpDS.Tables[0].Rows.Count > 0)
                {
                    txtDBName.Text = tmpDS.Tables[0].Rows[0]["DBName"].ToString();
                }


            }
            catch (Exception)
            {
            }
        }
    }
}
