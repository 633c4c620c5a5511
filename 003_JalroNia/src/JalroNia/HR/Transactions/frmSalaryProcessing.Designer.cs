namespace JalroNia.HR.Transactions
{
    public partial class frmSalaryProcessing : ZenbeVia.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        private ZenbeVia.Windows.Forms.DataGridView dgvEmp;
        private ZenbeVia.Windows.Forms.TextBox txtData;

        private void txtData_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Right)
                {
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvEmp.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Left)
                {
                    if (txtData.SelectionStart == 0) 
                    {
                        dgvEmp.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Up)
                {
                    dgvEmp.FocusToUpperColumn();
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    switch (dgvEmp.Columns[dgvEmp.CurrentCell.ColumnIndex].Name)
                    {
                        case "clmBasic":
                        case "clmHRA":
                        case "clmConvinance":
                        case "clmSpecialAllowance":
                        case "clmArrear":
                        case "clmExOvertime":
                        case "clmOtherAllowance":
                        case "clmFixed":
                        case "clmTDS":
                        case "clmAdvance":

                        dgvEmp.CurrentCell.Value = txtData.Text;
                        dgvEmp.FocusToNextColumn();
                        calculateRowNetSalary();
                        e.Handled = true;
                        break;

                        case "clmLoan":

                        dgvEmp.CurrentCell.Value = txtData.Text;
                        int Column = dgvEmp.GetNextVisibleColumn("clmRowNo", dgvEmp.CurrentCell.ColumnIndex);

                        if (Column != -1)
                        {
                            dgvEmp.CurrentCell = dgvEmp[Column, dgvEmp.CurrentCell.RowIndex];
                        }
                        else
                        {
                            dgvEmp.CurrentCell = dgvEmp[dgvEmp.FirstVisibleWritableColumnIndex, dgvEmp.FirstFreeRow];
                        }

                        break;
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        private void txtData_TextChanged(object sender, System.EventArgs e)
        {
            // Recalculate Net Salary
            dgvEmp.CurrentCell.Value = txtData.Text;
            calculateRowNetSalary();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void upDownButton1_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
        }
    }
}
