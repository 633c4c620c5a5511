/*
 * Saves, loads and deletes the document details of one employee, keyed by EmployeeID together with
 * General.BRANCHID, through stored procedures called via DB. Save sends every document number with
 * its issue and expiry dates in a single call, DeleteEmpDocuments removes by the same key, and
 * LoadEmpDocuments returns the DataSet for the caller to read. Dates travel as strings exactly as
 * they were set, so their format is whatever the caller and the procedure agree on.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Windows.Forms;
using System.Web;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace ValraTo.Masters
{
    public class EmpDocuments
    {
        public long EmployeeID;
        public string PassportNo, ResidenseNo, VisaNo, DrivgLicenseNo, InsuranceNo, Insurance2No, Medical, Contract, Vacation;
        /// <summary>
        /// Plain strings with no parsing or validation here; an unset field stays null.
        /// </summary>
        public string PassIssueDate, PassExpDate, ResiIssueDate, ResiExpDate, VisaIssueDate, VisaExpDate, DriveLicIssueDate, DriveLicExpDate, InsuranceIssueDate, InsuranceExpDate, Insurance2IssueDate, Insurance2ExpDate, MedicalIssueDate, MedicalExpDate, ContractIssueDate, ContractExpDate, VacationIssueDate, VacationExpDate;

        public int Save()
        {
            try
            {
                // Every field is sent on each call, so an unset field goes into the array as null
                // rather than being left out.
                object[,] param = {{Resource1.fC5wbhG6Y,EmployeeID},
                {Resource1.eJGG7T7t6, PassportNo},
                {Resource2.biNrKrKzz, ResidenseNo},
                {Resource2.fDKQeLzpP, VisaNo},
                {Resource2.dhF7ooTmN, DrivgLicenseNo},
                {Resource1.kN6Z62zl5, InsuranceNo},
                {Resource2.cd623AumV,PassIssueDate},
                {Resource1.KSaejuGzw,PassExpDate},
                {Resource1.LbiGbMspq,ResiIssueDate},
                    {Resource2.jc3y63KP7,ResiExpDate},
                    {Resource2.bLYHBhzI4,VisaIssueDate},
                    {Resource2.fTg8LpW3c,VisaExpDate},
                    {Resource1.eTqGeKr8X,DriveLicIssueDate},
                    {Resource2.gwzEBj8ht,DriveLicExpDate},
                    {Resource1.eQSbh6U6N,InsuranceIssueDate},
                    {Resource1.kOLrqOdFx,InsuranceExpDate},
                    {Resource1.bmdXZkf3g, General.BRANCHID},
                    {Resource2.cFVpM0U7l, Insurance2No},
                    {Resource1.j330srghs,Insurance2IssueDate},
                    {Resource2.bFmTSdDTP,Insurance2ExpDate},
                    {Resource1.fLnuMhtKx,Medical},
                    {Resource1.hXc2RmV9s,MedicalIssueDate},
                    {Resource1.j6of5ndie,MedicalExpDate},
                    {Resource2.g3cohp1k3,Contract},
                    {Resource2.fNnmCrOXH,ContractIssueDate},
                    {Resource2.dqYsdw4Te,ContractExpDate},
                    {Resource2.dKFPUxhvE,Vacation},
                    {Resource2.jPe6TwD4k,VacationIssueDate},
                    {Resource2.k0LbwaOiz,VacationExpDate}};

                // A null scalar converts to 0, and a scalar that cannot convert throws and is
                // caught below.
                return Convert.ToInt32(DB.ExecuteScalar_SP(Resource1.bi6BvkJ3F, param));
            }
            catch (Exception)
            {
                // Any exception is dropped and reported only as 0.
                return 0;
            }
        }

        /// <summary>
        /// Returns ds on every path: the DataSet from the query, or, if the query throws, the empty
        /// one made first. Callers should check Tables.Count before reading.
        /// </summary>
        public DataSet LoadEmpDocuments()
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] param = {{Resource1.fC5wbhG6Y, EmployeeID},
                {Resource2.hT8MR3dYD, General.BRANCHID}};
                ds = DB.ExecuteQuery_SP(Resource1.eQmUaS9TU, param);
                // Both branches return the same ds, so an empty result and a filled one differ
                // only in Tables.Count.
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception)
            {
                return ds;
            }
            return ds;
        }

        /// <summary>
        /// Removes by EmployeeID and branch alone, returning the scalar as an int, or 0 when
        /// anything throws.
        /// </summary>
        public int DeleteEmpDocuments()
        {
            try
            {
                object[,] param = {{Resource1.fC5wbhG6Y,EmployeeID},
                {Resource1.bmdXZkf3g, General.BRANCHID}};
                return Convert.ToInt32(DB.ExecuteScalar_SP(Resource1.bMjDlUzzR, param));
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
