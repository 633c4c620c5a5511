/*
 * Shows, applies and stores per-form layout settings (size, position, tab order, visibility,
 * enabled state, tab stop and font size) for a form's controls. ShowFormControlsDesign fills an
 * editing grid, using the stored BAS_USP_GET_FORMDESIGN rows for the form code and branch when
 * there are any, and otherwise the live values of the form and its direct child controls.
 * SaveFormDesginToDB runs BAS_USP_RESET_FORMDESIGN, then sends each filled grid row to
 * BAS_USP_UPDATE_FORMDESIGN. SetFormDesign reads the same stored rows and writes them onto live
 * controls, matching each control by Name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    public class FormDesign
    {
        /// <summary>
        /// Index of the next grid row that AddRowToGrid writes. It is set to 0 only in the
        /// constructor and only ever grows, so it keeps counting across calls on the same instance.
        /// </summary>
        int cnt;
        DataTable dt;

        public FormDesign()
        {
            cnt = 0;
        }
        /// <summary>
        /// control must be a Form, or the cast below throws. The 2000 blank rows are the slots
        /// AddRowToGrid fills by index when no stored design exists.
        /// </summary>
        public void ShowFormControlsDesign(string FormCode, ref DataGridView GdvForm, Control control)
        {

            GdvForm.Rows.Clear();
            GdvForm.Rows.Add(2000);
            Form form = (Form)control;
            DataSet ds = new DataSet();

            // A stored design takes precedence: the live controls are read only when
            // LoadFormDesginFromDB returns false, which covers both no rows and a failed query.
            if (!LoadFormDesginFromDB(FormCode, ref GdvForm))
                GetFormControl(ref GdvForm, control);



        }
        void AddRowToGrid(ref DataGridView GdvForm, Control control)
        {
            GdvForm.Rows[cnt].Cells["Control_Name"].Value = control.Name;
            GdvForm.Rows[cnt].Cells["Width"].Value = control.Width;
            GdvForm.Rows[cnt].Cells["Height"].Value = control.Height;
            GdvForm.Rows[cnt].Cells["Top"].Value = control.Top;
            GdvForm.Rows[cnt].Cells["Left"].Value = control.Left;
            GdvForm.Rows[cnt].Cells["TabIndex"].Value = control.TabIndex;
            GdvForm.Rows[cnt].Cells["Visible"].Value = control.Visible;
            GdvForm.Rows[cnt].Cells["Enabled"].Value = control.Enabled;
            // Only the font size goes into the grid. SetContolDesign later rebuilds the font from
            // this size and the control's current font name.
            GdvForm.Rows[cnt].Cells["Font"].Value = control.Font.Size;
            GdvForm.Rows[cnt].Cells["TabStop"].Value = control.TabStop;
            cnt++;
        }
        /// <summary>
        /// Lists the form itself and then only the direct children in control.Controls. Controls
        /// nested inside containers such as panels get no row.
        /// </summary>
        void GetFormControl(ref DataGridView GdvForm, Control control)
        {

            if (control is Form)
                AddRowToGrid(ref GdvForm, control);

            foreach (Control ctrl in control.Controls)
                AddRowToGrid(ref GdvForm, ctrl);


        }
        /// <summary>
        /// Any exception is swallowed. A conversion failure partway through leaves the controls
        /// handled before it already changed and the rest untouched.
        /// </summary>
        public void SetFormDesign(string FormCode, Control control)
        {
            DataSet ds = new DataSet();

            object[,] p = {
                {"@TYPE",1},
                {"@BRANCH_ID",General.BRANCHID},
                {"@FORM_CODE",FormCode}

            };


            try
            {


                ds = DB.ExecuteQuery_SP("BAS_USP_GET_FORMDESIGN", p);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    if (control is Form)
                        SetContolDesign(ds.Tables[0], control);

                    foreach (Control ctrl in control.Controls)
                        SetContolDesign(ds.Tables[0], ctrl);
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Scans the rows in order and applies the first one whose CONTROL_NAME equals control.Name
        /// exactly. If no row matches, the control is left unchanged.
        /// </summary>
        void SetContolDesign(DataTable dt, Control control)
        {

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["CONTROL_NAME"].ToString() == control.Name)
                {
                    // Convert.ToInt32 and Convert.ToBoolean throw on DBNull, so a null column
                    // aborts the whole SetFormDesign pass through its catch.
                    control.Width = Convert.ToInt32(dt.Rows[i]["WIDTH"]);
                    control.Height = Convert.ToInt32(dt.Rows[i]["HEIGHT"]);
                    control.Top = Convert.ToInt32(dt.Rows[i]["TOP"]);
                    control.Left = Convert.ToInt32(dt.Rows[i]["LEFT"]);
                    control.TabIndex = Convert.ToInt32(dt.Rows[i]["TAB_INDEX"]);
                    control.Visible = Convert.ToBoolean(dt.Rows[i]["VISIBLE"]);
                    control.Enabled = Convert.ToBoolean(dt.Rows[i]["ENABLED"]);
                    control.TabStop = Convert.ToBoolean(dt.Rows[i]["TAP_STOP"]);
                    // Keeps the family name and replaces only the size. For example, a FONT_SIZE
                    // of 9.75 gives a new font with the same name at 9.75 points.
                    control.Font = new System.Drawing.Font(control.Font.Name, float.Parse(dt.Rows[i]["FONT_SIZE"].ToString()));

                    break;
                }
            }


        }
        /// <summary>
        /// Returns true only when the first result table has at least one row, after copying each
        /// row i into grid row i column by column. It returns false for no tables, no rows or any
        /// exception.
        /// </summary>
        bool LoadFormDesginFromDB(string FormCode, ref DataGridView GdvForm)
        {
            DataSet ds = new DataSet();

            object[,] p = {
                {"@TYPE",1},
                {"@BRANCH_ID",General.BRANCHID},
                {"@FORM_CODE",FormCode}

            };

            try
            {
                ds = DB.ExecuteQuery_SP("BAS_USP_GET_FORMDESIGN", p);

                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    GdvForm.Rows.Clear();
                    // These 5000 blank rows replace the 2000 added by ShowFormControlsDesign, and
                    // each result row needs its own slot here.
                    GdvForm.Rows.Add(5000);
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        GdvForm.Rows[i].Cells["Control_Name"].Value = ds.Tables[0].Rows[i]["CONTROL_NAME"];
                        GdvForm.Rows[i].Cells["Width"].Value = ds.Tables[0].Rows[i]["WIDTH"];
                        GdvForm.Rows[i].Cells["Height"].Value = ds.Tables[0].Rows[i]["HEIGHT"];
                        GdvForm.Rows[i].Cells["Top"].Value = ds.Tables[0].Rows[i]["TOP"];
                        GdvForm.Rows[i].Cells["Left"].Value = ds.Tables[0].Rows[i]["LEFT"];
                        GdvForm.Rows[i].Cells["TabIndex"].Value = ds.Tables[0].Rows[i]["TAB_INDEX"];
                        GdvForm.Rows[i].Cells["Visible"].Value = ds.Tables[0].Rows[i]["VISIBLE"];
                        GdvForm.Rows[i].Cells["Enabled"].Value = ds.Tables[0].Rows[i]["ENABLED"];
                        GdvForm.Rows[i].Cells["TabStop"].Value = ds.Tables[0].Rows[i]["TAP_STOP"];
                        GdvForm.Rows[i].Cells["Font"].Value = ds.Tables[0].Rows[i]["FONT_SIZE"];

                    }
                    return true;
                }
                return false;




            }
            catch (Exception ex)
            {
                return false;
            }
        }
        public void ResetFormDesginFromDB(string FormCode)
        {
            DataSet ds = new DataSet();

            object[,] p = {
                {"@TYPE",1},
                {"@BRANCH_ID",General.BRANCHID},
                {"@FORM_CODE",FormCode}

            };

            try
            {
                DB.ExecuteNonQuery_SP("BAS_USP_RESET_FORMDESIGN", p);




            }
            catch (Exception ex)
            {

            }


        }
        public bool SaveFormDesginToDB(string FormCode, ref DataGridView GdvForm)
        {

            try
            {
                DB.BeginTrans("");
                FormDesign obj = new FormDesign();
                // The existing stored design for the form code is reset before any row is written.
                // ResetFormDesginFromDB swallows its own exceptions, so a failed reset does not
                // stop the saving.
                obj.ResetFormDesginFromDB(FormCode);

                int i = 0;
                // Walks the grid from row 0 and stops at the first row whose Control_Name is null
                // or "". For example, names in rows 0 to 2 and a null in row 3 give three update
                // calls.
                while (GdvForm.Rows[i].Cells["Control_Name"].Value != "" && GdvForm.Rows[i].Cells["Control_Name"].Value != null)
                {
                    object[,] p = {
                                {"@BUSPROFILE_ID",General.BUSPROFILEID},
                                {"@BRANCH_ID",General.BRANCHID},
                                {"@FORM_CODE",FormCode},
                                {"@CONTROL_NAME",GdvForm.Rows[i].Cells["Control_Name"].Value.ToString()},
                                {"@WIDTH",Convert.ToInt32(GdvForm.Rows[i].Cells["Width"].Value)},
                                {"@HEIGHT",Convert.ToInt32(GdvForm.Rows[i].Cells["Height"].Value)},
                                {"@TOP",Convert.ToInt32(GdvForm.Rows[i].Cells["Top"].Value)},
                                {"@LEFT",Convert.ToInt32(GdvForm.Rows[i].Cells["Left"].Value) },
                                {"@TAB_INDEX",Convert.ToInt32(GdvForm.Rows[i].Cells["TabIndex"].Value)},
                                {"@VISIBLE",Convert.ToBoolean(GdvForm.Rows[i].Cells["Visible"].Value) },
                                {"@ENABLED",Convert.ToBoolean(GdvForm.Rows[i].Cells["Enabled"].Value) },
                                {"@TAP_STOP" ,Convert.ToBoolean(GdvForm.Rows[i].Cells["TabStop"].Value)},
                                {"@FONT_SIZE",double.Parse(GdvForm.Rows[i].Cells["Font"].Value.ToString())}
                                
                                
                                
                            };


                    DB.ExecuteNonQuery_SP("BAS_USP_UPDATE_FORMDESIGN", p);

                    i++;

                }
                // CommitTrans is reached only after every row has been sent. Any exception from a
                // conversion or a call instead reaches RollbackTrans and returns false.
                DB.CommitTrans();
                return true;
            }
            catch (Exception ex)
            {
                DB.RollbackTrans();
                return false;

            }

        }
    }
}
