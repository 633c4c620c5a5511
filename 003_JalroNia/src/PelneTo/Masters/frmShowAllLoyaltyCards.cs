/*
 * Displays privilege cards in a grid filled when the form is built, then lets the user export the
 * grid to Excel under the form's title or copy column 1 values to the clipboard.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ValvoLio;
using CydaVo.Masters;


namespace PelneTo.Masters
{
    public partial class frmShowAllLoyaltyCards : System.Windows.Forms.Form
    {

        public frmShowAllLoyaltyCards()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates dgvReport.
            ShowDetails();

        }

        private void ShowDetails()
        {
            PrivilageCard pCard = new PrivilageCard();
            pCard.LoadPrivilegeCards(ref dgvReport);
        }

        private void btnToExcel_Click(object sender, EventArgs e)
        {
            dgvReport.ToExcel(Text);
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
           String loyaltycards = "";
            for (int i = 0; i < dgvReport.Rows.Count; i++)
            {
                // Only trimmed values longer than seven characters are kept, each followed by
                // CRLF.
                if (dgvReport.Rows[i].Cells[1].FormattedValue.ToString().Trim().Length > 7)
                    loyaltycards = loyaltycards + dgvReport.Rows[i].Cells[1].FormattedValue.ToString().Trim() + "\r\n";
            }
            // Clipboard is left untouched when nothing qualifies, yet the confirmation message
            // still appears.
            if (loyaltycards.Length > 0)
                Clipboard.SetText(loyaltycards);



            General.ShowMessageBox("All Cards copied into clipboard", "",  MessageBoxButtons.OK, 
                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, 
                MessageBoxOptions.DefaultDesktopOnly, false);
        }
    }
}
