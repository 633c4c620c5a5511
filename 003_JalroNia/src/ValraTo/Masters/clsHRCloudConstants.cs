namespace ValraTo.Masters
{
    /// <summary>
    /// Stored procedures of the employee masters and the columns of the grade list.
    /// </summary>
    public static class clsHRCloudConstants
    {
        public const string Employee_Get_EmpGradeDetails = "Employee_Get_EmpGradeDetails";
        public const string Employee_InsertEmpDetails = "Employee_InsertEmpDetails";
        public const string Employee_Delete_Emp = "Employee_Delete_Emp";
        public const string Employee_InsertEmp_InOut = "Employee_InsertEmp_InOut";
        public const string PayrollGradeName = "PayrollGradeName";
        public const string EmployeePayrollGradeId = "EmployeePayrollGradeId";
    }
}
