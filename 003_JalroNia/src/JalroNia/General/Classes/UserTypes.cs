/*
 * Holds one user type in public fields and saves, deletes or lists user types through stored
 * procedures reached by DB. Callers set the fields first: Save sends all of them plus
 * ZenbeVia.General.USERID, while Delete sends only UserTypeCode. Both return the procedure's
 * scalar as an int, or 0 after any exception.
 */
using ZenbeVia;
using System;
using System.Data;

namespace JalroNia.General.Classes
{
    /// <summary>
    /// Usertype Class
    /// </summary>
    public class UserTypes
    {

        /// <summary>
        /// These fields start as empty strings and false, so calling Save without setting them
        /// sends those values.
        /// </summary>
        public string UserTypeCode = "";
        public string UserTypeName = "";
        public string Remarks = "";
        public bool isEditable = false;
        public bool isDeletable = false;
        public bool isEdit = false;

        /// <summary>
        /// Saves usertype
        /// </summary>
        /// <returns>Int</returns>
        public int Save()
        {
            try
            {
                var param = new object[,] {{"UserTypeCode", UserTypeCode },
                {"UserTypeName", UserTypeName },
                {"Remarks", Remarks },
                {"IsEdit", isEdit },
                {"IsEditable",isEditable},
                {"IsDeletable",isDeletable},
                {"CreatedBy",ZenbeVia.General.USERID}
                };

                return Convert.ToInt32(DB.ExecuteScalar_SP("pspUserType_Insert", param));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Deletes usertype
        /// </summary>
        /// <returns>Int</returns>
        public int Delete()
        {
            try
            {
                var param = new object[,] {{"UserTypeCode", UserTypeCode }
                };

                return Convert.ToInt32(DB.ExecuteScalar_SP("pspUserType_Delete", param));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Loads Usertypes
        /// </summary>
        /// <param name="dgv">DataGridView to load usertype data</param>
        public void LoadUserTypes(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet ds = new DataSet();
            // Lists every user type with no parameters, and exceptions here are not caught.
            ds = DB.ExecuteQuery_SP("pspUserType_GetAll");

            // With no result table the grid keeps its previous DataSource; otherwise only the
            // first table is bound.
            if (ds.Tables.Count > 0)
            {
                dgv.DataSource = ds.Tables[0];
            }
        }
    }
}
