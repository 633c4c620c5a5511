using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    /// <summary>
    /// A grid text column for numbers: right-aligned, and its cells take only the keys a
    /// NumericTextBox takes while they are edited.
    /// </summary>
    public class DataGridViewNumericTextBoxColumn : System.Windows.Forms.DataGridViewTextBoxColumn
    {
        public DataGridViewNumericTextBoxColumn()
        {
            this.CellTemplate = new DataGridViewNumericTextBoxCell();
            this.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
    }

    /// <summary>
    /// The same column for whole numbers: its cells take digits only.
    /// </summary>
    public class DataGridViewIntegerTextBoxColumn : DataGridViewNumericTextBoxColumn
    {
        public DataGridViewIntegerTextBoxColumn()
        {
            this.CellTemplate = new DataGridViewIntegerTextBoxCell();
        }
    }

    public class DataGridViewNumericTextBoxCell : System.Windows.Forms.DataGridViewTextBoxCell
    {
        /// <summary>
        /// The grid shares one editing box between its cells, so the key filter is hooked while
        /// this cell is edited and unhooked when the edit ends.
        /// </summary>
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            System.Windows.Forms.TextBox box = this.DataGridView.EditingControl as System.Windows.Forms.TextBox;
            if (box == null) return;
            box.KeyPress -= new KeyPressEventHandler(EditingBox_KeyPress);
            box.KeyPress += new KeyPressEventHandler(EditingBox_KeyPress);
        }

        public override void DetachEditingControl()
        {
            System.Windows.Forms.TextBox box = this.DataGridView == null ? null : this.DataGridView.EditingControl as System.Windows.Forms.TextBox;
            if (box != null) box.KeyPress -= new KeyPressEventHandler(EditingBox_KeyPress);
            base.DetachEditingControl();
        }

        protected virtual bool AcceptsKey(System.Windows.Forms.TextBox box, char key)
        {
            return NumericTextBox.IsNumericKey(box, key);
        }

        private void EditingBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!AcceptsKey((System.Windows.Forms.TextBox)sender, e.KeyChar)) e.Handled = true;
        }
    }

    public class DataGridViewIntegerTextBoxCell : DataGridViewNumericTextBoxCell
    {
        protected override bool AcceptsKey(System.Windows.Forms.TextBox box, char key)
        {
            return char.IsControl(key) || char.IsDigit(key);
        }
    }
}
