/*
 * Collects an as-on date, a counter and optionally a shift, then opens the counter shift report
 * with those choices and closes itself. The shift list is rebuilt whenever the date or the counter
 * changes. A caller may preset AsOnDate, CounterID and ShiftID before showing the dialog, and Load
 * then applies the two IDs as selections.
 */
using System;
using System.Data;
using System.Windows.Forms;

using ZenleTo;
using ZenbeVia;
using JalroNia.General.Classes;

namespace JalroNia.Accounts.GridviewReports
{
    public partial class frmInvCounterShiftDlg : ZenbeVia.Windows.Forms.Form
    {
        public DateTime AsOnDate;
        public Int64 CounterID, ShiftID;

        public frmInvCounterShiftDlg()
        {
            InitializeComponent();
            AsOnDate = System.DateTime.Today;
            CounterID = -1;
            ShiftID = -1;
        }

        /// <summary>
        /// Loads shifts for the picked date only; the counter is not passed. An empty result
        /// unbinds the list. The selection is cleared after every reload, so a shift must be chosen
        /// again.
        /// </summary>
        void LoadShiftCombo()
        {
            this.AsOnDate = dtpFrom.Value.Date;
            DataTable dt = new DataTable();
            CounterShift obj = new CounterShift();
            dt = obj.LoadCounterShiftForCombo(this.AsOnDate);
            if (dt.Rows.Count > 0)
            {
                cbShift.DataSource = dt;
                cbShift.DisplayMember = "ShiftName";
                cbShift.ValueMember = "ShiftID";
            }
            else
            {
                cbShift.DataSource = null;
            }
            cbShift.SelectedIndex = -1;
        }

        /// <summary>
        /// Only the counter is required. With no counter selected, the dialog shows a message,
        /// moves focus to the counter combo and returns false.
        /// </summary>
        bool Validate()
        {
            if (this.cbCounter.SelectedIndex == -1)
            {
                ZenbeVia.General.ShowMessageBox("Select Counter", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                cbCounter.Focus();
                return false;
            }
            return true;

        }

        private void dtpCounterShft_ValueChanged(object sender, EventArgs e)
        {
            LoadShiftCombo();
        }

        /// <summary>
        /// A date the caller sets on dtpFrom before showing the dialog fires ValueChanged first.
        /// The shift list is therefore already bound when ShiftID is applied here.
        /// </summary>
        private void frmInvCounterShiftDlg_Load(object sender, EventArgs e)
        {
            cbCounter.SelectedValue = CounterID;
            cbShift.SelectedValue = ShiftID;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            if (Validate())
            {
                frmInvCounterShiftReport frm = new frmInvCounterShiftReport();
                frm.FromDate = dtpFrom.Value.Date;
                frm.AsOnDate = dtpFrom.Value.Date;
                frm.CounterID = Convert.ToInt64(cbCounter.SelectedValue);
                frm.CounterName = this.cbCounter.Text;
                // Prefixing "0" turns a null selection into 0 and leaves a real ID unchanged: 7
                // gives "07" and then 7. An unchecked box sends -1 for no shift filter. ShiftName
                // is taken from the combo text either way.
                if (this.chkShift.Checked == true)
                    frm.ShiftID = Convert.ToInt64("0" + cbShift.SelectedValue);
                else
                    frm.ShiftID = -1;
                frm.ShiftName = cbShift.Text;
                frm.Show();
                this.Close();
            }

        }

        private void chkShift_CheckedChanged(object sender, EventArgs e)
        {
            if (chkShift.Checked == true)
                cbShift.Enabled = true;
            else
                cbShift.Enabled = false;
        }

        private void cbCounter_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadShiftCombo();
        }


    }
}
