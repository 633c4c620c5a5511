/*
 * Lets the user pick a product group and edit that group's description rows in a grid. Choosing a
 * group runs a stored procedure that loads its rows into the grid, which always keeps at least 50
 * rows. Add deletes the group's existing descriptions for the current branch. It then inserts the
 * grid rows in order, stopping at the first row whose DescriptionHead is blank. After that the
 * grid is reloaded and the combo selection is cleared.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using PPR;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmProductDescription : ZenbeVia.Windows.Forms.Form
    {

        long GroupDescriptionID;
        bool isEdit;

        public frmProductDescription()
        {
            GroupDescriptionID = 0;
            isEdit = false;
            InitializeComponent();
            // Fifty blank rows give the user lines to type into before any group has been loaded.
            dgvProductDescriptions.Rows.Add(50);
            cbProductGroup.SelectedIndex = -1;
        }

        private void cbProductGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index -1 means nothing is selected, so the grid is left exactly as it is.
                if (!(cbProductGroup.SelectedIndex == -1))
                {
                    object[,] param;
                    DataSet dSet = new DataSet();
                    param = new Object[,] { { "@GroupID", cbProductGroup.SelectedValue } };
                    dSet = DB.ExecuteQuery_SP("Inv_ProductDescriptionSelectByIDComboProductGroup", param);
                    if (dSet.Tables[0].Rows.Count > 0)
                    {
                        dgvProductDescriptions.Rows.Clear();
                        // The grid gets at least 50 rows: for example, 3 result rows give 50 grid
                        // rows with the first 3 filled, while 60 result rows give 60.
                        dgvProductDescriptions.Rows.Add(Math.Max(50, dSet.Tables[0].Rows.Count));
                        for (int i = 0; i < dSet.Tables[0].Rows.Count; i++)
                        {
                            dgvProductDescriptions.Rows[i].Cells["Description"].Value = dSet.Tables[0].Rows[i]["Description"].ToString();
                            dgvProductDescriptions.Rows[i].Cells["DescriptionHead"].Value = dSet.Tables[0].Rows[i]["DescriptionHead"].ToString();
                            dgvProductDescriptions.Rows[i].Cells["DescriptionID"].Value = dSet.Tables[0].Rows[i]["DescriptionID"].ToString();
                            dgvProductDescriptions.Rows[i].Cells["SI"].Value = dSet.Tables[0].Rows[i]["SI"].ToString();
                        }
                    }
                    else
                    {
                        // A group with no stored descriptions gets a fresh grid of 50 blank rows.
                        dgvProductDescriptions.Rows.Clear();
                        dgvProductDescriptions.Rows.Add(50);
                    }
                }
            }

            catch (Exception ex)
            {
                // On failure the grid and selection are reset. Setting -1 re-enters this handler,
                // which does nothing for that index.
                dgvProductDescriptions.Rows.Clear();
                dgvProductDescriptions.Rows.Add(50);
                cbProductGroup.SelectedIndex = -1;
                MessageBox.Show(ex.Message);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            object[,] param, param1;
            int id = 0;
            bool state = false;
            if (cbProductGroup.SelectedIndex == -1 || cbProductGroup.SelectedValue == null)
            { return; }

            param1 = new Object[,] { { "@GroupID", cbProductGroup.SelectedValue },
                                 {"@Branchid",General.BRANCHID}
                               };
            // Removing the old rows first makes Add replace the group's descriptions rather than
            // append to them. If the delete reports false, nothing is inserted.
            state = DB.ExecuteNonQuery_SP("Inv_ProductDescriptionWithGroupIdDelete",param1);
            if (state == true)
            {
                for (int i = 0; i < dgvProductDescriptions.Rows.Count; i++)
                {
                    // A blank head ends the save, so filled rows below a gap are not stored. A
                    // blank Description alone does not stop it.
                    if (dgvProductDescriptions.Rows[i].Cells["DescriptionHead"].FormattedValue.ToString().Trim() == "")
                    { break; }
                    else
                    {
                        param = new Object[,] {   { "@BranchID", General.BRANCHID},  
                                                { "@GroupID", cbProductGroup.SelectedValue},
                                                { "@DescriptionHead", dgvProductDescriptions.Rows[i].Cells["DescriptionHead"].Value},
                                                {"@Description",dgvProductDescriptions.Rows[i].Cells["Description"].Value}
                                                
                                             };
                        // The id variable keeps only the value returned by the last insert.
                        id = Convert.ToInt32(DB.ExecuteScalar_SP("Inv_ProductDescriptionInsert", param));
                    }
                }
                if (id > 0)
                {
                    // The handler ignores its arguments, so null is passed. Clearing the combo
                    // afterwards leaves the reloaded rows showing, because index -1 loads nothing.
                    cbProductGroup_SelectedIndexChanged(null, null);
                    cbProductGroup.SelectedIndex = -1;
                }
            }
        }
    }
}
