namespace JalroNia.HR
{
    /// <summary>
    /// Form codes of the HR master view (HR.Masters.frmMasterViewAdvanced).
    /// </summary>
    public static class Constants
    {
        // The employee benefits and deductions list.
        public const string EMPLOYEETITLE = "M0216";
    }
}
