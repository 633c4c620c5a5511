/*
 * Lets the user reorder account groups in a grid and save that order. The constructor fills the
 * grid from the first table that AccountGroups().SelectAccgroupforDisplayOrder returns. The Up and
 * Down buttons move the current row one place and then renumber the SI column. Save writes each
 * row's grid position back as its display order.
 */
using ZenbeVia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using CydaVo.Masters;

namespace JalroNia.Accounts.Masters
{
    using General = ZenbeVia.General;
    public partial class frmAccgroupsOrderArrangements : ZenbeVia.Windows.Forms.Form
    {
        public frmAccgroupsOrderArrangements()
        {
            InitializeComponent();
            LoadAccgroups();
        
        }


        /// <summary>
        /// Adds all rows in one call, then fills each row by index, so grid row i matches table row
        /// i. The call is skipped on an empty table, which leaves the grid empty.
        /// </summary>
        private void LoadAccgroups()
        {
            DataSet dset = new DataSet();
            dset = new AccountGroups().SelectAccgroupforDisplayOrder();
            if (dset.Tables[0].Rows.Count > 0)
                dgvAccgroups.Rows.Add(dset.Tables[0].Rows.Count);
            for (int i = 0; i < dset.Tables[0].Rows.Count; i++)
            {
                dgvAccgroups.Rows[i].Cells[SI.Name].Value = (i + 1).ToString();
                dgvAccgroups.Rows[i].Cells[AccGroupID.Name].Value = dset.Tables[0].Rows[i]["AccGroupID"].ToString();
                dgvAccgroups.Rows[i].Cells[AccountGroupName.Name].Value = dset.Tables[0].Rows[i]["AccountGroupName"].ToString();
                dgvAccgroups.Rows[i].Cells[ArabicName.Name].Value = dset.Tables[0].Rows[i]["ArabicName"].ToString();
            }
        }
        void Uprow()
        {
        }
        void DownRow()
        {
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            DataGridViewRow dgr;
            int i;

            dgr = dgvAccgroups.CurrentRow;
            i = dgvAccgroups.CurrentRow.Index;

            try
            {
                // The top row (index 0) cannot move up, so nothing happens.
                if (i > 0)
                {
                    // The row is removed and then reinserted one place higher. The current cell
                    // then moves with it, so repeated clicks keep moving the same row.
                    dgvAccgroups.Rows.Remove(dgr);
                    dgvAccgroups.Rows.Insert (i - 1,dgr);
                    dgvAccgroups.CurrentCell = dgvAccgroups.Rows[i - 1].Cells[dgvAccgroups.FirstDisplayedScrollingColumnIndex];

                    ReArrangeRowNumber();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rewrites SI as 1..n so the number always shows the row's current position.
        /// </summary>
        void ReArrangeRowNumber()
        {
            for (int i = 0; i < dgvAccgroups.Rows.Count; i++)
            {
                dgvAccgroups.Rows[i].Cells[SI.Name].Value = (i+1).ToString();
            }
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            DataGridViewRow dgr;
            int i;

            dgr = dgvAccgroups.CurrentRow;

            i = dgvAccgroups.CurrentRow.Index;

            try
            {
                // The last row cannot move down.
                if (i < dgvAccgroups.Rows.Count -1)
                {
                    dgvAccgroups.Rows.Remove(dgr);
                    dgvAccgroups.Rows.Insert(i + 1, dgr);
                    dgvAccgroups.CurrentCell = dgvAccgroups.Rows[i + 1].Cells[dgvAccgroups.FirstDisplayedScrollingColumnIndex];

                    ReArrangeRowNumber();
                }
            }
            catch (Exception)
            {
            }
        }

        private void saveButton1_Click(object sender, EventArgs e)
        {
            // The counter is 1-based, so display order is position times ten: the third row gets
            // 30. Rows whose hidden AccGroupID does not parse as a long are skipped.
            for (int i = 1; i <= dgvAccgroups.Rows.Count; i++)
            {
                long accGroupId;
                if (!long.TryParse(Convert.ToString(dgvAccgroups.Rows[i - 1].Cells[AccGroupID.Name].Value), out accGroupId))
                    continue;
                DB.ExecuteNonQuery("update accgroups set displayorder = " + i*10 + " where accgroups.accgroupid = " + accGroupId
                                   );
            }
            // Shown after the loop finishes, whether or not any row was skipped.
            General.ShowMessageBox("Order Changed Successfully");
        }

    }
}
