/*
 * Runs employee-detail stored procedures. Edit and Delete each put their arguments into a
 * two-column array of parameter-name/value pairs and pass it, with a procedure name from
 * clsHRCloudConstants, to DB.ExecuteScalar_SP. They return the single scalar result as an int. Any
 * exception is swallowed and returned as 0, so callers cannot tell a failure from a procedure that
 * itself returned 0. No state is kept between calls.
 */
using ZenbeVia;
using System;
namespace ValraTo.Masters
{
    class EmployeeDetails
    {
        #region Constructor

        public EmployeeDetails()
        {
        }

        #endregion
        #region Save

        public int save()
        {
            try
            {
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public int Edit(long EmployeeID, string Nationality,
        string Gender, string BloodGroup, string PassportNo,
        DateTime PassportExpDate, string VisaDetails, DateTime VisaExpDate,
        DateTime DOB, DateTime DOJ, double Incentive, double SalaryCut,
        double MedicalLeave, string IsResign, DateTime ResignDate ,string Qualification,
        string Notes, double Incv2,double OtherIncv,string PFDeduct)
        {
            try
            {
                // Each row pairs a stored-procedure parameter name with its value. Every date
                // argument is a non-nullable DateTime, so ResignDate and the passport and visa
                // dates are always sent, whatever IsResign holds.
                object[,] param1 =
                {
                   { "@EmployeeID" , EmployeeID},
                   { "@Nationality" , Nationality},
                   { "@Gender" , Gender},
                   { "@BloodGroup" , BloodGroup},
                   { "@PassportNo" , PassportNo},
                   { "@PassportExpDate" , PassportExpDate},
                   { "@VisaDetails" , VisaDetails},
                   { "@VisaExpDate" , VisaExpDate},
                   { "@DOB" , DOB},
                   { "@DOJ" , DOJ},
                   { "@Incentive" , Incentive},
                   { "@SalaryCut" , SalaryCut},
                   { "@MedicalLeave" , MedicalLeave},
                   { "@IsResign" , IsResign},
                   { "@ResignDate" , ResignDate},
                   { "@Qualification" , Qualification},
                   { "@Notes" , Notes},
                   { "@Incv2" , Incv2},
                   { "@OtherIncv" , OtherIncv},
                   { "@PFDeduct" , PFDeduct},
                };
                // Convert.ToInt32 turns a null scalar into 0 and throws on a value it cannot
                // convert, such as DBNull. The catch below also maps that throw to 0.
                return Convert.ToInt32(DB.ExecuteScalar_SP(clsHRCloudConstants.Employee_InsertEmpDetails, param1));

            }
            catch (Exception)
            {
                return 0;
            }
        }


        #endregion

        #region Delete
            public int Delete(long EmployeeID)
        {
            try
            {
                // Only the employee ID is passed, so the procedure alone decides which related
                // rows are removed.
                object[,] param1 =
                {
                   { "@EmployeeID" , EmployeeID},

                };
                // The result is whatever scalar the delete procedure returns. A failed call and a
                // real 0 both come back as 0.
                return Convert.ToInt32(DB.ExecuteScalar_SP(clsHRCloudConstants.Employee_Delete_Emp, param1));
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion

    }
}
