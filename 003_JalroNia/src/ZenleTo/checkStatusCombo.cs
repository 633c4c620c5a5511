/*
 * A fixed status picker built in memory with three rows, Cleared, Bounced and Received. Each row
 * shows its name and returns its upper-case code as SelectedValue. The table is named PayMode. Any
 * exception during setup is discarded and the control stays unbound.
 */
using System;
using System.Data;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using IxdeNex.Masters;

namespace ZenleTo
{
    public class checkStatusCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        public checkStatusCombo()
        {
            try
            {
                DataSet DS = new DataSet();
                DS.Tables.Add("PayMode");
                DS.Tables[0].Columns.Add("Name");
                DS.Tables[0].Columns.Add("ID");

                // Rows are added first and then filled by index, so row n must exist before
                // Rows[n] is set.
                DS.Tables[0].Rows.Add(new object[] { });
                DS.Tables[0].Rows[0][0] = "Cleared";
                DS.Tables[0].Rows[0][1] = "CLEARED";

                DS.Tables[0].Rows.Add(new object[] { });
                DS.Tables[0].Rows[1][0] = "Bounced";
                DS.Tables[0].Rows[1][1] = "BOUNCED";

                DS.Tables[0].Rows.Add(new object[] { });
                DS.Tables[0].Rows[2][0] = "Received";
                DS.Tables[0].Rows[2][1] = "RECEIVED";

                this.DataSource = DS.Tables[0];
                this.ValueMember = "ID";
                this.DisplayMember = "Name";
            }
            catch (Exception) { }
        }
    }
}
