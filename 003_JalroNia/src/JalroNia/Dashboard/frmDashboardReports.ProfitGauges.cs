/*
 * Fills a panel of sixteen gauges from one stored-procedure result, with each of the first eight
 * rows driving a current-year gauge and a previous-year gauge. LoadIEGauge runs the query with the
 * form's BranchID, FromDate and ToDate, writes a caption for every row into an added Where column,
 * and then takes the extremes of the Values and PreviousYear columns. The larger extreme is
 * rounded up into one scale, and its step is kept in the form's Interval member. That scale is
 * applied to every gauge before the gauge's caption, text and colour are set. The parsed figures
 * are stored in the ValAgg members while each needle is set to 0, and the result table stays in
 * the ds and dsReport members after the method returns.
 */
using System;
using System.Windows.Forms;
namespace JalroNia.Dashboard
{
    public partial class frmDashboardReports : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// This loads yearly profit and loss figures for the current branch and date range. It fits
        /// all sixteen gauges to one rounded scale, then sets each gauge's caption, value text and
        /// colour.
        /// </summary>
        public void LoadIEGauge()
        {
            // Each pair gives a stored-procedure parameter name and its value. The filter is the
            // branch and the inclusive date range held on the form.
            var values = new object[,]
                        {
                            {"BranchID", BranchID},
                            {"FromDate", FromDate},
                            {"ToDate", ToDate}
                        };
            // Result table 0 must have the columns Gauges, Values, CurrentYear and PreviousYear.
            // Its first eight rows feed the gauge pairs in order.
            ds = ZenbeVia.DB.ExecuteQuery_SP("Proc_GetReportYearly_Std_CurrentAndPreviousYearWithDateRange", values);
            // ds and dsReport are members of the form, so each call replaces the result of the
            // previous one. The query, this table lookup and the column add below all sit outside
            // any try block. A failed query, a result with no tables, or a result that already has
            // a column named Where therefore throws to the caller instead of being swallowed like
            // the gauge failures further down.
            dsReport = ds.Tables[0];
            // This adds a column for the gauge caption. dsReport and ds.Tables[0] are the same
            // table, so captions written through either name are visible through both.
            ds.Tables[0].Columns.Add("Where");

            // Any failure while computing the shared scale stops all gauge updates silently,
            // because the outer catch is empty.
            try
            {
                // Every one of these locals is assigned again before it is read. MaxLimit is the
                // only one whose starting 0 can survive, when the maximum is larger than every
                // rounding band below.
                double max1 = 0;
                double min1 = 0;
                double max2 = 0;
                double min2 = 0;
                double max = 0;
                double min = 0;
                double MinLimit = 0;

                // MaxLimit takes the loop counter of whichever band matches, widened from int or
                // long to double, so it always holds a whole multiple of that band's step.
                double MaxLimit = 0;
                double Interval2 = 0;
                // singleinterval becomes the lower end of every gauge and maxVal the upper end.
                // Both are float, while the values they are derived from are double.
                float singleinterval = 0;
                float maxVal = 0;

                // Build each row's caption from a short prefix for its Gauges kind followed by its
                // Values entry. For example, NetProfit with a value of 5000 becomes "NP_5000".
                for (Int32 i = 0; i < dsReport.Rows.Count; i++)
                {
                    // The Gauges text is matched exactly and with case against the twelve kinds
                    // below. A DBNull Gauges entry becomes an empty string and falls to the
                    // default branch.
                    switch ((dsReport.Rows[i]["Gauges"]).ToString())
                    {
                        case "GrossProfit":
                            // The Values object is joined to the prefix through its ToString. A
                            // DBNull value therefore gives just GP_, and a numeric value keeps
                            // whatever text form its column type produces.
                            ds.Tables[0].Rows[i]["Where"] = "GP_" + ds.Tables[0].Rows[i]["Values"];
                            break;
                        case "GrossLoss":
                            // Each loss kind has a prefix distinct from its profit counterpart,
                            // GL_ here against GP_, so the label alone tells the two apart. The
                            // figure itself is copied unchanged from Values.
                            ds.Tables[0].Rows[i]["Where"] = "GL_" + ds.Tables[0].Rows[i]["Values"];
                            break;
                        case "OperatingProfit":
                            ds.Tables[0].Rows[i]["Where"] = "OP_" + ds.Tables[0].Rows[i]["Values"];
                            break;
                        case "OperatingLoss":
                            ds.Tables[0].Rows[i]["Where"] = "OL_" + ds.Tables[0].Rows[i]["Values"];
                            break;
                        case "NetProfit":
                            ds.Tables[0].Rows[i]["Where"] = "NP_" + ds.Tables[0].Rows[i]["Values"];
                            break;
                        case "NetLoss":
                            ds.Tables[0].Rows[i]["Where"] = "NL_" + ds.Tables[0].Rows[i]["Values"];
                            break;
                        case "ProfitBeforeTax":
                            // The before-tax and after-tax kinds use three-letter prefixes. For
                            // example, LossBeforeTax with a value of 120 becomes LBT_120.
                            ds.Tables[0].Rows[i]["Where"] = "PBT_" + ds.Tables[0].Rows[i]["Values"];
                            break;
                        case "LossBeforeTax":
                            ds.Tables[0].Rows[i]["Where"] = "LBT_" + ds.Tables[0].Rows[i]["Values"];
                            break;
                        case "ProfitAfterTax":
                            ds.Tables[0].Rows[i]["Where"] = "PAT_" + ds.Tables[0].Rows[i]["Values"];
                            break;
                        case "LossAfterTax":
                            ds.Tables[0].Rows[i]["Where"] = "LAT_" + ds.Tables[0].Rows[i]["Values"];
                            break;
                        case "Income":
                            // Captions are written for every row the procedure returns, including
                            // rows after the eighth. No gauge below reads those later rows.
                            ds.Tables[0].Rows[i]["Where"] = "INC_" + ds.Tables[0].Rows[i]["Values"];
                            break;
                        case "Expense":
                            ds.Tables[0].Rows[i]["Where"] = "EXP_" + ds.Tables[0].Rows[i]["Values"];
                            break;
                        // Rows of any other kind keep a DBNull caption, so their label shows no
                        // text.
                        default:
                            {
                                break; 
                            }
                    }
                }

                // The names do not match the contents: max1 is the largest Values entry, max2 the
                // smallest Values entry, min1 the largest PreviousYear entry and min2 the smallest
                // PreviousYear entry. The colour checks below rely on this mapping. If the table
                // has no rows or a column holds no numbers, Compute returns DBNull and the
                // conversion throws. The outer catch then leaves every gauge unchanged.
                max1 = System.Convert.ToDouble(ds.Tables[0].Compute("max([Values])", string.Empty).ToString());
                // These aggregates run over every row in the table, not only the eight rows that
                // drive gauges. A larger or smaller figure in a later row can widen the scale, and
                // it can also take the red or green marking away from every visible gauge, because
                // none of them then equals the extreme.
                max2 = System.Convert.ToDouble(ds.Tables[0].Compute("Min([Values])", string.Empty).ToString());
                // The CurrentYear column is not part of any aggregate. It is only parsed for each
                // gauge below and compared with the Values extremes, so it has no effect on the
                // scale.
                min1 = System.Convert.ToDouble(ds.Tables[0].Compute("max([PreviousYear])", string.Empty).ToString());
                min2 = System.Convert.ToDouble(ds.Tables[0].Compute("Min([PreviousYear])", string.Empty).ToString());
                // Take the larger of the two column maxima so current-year and previous-year
                // gauges share one scale and can be compared by needle position.
                max = Math.Max(max1, min1);
                min = Math.Min(max2, min2);
                // MinLimit holds the overall maximum, and the ladder below rounds it up into
                // MaxLimit.
                MinLimit = System.Convert.ToDouble(max);
                // If this 0 survives the ladder, the step, both scale ends and Interval all come
                // out as 0, and every gauge is given a scale of zero width.
                MaxLimit = 0;


                // Round the overall maximum up to the next step within its power-of-ten band. For
                // example, 3,450 falls in the 1,000 to 10,000 band and becomes 4,000, 87,000
                // becomes 90,000, and exactly 1,000 stays 1,000. A maximum of 100 or less,
                // including zero or negative, gives 100. Above 10,000,000,000 no branch matches
                // and MaxLimit stays 0.
                if (MinLimit <= 1000)
                {
                    // With MinLimit at most 1,000, the first counter value that reaches it wins.
                    // For example, 250 stops at 300 and 100 stops at 100.
                    for (Int32 i = 100; i <= 1000; i += 100)
                    {
                        // The test is less-or-equal, so a maximum that falls exactly on a step
                        // keeps that step and is not moved up to the next one.
                        if (MinLimit <= i)
                        {
                            MaxLimit = i;
                            // The break keeps the first and smallest matching step. Without it,
                            // every later counter value would also match and MaxLimit would end at
                            // the top of the band.
                            break; 
                        }
                    }
                }
                else if (MinLimit <= 10000)
                {
                    // Here MinLimit is above 1,000, so the first counter value of 1,000 never
                    // matches and the effective steps start at 2,000. For example, 1,001 rounds to
                    // 2,000, which is nearly twice the data maximum.
                    for (Int32 i = 1000; i <= 10000; i += 1000)
                    {
                        if (MinLimit <= i)
                        {
                            MaxLimit = i;
                            break; 
                        }
                    }
                }
                else if (MinLimit <= 100000)
                {
                    // Steps of 10,000 apply here. A maximum of 45,001 rounds to 50,000, which
                    // gives five major steps of 10,000 each.
                    for (var i = 10000; i <= 100000; i += 10000)
                    {
                        if (MinLimit <= i)
                        {
                            MaxLimit = i;
                            break; 
                        }
                    }
                }
                else if (MinLimit <= 1000000)
                {
                    // Steps of 100,000 apply here. For example, 250,000 becomes 300,000 and
                    // 1,000,000 stays 1,000,000.
                    for (var i = 100000; i <= 1000000; i += 100000)
                    {
                        if (MinLimit <= i)
                        {
                            MaxLimit = i;
                            break; 
                        }
                    }
                }
                else if (MinLimit <= 10000000)
                {
                    // Steps of 1,000,000 apply here. For example, 7,200,000 becomes 8,000,000.
                    for (var i = 1000000; i <= 10000000; i += 1000000)
                    {
                        if (MinLimit <= i)
                        {
                            MaxLimit = i;
                            break; 
                        }
                    }
                }
                else if (MinLimit <= 100000000)
                {
                    // Steps of 10,000,000 apply here. Just above a band boundary the scale can
                    // come close to twice the maximum: 10,000,001 becomes 20,000,000.
                    for (var i = 10000000; i <= 100000000; i += 10000000)
                    {
                        if (MinLimit <= i)
                        {
                            MaxLimit = i;
                            break; 
                        }
                    }
                }
                else if (MinLimit <= 1000000000)
                {
                    // Steps of 100,000,000 apply here. For example, 950,000,000 becomes
                    // 1,000,000,000.
                    for (var i = 100000000; i <= 1000000000; i += 100000000)
                    {
                        if (MinLimit <= i)
                        {
                            MaxLimit = i;
                            break; 
                        }
                    }
                }
                else if (MinLimit <= 10000000000)
                {
                    // The loop variable is long because 10,000,000,000 is beyond the Int32 range.
                    // In the bands above, the largest counter value reached still fits in an int.
                    for (long i = 1000000000; i <= 10000000000; i += 1000000000)
                    {
                        // With the long counter, a maximum of 2,500,000,000 becomes 3,000,000,000,
                        // with steps of 600,000,000.
                        if (MinLimit <= i)
                        {
                            MaxLimit = i;
                            break; 
                        }
                    }
                }



                // Each scale has five major steps up to MaxLimit. For example, a MaxLimit of 4,000
                // gives steps of 800.
                Interval2 = System.Convert.ToDouble(MaxLimit / 5.0);

                // Add one step of margin below zero and one above MaxLimit. With steps of 800,
                // every gauge runs from -800 to 4,800.
                singleinterval = System.Convert.ToSingle(0 - Interval2);
                // maxVal is also a float, so very large limits lose the same precision as the
                // figures.
                maxVal = System.Convert.ToSingle(MaxLimit + Interval2);
                // Interval is a field shared by all sixteen gauges, so they all have the same
                // major-step spacing.
                Interval = System.Convert.ToSingle((double)Interval2);

                #region In Current Profit

                // Rows 0 to 7 each drive two gauges. The CurrentYear figure goes to agg3, agg7 and
                // so on in steps of four up to agg31, and the PreviousYear figure goes to agg4
                // through agg32. Each gauge has its own try, so a missing row or a bad value skips
                // only that gauge and the rest still load.
                try
                {
                    // Row 0 drives this gauge. When the table has no rows, the Compute calls above
                    // have already thrown, so execution reaches this block only if at least one
                    // row exists.
                    agg3.MinValue = singleinterval;
                    agg3.MaxValue = maxVal;
                    agg3.ScaleLinesMajorStepValue = Interval;
                    // The figure goes through float, which keeps about seven significant digits.
                    // For example, 123,456,789 is stored as 123,456,792.
                    ValAgg3 = System.Convert.ToSingle(System.Convert.ToDouble(ds.Tables[0].Rows[0]["CurrentYear"].ToString()));
                    // The needle starts at 0. The figure is kept in ValAgg3 instead of being
                    // applied to Value here.
                    agg3.Value = 0;
                    agg3.RangeEndValue = Interval + Interval;
                    // After the next line, the coloured range runs from two major steps above zero
                    // up to maxVal. For example, with steps of 800 it covers 1,600 to 4,800.
                    agg3.RangeStartValue = System.Convert.ToSingle((double)(Interval + Interval));
                    agg3.RangeEndValue = System.Convert.ToSingle(maxVal);
                    // Visible is set only after the figure has been parsed. A row whose
                    // CurrentYear is not a number leaves this gauge, its label and its text in
                    // whatever visibility they had before, but with the new scale already applied.
                    agg3.Visible = true;
                    // The text shows the column value exactly as the database returned it, not the
                    // float stored for the needle.
                    txt3.Text = ds.Tables[0].Rows[0]["CurrentYear"].ToString();
                    lbl3.Text = ds.Tables[0].Rows[0]["Where"].ToString();
                    lbl3.Visible = true;
                    txt3.Visible = true;
                    // These calls raise the caption and value text to the top of the z-order so
                    // the gauge control does not cover them.
                    lbl3.BringToFront();
                    txt3.BringToFront();
                    // The needle and text turn red when this CurrentYear figure exactly equals
                    // max2, and green when it equals max1. Red is checked first, so it wins when
                    // both extremes are equal. If neither matches, the colour is left as it was,
                    // including any colour set by an earlier load.
                    if (max2 == System.Convert.ToDouble(ds.Tables[0].Rows[0]["CurrentYear"].ToString()))
                    {
                        // The needle and the value text always change colour together. Nothing in
                        // these blocks sets the label's colour.
                        agg3.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                        txt3.ForeColor = System.Drawing.Color.Red;
                    }
                    else if (max1 == System.Convert.ToDouble(ds.Tables[0].Rows[0]["CurrentYear"].ToString()))
                    {
                        agg3.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                        txt3.ForeColor = System.Drawing.Color.Green;
                    }
                }
                catch (Exception)
                {
                }

                #endregion

                #region In Current Profit(USD)

                // This block follows the same steps as the row 0 gauge, but on row 1. Rows[1]
                // throws when the table has only one row. The scale properties set before that
                // point stay applied, but the gauge, label and text are not made visible here.
                try
                {
                    agg7.MinValue = singleinterval;
                    agg7.MaxValue = maxVal;
                    agg7.ScaleLinesMajorStepValue = Interval;
                    ValAgg7 = System.Convert.ToSingle(System.Convert.ToDouble(ds.Tables[0].Rows[1]["CurrentYear"].ToString()));
                    agg7.Value = 0;
                    agg7.RangeEndValue = Interval + Interval;
                    agg7.RangeStartValue = System.Convert.ToSingle((double)(Interval + Interval));
                    agg7.RangeEndValue = System.Convert.ToSingle(maxVal);
                    agg7.Visible = true;
                    txt7.Text = ds.Tables[0].Rows[1]["CurrentYear"].ToString();
                    lbl7.Text = ds.Tables[0].Rows[1]["Where"].ToString();
                    lbl7.Visible = true;
                    txt7.Visible = true;
                    lbl7.BringToFront();
                    txt7.BringToFront();
                    if (max2 == System.Convert.ToDouble(ds.Tables[0].Rows[1]["CurrentYear"].ToString()))
                    {
                        agg7.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                        txt7.ForeColor = System.Drawing.Color.Red;
                    }
                    else if (max1 == System.Convert.ToDouble(ds.Tables[0].Rows[1]["CurrentYear"].ToString()))
                    {
                        agg7.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                        txt7.ForeColor = System.Drawing.Color.Green;
                    }
                }
                catch (Exception)
                {
                }

                #endregion

                #region In Net Profit

                // Row 2 feeds this gauge. All sixteen blocks repeat the same steps, so a change to
                // the scale or colouring of one must be copied into the others to keep the panel
                // on a single scale.
                try
                {
                    agg11.MinValue = singleinterval;
                    agg11.MaxValue = maxVal;
                    agg11.ScaleLinesMajorStepValue = Interval;
                    // If parsing fails, the assignment never happens, so ValAgg11 keeps the figure
                    // from the previous load while the gauge is left with the new scale.
                    ValAgg11 = System.Convert.ToSingle(System.Convert.ToDouble(ds.Tables[0].Rows[2]["CurrentYear"].ToString()));
                    agg11.Value = 0;
                    agg11.RangeEndValue = Interval + Interval;
                    agg11.RangeStartValue = System.Convert.ToSingle((double)(Interval + Interval));
                    agg11.RangeEndValue = System.Convert.ToSingle(maxVal);
                    agg11.Visible = true;
                    txt11.Text = ds.Tables[0].Rows[2]["CurrentYear"].ToString();
                    lbl11.Text = ds.Tables[0].Rows[2]["Where"].ToString();
                    lbl11.Visible = true;
                    txt11.Visible = true;
                    lbl11.BringToFront();
                    txt11.BringToFront();
                    if (max2 == System.Convert.ToDouble(ds.Tables[0].Rows[2]["CurrentYear"].ToString()))
                    {
                        agg11.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                        txt11.ForeColor = System.Drawing.Color.Red;
                    }
                    else if (max1 == System.Convert.ToDouble(ds.Tables[0].Rows[2]["CurrentYear"].ToString()))
                    {
                        agg11.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                        txt11.ForeColor = System.Drawing.Color.Green;
                    }
                }
                catch (Exception)
                {
                }

                #endregion

                #region In Net Profit(USD)

                // Row 3 feeds this gauge. Which figure each gauge shows depends only on the order
                // in which the procedure returns its rows, because the Gauges column is used for
                // captions and never for choosing a gauge.
                try
                {
                    agg15.MinValue = singleinterval;
                    agg15.MaxValue = maxVal;
                    agg15.ScaleLinesMajorStepValue = Interval;
                    ValAgg15 = System.Convert.ToSingle(System.Convert.ToDouble(ds.Tables[0].Rows[3]["CurrentYear"].ToString()));
                    agg15.Value = 0;
                    agg15.RangeEndValue = Interval + Interval;
                    agg15.RangeStartValue = System.Convert.ToSingle((double)(Interval + Interval));
                    agg15.RangeEndValue = System.Convert.ToSingle(maxVal);
                    agg15.Visible = true;
                    txt15.Text = ds.Tables[0].Rows[3]["CurrentYear"].ToString();
                    lbl15.Text = ds.Tables[0].Rows[3]["Where"].ToString();
                    lbl15.Visible = true;
                    txt15.Visible = true;
                    lbl15.BringToFront();
                    txt15.BringToFront();
                    if (max2 == System.Convert.ToDouble(ds.Tables[0].Rows[3]["CurrentYear"].ToString()))
                    {
                        agg15.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                        txt15.ForeColor = System.Drawing.Color.Red;
                    }
                    else if (max1 == System.Convert.ToDouble(ds.Tables[0].Rows[3]["CurrentYear"].ToString()))
                    {
                        agg15.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                        txt15.ForeColor = System.Drawing.Color.Green;
                    }
                }
                catch (Exception)
                {
                }

                #endregion

                #region In Profit Before Tax

                // Row 4 feeds this gauge. A result with four rows or fewer makes Rows[4] throw,
                // which leaves this gauge and every later current-year gauge unchanged apart from
                // their scales.
                try
                {
                    agg19.MinValue = singleinterval;
                    agg19.MaxValue = maxVal;
                    agg19.ScaleLinesMajorStepValue = Interval;
                    ValAgg19 = System.Convert.ToSingle(System.Convert.ToDouble(ds.Tables[0].Rows[4]["CurrentYear"].ToString()));
                    agg19.Value = 0;
                    agg19.RangeEndValue = Interval + Interval;
                    agg19.RangeStartValue = System.Convert.ToSingle((double)(Interval + Interval));
                    agg19.RangeEndValue = System.Convert.ToSingle(maxVal);
                    agg19.Visible = true;
                    txt19.Text = ds.Tables[0].Rows[4]["CurrentYear"].ToString();
                    lbl19.Text = ds.Tables[0].Rows[4]["Where"].ToString();
                    lbl19.Visible = true;
                    txt19.Visible = true;
                    lbl19.BringToFront();
                    txt19.BringToFront();
                    if (max2 == System.Convert.ToDouble(ds.Tables[0].Rows[4]["CurrentYear"].ToString()))
                    {
                        agg19.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                        txt19.ForeColor = System.Drawing.Color.Red;
                    }
                    else if (max1 == System.Convert.ToDouble(ds.Tables[0].Rows[4]["CurrentYear"].ToString()))
                    {
                        agg19.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                        txt19.ForeColor = System.Drawing.Color.Green;
                    }
                }
                catch (Exception)
                {
                }

                #endregion

                #region In Profit Before Tax(USD)

                // Row 5 feeds this gauge. Each block catches its own exception, so a failure here
                // does not stop the row 6 and row 7 gauges or any of the previous-year gauges.
                try
                {
                    agg23.MinValue = singleinterval;
                    agg23.MaxValue = maxVal;
                    agg23.ScaleLinesMajorStepValue = Interval;
                    ValAgg23 = System.Convert.ToSingle(System.Convert.ToDouble(ds.Tables[0].Rows[5]["CurrentYear"].ToString()));
                    agg23.Value = 0;
                    agg23.RangeEndValue = Interval + Interval;
                    agg23.RangeStartValue = System.Convert.ToSingle((double)(Interval + Interval));
                    agg23.RangeEndValue = System.Convert.ToSingle(maxVal);
                    agg23.Visible = true;
                    txt23.Text = ds.Tables[0].Rows[5]["CurrentYear"].ToString();
                    lbl23.Text = ds.Tables[0].Rows[5]["Where"].ToString();
                    lbl23.Visible = true;
                    txt23.Visible = true;
                    lbl23.BringToFront();
                    txt23.BringToFront();
                    if (max2 == System.Convert.ToDouble(ds.Tables[0].Rows[5]["CurrentYear"].ToString()))
                    {
                        agg23.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                        txt23.ForeColor = System.Drawing.Color.Red;
                    }
                    else if (max1 == System.Convert.ToDouble(ds.Tables[0].Rows[5]["CurrentYear"].ToString()))
                    {
                        agg23.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                        txt23.ForeColor = System.Drawing.Color.Green;
                    }
                }
                catch (Exception)
                {
                }

                #endregion

                #region In Profit After Tax 

                // Row 6 feeds this gauge, with the same steps and the same shared scale as the
                // others.
                try
                {
                    agg27.MinValue = singleinterval;
                    agg27.MaxValue = maxVal;
                    agg27.ScaleLinesMajorStepValue = Interval;
                    ValAgg27 = System.Convert.ToSingle(System.Convert.ToDouble(ds.Tables[0].Rows[6]["CurrentYear"].ToString()));
                    agg27.Value = 0;
                    agg27.RangeEndValue = Interval + Interval;
                    agg27.RangeStartValue = System.Convert.ToSingle((double)(Interval + Interval));
                    agg27.RangeEndValue = System.Convert.ToSingle(maxVal);
                    agg27.Visible = true;
                    txt27.Text = ds.Tables[0].Rows[6]["CurrentYear"].ToString();
                    lbl27.Text = ds.Tables[0].Rows[6]["Where"].ToString();
                    lbl27.Visible = true;
                    txt27.Visible = true;
                    lbl27.BringToFront();
                    txt27.BringToFront();
                    if (max2 == System.Convert.ToDouble(ds.Tables[0].Rows[6]["CurrentYear"].ToString()))
                    {
                        agg27.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                        txt27.ForeColor = System.Drawing.Color.Red;
                    }
                    else if (max1 == System.Convert.ToDouble(ds.Tables[0].Rows[6]["CurrentYear"].ToString()))
                    {
                        agg27.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                        txt27.ForeColor = System.Drawing.Color.Green;
                    }
                }
                catch (Exception)
                {
                }

                #endregion

                #region In Profit After Tax(USD)

                // Row 7 is the last row read for a current-year gauge. Rows after it still get
                // captions and still affect the extremes and the scale, but they appear on no
                // gauge.
                try
                {
                    agg31.MinValue = singleinterval;
                    agg31.MaxValue = maxVal;
                    agg31.ScaleLinesMajorStepValue = Interval;
                    ValAgg31 = System.Convert.ToSingle(System.Convert.ToDouble(ds.Tables[0].Rows[7]["CurrentYear"].ToString()));
                    agg31.Value = 0;
                    agg31.RangeEndValue = Interval + Interval;
                    agg31.RangeStartValue = System.Convert.ToSingle((double)(Interval + Interval));
                    agg31.RangeEndValue = System.Convert.ToSingle(maxVal);
                    agg31.Visible = true;
                    txt31.Text = ds.Tables[0].Rows[7]["CurrentYear"].ToString();
                    lbl31.Text = ds.Tables[0].Rows[7]["Where"].ToString();
                    lbl31.Visible = true;
                    txt31.Visible = true;
                    lbl31.BringToFront();
                    txt31.BringToFront();
                    if (max2 == System.Convert.ToDouble(ds.Tables[0].Rows[7]["CurrentYear"].ToString()))
                    {
                        agg31.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                        txt31.ForeColor = System.Drawing.Color.Red;
                    }
                    else if (max1 == System.Convert.ToDouble(ds.Tables[0].Rows[7]["CurrentYear"].ToString()))
                    {
                        agg31.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                        txt31.ForeColor = System.Drawing.Color.Green;
                    }
                }
                catch (Exception)
                {
                }

                #endregion
                #region Previous Profit

                // This is the previous-year gauge for row 0, placed on the same scale as its
                // current-year partner agg3.
                try
                {
                    // The previous-year gauges go through rows 0 to 7 in the same order. They pair
                    // agg4 with agg3, agg8 with agg7 and so on, each gauge four numbers above its
                    // partner.
                    agg4.MinValue = singleinterval;
                    agg4.MaxValue = maxVal;
                    agg4.ScaleLinesMajorStepValue = Interval;
                    ValAgg4 = System.Convert.ToSingle(System.Convert.ToDouble(dsReport.Rows[0]["PreviousYear"].ToString()));
                    agg4.Value = 0;
                    agg4.RangeEndValue = Interval + Interval;
                    agg4.RangeStartValue = System.Convert.ToSingle((double)(Interval + Interval));
                    agg4.RangeEndValue = System.Convert.ToSingle(maxVal);
                    agg4.Visible = true;
                    // The caption is shared with the current-year gauge for the same row, so both
                    // gauges in a pair carry the same label.
                    txt4.Text = ds.Tables[0].Rows[0]["PreviousYear"].ToString();
                    lbl4.Text = ds.Tables[0].Rows[0]["Where"].ToString();
                    lbl4.Visible = true;
                    txt4.Visible = true;
                    lbl4.BringToFront();
                    txt4.BringToFront();
                    // Previous-year gauges are coloured against the PreviousYear extremes: red for
                    // min2, the smallest, and green for min1, the largest. Each year is ranked
                    // within its own column while the scale stays shared.
                    if (min2 == System.Convert.ToDouble(ds.Tables[0].Rows[0]["PreviousYear"].ToString()))
                    {
                        agg4.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                        txt4.ForeColor = System.Drawing.Color.Red;
                    }
                    else if (min1 == System.Convert.ToDouble(ds.Tables[0].Rows[0]["PreviousYear"].ToString()))
                    {
                        agg4.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                        txt4.ForeColor = System.Drawing.Color.Green;
                    }
                }
                catch (Exception)
                {
                }

                #endregion

                #region Previous Profit(USD)

                // This gauge shows row 1's previous-year figure. As with its current-year partner
                // agg7, a one-row table stops the block at the row lookup.
                try
                {
                    agg8.MinValue = singleinterval;
                    agg8.MaxValue = maxVal;
                    agg8.ScaleLinesMajorStepValue = Interval;
                    ValAgg8 = System.Convert.ToSingle(System.Convert.ToDouble(dsReport.Rows[1]["PreviousYear"].ToString()));
                    agg8.Value = 0;
                    agg8.RangeEndValue = Interval + Interval;
                    agg8.RangeStartValue = System.Convert.ToSingle((double)(Interval + Interval));
                    agg8.RangeEndValue = System.Convert.ToSingle(maxVal);
                    agg8.Visible = true;
                    txt8.Text = ds.Tables[0].Rows[1]["PreviousYear"].ToString();
                    lbl8.Text = ds.Tables[0].Rows[1]["Where"].ToString();
                    lbl8.Visible = true;
                    txt8.Visible = true;
                    lbl8.BringToFront();
                    txt8.BringToFront();
                    // min2 is tested first, so when every PreviousYear figure is the same, each
                    // previous-year gauge turns red rather than green.
                    if (min2 == System.Convert.ToDouble(ds.Tables[0].Rows[1]["PreviousYear"].ToString()))
                    {
                        agg8.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                        txt8.ForeColor = System.Drawing.Color.Red;
                    }
                    else if (min1 == System.Convert.ToDouble(ds.Tables[0].Rows[1]["PreviousYear"].ToString()))
                    {
                        agg8.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                        txt8.ForeColor = System.Drawing.Color.Green;
                    }
                }
                catch (Exception)
                {
                }

                #endregion

                #region Previous Net Profit

                // This gauge shows row 2's previous-year figure. From here on the figure is read
                // through ds.Tables[0] instead of dsReport, which reaches the same rows.
                try
                {
                    agg12.MinValue = singleinterval;
                    agg12.MaxValue = maxVal;
                    agg12.ScaleLinesMajorStepValue = Interval;
                    ValAgg12 = System.Convert.ToSingle(System.Convert.ToDouble(ds.Tables[0].Rows[2]["PreviousYear"].ToString()));
                    agg12.Value = 0;
                    agg12.RangeEndValue = Interval + Interval;
                    agg12.RangeStartValue = System.Convert.ToSingle((double)(Interval + Interval));
                    agg12.RangeEndValue = System.Convert.ToSingle(maxVal);
                    agg12.Visible = true;
                    txt12.Text = ds.Tables[0].Rows[2]["PreviousYear"].ToString();
                    lbl12.Text = ds.Tables[0].Rows[2]["Where"].ToString();
                    lbl12.Visible = true;
                    txt12.Visible = true;
                    lbl12.BringToFront();
                    txt12.BringToFront();
                    if (min2 == System.Convert.ToDouble(ds.Tables[0].Rows[2]["PreviousYear"].ToString()))
                    {
                        agg12.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                        txt12.ForeColor = System.Drawing.Color.Red;
                    }
                    else if (min1 == System.Convert.ToDouble(ds.Tables[0].Rows[2]["PreviousYear"].ToString()))
                    {
                        agg12.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                        txt12.ForeColor = System.Drawing.Color.Green;
                    }
                }
                catch (Exception)
                {
                }

                #endregion

                #region Previous Net Profit(USD)

                // This gauge shows row 3's previous-year figure and is paired with agg15.
                try
                {
                    agg16.MinValue = singleinterval;
                    agg16.MaxValue = maxVal;
                    agg16.ScaleLinesMajorStepValue = Interval;
                    ValAgg16 = System.Convert.ToSingle(System.Convert.ToDouble(ds.Tables[0].Rows[3]["PreviousYear"].ToString()));
                    agg16.Value = 0;
                    agg16.RangeEndValue = Interval + Interval;
                    agg16.RangeStartValue = System.Convert.ToSingle((double)(Interval + Interval));
                    agg16.RangeEndValue = System.Convert.ToSingle(maxVal);
                    agg16.Visible = true;
                    txt16.Text = ds.Tables[0].Rows[3]["PreviousYear"].ToString();
                    lbl16.Text = ds.Tables[0].Rows[3]["Where"].ToString();
                    lbl16.Visible = true;
                    txt16.Visible = true;
                    lbl16.BringToFront();
                    txt16.BringToFront();
                    if (min2 == System.Convert.ToDouble(ds.Tables[0].Rows[3]["PreviousYear"].ToString()))
                    {
                        agg16.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                        txt16.ForeColor = System.Drawing.Color.Red;
                    }
                    else if (min1 == System.Convert.ToDouble(ds.Tables[0].Rows[3]["PreviousYear"].ToString()))
                    {
                        agg16.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                        txt16.ForeColor = System.Drawing.Color.Green;
                    }
                }
                catch (Exception)
                {
                }

                #endregion
                #region Previous Profit Before Tax

                // This gauge shows row 4's previous-year figure and is paired with agg19. It needs
                // at least five rows to load.
                try
                {
                    agg20.MinValue = singleinterval;
                    agg20.MaxValue = maxVal;
                    agg20.ScaleLinesMajorStepValue = Interval;
                    ValAgg20 = System.Convert.ToSingle(System.Convert.ToDouble(ds.Tables[0].Rows[4]["PreviousYear"].ToString()));
                    agg20.Value = 0;
                    agg20.RangeEndValue = Interval + Interval;
                    agg20.RangeStartValue = System.Convert.ToSingle((double)(Interval + Interval));
                    agg20.RangeEndValue = System.Convert.ToSingle(maxVal);
                    agg20.Visible = true;
                    txt20.Text = ds.Tables[0].Rows[4]["PreviousYear"].ToString();
                    lbl20.Text = ds.Tables[0].Rows[4]["Where"].ToString();
                    lbl20.Visible = true;
                    txt20.Visible = true;
                    lbl20.BringToFront();
                    txt20.BringToFront();
                    if (min2 == System.Convert.ToDouble(ds.Tables[0].Rows[4]["PreviousYear"].ToString()))
                    {
                        agg20.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                        txt20.ForeColor = System.Drawing.Color.Red;
                    }
                    else if (min1 == System.Convert.ToDouble(ds.Tables[0].Rows[4]["PreviousYear"].ToString()))
                    {
                        agg20.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                        txt20.ForeColor = System.Drawing.Color.Green;
                    }
                }
                catch (Exception)
                {
                }

                #endregion

                #region Previous Profit Before Tax(USD)

                // This gauge shows row 5's previous-year figure and is paired with agg23.
                try
                {
                    agg24.MinValue = singleinterval;
                    agg24.MaxValue = maxVal;
                    agg24.ScaleLinesMajorStepValue = Interval;
                    ValAgg24 = System.Convert.ToSingle(System.Convert.ToDouble(ds.Tables[0].Rows[5]["PreviousYear"].ToString()));
                    agg24.Value = 0;
                    agg24.RangeEndValue = Interval + Interval;
                    agg24.RangeStartValue = System.Convert.ToSingle((double)(Interval + Interval));
                    agg24.RangeEndValue = System.Convert.ToSingle(maxVal);
                    agg24.Visible = true;
                    txt24.Text = ds.Tables[0].Rows[5]["PreviousYear"].ToString();
                    lbl24.Text = ds.Tables[0].Rows[5]["Where"].ToString();
                    lbl24.Visible = true;
                    txt24.Visible = true;
                    lbl24.BringToFront();
                    txt24.BringToFront();
                    if (min2 == System.Convert.ToDouble(ds.Tables[0].Rows[5]["PreviousYear"].ToString()))
                    {
                        agg24.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                        txt24.ForeColor = System.Drawing.Color.Red;
                    }
                    else if (min1 == System.Convert.ToDouble(ds.Tables[0].Rows[5]["PreviousYear"].ToString()))
                    {
                        agg24.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                        txt24.ForeColor = System.Drawing.Color.Green;
                    }
                }
                catch (Exception)
                {
                }

                #endregion

                #region Previous Profit After Tax 

                // This gauge shows row 6's previous-year figure and is paired with agg27.
                try
                {
                    agg28.MinValue = singleinterval;
                    agg28.MaxValue = maxVal;
                    agg28.ScaleLinesMajorStepValue = Interval;
                    ValAgg28 = System.Convert.ToSingle(System.Convert.ToDouble(ds.Tables[0].Rows[6]["PreviousYear"].ToString()));
                    agg28.Value = 0;
                    agg28.RangeEndValue = Interval + Interval;
                    agg28.RangeStartValue = System.Convert.ToSingle((double)(Interval + Interval));
                    agg28.RangeEndValue = System.Convert.ToSingle(maxVal);
                    agg28.Visible = true;
                    txt28.Text = ds.Tables[0].Rows[6]["PreviousYear"].ToString();
                    lbl28.Text = ds.Tables[0].Rows[6]["Where"].ToString();
                    lbl28.Visible = true;
                    txt28.Visible = true;
                    lbl28.BringToFront();
                    txt28.BringToFront();
                    if (min2 == System.Convert.ToDouble(ds.Tables[0].Rows[6]["PreviousYear"].ToString()))
                    {
                        agg28.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                        txt28.ForeColor = System.Drawing.Color.Red;
                    }
                    else if (min1 == System.Convert.ToDouble(ds.Tables[0].Rows[6]["PreviousYear"].ToString()))
                    {
                        agg28.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                        txt28.ForeColor = System.Drawing.Color.Green;
                    }
                }
                catch (Exception)
                {
                }

                #endregion

                #region Previous Profit After Tax(USD)

                // This gauge shows row 7's previous-year figure, is paired with agg31, and is the
                // last gauge the method sets. The method returns nothing and does not report which
                // gauge blocks, if any, failed.
                try
                {
                    agg32.MinValue = singleinterval;
                    agg32.MaxValue = maxVal;
                    agg32.ScaleLinesMajorStepValue = Interval;
                    ValAgg32 = System.Convert.ToSingle(System.Convert.ToDouble(ds.Tables[0].Rows[7]["PreviousYear"].ToString()));
                    agg32.Value = 0;
                    agg32.RangeEndValue = Interval + Interval;
                    agg32.RangeStartValue = System.Convert.ToSingle((double)(Interval + Interval));
                    agg32.RangeEndValue = System.Convert.ToSingle(maxVal);
                    agg32.Visible = true;
                    txt32.Text = ds.Tables[0].Rows[7]["PreviousYear"].ToString();
                    lbl32.Text = ds.Tables[0].Rows[7]["Where"].ToString();
                    lbl32.Visible = true;
                    txt32.Visible = true;
                    lbl32.BringToFront();
                    txt32.BringToFront();
                    if (min2 == System.Convert.ToDouble(ds.Tables[0].Rows[7]["PreviousYear"].ToString()))
                    {
                        agg32.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                        txt32.ForeColor = System.Drawing.Color.Red;
                    }
                    else if (min1 == System.Convert.ToDouble(ds.Tables[0].Rows[7]["PreviousYear"].ToString()))
                    {
                        agg32.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                        txt32.ForeColor = System.Drawing.Color.Green;
                    }
                }
                catch (Exception)
                {
                }

                #endregion
            }
            catch (Exception)
            {
            }

           
        }
    }
}
