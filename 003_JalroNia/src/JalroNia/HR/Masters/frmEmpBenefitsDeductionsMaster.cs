namespace JalroNia.HR.Masters
{
    /// <summary>
    /// The employees' benefits ("B") or deductions ("D"): the HR master view of the employee
    /// benefits and deductions, where they are added, edited and deleted.
    /// </summary>
    public class frmEmpBenefitsDeductionsMaster : frmMasterViewAdvanced
    {
        public frmEmpBenefitsDeductionsMaster(string BenefitDeductType)
            : base(HR.Constants.EMPLOYEETITLE, BenefitDeductType == "B" ? "Employee Benefits" : "Employee Deductions")
        {
        }
    }
}
