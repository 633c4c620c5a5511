/*
 * Fills a web DropDownList with the payroll grades of the current branch (General.BRANCHID),
 * showing grade names and using grade IDs as values.
 */
using System;
using System.Data;
using System.Web;
using ZenbeVia;
namespace ValraTo.Masters
{
    public class EmployeeGrade
    {
        public EmployeeGrade()
        { 
        }
        public void LoadEmpGradeToDropdown(ref System.Web.UI.WebControls.DropDownList cbBrands)
        {
            DataSet ds = new DataSet();
            object[,] param = 
            {
                { "@BranchID", General.BRANCHID },
            };
            try
            {
                ds = DB.ExecuteQuery_SP(clsHRCloudConstants.Employee_Get_EmpGradeDetails, param);
                // If the query returns no tables or throws, the dropdown keeps its existing items
                // and binding, and no error is reported.
                if (ds.Tables.Count > 0)
                {
                    cbBrands.DataSource = ds.Tables[0];
                    cbBrands.DataTextField = clsHRCloudConstants.PayrollGradeName;
                    cbBrands.DataValueField = clsHRCloudConstants.EmployeePayrollGradeId;
                    cbBrands.DataBind();
                }
            }
            catch (Exception) { }
        }
    }
}
