using System.Data;
using System.Windows.Forms;

namespace ZenbeVia
{
    //**************************************************************************
    #region Description
    /*
     * Class Contains The Methods For DropDown List.
     */
    #endregion
    //***************************************************************************

    /// <summary>
    /// This Class contains the Method Used To LoadData Into ComboBox Based On The Query Execution.
    /// </summary>
    public class DropDown
    {
        /// <summary>
        /// Object Of ComboBox
        /// </summary>
        private ComboBox cmbBox;

        /// <summary>
        /// Sets Data Member,Data Text Property And Sets The BindingSource As Data Source Property
        /// </summary>
        /// <param name="CmbBox">ComboBox Drop Down List</param>
        /// <param name="Ds">Dataset Object</param>
        /// <param name="DisplayColumn">Data Text Property Of ComboBox</param>
        /// <param name="ValueColumn">Data Member Property Of ComboBox</param>
        public DropDown(ref ComboBox CmbBox, DataSet Ds, string DisplayColumn, string ValueColumn)
        {
            // The combo box is bound immediately using the given result set.
            cmbBox = CmbBox;
            LoadData(Ds, DisplayColumn, ValueColumn);
           
        }

        /// <summary>
        /// Use this form when the data arrives later through LoadData.
        /// </summary>
        public DropDown(ref ComboBox CmbBox)
        {
            cmbBox = CmbBox;
        }

        public void LoadData(DataSet Ds, string DisplayColumn, string ValueColumn)
        {
            // Only the first table is bound; a result with no tables or no rows leaves the combo
            // box as it was.
            if (Ds.Tables.Count > 0)
                if (Ds.Tables[0].Rows.Count > 0)
                {
                    cmbBox.DataSource = Ds.Tables[0];
                    // Both column names must exist in the bound table for the display text and
                    // selected value to resolve.
                    cmbBox.DisplayMember = DisplayColumn;
                    cmbBox.ValueMember = ValueColumn;
                    


                }
        }
    }
}
