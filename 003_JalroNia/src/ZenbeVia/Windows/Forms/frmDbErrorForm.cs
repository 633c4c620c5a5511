/*
 * Error dialog built by its designer part. button1 ends the whole application, button2 has no
 * click handler, and the second constructor stores the commitOrRollback text passed to it.
 */
using System;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    public partial class frmDbErrorForm : Form
    {
        string CommitOrRollback = "";
        public frmDbErrorForm()
        {
            InitializeComponent();
        }

        public frmDbErrorForm(string commitOrRollback)
        {
            InitializeComponent();
            this.CommitOrRollback = commitOrRollback;
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // Application.Exit closes every open form of the application, not just this dialog.
            Application.Exit();


        }

        private void frmDbErrorForm_Load(object sender, EventArgs e)
        {

        }
    }
}
