/*
 * A fixed two-entry combo from an in-memory table: "By" with value "1" and "To" with value "2",
 * both stored as strings.
 */
using System;
using System.Data;
using ZenbeVia.Windows.Forms;

namespace ZenleTo
{
    public class ByToCombo : ComboBox
    {
        public ByToCombo()
        {
            try
            {
                DataSet dt = new DataSet();
                dt.Tables.Add("dtable");
                dt.Tables[0].Columns.Add("Id");
                dt.Tables[0].Columns.Add("Name");
                dt.Tables[0].Rows.Add();
                dt.Tables[0].Rows[0][0] = "1";
                dt.Tables[0].Rows[0][1] = "By";
                dt.Tables[0].Rows.Add();
                dt.Tables[0].Rows[1][0] = "2";
                dt.Tables[0].Rows[1][1] = "To";
                // The table is bound first, then the value and display columns are named; any
                // exception is swallowed and leaves the combo unbound.
                DataSource = dt.Tables[0];
                ValueMember = "ID";
                DisplayMember = "Name";
            }
            catch (Exception ex)
            {
            }
        }
    }
}
