/*
 * Holds one invoice design template's fields and saves, deletes and looks templates up through
 * stored procedures called on DB, each scoped to General.BRANCHID. Each method reads the fields
 * into a two-column name/value array only at call time, so VoucherType, FormType and TemplateName
 * must be set before calling. Errors are caught: Save returns 0, Delete ends silently and the two
 * lookups return null.
 */
using System;
using System.Data;

namespace ZenbeVia
{
    public class InvoiceDesginTemplates
    {
        public int ID;
        public string VoucherType;
        public string FormType;
        public string TemplateName;
        public string TemplateDesign;
        public bool isCommon;

        /// <summary>
        /// FormType starts empty and isCommon true, so Save sends an empty form type and marks the
        /// template common unless callers change them.
        /// </summary>
        public InvoiceDesginTemplates()
        {
            isCommon = true;
            FormType = "";
            isCommon = true;
        }

        /// <summary>
        /// This Function Saves Templates
        /// </summary>
        /// <returns></returns>
        public int Save()
        {
            int OutNewID = 0;



            try
            {
                        // Each row pairs a procedure parameter name with the field's value at the
                        // moment Save runs.
                        object[,] param = {
                                               {("@in_Branch_Id"), General.BRANCHID},
                                               {("@in_VoucherType"), VoucherType}, 
                                               {("@in_FormType"), FormType}, 
                                               {("@in_TemplateName"), TemplateName}, 
                                               {("@in_IsCommom"), isCommon}, 
                                               {("@in_TemplateDesign"), TemplateDesign}
                        
                                              };
                        // The scalar result is converted to the new template's ID; a null result
                        // converts to 0, while a value Convert.ToInt32 cannot parse throws and
                        // ends in the catch.
                        OutNewID = Convert.ToInt32(DB.ExecuteScalar_SP("saveinvoicedesgintemplates", param));

            }
            catch (Exception ex)
            {
                // Zero comes back both on failure and for a null result, so callers cannot tell
                // these apart.
                return 0;
            }

            return OutNewID;
        }

        /// <summary>
        /// This Function Deletes Templates
        /// </summary>
        /// <param name="TemplateID"></param>
        public void Delete(int TemplateID)
        {
            int OutNewID = 0;
            try
            {
                        // Only the branch and the template ID select the row to delete;
                        // VoucherType and the other fields are not sent.
                        object[,] param = {
                                               {("@in_Branch_Id"), General.BRANCHID},
                                               {("@in_ID"), TemplateID}     
                                              };
                        // Delete returns nothing and its catch is empty, so callers get no
                        // confirmation that a row was removed.
                        OutNewID = Convert.ToInt32(DB.ExecuteScalar_SP("deleteinvoicedesgintemplates", param));

            }
            catch (Exception ex)
            {
                
            }
        }

        /// <summary>
        /// This Function fill all Templates list for Voucher type and form type
        /// </summary>
        /// <returns></returns>
        public DataSet SelectTemplateNamesList()
        {
            DataSet DetailDs = new DataSet();
            try
            {
                        // Lists templates matching the branch and the voucher type and form type
                        // currently set on this object.
                        object[,] param = {
                                               {("@in_Branch_Id"), General.BRANCHID},
                                               {("@in_VoucherType"), VoucherType},
                                               {("@in_FormType"), FormType}
                                              };
                        DetailDs = DB.ExecuteQuery_SP("selectinvoicedesgintemplatenames", param);
            }
            catch (Exception ex)
            {
                // null, rather than an empty DataSet, signals an error, so callers check for null
                // before reading Tables.
                return null;
            }
            return DetailDs;
        }

        /// <summary>
        /// This Function fill all Templates design of Voucher file
        /// </summary>
        /// <returns></returns>
        public DataSet SelectTemplateDesign()
        {
            DataSet DetailDs = new DataSet();
            try
            {
                        // TemplateName narrows the lookup to one template's design, so it must be
                        // set along with VoucherType and FormType.
                        object[,] param = {
                                               {("@in_Branch_Id"), General.BRANCHID},
                                               {("@in_VoucherType"), VoucherType},
                                               {("@in_FormType"), FormType},
                                               {("@in_TemplateName"), TemplateName}
                                              };
                        DetailDs = DB.ExecuteQuery_SP("selectinvoicedesgintemplatedesign", param);
            }
            catch (Exception ex)
            {
                return null;
            }
            return DetailDs;
        }
    }
}
