using System;
using System.Windows.Forms;

namespace GarteFen.Transactions
{
    /// <summary>
    /// A message to the kitchen about an order (the order lookup fills the order's labels). The
    /// message is saved with the order's details for the kitchen printing to pick up.
    /// </summary>
    public partial class frmKitchenMessage : ZenbeVia.Windows.Forms.Form
    {
        public frmKitchenMessage()
        {
            InitializeComponent();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (txtMessage.Text.Trim() == "")
            {
                ZenbeVia.General.ShowMessageBox("Enter the message");
                txtMessage.Focus();
                return;
            }
            IxdeNex.Masters.KitchenMessage msg = new IxdeNex.Masters.KitchenMessage();
            msg.KitchenRemarks = txtMessage.Text.Trim();
            msg.OrderNumber = lblOrderNo.Text;
            msg.TableNo = lblTableNo.Text;
            msg.SeatNo = lblSeatNo.Text;
            msg.TokenNumber = lblToken.Text;
            msg.Waiter = lblWaiter.Text;
            msg.ServeType = lblType.Text;
            if (msg.Save() > 0)
                Close();
            else
                ZenbeVia.General.ShowMessageBox("The message could not be saved");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
