using System;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Edits the memo of a transaction line. OK hands the text back through General.MEMO_TEXT;
    /// closing without OK leaves General.MEMO_TEXT as the caller set it.
    /// </summary>
    public partial class frmMemoEditor : ZenbeVia.Windows.Forms.Form
    {
        public frmMemoEditor(string MemoText)
        {
            InitializeComponent();
            txtMemo.Text = MemoText;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            General.MEMO_TEXT = txtMemo.Text;
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
