/*
 * Builds a grid report of source rows that have at least one of ten dates due within the next 90
 * days, for the branch in ZenbeVia.General.BRANCHID. Loading the form calls GenerateReport. It
 * runs GetTransactionReport, which calls the HRS_EMPLOYEE_DOCUMENT_RPT stored procedure and checks
 * the ten dates in each returned row. A date is parsed as Gregorian, or converted from Hijri first
 * when its year part is 1600 or less. Matching rows are copied into a new twelve-column table, and
 * the public per-kind counters are increased along the way. FormatReports then binds that table to
 * dgvReport and hides columns whose counter stayed zero, and double-clicking a row opens
 * frmEmpDocuments for the ID read from that row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using ZenbeVia.Windows.Forms;
using lCDAsW5mfE1qB1o2W5;
using JOoSTcUQYrhd3hbI7F;

namespace JalroNia.HR.GridViewReports
{
    /// <summary>
    /// lblReportTitle and dgvReport are not declared in this class, so they come from ReportForm,
    /// as do ReportCode, CloseFormIfOpened and CloseOpenedForm.
    /// </summary>
    public class frmDocExpiryRptView : ReportForm
    {
        public String DocumentName;
        /// <summary>
        /// Counters, one per checked date kind. Each starts at zero in the constructor and is only
        /// increased by GetTransactionReport, by one for every source row whose date of that kind
        /// falls due. FormatReports reads them afterwards to decide which columns to hide, so it
        /// has to run after GetTransactionReport; GenerateReport keeps that order.
        /// </summary>
        public int Passport;
        public int Residence;
        public int Visa;
        public int Licence;
        public int Insurance;
        public int Insurance2;
        public int Medical;
        public int Contract;
        public int VacationIssue;
        public int VacationExp;
        /// <summary>
        /// Designer container released in Dispose; the constructor sets it to null and
        /// InitializeComponent does not assign it.
        /// </summary>
        private IContainer components;

        public frmDocExpiryRptView()
        {
            iehh7boeaNq3xAaFC6.LntIBsCYK();
            DocumentName = "";
            Passport = 0;
            Residence = 0;
            Visa = 0;
            Licence = 0;
            Insurance = 0;
            Insurance2 = 0;
            Medical = 0;
            Contract = 0;
            VacationIssue = 0;
            VacationExp = 0;
            components = null;

            // InitializeComponent sets this.Name, so it must run before the close-if-open check
            // below, which passes this.Name to CloseOpenedForm.
            InitializeComponent();

            // close the form, if already open
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);

            // ReportCode and the grid's ControlCode and GridViewCode take the values returned by
            // nLvrU8AQJDKRRZAB7e.VSb8aYHvXo for these constants; what ReportForm does with them is
            // decided by the base class.
            ReportCode = nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-201448498 ^ -201610408);

            dgvReport.ControlCode = nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-2025694804 - -154890712) ^ -1871166702);
            dgvReport.GridViewCode = nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(187601191 >> 3 ^ 23091890);

            // The title label text is replaced after InitializeComponent, so this value is the one
            // shown, not any text set in the designer.
            lblReportTitle.Text = nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1229278081)) ^ -1228981037);

            // Setting MdiParent here makes the report open as a child window of
            // ZenbeVia.General.objFrmMain whenever the form is constructed.
            this.MdiParent = ZenbeVia.General.objFrmMain;
            // The double-click handler is attached in code and not in InitializeComponent. It is
            // attached once per constructed form.
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
        }

        // Generates the report
        private void GenerateReport()
        {
            // The new DataSet is replaced by the result of GetTransactionReport on the next line.
            // If that result holds no tables, FormatReports fails on Tables[0], its catch ends the
            // method, and the grid is left unbound.
            DataSet dsReport = new DataSet();

            dsReport = GetTransactionReport();

            FormatReports(dsReport);
        }

        /// <summary>
        /// Returns a DataSet that holds either no table, when the stored procedure returns no rows,
        /// or one table of matched rows. It increases the public counters as a side effect, and
        /// nothing here resets them.
        /// </summary>
        private DataSet GetTransactionReport()
        {
            // dsSource receives the stored procedure's result; dsData is what the caller gets back
            // and only gains a table inside the row-count check.
            DataSet dsSource = new DataSet();
            DataSet dsData = new DataSet();
            // The report is limited to the branch held in ZenbeVia.General.BRANCHID at
            // the time the query runs.
            object[,] arrPara = { { "@iBranchID", ZenbeVia.General.BRANCHID } };

            // Only the first table of the result is read below, so the procedure is expected to
            // return at least one table.
            dsSource = ZenbeVia.DB.ExecuteQuery_SP("HRS_EMPLOYEE_DOCUMENT_RPT", arrPara);
            // k is the index of the output row currently being filled. m counts how many of the
            // ten dates in the current source row fell due.
            int k = 0;
            int m = 0;
            // With no source rows, the method returns dsData with no tables at all.
            if (dsSource.Tables[0].Rows.Count > 0)
            {
                DataTable aaa = new DataTable(); ;
                // DataColumnCollection.Add with only a name creates a string column. All twelve
                // output columns are therefore text, which fits the ToString values copied into
                // them below.
                aaa.Columns.Add(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-504994677 ^ -504960223));
                aaa.Columns.Add(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1912518923 ^ -1912518565));
                aaa.Columns.Add(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1560881942 ^ 1561089284));
                aaa.Columns.Add(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1615457486 ^ -1615640508));
                aaa.Columns.Add(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1771582746 ^ -1771925142));
                aaa.Columns.Add(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-291697380 ^ -291994132));
                aaa.Columns.Add(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1319602322 ^ -1319302764));
                aaa.Columns.Add(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1912518923 ^ -1912287241));
                aaa.Columns.Add(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1560881942 ^ 1561096764));
                aaa.Columns.Add(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-291697380 ^ -291994618));
                aaa.Columns.Add(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1476130512 ^ 1476296702));
                aaa.Columns.Add(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-863008554 ^ 863370853));

                // One blank row is added before the loop so that row k (0) exists for the first
                // match. Afterwards a fresh blank row is appended only after a source row matched,
                // so the table always ends with one empty row.
                DataRow aaar = aaa.NewRow();
                aaa.Rows.Add(aaar);

                // Each source row is checked against ten date kinds in a fixed order: Passport,
                // Residence, Visa, Licence, Insurance, Insurance2, Medical, Contract,
                // VacationIssue, VacationExp. Every kind uses the same test, and all matches from
                // one source row go into the same output row k.
                for (int r = 0; r < dsSource.Tables[0].Rows.Count; r++)
                {
                    // The date text is split on '/' and the third part is taken as the year. A
                    // value with fewer than three parts, such as an empty cell, has no index 2 and
                    // throws here. The exception leaves this method, GenerateReport and the Load
                    // handler.
                    string[] Date1 = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1491892237 >> 5 ^ -46281979)].ToString().Split('/');
                    // Prefixing "0" lets an empty year part parse as 0, so a blank or zero year
                    // skips this kind without counting it. For example "" becomes "0" and "1445"
                    // becomes "01445".
                    if (Convert.ToInt64("0" + Date1[2]) > 0)
                    {
                        // The year part picks the calendar. Above 1600 the value is parsed
                        // directly as a Gregorian date; for example a year part of 1445 takes the
                        // else branch and is converted from Hijri first.
                        if (Convert.ToInt64(Date1[2]) > 1600)
                        {
                            // Only an upper bound is checked, so a date that has already passed
                            // also counts as due, as does one exactly 90 days ahead. For example a
                            // date 30 days in the past or 90 days ahead matches, while one 91 days
                            // ahead does not. Both sides are compared as dates with the time part
                            // dropped.
                            if (Convert.ToDateTime(dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271917555 ^ -271611593)].ToString()).Date <= DateTime.Today.AddDays(90))
                            {
                                // The kind's counter and the per-row match count m rise together.
                                // m later decides whether output row k is closed off, and the
                                // counter decides later whether the kind's column stays visible.
                                Passport = Passport + 1;
                                m = m + 1;
                                // Three fields of the source row are copied as text into output
                                // row k. If several kinds write the same output column for one
                                // source row, the kind checked last keeps its value.
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(752762334 >> 3 ^ 94062609)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-534132858 ^ -534139870)].ToString();
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2055333028 >> 3 ^ 256913978)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1988907930 >> 4 ^ -124310902)].ToString();
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-256082568 ^ -256310422)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-256082568 ^ -256300478)].ToString();
                            }
                        }
                        else
                        {
                            // The Hijri branch passes the raw text to
                            // ZenbeVia.General.Convert_From_Hijri_To_Gregorian. The returned value
                            // must be text that Convert.ToDateTime can parse, or the exception
                            // leaves the method. The window test after conversion is the same as
                            // in the Gregorian branch.
                            if (Convert.ToDateTime(ZenbeVia.General.Convert_From_Hijri_To_Gregorian(dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799207278 ^ -1798893144)].ToString())).Date <= DateTime.Today.AddDays(90))
                            {
                                // Counting and copying match the Gregorian branch, so a row counts
                                // once per kind whichever calendar its date used.
                                Passport = Passport + 1;
                                m = m + 1;
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~502274519 ^ -502306430)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(583994467 ^ 584017863)].ToString();
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1721252522 >> 3 ^ -215157244)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-682050103 ^ -682054267)].ToString();
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1912518923 ^ -1912325913)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1369132047 ^ -1369316149)].ToString();
                            }
                        }
                    }

                    // Same split, year and 90-day test as the first kind, this time counting into
                    // Residence. Date1 is reused and overwritten for each kind.
                    Date1 = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1211074905 ^ -1210769111)].ToString().Split('/');
                    if (Convert.ToInt64("0" + Date1[2]) > 0)
                    {
                        if (Convert.ToInt64(Date1[2]) > 1600)
                        {
                            if (Convert.ToDateTime(dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(171353070 ^ 171177056)].ToString()).Date <= DateTime.Today.AddDays(90))
                            {
                                Residence = Residence + 1;
                                m = m + 1;
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(365154630 ^ 365125356)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(828087305 ^ 828110765)].ToString();
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(171353070 ^ 171355456)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1607575574 ^ -1607579738)].ToString();
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1780077430 ^ -1780254724)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1608570269)) ^ -1608876563)].ToString();
                            }
                        }
                        else
                        {
                            // The Hijri path for this kind; the conversion and window rules are
                            // the same as for Passport.
                            if (Convert.ToDateTime(ZenbeVia.General.Convert_From_Hijri_To_Gregorian(dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1727282121 - -699093363) ^ -1868899662)].ToString())).Date <= DateTime.Today.AddDays(90))
                            {
                                Residence = Residence + 1;
                                m = m + 1;
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1994914334 ^ -1994880440)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1369132047 ^ -1369122731)].ToString();
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1011759575 ^ -513265045 ^ 584710892)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1104385805 ^ -1104381761)].ToString();
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-835557004 ^ 835243517)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~19530913 ^ -19878704)].ToString();
                            }
                        }
                    }

                    // Third kind, counting into Visa, with the same parsing rules and 90-day
                    // window.
                    Date1 = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1157345970 ^ -1157555557)].ToString().Split('/');
                    if (Convert.ToInt64("0" + Date1[2]) > 0)
                    {
                        if (Convert.ToInt64(Date1[2]) > 1600)
                        {
                            if (Convert.ToDateTime(dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1721252522 >> 3 ^ -215371908)].ToString()).Date <= DateTime.Today.AddDays(90))
                            {
                                Visa = Visa + 1;
                                m = m + 1;
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-654843837 - -13757856) ^ -641121719)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1389269056 ^ 1389296612)].ToString();
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2075076331 ^ -2075076678)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1389269056 ^ 1389264908)].ToString();
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1726384292 << 5 ^ -590065908)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1723587819 - -407984809) ^ -1315952024)].ToString();
                            }
                        }
                        else
                        {
                            // Hijri path for Visa; a converted date within 90 days counts the same
                            // as a Gregorian one.
                            if (Convert.ToDateTime(ZenbeVia.General.Convert_From_Hijri_To_Gregorian(dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-177821912 ^ -679749520 ^ 572008590)].ToString())).Date <= DateTime.Today.AddDays(90))
                            {
                                Visa = Visa + 1;
                                m = m + 1;
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1727282121 - -699093363) ^ -1868627306)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1988907930 >> 4 ^ -124300958)].ToString();
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799312288 ^ 640008626 ^ -1293589636)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1608570269)) ^ -1608566225)].ToString();
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1608570269)) ^ -1608879633)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1914705291 << 4 ^ -570691450)].ToString();
                            }
                        }
                    }

                    // Fourth kind, counting into Licence, with the same three-part split and year
                    // threshold.
                    Date1 = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1211074905 ^ -1210765679)].ToString().Split('/');
                    if (Convert.ToInt64("0" + Date1[2]) > 0)
                    {
                        if (Convert.ToInt64(Date1[2]) > 1600)
                        {
                            if (Convert.ToDateTime(dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-2025694804 - -154890712) ^ -1871146062)].ToString()).Date <= DateTime.Today.AddDays(90))
                            {
                                Licence = Licence + 1;
                                m = m + 1;

                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1608570269)) ^ -1608538679)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1491892237 >> 5 ^ -46598245)].ToString();
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-835557004 ^ 835557413)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(941378698 >> 5 ^ 29422120)].ToString();
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-751883856 ^ -752180928)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-892907769 ^ -893249743)].ToString();
                            }
                        }
                        else
                        {
                            // Hijri path for Licence; a date that fails conversion or parsing
                            // throws out of the method as in the other kinds.
                            if (Convert.ToDateTime(ZenbeVia.General.Convert_From_Hijri_To_Gregorian(dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1491892237 >> 5 ^ -46283767)].ToString())).Date <= DateTime.Today.AddDays(90))
                            {
                                Licence = Licence + 1;
                                m = m + 1;
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-504994677 ^ -504960223)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799207278 ^ -1799213770)].ToString();
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(430246505 ^ 430245063)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1486004615 ^ -1486008779)].ToString();
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1359509720 ^ 1359867943)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-835557004 ^ 835243709)].ToString();
                            }
                        }
                    }

                    // Fifth kind, counting into Insurance.
                    Date1 = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-654843837 - -13757856) ^ -640903815)].ToString().Split('/');
                    if (Convert.ToInt64("0" + Date1[2]) > 0)
                    {
                        if (Convert.ToInt64(Date1[2]) > 1600)
                        {
                            if (Convert.ToDateTime(dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1070534258 ^ 1070225128)].ToString()).Date <= DateTime.Today.AddDays(90))
                            {
                                Insurance = Insurance + 1;
                                m = m + 1;

                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1050892980 ^ 504293443 ^ 548224349)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1732983121 ^ -1732989685)].ToString();
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-504994677 ^ -504993243)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-865793145 << 6 ^ 423817612)].ToString();
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1607575574 ^ -1607784176)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1615457486 ^ -1615639640)].ToString();
                            }
                        }
                        else
                        {
                            // The Hijri path converts the same value that was split just above for
                            // its year part.
                            if (Convert.ToDateTime(ZenbeVia.General.Convert_From_Hijri_To_Gregorian(dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-654843837 - -13757856) ^ -640903815)].ToString())).Date <= DateTime.Today.AddDays(90))
                            {
                                Insurance = Insurance + 1;
                                m = m + 1;

                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1070534258 ^ 1070563800)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2051896165 ^ -2051872961)].ToString();
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(941378698 >> 5 ^ 29420746)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1718329583 - 1186420164) ^ 531913575)].ToString();
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(589326010 ^ 589633600)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1805375411 ^ -1805553449)].ToString();
                            }
                        }
                    }

                    // Sixth kind, counting into Insurance2, tested independently of Insurance, so
                    // one source row can raise both counters.
                    Date1 = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~502274519 ^ -502612180)].ToString().Split('/');
                    if (Convert.ToInt64("0" + Date1[2]) > 0)
                    {
                        if (Convert.ToInt64(Date1[2]) > 1600)
                        {
                            if (Convert.ToDateTime(dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1312103534 ^ -1124826569 ^ -221984931)].ToString()).Date <= DateTime.Today.AddDays(90))
                            {
                                Insurance2 = Insurance2 + 1;
                                m = m + 1;

                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1970786033 << 3 ^ 1413547986)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-140861387 >> 6 ^ -2227932)].ToString();
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1981570283 ^ -1981567557)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1560881942 ^ 1560886106)].ToString();
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1819144763 ^ -1818786617)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2108085056 ^ -719111177 ^ 1467960883)].ToString();
                            }
                        }
                        else
                        {
                            // Hijri path for Insurance2, same window rule.
                            if (Convert.ToDateTime(ZenbeVia.General.Convert_From_Hijri_To_Gregorian(dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1981570283 ^ -1981351407)].ToString())).Date <= DateTime.Today.AddDays(90))
                            {
                                Insurance2 = Insurance2 + 1;
                                m = m + 1;

                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2108085056 ^ -719111177 ^ 1467652253)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1914705291 << 4 ^ -570503948)].ToString();
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-256082568 ^ -256085034)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-943309802 - 897154354) ^ -1840468312)].ToString();
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(603075279 ^ 603438029)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1021964815 ^ -1022143243)].ToString();
                            }
                        }
                    }

                    // Seventh kind, counting into Medical.
                    Date1 = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1135018045 ^ 1134713180)].ToString().Split('/');
                    if (Convert.ToInt64("0" + Date1[2]) > 0)
                    {
                        if (Convert.ToInt64(Date1[2]) > 1600)
                        {
                            if (Convert.ToDateTime(dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-694858977 ^ -695201153)].ToString()).Date <= DateTime.Today.AddDays(90))
                            {
                                Medical = Medical + 1;
                                m = m + 1;
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(679400795 ^ 1691153376 ^ 1286777105)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1229278081)) ^ -1229266981)].ToString();

                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(583994467 ^ 583992013)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-534132858 ^ -534128694)].ToString();
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1836645930 ^ 1836951296)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1335724446 ^ -1335415038)].ToString();
                            }
                        }
                        else
                        {
                            // Hijri path for Medical.
                            if (Convert.ToDateTime(ZenbeVia.General.Convert_From_Hijri_To_Gregorian(dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-887603307 + 7469695) ^ -879795340)].ToString())).Date <= DateTime.Today.AddDays(90))
                            {
                                Medical = Medical + 1;
                                m = m + 1;
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(187601191 >> 3 ^ 23420302)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-134687515 ^ -134693055)].ToString();

                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1050892980 ^ 504293443 ^ 548256857)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1805375411 ^ -1805371391)].ToString();
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-694858977 ^ -695201227)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1447375287 + 983201951) ^ -464511096)].ToString();
                            }
                        }
                    }

                    // Eighth kind, counting into Contract. In FormatReports this counter also
                    // decides whether the vacation columns are looked at at all.
                    Date1 = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1970786033 << 3 ^ 1413796294)].ToString().Split('/');
                    if (Convert.ToInt64("0" + Date1[2]) > 0)
                    {
                        if (Convert.ToInt64(Date1[2]) > 1600)
                        {
                            if (Convert.ToDateTime(dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-892907769 ^ -893249863)].ToString()).Date <= DateTime.Today.AddDays(90))
                            {
                                Contract = Contract + 1;
                                m = m + 1;

                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1702122673 ^ -1702157083)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-291697380 ^ -291674440)].ToString();
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-474947215 ^ 474943520)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(950252731 >> 5 ^ 29691369)].ToString();
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(430246505 ^ 429949811)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-256082568 ^ -256301882)].ToString();
                            }
                        }
                        else
                        {
                            // Hijri path for Contract.
                            if (Convert.ToDateTime(ZenbeVia.General.Convert_From_Hijri_To_Gregorian(dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1721252522 >> 3 ^ -215375596)].ToString())).Date <= DateTime.Today.AddDays(90))
                            {
                                Contract = Contract + 1;
                                m = m + 1;

                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(679400795 ^ 1691153376 ^ 1286777105)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1486004615 ^ -1486015011)].ToString();
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1726384292 << 5 ^ -590276050)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1050892980 ^ 504293443 ^ 548250299)].ToString();
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1229278081)) ^ -1228980891)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(941378698 >> 5 ^ 29735898)].ToString();
                            }
                        }
                    }

                    // Ninth kind, counting into VacationIssue. Its blocks copy four fields into
                    // output row k instead of three.
                    Date1 = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1543335319 ^ 1542992995)].ToString().Split('/');
                    if (Convert.ToInt64("0" + Date1[2]) > 0)
                    {
                        if (Convert.ToInt64(Date1[2]) > 1600)
                        {
                            if (Convert.ToDateTime(dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2055333028 >> 3 ^ 257254752)].ToString()).Date <= DateTime.Today.AddDays(90))
                            {
                                VacationIssue = VacationIssue + 1;
                                m = m + 1;
                                // Four values are written for this kind. As in the other kinds, a
                                // column also written by an earlier matching kind in the same
                                // source row is overwritten.
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1420993334)) ^ 1420962972)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-291697380 ^ -291674440)].ToString();

                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1348187117 << 5 ^ 192312078)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1912518923 ^ -1912514887)].ToString();
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(586915885 ^ 587081987)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1011759575 ^ -513265045 ^ 584887734)].ToString();
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1398967888 + -437381261) ^ 961883279)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1050892980 ^ 504293443 ^ 547940589)].ToString();
                            }
                        }
                        else
                        {
                            // Hijri path for VacationIssue, also copying four fields when the date
                            // is within the window.
                            if (Convert.ToDateTime(ZenbeVia.General.Convert_From_Hijri_To_Gregorian(dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1726384292 << 5 ^ -590066316)].ToString())).Date <= DateTime.Today.AddDays(90))
                            {
                                VacationIssue = VacationIssue + 1;
                                m = m + 1;
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1021964815 ^ -1021935013)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1211179915 ^ -1211189295)].ToString();

                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-863008554 ^ 863009159)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1104385805 ^ -1104381761)].ToString();
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~886006903 ^ -885714266)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(430246505 ^ 429937565)].ToString();
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-887603307 + 7469695) ^ -879774888)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1175585614 ^ 1175935316)].ToString();
                            }
                        }
                    }

                    // Tenth kind, counting into VacationExp, with the same four-field copy as
                    // VacationIssue.
                    Date1 = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2108085056 ^ -719111177 ^ 1467960621)].ToString().Split('/');
                    if (Convert.ToInt64("0" + Date1[2]) > 0)
                    {
                        if (Convert.ToInt64(Date1[2]) > 1600)
                        {
                            if (Convert.ToDateTime(dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1726384292 << 5 ^ -590066022)].ToString()).Date <= DateTime.Today.AddDays(90))
                            {
                                VacationExp = VacationExp + 1;
                                m = m + 1;
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1702122673 ^ -1702157083)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-134687515 ^ -134693055)].ToString();
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1560881942 ^ 1560880568)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1726384292 << 5 ^ -590281524)].ToString();

                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1771582746 ^ -1771945016)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-932488315 ^ 932314510)].ToString();
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1709479544 ^ -1709252412)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1369132047 ^ -1369314837)].ToString();
                            }
                        }
                        else
                        {
                            // Hijri path for VacationExp.
                            if (Convert.ToDateTime(ZenbeVia.General.Convert_From_Hijri_To_Gregorian(dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(679400795 ^ 1691153376 ^ 1287093409)].ToString())).Date <= DateTime.Today.AddDays(90))
                            {
                                VacationExp = VacationExp + 1;
                                m = m + 1;
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1104385805 ^ -1104353447)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-504994677 ^ -505016529)].ToString();
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(524290102 ^ 524289688)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(145833670 ^ 145829514)].ToString();
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1820245473 << 3 ^ 1676699174)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1709479544 ^ -1709297540)].ToString();
                                aaa.Rows[k][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1486004615 ^ -1486301387)] = dsSource.Tables[0].Rows[r][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278517871 ^ 1078604920 ^ 1356248589)].ToString();
                            }
                        }
                    }

                    // The current output row is closed only when this source row matched at least
                    // once. For example, with three source rows where only rows 0 and 2 match: row
                    // 0 fills output 0 and k becomes 1, row 1 leaves output 1 blank, and row 2
                    // fills output 1 and k becomes 2. That leaves three output rows, the last one
                    // empty.
                    if (m > 0)
                    {
                        aaar = aaa.NewRow();
                        aaa.Rows.Add(aaar);
                        k = k + 1;
                    }
                    // m is reset for every source row, so matches never carry over into the next
                    // row's decision.
                    m = 0;
                }
                // The filled table is added only inside the row-count check, so callers see either
                // exactly one table or none.
                dsData.Tables.Add(aaa);
            }
            return dsData;
        }

        // Event triggers the report generation after the form loads.
        private void frmDocExpiryRptView_Load(object sender, EventArgs e)
        {
            // Runs the whole query, build and format sequence once per load, on the UI thread.
            GenerateReport();
        }

        /// <summary>
        /// Binds the first table of ds to dgvReport and hides columns using the counters filled by
        /// GetTransactionReport. Any exception, including a missing Tables[0] when no rows came
        /// back, is caught and ends the method with the steps done so far left in place.
        /// </summary>
        private void FormatReports(DataSet ds)
        {
            try
            {
                // Columns must exist in the grid before they can be hidden, so binding comes
                // first; the column lookups below index dgvReport.Columns by name.
                dgvReport.DataSource = ds.Tables[0];

                // A counter of zero means no source row had that kind due within 90 days, so its
                // column is hidden. A lookup by a name the grid lacks throws, and the catch then
                // skips every later check.
                if (Passport == 0)
                {
                    dgvReport.Columns[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1912518923 ^ -1912325913)].Visible = false;
                }
                if (Residence == 0)
                {
                    dgvReport.Columns[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1608570269)) ^ -1608879851)].Visible = false;
                }
                if (Visa == 0)
                {
                    dgvReport.Columns[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1981570283 ^ -1981351783)].Visible = false;
                }
                if (Licence == 0)
                {
                    dgvReport.Columns[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1245844810 - 905989638) ^ 2142770240)].Visible = false;
                }
                if (Insurance == 0)
                {
                    dgvReport.Columns[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1819144763 ^ -1818791105)].Visible = false;
                }
                if (Insurance2 == 0)
                {
                    dgvReport.Columns[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-428631740 ^ -428470202)].Visible = false;
                }
                if (Medical == 0)
                {
                    dgvReport.Columns[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-745542439 >> 6 ^ -11835751)].Visible = false;
                }
                if (Contract == 0)
                {
                    // When Contract is zero, only the Contract column is hidden and the vacation
                    // check in the else branch is not reached.
                    dgvReport.Columns[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1447375287 + 983201951) ^ -464465934)].Visible = false;
                }
                else
                {
                    // Only when Contract is non-zero are the two vacation columns hidden, and then
                    // only when neither VacationIssue nor VacationExp matched. If either matched,
                    // both columns stay visible.
                    if (VacationIssue == 0 && VacationExp == 0)
                    {
                        dgvReport.Columns[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(589326010 ^ 589688724)].Visible = false;
                        dgvReport.Columns[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-488717344 ^ 488944979)].Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Opens frmEmpDocuments for the ID in the double-clicked row. Any exception, including a
        /// header double-click whose RowIndex is -1, is caught and nothing opens.
        /// </summary>
        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Prefixing "0" turns an empty cell value into 0, so a blank ID opens the
                // documents form with ID 0 instead of throwing. A non-numeric value throws and is
                // swallowed by the catch.
                Int64 Emp_ID = Convert.ToInt64("0" + dgvReport.Rows[e.RowIndex].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1011759575 ^ -513265045 ^ 584684448)].Value);
                // Each double-click creates a new, separate documents form; earlier ones are not
                // reused or closed here.
                JalroNia.HR.Masters.frmEmpDocuments frmEmpDocuments = new Masters.frmEmpDocuments(Emp_ID);
                // The child form is parented to GeneralClass.frmMdi, while this form uses
                // ZenbeVia.General.objFrmMain.
                frmEmpDocuments.MdiParent = GeneralClass.frmMdi;
                // Show is modeless, so the report stays usable while the documents form is open.
                frmEmpDocuments.Show();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Releases the designer container only on an explicit dispose, then always lets ReportForm
        /// dispose its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets layout, size, Name and Text, and wires the Load event that starts GenerateReport.
        /// The Name assigned here is what the constructor passes to CloseOpenedForm.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // frmDocExpiryRptView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(832, 519);
            this.Name = nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-291697380 ^ -291994502);
            this.Text = nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(828087305 ^ 828249253);
            this.Load += new System.EventHandler(this.frmDocExpiryRptView_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
