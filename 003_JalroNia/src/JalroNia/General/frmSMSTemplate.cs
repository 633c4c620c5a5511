/*
 * SMSID is the state the handlers share. A row click loads the id, name and message from the
 * grid's first three columns. New resets the id to zero. Save passes the current id, name and
 * message to SMSTemplate.Save. After a successful save, the form clears its fields through the New
 * handler and reloads the grid from LoadMesseges("SMS").
 */
using System;
using System.Data;
using JalroNia.General.Classes;

namespace JalroNia.General
{
    /// <summary>
    /// Lists the branch's SMS templates and saves a new or changed one. The template's id is the
    /// first column of the list.
    /// </summary>
    public partial class frmSMSTemplate : ZenbeVia.Windows.Forms.Form
    {
        private SMSTemplate Templates = new SMSTemplate();
        /// <summary>
        /// Zero while a new template is being entered; set from column 0 of a clicked row.
        /// </summary>
        private int SMSID = 0;

        public frmSMSTemplate()
        {
            InitializeComponent();
            dgvTemplates.CellClick += dgvTemplates_CellClick;
            LoadTemplates();
        }

        private void LoadTemplates()
        {
            DataSet ds = Templates.LoadMesseges("SMS");
            // If no table comes back, the grid keeps its previous source.
            if (ds.Tables.Count > 0)
                dgvTemplates.DataSource = ds.Tables[0];
        }

        private void dgvTemplates_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Clicks are ignored until the grid has at least three columns, because cells 0 to 2
            // are read below.
            if (dgvTemplates.CurrentRow == null || dgvTemplates.Columns.Count < 3)
                return;
            // The "0" prefix maps a null or empty id cell to 0, and an id of 15 reads as "015",
            // which is 15.
            SMSID = Convert.ToInt32("0" + dgvTemplates.CurrentRow.Cells[0].Value);
            txtTemplateName.Text = "" + dgvTemplates.CurrentRow.Cells[1].Value;
            txtTemplateMessage.Text = "" + dgvTemplates.CurrentRow.Cells[2].Value;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            SMSID = 0;
            txtTemplateName.Text = txtTemplateMessage.Text = "";
            txtTemplateName.Select();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtTemplateName.Text.Trim() == "")
            {
                ZenbeVia.General.ShowMessageBox("Enter the template name", "");
                return;
            }
            if (Templates.Save(SMSID, txtTemplateName.Text.Trim(), txtTemplateMessage.Text) > 0)
            {
                // Clearing resets SMSID to 0, so the next save creates a new template rather than
                // overwriting the one just saved.
                btnNew_Click(null, null);
                LoadTemplates();
            }
            else
                ZenbeVia.General.ShowMessageBox("Sorry!!! Unable to save", "");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
