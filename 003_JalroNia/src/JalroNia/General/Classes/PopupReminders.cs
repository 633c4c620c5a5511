/*
 * Counts, for each document type, how many employee documents of the current branch expire within
 * 90 days of today or have already expired. GetExpiredEmpDocumentLists runs
 * IP_EmpDocumentsReminder with ZenbeVia.General.BRANCHID and walks each returned row. It checks
 * ten expiry-date columns against the same cutoff, and each column has its own counter. A date's
 * year piece decides whether it is read as Gregorian or converted from Hijri first. Counters that
 * end above zero become rows of a two-column table, which is returned inside a new DataSet.
 */
using System;
using System.Data;
using ZenbeVia;

namespace JalroNia.General.Classes
{
    public class PopupReminders
    {
        /// <summary>
        /// Returns a DataSet holding one table of labels and counts. If the first result table has
        /// no rows, the DataSet has no tables at all. Only the first table the procedure returns is
        /// read.
        /// </summary>
        public DataSet GetExpiredEmpDocumentLists() {
            DataSet data = new DataSet();
            DataSet resData = new DataSet();
            // The branch filter comes from shared state in ZenbeVia.General, so the counts reflect
            // whichever branch is set when this runs.
            object[,] Params ={{"@BranchID",ZenbeVia.General.BRANCHID}};
            data = ZenbeVia.DB.ExecuteQuery_SP("IP_EmpDocumentsReminder",Params);

            // There is one counter for each date column, in loop order: p ResExpDt, p1
            // InsExpDtGreg, p2 MedExpDt, p3 ResidenceExpDt, p4 PassExpDt, p5 DrivingExpDt, p6
            // OtherExpDt, p7 IqamaPerExpDt, p8 GosiExpDtGreg, p9 WPExpDt. Each counter counts the
            // rows whose date in that column passes the cutoff.
            int p = 0;
            int p1 = 0;
            int p2 = 0;
            int p3 = 0;
            int p4 = 0;
            int p5 = 0;
            int p6 = 0;
            int p7 = 0;
            int p8 = 0;
            int p9 = 0;
          
            if (data.Tables[0].Rows.Count > 0)
            {
                // The result table has a label column and a count column. Both are added without a
                // type, so they default to string and the int counts are stored as text.
                DataTable dt = new DataTable();
                dt.Columns.Add("Documents");
                dt.Columns.Add("No of Employees");
                // This row is added before any counting and becomes row 0, the first row the label
                // blocks after the loop write into.
                DataRow dr = dt.NewRow();
                dt.Rows.Add(dr);
                // Every date column below follows the same pattern, so a change to the rule has to
                // be repeated in all ten blocks.
                for (int i = 0; i < data.Tables[0].Rows.Count; i++)
                {

                   
                    // The date text is split on '/', and its third piece is treated as the year.
                    // The year decides whether the date is checked at all and which calendar it is
                    // read in.
                    string[] expDt = data.Tables[0].Rows[i]["ResExpDt"].ToString().Split('/');
                    // Prefixing "0" turns an empty year piece into "0", so a date with nothing
                    // after its second slash is skipped rather than counted. A year piece of 0 is
                    // skipped the same way.
                    if (Convert.ToInt64("0" + expDt[2]) > 0)
                    {
                        // A year piece of 1601 or more is treated as Gregorian and parsed
                        // directly. A year piece from 1 to 1600 is treated as Hijri and converted
                        // first.
                        if (Convert.ToInt64(expDt[2]) > 1600)
                        {
                            // Convert.ToDateTime parses with the current culture, so the day and
                            // month order of the stored text has to match it. The cutoff is today
                            // plus 90 days, and any date on or before it counts. For example, a
                            // date 10 days ago and one 90 days ahead both count, but one 91 days
                            // ahead does not.
                            if (Convert.ToDateTime(data.Tables[0].Rows[i]["ResExpDt"].ToString()).Date <= DateTime.Today.AddDays(90))
                            {
                                p = p + 1;
                            }
                        }
                        else
                        {
                            // The whole date text, not only the year piece, goes to
                            // Convert_From_Hijri_To_Gregorian. Its result is parsed and compared
                            // against the same 90-day cutoff.
                            if (Convert.ToDateTime(ZenbeVia.General.Convert_From_Hijri_To_Gregorian(data.Tables[0].Rows[i]["ResExpDt"].ToString())).Date <= DateTime.Today.AddDays(90))
                            {
                                p = p + 1;
                            }
                        }
                    }
                    // for insurance
                   expDt = data.Tables[0].Rows[i]["InsExpDtGreg"].ToString().Split('/');
                    // The same check applies to InsExpDtGreg. Despite the Greg suffix, a year
                    // piece of 1600 or less still goes through the Hijri conversion.
                    if (Convert.ToInt64("0" + expDt[2]) > 0)
                    {
                        if (Convert.ToInt64(expDt[2]) > 1600)
                        {
                            if (Convert.ToDateTime(data.Tables[0].Rows[i]["InsExpDtGreg"].ToString()).Date <= DateTime.Today.AddDays(90))
                            {
                                p1 = p1 + 1;
                            }
                        }
                        else
                        {
                            if (Convert.ToDateTime(ZenbeVia.General.Convert_From_Hijri_To_Gregorian(data.Tables[0].Rows[i]["InsExpDtGreg"].ToString())).Date <= DateTime.Today.AddDays(90))
                            {
                                p1 = p1 + 1;
                            }
                        }
                    }
                    // MedExpDt feeds p2 under the same year and cutoff rules.
                    expDt = data.Tables[0].Rows[i]["MedExpDt"].ToString().Split('/');
                    if (Convert.ToInt64("0" + expDt[2]) > 0)
                    {
                        if (Convert.ToInt64(expDt[2]) > 1600)
                        {
                            if (Convert.ToDateTime(data.Tables[0].Rows[i]["MedExpDt"].ToString()).Date <= DateTime.Today.AddDays(90))
                            {
                                p2 = p2 + 1;
                            }
                        }
                        else
                        {
                            if (Convert.ToDateTime(ZenbeVia.General.Convert_From_Hijri_To_Gregorian(data.Tables[0].Rows[i]["MedExpDt"].ToString())).Date <= DateTime.Today.AddDays(90))
                            {
                                p2 = p2 + 1;
                            }
                        }
                    }
                    // ResidenceExpDt feeds p3, which is labelled Iqama/Permit after the loop;
                    // ResExpDt, checked first, feeds the Residency row.
                    expDt = data.Tables[0].Rows[i]["ResidenceExpDt"].ToString().Split('/');
                    if (Convert.ToInt64("0" + expDt[2]) > 0)
                    {
                        if (Convert.ToInt64(expDt[2]) > 1600)
                        {
                            if (Convert.ToDateTime(data.Tables[0].Rows[i]["ResidenceExpDt"].ToString()).Date <= DateTime.Today.AddDays(90))
                            {
                                p3 = p3 + 1;
                            }
                        }
                        else
                        {
                            if (Convert.ToDateTime(ZenbeVia.General.Convert_From_Hijri_To_Gregorian(data.Tables[0].Rows[i]["ResidenceExpDt"].ToString())).Date <= DateTime.Today.AddDays(90))
                            {
                                p3 = p3 + 1;
                            }
                        }
                    }
                    // PassExpDt feeds p4, the Passport row.
                    expDt = data.Tables[0].Rows[i]["PassExpDt"].ToString().Split('/');
                    if (Convert.ToInt64("0" + expDt[2]) > 0)
                    {
                        if (Convert.ToInt64(expDt[2]) > 1600)
                        {
                            if (Convert.ToDateTime(data.Tables[0].Rows[i]["PassExpDt"].ToString()).Date <= DateTime.Today.AddDays(90))
                            {
                                p4 = p4 + 1;
                            }
                        }
                        else
                        {
                            if (Convert.ToDateTime(ZenbeVia.General.Convert_From_Hijri_To_Gregorian(data.Tables[0].Rows[i]["PassExpDt"].ToString())).Date <= DateTime.Today.AddDays(90))
                            {
                                p4 = p4 + 1;
                            }
                        }
                    }
                    expDt = data.Tables[0].Rows[i]["DrivingExpDt"].ToString().Split('/');
                    if (Convert.ToInt64("0" + expDt[2]) > 0)
                    {
                        if (Convert.ToInt64(expDt[2]) > 1600)
                        {
                            if (Convert.ToDateTime(data.Tables[0].Rows[i]["DrivingExpDt"].ToString()).Date <= DateTime.Today.AddDays(90))
                            {
                                p5 = p5 + 1;
                            }
                        }
                        else
                        {
                            if (Convert.ToDateTime(ZenbeVia.General.Convert_From_Hijri_To_Gregorian(data.Tables[0].Rows[i]["DrivingExpDt"].ToString())).Date <= DateTime.Today.AddDays(90))
                            {
                                p5 = p5 + 1;
                            }
                        }
                    }
                    expDt = data.Tables[0].Rows[i]["OtherExpDt"].ToString().Split('/');
                    if (Convert.ToInt64("0" + expDt[2]) > 0)
                    {
                        if (Convert.ToInt64(expDt[2]) > 1600)
                        {
                            if (Convert.ToDateTime(data.Tables[0].Rows[i]["OtherExpDt"].ToString()).Date <= DateTime.Today.AddDays(90))
                            {
                                p6 = p6 + 1;
                            }
                        }
                        else
                        {
                            if (Convert.ToDateTime(ZenbeVia.General.Convert_From_Hijri_To_Gregorian(data.Tables[0].Rows[i]["OtherExpDt"].ToString())).Date <= DateTime.Today.AddDays(90))
                            {
                                p6 = p6 + 1;
                            }
                        }
                    }
                    // IqamaPerExpDt feeds p7, which is labelled Iqama/Period after the loop.
                    expDt = data.Tables[0].Rows[i]["IqamaPerExpDt"].ToString().Split('/');
                    if (Convert.ToInt64("0" + expDt[2]) > 0)
                    {
                        if (Convert.ToInt64(expDt[2]) > 1600)
                        {
                            if (Convert.ToDateTime(data.Tables[0].Rows[i]["IqamaPerExpDt"].ToString()).Date <= DateTime.Today.AddDays(90))
                            {
                                p7 = p7 + 1;
                            }
                        }
                        else
                        {
                            if (Convert.ToDateTime(ZenbeVia.General.Convert_From_Hijri_To_Gregorian(data.Tables[0].Rows[i]["IqamaPerExpDt"].ToString())).Date <= DateTime.Today.AddDays(90))
                            {
                                p7 = p7 + 1;
                            }
                        }
                    }
                    // GosiExpDtGreg feeds p8. As with InsExpDtGreg, its suffix does not bypass the
                    // year test.
                    expDt = data.Tables[0].Rows[i]["GosiExpDtGreg"].ToString().Split('/');
                    if (Convert.ToInt64("0" + expDt[2]) > 0)
                    {
                        if (Convert.ToInt64(expDt[2]) > 1600)
                        {
                            if (Convert.ToDateTime(data.Tables[0].Rows[i]["GosiExpDtGreg"].ToString()).Date <= DateTime.Today.AddDays(90))
                            {
                                p8 = p8 + 1;
                            }
                        }
                        else
                        {
                            if (Convert.ToDateTime(ZenbeVia.General.Convert_From_Hijri_To_Gregorian(data.Tables[0].Rows[i]["GosiExpDtGreg"].ToString())).Date <= DateTime.Today.AddDays(90))
                            {
                                p8 = p8 + 1;
                            }
                        }
                    }
                    // WPExpDt is the last column checked and feeds p9, the Work Permit row.
                    expDt = data.Tables[0].Rows[i]["WPExpDt"].ToString().Split('/');
                    if (Convert.ToInt64("0" + expDt[2]) > 0)
                    {
                        if (Convert.ToInt64(expDt[2]) > 1600)
                        {
                            if (Convert.ToDateTime(data.Tables[0].Rows[i]["WPExpDt"].ToString()).Date <= DateTime.Today.AddDays(90))
                            {
                                p9 = p9 + 1;
                            }
                        }
                        else
                        {
                            if (Convert.ToDateTime(ZenbeVia.General.Convert_From_Hijri_To_Gregorian(data.Tables[0].Rows[i]["WPExpDt"].ToString())).Date <= DateTime.Today.AddDays(90))
                            {
                                p9 = p9 + 1;
                            }
                        }
                    }
                    
                }
                // j is the index of the next row to fill. Each block below appends a row but
                // writes into row j. With only Insurance at 2 and Passport at 5, row 0 gets
                // Insurance and 2, and row 1 gets Passport and 5.
                int j = 0;
                // Only categories with a nonzero count get a row, in this fixed order rather than
                // ordered by count, so no category appears with a count of zero.
                if (p > 0)
                {
                    dr = dt.NewRow();
                    dt.Rows.Add(dr);
                    // The labels are fixed strings set here, not read from the query data.
                    dt.Rows[j][0] = "Residency";
                    dt.Rows[j][1] = p;
                    j = j + 1;
                }
                if (p1 > 0)
                {
                    dr = dt.NewRow();
                    dt.Rows.Add(dr);
                    dt.Rows[j][0] = "Insurance";
                    dt.Rows[j][1] = p1;
                    j = j + 1;

                }
                if (p2 > 0)
                {
                    dr = dt.NewRow();
                    dt.Rows.Add(dr);
                    dt.Rows[j][0] = "Medical";
                    dt.Rows[j][1] = p2;
                    j = j + 1;

                }
                if (p3 > 0)
                {
                    dr = dt.NewRow();
                    dt.Rows.Add(dr);
                    dt.Rows[j][0] = "Iqama/Permit";
                    dt.Rows[j][1] = p3;
                    j = j + 1;

                }
                if (p4 > 0)
                {
                    dr = dt.NewRow();
                    dt.Rows.Add(dr);
                    dt.Rows[j][0] = "Passport";
                    dt.Rows[j][1] = p4;
                    j = j + 1;

                }
                if (p5 > 0)
                {
                    dr = dt.NewRow();
                    dt.Rows.Add(dr);
                    dt.Rows[j][0] = "Driving";
                    dt.Rows[j][1] = p5;
                    j = j + 1;

                }
                if (p6 > 0)
                {
                    dr = dt.NewRow();
                    dt.Rows.Add(dr);
                    dt.Rows[j][0] = "Other";
                    dt.Rows[j][1] = p6;
                    j = j + 1;

                }
                if (p7 > 0)
                {
                    dr = dt.NewRow();
                    dt.Rows.Add(dr);
                    dt.Rows[j][0] = "Iqama/Period";
                    dt.Rows[j][1] = p7;
                    j = j + 1;

                }
                if (p8 > 0)
                {
                    dr = dt.NewRow();
                    dt.Rows.Add(dr);
                    dt.Rows[j][0] = "Gosi";
                    dt.Rows[j][1] = p8;
                    j = j + 1;

                }
                if (p9 > 0)
                {
                    dr = dt.NewRow();
                    dt.Rows.Add(dr);
                    dt.Rows[j][0] = "Work Permit";
                    dt.Rows[j][1] = p9;
                    j = j + 1;

                }
                // The table is attached only inside this branch. An empty first result therefore
                // leaves resData with zero tables, so callers need to check Tables.Count before
                // indexing.
                resData.Tables.Add(dt);
                
            }
            
            // resData is built separately from data, so the raw query rows are not returned.
            return resData;
        }
    }
}
