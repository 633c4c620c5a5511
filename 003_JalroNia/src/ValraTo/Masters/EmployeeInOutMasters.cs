/*
 * Holds one employee in/out voucher as public fields that the caller sets before calling Save.
 * Save inserts the voucher through a stored procedure and returns its scalar result as an int, or
 * 0 on any exception. Only some fields are sent. Branch, creating user and financial year come
 * from the General globals rather than from this object.
 */
using System;
using System.Web;
using ZenbeVia;
namespace ValraTo.Masters
{
    public class EmployeeInOutMasters
    {
        #region Global Declaration

        /// <summary>
        /// EmpInOutId, ModifiedUserId, CreatedDate and ModifiedDate are not read by Save.
        /// </summary>
        public long EmpInOutId;
        public long BranchId;
        public long CreatedBy;
        public long CreatedUserId;
        public long ModifiedUserId;
        public int VoucherNumber;
        public int FinancialYearID;
        public DateTime TransationDate;
        public DateTime CreatedDate;
        public DateTime ModifiedDate;
        public bool IsActive;
        public string ActionStatus;
        public string Remarks;

        public string VoucherForm;
        public string VoucherType;
        public string VoucherPrefix;
        #endregion

        #region Constructor
        public EmployeeInOutMasters()
        {

        }
        #endregion

        #region Save
        public int Save()
        {
            try
            {
                // Keys are parameter names taken from Emp_InOut members. BranchId, CreatedUserId
                // and FinancialYearID are filled from General, so setting those fields on this
                // object has no effect on the insert.
                object[,] values =
                {
                { Emp_InOut.BranchId,General.BRANCHID},                
                { Emp_InOut.TransationDate,TransationDate},
                { Emp_InOut.Remarks,Remarks},
                { Emp_InOut.CreatedBy,CreatedBy},
                { Emp_InOut.CreatedUserId,General.USERID},
                { Emp_InOut.IsActive ,IsActive},
                { Emp_InOut.ActionStatus,ActionStatus},
                { Emp_InOut.VoucherNumber,VoucherNumber},
                { Emp_InOut.VoucherForm,VoucherForm},
                { Emp_InOut.FinancialYearID,General.FINANCIALYEARID},
                { Emp_InOut.VoucherType,VoucherType},
                { Emp_InOut.VoucherPrefix,VoucherPrefix}
                };
                // Convert.ToInt32 returns 0 for a null scalar. A failed call also returns 0, so 0
                // cannot tell failure apart from a real result.
                return Convert.ToInt32(DB.ExecuteScalar_SP(clsHRCloudConstants.Employee_InsertEmp_InOut, values));
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion


    }
}
