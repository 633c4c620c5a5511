/*
 * Edits one Remainders object held in the Remainder field. The parameterless constructor starts a
 * new object dated at the software date. The other constructor puts the given object in its place
 * and fills the boxes from it. Saving copies the boxes back into that same object and calls its
 * Save, and the form closes only on a positive result.
 */
using System;
using JalroNia.General.Classes;

namespace JalroNia.General
{
    /// <summary>
    /// Adds a reminder, or edits the one given.
    /// </summary>
    public partial class frmRemainders : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// The editing constructor replaces this with the caller's object, so saving changes that
        /// object in place.
        /// </summary>
        private Remainders Remainder = new Remainders();

        public frmRemainders()
        {
            InitializeComponent();
            dtpRemaindingDate.Value = ZenbeVia.General.SoftwareDate.Date;
        }

        public frmRemainders(Remainders remainder) : this()
        {
            Remainder = remainder;
            txtRemainderName.Text = remainder.RemainderName;
            txtDescriptions.Text = remainder.Descriptions;
            dtpRemaindingDate.Value = remainder.RemaindingDate;
            txtNumberofdays.Text = remainder.Numberofdays.ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtRemainderName.Text.Trim() == "")
            {
                ZenbeVia.General.ShowMessageBox("Enter the remainder", "");
                return;
            }
            Remainder.RemainderName = txtRemainderName.Text.Trim();
            Remainder.Descriptions = txtDescriptions.Text;
            Remainder.RemaindingDate = dtpRemaindingDate.Value.Date;
            // The leading "0" turns an empty box into 0, and "12" becomes "012", which is still
            // 12.
            Remainder.Numberofdays = Convert.ToInt32("0" + txtNumberofdays.Text);
            if (Remainder.Save() > 0)
                Close();
            else
                ZenbeVia.General.ShowMessageBox("Sorry!!! Unable to save", "");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
