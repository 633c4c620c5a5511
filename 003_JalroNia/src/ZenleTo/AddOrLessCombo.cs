/*
 * A fixed two-entry combo built from an in-memory table: "Add" with value "2" and "Less" with
 * value "3".
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Masters;
using ZenbeVia.Windows.Forms;
using ComboBox = ZenbeVia.Windows.Forms.ComboBox;

namespace ZenleTo
{
    public class AddOrLessCombo : ComboBox
    {
        public AddOrLessCombo()
        {
            try
            {
                DataSet dt = new DataSet();
                dt.Tables.Add("dtable");
                // Columns added by name alone are string-typed, so SelectedValue comes back as the
                // string "2" or "3", not a number.
                dt.Tables[0].Columns.Add("Id");
                dt.Tables[0].Columns.Add("name");
                dt.Tables[0].Rows.Add();
                dt.Tables[0].Rows[0][0] = "2";
                dt.Tables[0].Rows[0][1] = "Add";
                dt.Tables[0].Rows.Add();
                dt.Tables[0].Rows[1][0] = "3";
                dt.Tables[0].Rows[1][1] = "Less";
                // The table is bound before ValueMember and DisplayMember are named; any exception
                // during setup is swallowed and leaves the combo empty.
                DataSource = dt.Tables[0];
                ValueMember = "Id";
                DisplayMember = "name";
            }
            catch (Exception ex)
            {
            }
        }
    }
}
