/*
 * A fixed alignment picker built in memory. The constructor makes a two-column table, with Name
 * shown and ID returned as SelectedValue, fills it with nine alignment rows and binds it. Nothing
 * is read from a database, and any exception during setup is discarded, leaving the control
 * unbound.
 */
using System;
using System.Data;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using IxdeNex.Masters;

namespace ZenleTo
{
    public class cbAlignment : ZenbeVia.Windows.Forms.ComboBox
    {
        public cbAlignment()
        {
            try
            {
                DataSet DS = new DataSet();
                DS.Tables.Add("Alignment");
                DS.Tables[0].Columns.Add("Name");
                DS.Tables[0].Columns.Add("ID");

                // Each Add appends an empty row, and the index that follows refers to the row just
                // added. The adds and indexes must stay in step: inserting a row elsewhere shifts
                // every later index.
                DS.Tables[0].Rows.Add(new object[] { });
                DS.Tables[0].Rows[0][0] = "Left";
                DS.Tables[0].Rows[0][1] = "L";

                DS.Tables[0].Rows.Add(new object[] { });
                DS.Tables[0].Rows[1][0] = "Right";
                DS.Tables[0].Rows[1][1] = "R";

                DS.Tables[0].Rows.Add(new object[] { });
                DS.Tables[0].Rows[2][0] = "Bottom";
                DS.Tables[0].Rows[2][1] = "B";

                DS.Tables[0].Rows.Add(new object[] { });
                DS.Tables[0].Rows[3][0] = "Top";
                DS.Tables[0].Rows[3][1] = "T";

                DS.Tables[0].Rows.Add(new object[] { });
                DS.Tables[0].Rows[4][0] = "Top Left";
                DS.Tables[0].Rows[4][1] = "TL";

                DS.Tables[0].Rows.Add(new object[] { });
                DS.Tables[0].Rows[5][0] = "Top Right";
                DS.Tables[0].Rows[5][1] = "TR";

                DS.Tables[0].Rows.Add(new object[] { });
                DS.Tables[0].Rows[6][0] = "Bottom Left";
                DS.Tables[0].Rows[6][1] = "BL";

                DS.Tables[0].Rows.Add(new object[] { });
                DS.Tables[0].Rows[7][0] = "Bottom Right";
                DS.Tables[0].Rows[7][1] = "BR";

                DS.Tables[0].Rows.Add(new object[] { });
                DS.Tables[0].Rows[8][0] = "Center";
                DS.Tables[0].Rows[8][1] = "C";

                // Appends a tenth row with no values, so the list ends with an entry whose Name
                // and ID are DBNull.
                DS.Tables[0].Rows.Add(new object[] { });

                this.DataSource = DS.Tables[0];
                this.ValueMember = "ID";
                this.DisplayMember = "Name";
            }
            catch (Exception) { }
        }
    }
}
