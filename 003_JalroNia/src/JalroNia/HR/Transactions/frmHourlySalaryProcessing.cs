namespace JalroNia.HR.Transactions
{
    /// <summary>
    /// The hourly wage transaction: salary processing with the hourly employees loaded.
    /// </summary>
    public class frmHourlySalaryProcessing : frmSalaryProcessing
    {
        public frmHourlySalaryProcessing()
        {
            chkLoadHourlyEmployee.Checked = true;
        }
    }
}
