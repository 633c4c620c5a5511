using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    partial class frmSalesTaxInvoice
    {
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "Delete")
                {
                    DeleteRow(e.RowIndex);
                }

                if (dgvInventory.Columns[e.ColumnIndex].Name == "Serial")
                {
                    ShowProductSerialForm();
                }

                if (dgvInventory.Columns[e.ColumnIndex].Name == "Image")
                {
                    new JalroNia.General.frmProductImageView(dgvInventory.CurrentRow.Cells["pProductImage"].FormattedValue.ToString(), dgvInventory.CurrentRow.Cells["pProductSource"].FormattedValue.ToString()).ShowDialog();
                }

                if (dgvInventory.Columns[e.ColumnIndex].Name == "GrossToUnitRate")
                {
                    ChangeGrossToUnitRate();
                }

                if (dgvInventory.Columns[e.ColumnIndex].Name == "Flavour")
                {
                    if (dgvInventory.CurrentRow.Cells["SearchCode"].FormattedValue.ToString() != "")
                    {
                        string val = dgvInventory.CurrentRow.Cells["ProductOldCode"].FormattedValue.ToString();
                        new JalroNia.Inventory.Masters.frmSelectFlavor(ref dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells["hProductID"].FormattedValue), val);
                    }
                }

                if (dgvInventory.Columns[e.ColumnIndex].Name == "FlavourAdvance")
                {
                    if (dgvInventory.CurrentRow.Cells["SearchCode"].FormattedValue.ToString() != "")
                    {
                        long ProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["pProductID"].FormattedValue);

                        object[,] val = { { "@pProductID", ProductID }, { "@BranchID", ZenbeVia.General.BRANCHID } };
                        int countOfFlavour = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("sp_ProductAttribute_SelectCountByProductID", val));

                        if (countOfFlavour > 0)
                        {
                            string Enable = dgvInventory.CurrentRow.Cells["SearchCode"].FormattedValue.ToString();
                            new frmFlavourSelection(dgvInventory.CurrentRow.Cells["pProductDescription"].FormattedValue.ToString(), txtData, dgvInventory, Convert.ToInt32(dgvInventory.CurrentRow.Cells["pProductID1"].FormattedValue)).ShowDialog();
                            CalculateRowAmount(-1);
                        }
                    }
                }

            }
        }

        private void ChangeGrossToUnitRate()
        {
            double QTY = 0;
            double Gross = 0;
            double Rate = 0;
            Rate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString());
            Gross = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Gross"].FormattedValue.ToString());
            QTY = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["QTY"].FormattedValue.ToString());
            if (Gross > 0 && QTY != 0)
            {
                if (!((Gross / QTY) == Rate))
                {
                    Rate = Gross / QTY;
                    dgvInventory.CurrentRow.Cells["rate"].Value = Rate.ToString(ZenbeVia.General.GetNumericFormat());
                    CalculateRowAmount(-1);
                }
            }
        }
        private void DeleteRow(int Row)
        {
            if (chkAskConfirmationForRemoveitem.Checked)
            {
                if (ZenbeVia.General.ShowMessageBox("Are you sure you want to remove item ? ", General.Messages.Administrator, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }
            try
            {
                dgvInventory.Rows.RemoveAt(Row); dgvInventory.Rows.Add();
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["SearchCode"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                this.CalculateTotal();
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception es)
            {
            }

        }

        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void txtVrPrefix_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {

        }

        private void LoadPrivilageCardHolder()
        {
            System.Data.DataSet PrivilageCard = new System.Data.DataSet();
            try
            {
                PrivilageCard = new CydaVo.Masters.PrivilageCard().LoadPrivilegeCardByID(PrivilageCardID);
                if (PrivilageCard.Tables[0].Rows.Count > 0)
                {
                    double Amount = 0;
                    this.txtCardNo.Text = PrivilageCard.Tables[0].Rows[0]["pLcardCardNo"].ToString();
                    this.txtPCardCustomer.Text = PrivilageCard.Tables[0].Rows[0]["pLcardCustName"].ToString();
                    this.txtPCardAddress.Text = PrivilageCard.Tables[0].Rows[0]["pLcardAddress"].ToString();
                    this.txtPCardMobileNo.Text = PrivilageCard.Tables[0].Rows[0]["pLcardMobileNo"].ToString();
                    Amount = ZenbeVia.General.Val(PrivilageCard.Tables[0].Rows[0]["pLcardLoyaltyPoints"].ToString());
                    Amount = Amount + ZenbeVia.General.Val(PrivilageCard.Tables[0].Rows[0]["pLcardPreviousBalance"].ToString());
                    this.txtPrevOldBalance.Text = Amount.ToString();

                    this.txtPartyName.Text = this.txtPCardCustomer.Text;
                    this.txtAddress.Text = this.txtPCardAddress.Text;
                    this.txtMobileNo.Text = this.txtPCardMobileNo.Text;

                    PrivilageCardID = Convert.ToInt32(PrivilageCard.Tables[0].Rows[0]["pLcardLoyaltyCardID"].ToString());
                }
            }
            catch (Exception es)
            {
            }
        }

        private void LoadPrivilageCardDetails(string CardNumber)
        {
            System.Data.DataSet PrivilageCard = new System.Data.DataSet();
            try
            {
                PrivilageCard = new CydaVo.Masters.PrivilageCard().LoadLoyaltyCardByCardNoAllBranch(CardNumber);
                if (PrivilageCard.Tables[0].Rows.Count > 0)
                {
                    double Amount = 0;
                    this.txtCardNo.Text = PrivilageCard.Tables[0].Rows[0]["pLcardCardNo"].ToString();
                    this.txtPCardCustomer.Text = PrivilageCard.Tables[0].Rows[0]["pLcardCustName"].ToString();
                    this.txtPCardAddress.Text = PrivilageCard.Tables[0].Rows[0]["pLcardAddress"].ToString();
                    this.txtPCardMobileNo.Text = PrivilageCard.Tables[0].Rows[0]["pLcardMobileNo"].ToString();
                    Amount = ZenbeVia.General.Val(PrivilageCard.Tables[0].Rows[0]["pLcardLoyaltyPoints"].ToString());
                    this.txtPrevOldBalance.Text = Amount.ToString();

                    PrivilageCardID = Convert.ToInt32(PrivilageCard.Tables[0].Rows[0]["pLcardLoyaltyCardID"].ToString());
                }
            }
            catch (Exception es)
            {
            }
        }
    }
}
