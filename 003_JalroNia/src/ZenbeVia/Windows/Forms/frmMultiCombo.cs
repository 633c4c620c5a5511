using System.Data;

namespace ZenbeVia.Windows.Forms
{
    /// <summary>
    /// The pop-up list of a MultiComboBox: a grid of the rows it is given, shown under the box.
    /// </summary>
    public partial class frmMultiCombo : Form
    {
        public frmMultiCombo()
        {
            InitializeComponent();
        }

        public void SetDataSource(DataSet ds)
        {
            dgvList.DataSource = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }
    }
}
