using System;
using System.Windows.Forms;

namespace GarteFen
{
    /// <summary>
    /// Login of the restaurant (JalroNia.exe KOT). It logs in as the point of sale login does
    /// (licence check, user, session) and opens the touch sales form.
    /// </summary>
    public partial class frmLogin : ZenbeVia.Windows.Forms.Form
    {
        public frmLogin()
        {
            InitializeComponent();
            ZenbeVia.General.PROJECTCODE = "PSPGE";
            ZenbeVia.General.PRODUCTCODE = "PFIBS";
            ZenbeVia.General.ApplicationStartedRunning = true;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (!PelneTo.frmLogin.Login(txtUsername.Text, txtPaswd.Text))
            {
                txtUsername.Focus();
                return;
            }
            Transactions.frmTouchSales frm = new Transactions.frmTouchSales();
            frm.FormClosed += delegate { this.Close(); };
            frm.Show();
            this.Hide();
        }

        private void closeButton1_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }
    }
}
