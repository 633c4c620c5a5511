/*
 * Turns the three tables of the form's ds member into readings on a screen of dial gauges, each
 * paired with a label and a text box. The work runs in a fixed order: switch on the timer,
 * checkbox and column titles, add a Color column and tag each row by stage name, take each group's
 * lowest and highest SetValue with DataTable.Compute, round the largest into a dial top, then fill
 * the gauges one screen column at a time. Dial bounds pass from column to column through the
 * locals MinValue and MaxValue and the field Interval, so each gauge block uses whatever the most
 * recent range step wrote. Parsed readings are left in the form's ValAgg fields, one per gauge.
 */
using System;
using System.Windows.Forms;
using JalroNia;

namespace JalroNia.Dashboard
{
    public partial class frmDashboardReports : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the 32 dial gauges from the three result tables in ds, four gauges to a row of the
        /// screen. Row k of Tables[0] feeds gauge 4k+1, row k of Tables[1] feeds gauge 4k+2, and
        /// row k of Tables[2] feeds both gauge 4k+3 and gauge 4k+4, for k from 0 to 7. Each table
        /// needs the columns value, SetValue and DisplayValue, and must not already have a Color
        /// column. Every exception is swallowed. One thrown in the shared steps ends the method
        /// quietly. One thrown inside a gauge block skips only the rest of that gauge.
        /// </summary>
        public void LoadDRGauge(string ChartHeader)
        {
            // The timer and the checkbox are switched on before any data is touched, so they stay
            // on even when a later step throws and the method ends early.
            timer1.Enabled = true;
            // ckbIsCommon chooses the dial range below. Checked means one range, taken from the
            // largest reading across all groups. Unchecked means each column of gauges gets a
            // range from its own group's largest reading.
            ckbIsCommon.Visible = true;

            // The four column titles are shown up front, whether or not any gauge below gets data.
            lblTitle1.Visible = true;
            lblTitle2.Visible = true;
            lblTitle3.Visible = true;
            lblTitle4.Visible = true;
            try
            {
                // Columns.Add throws when the table already has a Color column, so a second call on
                // the same ds stops here. The outer catch then ends the method before any gauge is
                // updated. The same happens when ds holds fewer than three tables.
                ds.Tables[0].Columns.Add("Color", typeof(string));
                // If this line throws, Tables[0] already has its new Color column, so any later
                // call on the same ds stops at the first Add.
                ds.Tables[1].Columns.Add("Color", typeof(string));
                // A ds with more than three tables passes here too; any table after Tables[2] gets
                // no Color column and is never read below.
                ds.Tables[2].Columns.Add("Color", typeof(string));
                // Only the first three tables get a stage code; the fixed bound matches the three
                // Color columns added above.
                for (int i = 0; i < 3; i++)
                {
                    // Every row is coded, although only rows 0 to 7 are later shown on a gauge.
                    for (int j = 0; j < ds.Tables[i].Rows.Count; j++)
                    {
                        // The stage name must match a case exactly, with the same spelling,
                        // spacing and letter case. Any other name, including a null cell, falls to
                        // default and leaves Color unset.
                        string s = ds.Tables[i].Rows[j]["value"].ToString();
                        switch (s)
                        {
                            case "Sub Eqp":
                                // The code goes in front of whatever the cell already holds. On a
                                // column added a moment ago the cell is DBNull, which adds no
                                // text, so the cell ends up holding the code alone.
                                ds.Tables[i].Rows[j]["Color"] = "#4F6CAD" + ds.Tables[i].Rows[j]["Color"];
                                // Each case ends with break, so a row gets at most one code in a
                                // call.
                                break;
                            // The codes are written as a # followed by six hexadecimal digits.
                            case "Fat Tank":
                                ds.Tables[i].Rows[j]["Color"] = "#4FBC8F" + ds.Tables[i].Rows[j]["Color"];
                                break;
                            // Perk Rinse and Fat Tank share the #4FBC start, and their codes
                            // differ only in the last two digits.
                            case "Perk Rinse":
                                ds.Tables[i].Rows[j]["Color"] = "#4FBC10" + ds.Tables[i].Rows[j]["Color"];
                                break;
                            // The Lan stages, Indiv Rinse and Drier all start with #E09C and
                            // differ only in the last two digits.
                            case "Lan 1st":
                                ds.Tables[i].Rows[j]["Color"] = "#E09C20" + ds.Tables[i].Rows[j]["Color"];
                                break;
                            case "Lan 2nd":
                                // Each Lan stage has its own case, so a new stage name needs a new
                                // case here, or it gets no code.
                                ds.Tables[i].Rows[j]["Color"] = "#E09C31" + ds.Tables[i].Rows[j]["Color"];
                                break;
                            case "Lan 3rd":
                                ds.Tables[i].Rows[j]["Color"] = "#E09C92" + ds.Tables[i].Rows[j]["Color"];
                                break;
                            case "Lan 4rd":
                                ds.Tables[i].Rows[j]["Color"] = "#E09C53" + ds.Tables[i].Rows[j]["Color"];
                                break;
                            case "Lan 5rd":
                                ds.Tables[i].Rows[j]["Color"] = "#E09C24" + ds.Tables[i].Rows[j]["Color"];
                                break;
                            case "Lan 6rd":
                                ds.Tables[i].Rows[j]["Color"] = "#E09C55" + ds.Tables[i].Rows[j]["Color"];
                                break;
                            case "Lan 7rd":
                                ds.Tables[i].Rows[j]["Color"] = "#E09C86" + ds.Tables[i].Rows[j]["Color"];
                                break;
                            case "Indiv Rinse":
                                ds.Tables[i].Rows[j]["Color"] = "#E09C37" + ds.Tables[i].Rows[j]["Color"];
                                break;
                            case "Drier":
                                ds.Tables[i].Rows[j]["Color"] = "#E09C88" + ds.Tables[i].Rows[j]["Color"];
                                break;

                            // Rows whose stage is not listed keep a null Color. The gauge blocks
                            // read SetValue, not this cell, so such a row still gets its gauge.
                            default:
                                break;
                        }
                    }
                }
                // Everything that sets the gauges sits in this try. A throw outside the per-gauge
                // blocks, for example in the range steps, ends the method and leaves the remaining
                // gauges as they were.
                try
                {

                    // All group figures start at 0. A group whose Compute fails keeps 0 for both
                    // its lowest and highest. That 0 then counts in the shared maximum and in the
                    // red and green tests.
                    double MaxVal_Dsp = 0.0, MinVal_Dsp = 0.0, MaxVal_Rsp = 0.0, MinVal_Rsp = 0.0, MaxVal_Tmp = 0.0, MinVal_Tmp = 0.0, MaxVal_Center = 0.0, MinVal_Center = 0.0;

                    // Each group's figures sit in their own try, so a failure in one group leaves
                    // the other groups' figures in place.
                    try
                    {
                        MaxVal_Dsp = Convert.ToDouble(ds.Tables[0].Compute("Max(SetValue)", string.Empty).ToString());
                        // If Max succeeded but Min throws, MaxVal_Dsp keeps its value and only
                        // MinVal_Dsp stays 0.
                        MinVal_Dsp = Convert.ToDouble(ds.Tables[0].Compute("Min(SetValue)", string.Empty).ToString());
                    }
                    catch (Exception)
                    {

                    }
                    try
                    {
                        // Second group, from Tables[1]. It falls back to 0 on failure in the same
                        // way.
                        MaxVal_Rsp = Convert.ToDouble(ds.Tables[1].Compute("Max(SetValue)", string.Empty).ToString());
                        // Max and Min follow the type of the SetValue column: a numeric column is
                        // ordered by number, but a text column is ordered as text, where 9 ranks
                        // above 10.
                        MinVal_Rsp = Convert.ToDouble(ds.Tables[1].Compute("Min(SetValue)", string.Empty).ToString());
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        // Third group, from Tables[2]. It falls back to 0 on failure in the same
                        // way.
                        MaxVal_Tmp = Convert.ToDouble(ds.Tables[2].Compute("Max(SetValue)", string.Empty).ToString());
                        MinVal_Tmp = Convert.ToDouble(ds.Tables[2].Compute("Min(SetValue)", string.Empty).ToString());
                    }
                    catch (Exception)
                    {

                    }
                    try
                    {
                        // The fourth group is computed from Tables[2] as well. MaxVal_Center and
                        // MinVal_Center therefore always equal MaxVal_Tmp and MinVal_Tmp, or both
                        // pairs stay 0.
                        MaxVal_Center = Convert.ToDouble(ds.Tables[2].Compute("Max(SetValue)", string.Empty).ToString());
                        MinVal_Center = Convert.ToDouble(ds.Tables[2].Compute("Min(SetValue)", string.Empty).ToString());
                    }
                    catch (Exception)
                    {

                    }
                    // For example, group maxima of 430, 730 and 12,000 give Max 12,000, so with
                    // ckbIsCommon checked every column gets a dial from -3,000 to 18,000.
                    double Max = 0, Min = 0;

                    // Largest reading over all groups, which drives the shared range. Every group
                    // figure starts at 0, so this is never below 0.
                    Max = Math.Max(Math.Max(Math.Max(MaxVal_Dsp, MaxVal_Rsp), MaxVal_Tmp), MaxVal_Center);
                    Min = Math.Min(Math.Min(Math.Min(MinVal_Dsp, MinVal_Rsp), MinVal_Tmp), MinVal_Center);

                    // Max is already a double, so this conversion only copies it.
                    double dMax = Convert.ToDouble(Max);
                    // MinRange stays 0 when no band below matches: above 10,000,000,000, or when
                    // dMax is NaN, since every comparison with NaN is false.
                    double MinRange = 0.0;

                    // Rounds dMax up to a tidy dial top, MinRange. The bands end at 500, 1,000,
                    // 5,000, 10,000 and so on, up to 10,000,000,000. Within a band the step is a
                    // tenth of the band's top, and the first band that holds dMax sets the step.
                    // Examples: 430 gives 450, 500 gives 500, 500.5 gives 600, 3,200 gives 3,500
                    // and 12,000 gives 15,000. Any dMax at or below 50, including 0 and negatives,
                    // gives 50.
                    if (dMax <= 500)
                    {
                        // dMax is at most 500 here, so the loop always finds a step and breaks by
                        // 500 at the latest.
                        for (int i = 50; i <= 500; i += 50)
                        {
                            // i is an int and is widened to double for the comparison, so a
                            // fractional dMax such as 49.5 still matches 50.
                            if (dMax <= i)
                            {
                                // The first step at or above dMax wins, and a dMax equal to a step
                                // keeps that step, so 150 gives 150.
                                MinRange = i;
                                // break keeps that first step; without it MinRange would end at
                                // 500 for every dMax in this band.
                                break;
                            }
                        }
                    }
                    else if (dMax <= 1000)
                    {
                        // Between 500 and 1,000 the steps from 100 to 500 can never match, so the
                        // result runs from 600 to 1,000 in steps of 100.
                        for (int i = 100; i <= 1000; i += 100)
                        {
                            // For example, 640 is above 500 and 600 but not above 700, so it gives
                            // 700.
                            if (dMax <= i)
                            {
                                MinRange = i;
                                break;
                            }
                        }
                    }
                    else if (dMax <= 5000)
                    {
                        // Between 1,000 and 5,000 the result runs from 1,500 to 5,000 in steps of
                        // 500.
                        for (int i = 500; i <= 5000; i += 500)
                        {
                            // For example, 1,000.5 fails the test at 1,000 above, fails the steps
                            // 500 and 1,000 here, and gives 1,500.
                            if (dMax <= i)
                            {
                                MinRange = i;
                                break;
                            }
                        }
                    }
                    else if (dMax <= 10000)
                    {
                        // Between 5,000 and 10,000 the result runs from 6,000 to 10,000 in steps
                        // of 1,000; 7,200 gives 8,000.
                        for (int i = 1000; i <= 10000; i += 1000)
                        {
                            if (dMax <= i)
                            {
                                MinRange = i;
                                break;
                            }
                        }
                    }
                    else if (dMax <= 50000)
                    {
                        // 37,500 gives 40,000 here, with a step of a tenth of 50,000.
                        for (int i = 5000; i <= 50000; i += 5000)
                        {
                            if (dMax <= i)
                            {
                                MinRange = i;
                                break;
                            }
                        }
                    }
                    else if (dMax <= 100000)
                    {
                        // A dMax just over 50,000, such as 50,001, skips to 60,000.
                        for (int i = 10000; i <= 100000; i += 10000)
                        {
                            if (dMax <= i)
                            {
                                MinRange = i;
                                break;
                            }
                        }
                    }
                    else if (dMax <= 500000)
                    {
                        // For example, 120,000 gives 150,000.
                        for (int i = 50000; i <= 500000; i += 50000)
                        {
                            if (dMax <= i)
                            {
                                MinRange = i;
                                break;
                            }
                        }
                    }
                    else if (dMax <= 1000000)
                    {
                        // For example, 730,000 gives 800,000.
                        for (int i = 100000; i <= 1000000; i += 100000)
                        {
                            if (dMax <= i)
                            {
                                MinRange = i;
                                break;
                            }
                        }
                    }
                    else if (dMax <= 5000000)
                    {
                        // 1,200,000 gives 1,500,000, the first multiple of 500,000 not below it.
                        for (int i = 500000; i <= 5000000; i += 500000)
                        {
                            if (dMax <= i)
                            {
                                MinRange = i;
                                break;
                            }
                        }
                    }
                    else if (dMax <= 10000000)
                    {
                        // 9,000,001 gives 10,000,000, the top of this band.
                        for (int i = 1000000; i <= 10000000; i += 1000000)
                        {
                            if (dMax <= i)
                            {
                                MinRange = i;
                                break;
                            }
                        }
                    }
                    else if (dMax <= 50000000)
                    {
                        // The counter's largest value here is 55,000,000, well within an int;
                        // 12,345,678 gives 15,000,000.
                        for (int i = 5000000; i <= 50000000; i += 5000000)
                        {
                            if (dMax <= i)
                            {
                                MinRange = i;
                                break;
                            }
                        }
                    }
                    else if (dMax <= 100000000)
                    {
                        // For example, 55,000,000 gives 60,000,000.
                        for (int i = 10000000; i <= 100000000; i += 10000000)
                        {
                            if (dMax <= i)
                            {
                                MinRange = i;
                                break;
                            }
                        }
                    }
                    else if (dMax <= 500000000)
                    {
                        // A dMax of exactly 250,000,000 equals a step and stays 250,000,000.
                        for (int i = 50000000; i <= 500000000; i += 50000000)
                        {
                            if (dMax <= i)
                            {
                                MinRange = i;
                                break;
                            }
                        }
                    }
                    else if (dMax <= 1000000000)
                    {
                        // The largest counter value in this band is 1,100,000,000, reached after
                        // the last step, and it still fits in an int.
                        for (int i = 100000000; i <= 1000000000; i += 100000000)
                        {
                            // 999,999,999 gives 1,000,000,000, the top of this band.
                            if (dMax <= i)
                            {
                                MinRange = i;
                                break;
                            }
                        }
                    }
                    else if (dMax <= 5000000000)
                    {
                        // From here on the bound of 5,000,000,000 is above int.MaxValue
                        // (2,147,483,647), so the counter is a long. An int counter would overflow
                        // before reaching the bound.
                        for (long i = 500000000; i <= 5000000000; i += 500000000)
                        {
                            // For example, 2,200,000,000 gives 2,500,000,000.
                            if (dMax <= i)
                            {
                                // A double holds whole numbers of this size exactly, so storing
                                // the long counter in MinRange keeps the round value unchanged.
                                MinRange = i;
                                break;
                            }
                        }
                    }
                    else if (dMax <= 10000000000)
                    {
                        // This is the last band. A dMax above 10,000,000,000 matches no branch and
                        // leaves MinRange at 0.
                        for (long i = 1000000000; i <= 10000000000; i += 1000000000)
                        {
                            // For example, 9,999,999,999 gives 10,000,000,000.
                            if (dMax <= i)
                            {
                                MinRange = i;
                                break;
                            }
                        }
                    }
                    // One major tick is a fifth of the rounded top. With MinRange 450, ScalLine is
                    // 90 and the dial runs from -90 to 540, with ticks at -90, 0, 90 and so on up
                    // to 540. That gives one spare step below 0 and one above the top.
                    double ScalLine = MinRange / 5;

                    // The dial reaches one step below zero. With MinRange 0 all three values are
                    // 0, which gives a dial from 0 to 0 with a zero step.
                    float MinValue = (float)(0 - ScalLine);
                    // With MinRange 50 and ScalLine 10, the dial runs from -10 to 60.
                    float MaxValue = (float)(MinRange + ScalLine);
                    // Interval is a field, not a local. Each gauge block below reads whichever
                    // value was written last.
                    Interval = (float)ScalLine;
                    // When unchecked, the first column gets a range from its own group's maximum,
                    // replacing the shared values just computed. When checked, the shared values
                    // are kept for all four columns.
                    if (ckbIsCommon.Checked == false)
                    {
                        // Group one's maximum, from Tables[0], goes through the same banding as
                        // above. For example, 430 becomes 450, giving a dial from -90 to 540.
                        dMax = Convert.ToDouble(MaxVal_Dsp);
                        // Resetting MinRange matters: without it, a group maximum above every band
                        // would keep the result of the shared pass instead of 0.
                        MinRange = 0.0;

                        // This cascade repeats the shared one line for line, and so do the passes
                        // for the other three columns, so a change to the bands has to be made in
                        // all five copies.
                        if (dMax <= 500)
                        {
                            // A group maximum of 0, the figure left by a failed Compute, gives 50
                            // on the first step.
                            for (int i = 50; i <= 500; i += 50)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 1000)
                        {
                            // A group maximum of exactly 1,000 gives 1,000, the last step of this
                            // loop.
                            for (int i = 100; i <= 1000; i += 100)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 5000)
                        {
                            for (int i = 500; i <= 5000; i += 500)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 10000)
                        {
                            // A group maximum of exactly 6,000 gives 6,000.
                            for (int i = 1000; i <= 10000; i += 1000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 50000)
                        {
                            // A group maximum of 45,000 gives 45,000, because it is an exact step.
                            for (int i = 5000; i <= 50000; i += 5000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 100000)
                        {
                            for (int i = 10000; i <= 100000; i += 10000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 500000)
                        {
                            // A group maximum of 300,001 gives 350,000.
                            for (int i = 50000; i <= 500000; i += 50000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 1000000)
                        {
                            for (int i = 100000; i <= 1000000; i += 100000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 5000000)
                        {
                            for (int i = 500000; i <= 5000000; i += 500000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 10000000)
                        {
                            // A group maximum of 7,000,000 equals a step and gives 7,000,000.
                            for (int i = 1000000; i <= 10000000; i += 1000000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 50000000)
                        {
                            for (int i = 5000000; i <= 50000000; i += 5000000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 100000000)
                        {
                            for (int i = 10000000; i <= 100000000; i += 10000000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 500000000)
                        {
                            for (int i = 50000000; i <= 500000000; i += 50000000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 1000000000)
                        {
                            // A group maximum of 500,000,001 gives 600,000,000.
                            for (int i = 100000000; i <= 1000000000; i += 100000000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 5000000000)
                        {
                            for (long i = 500000000; i <= 5000000000; i += 500000000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 10000000000)
                        {
                            // A group maximum above 10,000,000,000 skips this last band and leaves
                            // MinRange at 0, so the first column's dial collapses to 0.
                            for (long i = 1000000000; i <= 10000000000; i += 1000000000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        // Same step, bounds and tick as the shared pass, now for the first column
                        // only.
                        ScalLine = MinRange / 5;

                        // A group maximum of 0, as after a failed Compute, gives MinRange 50 and a
                        // dial from -10 to 60.
                        MinValue = (float)(0 - ScalLine);
                        MaxValue = (float)(MinRange + ScalLine);
                        // Interval is overwritten here, so the shared step is gone for the rest of
                        // this call.
                        Interval = (float)ScalLine;

                    }
                    // Gauge 1, fed by row 0 of Tables[0]. The scale is written before the row is
                    // read, so even when the row is missing and the block stops, the gauge still
                    // gets the new scale; it just isn't made visible.
                    try {
                        agg1.MinValue = MinValue;
                        agg1.MaxValue = MaxValue;
                        agg1.ScaleLinesMajorStepValue = Interval;
                        // The reading comes from the row's SetValue cell, parsed as a number. If the
                        // row does not exist or the text does not parse, the block stops here.
                        // ValAgg1 then keeps its previous value, and the gauge, label and text
                        // keep their previous visibility.
                        ValAgg1 = (float)Convert.ToDouble(ds.Tables[0].Rows[0]["SetValue"].ToString());
                        // The needle itself is set to 0; the parsed reading is held only in
                        // ValAgg1.
                        agg1.Value = 0;
                        txt1.Text = ds.Tables[0].Rows[0]["DisplayValue"].ToString();
                        // The coloured range covers the whole dial, from MinValue to MaxValue.
                        // Converting float to double and back gives the same value.
                        agg1.RangeStartValue = MinValue;
                        agg1.RangeEndValue = (float)Convert.ToDouble(MaxValue);
                        // The gauge is made visible only after the reading has parsed, so a row
                        // that fails stays hidden.
                        agg1.Visible = true;
                        // The label takes the stage name from the value column, the same text the
                        // colour switch matched against.
                        lbl1.Text = ds.Tables[0].Rows[0]["value"].ToString();
                        // Nothing in this method sets these controls back to hidden, so a gauge
                        // shown by an earlier call stays visible even when its row is now missing.
                        lbl1.Visible = true;
                        txt1.Visible = true;
                        // BringToFront raises the label and text box above their sibling controls,
                        // the gauge included, so they stay readable where they overlap it.
                        lbl1.BringToFront();
                        // txt1 is raised after lbl1, so where the two overlap the text box ends up
                        // on top.
                        txt1.BringToFront();
                        // Red marks a row whose value equals its group's lowest SetValue, and
                        // green marks one that equals the highest. The test is exact double
                        // equality. When the lowest and highest are the same, as with one row or
                        // all-equal values, red wins. A group whose Compute failed has 0 for both,
                        // so a row reading 0 turns red. This method only sets these colours and
                        // never resets them, so a gauge keeps an earlier colour when it matches
                        // neither.
                        if (MinVal_Dsp == Convert.ToDouble(ds.Tables[0].Rows[0]["SetValue"].ToString()))
                        {
                            agg1.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                            // The text box colour is set together with the needle colour, so the
                            // two always change as a pair here.
                            txt1.ForeColor = System.Drawing.Color.Red;

                        }
                        else if (MaxVal_Dsp == Convert.ToDouble(ds.Tables[0].Rows[0]["SetValue"].ToString()))
                        {
                            // For example, with Tables[0] readings 40, 75 and 75, gauge 1 turns
                            // red and gauges 5 and 9 both turn green, since ties at the maximum
                            // are not broken.
                            agg1.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                            txt1.ForeColor = System.Drawing.Color.Green;
                        }
                    }
                    catch (Exception)
                    {
                    }
                    // Gauge 5, fed by row 1 of Tables[0]. It uses the same scale as gauge 1 and
                    // the same steps.
                    try {
                        // Gauge 5 gets the same scale as gauge 1, because no range step runs
                        // between the two blocks.
                        agg5.MinValue = MinValue;
                        agg5.MaxValue = MaxValue;
                        agg5.ScaleLinesMajorStepValue = Interval;
                        // This block needs at least two rows in Tables[0]; with one row, gauge 5
                        // gets the scale and stops here.
                        ValAgg5 = (float)Convert.ToDouble(ds.Tables[0].Rows[1]["SetValue"].ToString());
                        // 0 lies inside the dial whenever MinRange is above 0, since MinValue is
                        // then negative and MaxValue positive.
                        agg5.Value = 0;
                        agg5.RangeStartValue = MinValue;
                        agg5.RangeEndValue = (float)Convert.ToDouble(MaxValue);
                        // Here the gauge is made visible before its text is set, unlike gauge 1;
                        // either way, both happen only after the reading has parsed.
                        agg5.Visible = true;
                        txt5.Text = ds.Tables[0].Rows[1]["DisplayValue"].ToString();

                        lbl5.Text = ds.Tables[0].Rows[1]["value"].ToString();
                        lbl5.Visible = true;
                        txt5.Visible = true;
                        lbl5.BringToFront();
                        txt5.BringToFront();
                        // The cell is parsed again for each colour test, and it parses the same
                        // way each time, since the first parse already succeeded.
                        if (MinVal_Dsp == Convert.ToDouble(ds.Tables[0].Rows[1]["SetValue"].ToString()))
                        {
                            agg5.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                            txt5.ForeColor = System.Drawing.Color.Red;

                        }
                        else if (MaxVal_Dsp == Convert.ToDouble(ds.Tables[0].Rows[1]["SetValue"].ToString()))
                        {
                            agg5.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                            txt5.ForeColor = System.Drawing.Color.Green;

                        }
                    }
                    catch (Exception)
                    {
                    }
                    // Gauge 9, fed by row 2 of Tables[0].
                    try
                    {

                        agg9.MinValue = MinValue;
                        agg9.MaxValue = MaxValue;
                        agg9.ScaleLinesMajorStepValue = Interval;
                        // The reading is cast to float for ValAgg9, which keeps about seven
                        // significant digits, so 123,456,789 is stored as 123,456,792. The colour
                        // tests parse the cell again as a double, so they are not affected.
                        ValAgg9 = (float)Convert.ToDouble(ds.Tables[0].Rows[2]["SetValue"].ToString());
                        agg9.Value = 0;
                        agg9.RangeStartValue = MinValue;
                        agg9.RangeEndValue = (float)Convert.ToDouble(MaxValue);
                        agg9.Visible = true;
                        txt9.Text = ds.Tables[0].Rows[2]["DisplayValue"].ToString();

                        // A DBNull value cell gives an empty label, while the gauge and text box
                        // still appear.
                        lbl9.Text = ds.Tables[0].Rows[2]["value"].ToString();
                        lbl9.Visible = true;
                        txt9.Visible = true;
                        lbl9.BringToFront();
                        txt9.BringToFront();
                        if (MinVal_Dsp == Convert.ToDouble(ds.Tables[0].Rows[2]["SetValue"].ToString()))
                        {
                            agg9.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                            txt9.ForeColor = System.Drawing.Color.Red;

                        }
                        else if (MaxVal_Dsp == Convert.ToDouble(ds.Tables[0].Rows[2]["SetValue"].ToString()))
                        {
                            agg9.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                            txt9.ForeColor = System.Drawing.Color.Green;
                        }
                    }
                    catch (Exception)
                    {
                    }
                    // Gauge 13, fed by row 3 of Tables[0].
                    try
                    {
                        // Gauge 13 is the fourth gauge down the first column and needs at least
                        // four rows in Tables[0].
                        agg13.MinValue = MinValue;
                        agg13.MaxValue = MaxValue;
                        agg13.ScaleLinesMajorStepValue = Interval;
                        // A reading below MinValue, such as -150 on a dial from -90 to 540, is
                        // stored in ValAgg13 unchanged, because this method does not clamp it.
                        ValAgg13 = (float)Convert.ToDouble(ds.Tables[0].Rows[3]["SetValue"].ToString());
                        agg13.Value = 0;
                        agg13.RangeStartValue = MinValue;
                        agg13.RangeEndValue = (float)Convert.ToDouble(MaxValue);
                        agg13.Visible = true;
                        // DisplayValue is only shown as text; it is never parsed and need not
                        // match SetValue.
                        txt13.Text = ds.Tables[0].Rows[3]["DisplayValue"].ToString();

                        lbl13.Text = ds.Tables[0].Rows[3]["value"].ToString();
                        lbl13.Visible = true;
                        txt13.Visible = true;
                        lbl13.BringToFront();
                        txt13.BringToFront();
                        if (MinVal_Dsp == Convert.ToDouble(ds.Tables[0].Rows[3]["SetValue"].ToString()))
                        {
                            agg13.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                            txt13.ForeColor = System.Drawing.Color.Red;

                        }
                        else if (MaxVal_Dsp == Convert.ToDouble(ds.Tables[0].Rows[3]["SetValue"].ToString()))
                        {
                            agg13.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                            txt13.ForeColor = System.Drawing.Color.Green;

                        }
                    }
                    catch (Exception)
                    {
                    }
                    // Gauge 17, fed by row 4 of Tables[0].
                    try
                    {

                        // With ckbIsCommon checked, a group one maximum of 40 next to a group
                        // three maximum of 12,000 puts this gauge on a dial from -3,000 to 18,000.
                        agg17.MinValue = MinValue;
                        agg17.MaxValue = MaxValue;
                        agg17.ScaleLinesMajorStepValue = Interval;
                        // Failures in rows 0 to 3 do not stop this block, since each block reads
                        // only its own row.
                        ValAgg17 = (float)Convert.ToDouble(ds.Tables[0].Rows[4]["SetValue"].ToString());
                        agg17.Value = 0;
                        agg17.RangeStartValue = MinValue;
                        agg17.RangeEndValue = (float)Convert.ToDouble(MaxValue);
                        agg17.Visible = true;
                        txt17.Text = ds.Tables[0].Rows[4]["DisplayValue"].ToString();
                        lbl17.Text = ds.Tables[0].Rows[4]["value"].ToString();
                        lbl17.Visible = true;
                        txt17.Visible = true;
                        lbl17.BringToFront();
                        txt17.BringToFront();
                        if (MinVal_Dsp == Convert.ToDouble(ds.Tables[0].Rows[4]["SetValue"].ToString()))
                        {
                            agg17.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                            txt17.ForeColor = System.Drawing.Color.Red;

                        }
                        else if (MaxVal_Dsp == Convert.ToDouble(ds.Tables[0].Rows[4]["SetValue"].ToString()))
                        {
                            agg17.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                            txt17.ForeColor = System.Drawing.Color.Green;

                        }
                    }
                    catch (Exception)
                    {
                    }
                    // Gauge 21, fed by row 5 of Tables[0].
                    try
                    {
                        // Gauge 21 gets past its parse only when Tables[0] has six rows or more;
                        // with five, gauges 21, 25 and 29 keep their earlier readings.
                        agg21.MinValue = MinValue;
                        agg21.MaxValue = MaxValue;
                        agg21.ScaleLinesMajorStepValue = Interval;
                        ValAgg21 = (float)Convert.ToDouble(ds.Tables[0].Rows[5]["SetValue"].ToString());
                        agg21.Value = 0;
                        agg21.RangeStartValue = MinValue;
                        agg21.RangeEndValue = (float)Convert.ToDouble(MaxValue);
                        agg21.Visible = true;
                        txt21.Text = ds.Tables[0].Rows[5]["DisplayValue"].ToString();
                        lbl21.Text = ds.Tables[0].Rows[5]["value"].ToString();
                        lbl21.Visible = true;
                        txt21.Visible = true;
                        lbl21.BringToFront();
                        txt21.BringToFront();
                        // If the group's Compute failed, MinVal_Dsp and MaxVal_Dsp are both 0, so
                        // only a reading of exactly 0 changes colour, and it turns red.
                        if (MinVal_Dsp == Convert.ToDouble(ds.Tables[0].Rows[5]["SetValue"].ToString()))
                        {
                            agg21.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                            txt21.ForeColor = System.Drawing.Color.Red;

                        }
                        else if (MaxVal_Dsp == Convert.ToDouble(ds.Tables[0].Rows[5]["SetValue"].ToString()))
                        {
                            agg21.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                            txt21.ForeColor = System.Drawing.Color.Green;

                        }
                    }
                    catch (Exception)
                    {
                    }
                    // Gauge 25, fed by row 6 of Tables[0].
                    try
                    {
                        // Each gauge block writes its dial bounds before it reads data, so after
                        // the call every gauge of a column carries the same scale, filled or not.
                        agg25.MinValue = MinValue;
                        agg25.MaxValue = MaxValue;
                        agg25.ScaleLinesMajorStepValue = Interval;
                        ValAgg25 = (float)Convert.ToDouble(ds.Tables[0].Rows[6]["SetValue"].ToString());
                        agg25.Value = 0;
                        agg25.RangeStartValue = MinValue;
                        agg25.RangeEndValue = (float)Convert.ToDouble(MaxValue);
                        agg25.Visible = true;
                        txt25.Text = ds.Tables[0].Rows[6]["DisplayValue"].ToString();

                        lbl25.Text = ds.Tables[0].Rows[6]["value"].ToString();
                        lbl25.Visible = true;
                        txt25.Visible = true;
                        lbl25.BringToFront();
                        txt25.BringToFront();
                        if (MinVal_Dsp == Convert.ToDouble(ds.Tables[0].Rows[6]["SetValue"].ToString()))
                        {
                            agg25.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                            txt25.ForeColor = System.Drawing.Color.Red;

                        }
                        else if (MaxVal_Dsp == Convert.ToDouble(ds.Tables[0].Rows[6]["SetValue"].ToString()))
                        {
                            agg25.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                            txt25.ForeColor = System.Drawing.Color.Green;

                        }
                    }
                    catch (Exception)
                    {

                    }
                    // Gauge 29, fed by row 7 of Tables[0], the last gauge of the first column.
                    // When a table has more than eight rows, only the first eight are shown.
                    try
                    {
                        // This is the last block to use column one's range; the column two pass
                        // that follows may replace it.
                        agg29.MinValue = MinValue;
                        agg29.MaxValue = MaxValue;
                        agg29.ScaleLinesMajorStepValue = Interval;
                        // Row 7 is the eighth row, so with exactly eight rows in Tables[0] every
                        // gauge of the first column gets data.
                        ValAgg29 = (float)Convert.ToDouble(ds.Tables[0].Rows[7]["SetValue"].ToString());
                        agg29.Value = 0;
                        agg29.RangeStartValue = MinValue;
                        agg29.RangeEndValue = (float)Convert.ToDouble(MaxValue);
                        agg29.Visible = true;
                        txt29.Text = ds.Tables[0].Rows[7]["DisplayValue"].ToString();
                        lbl29.Text = ds.Tables[0].Rows[7]["value"].ToString();
                        lbl29.Visible = true;
                        txt29.Visible = true;
                        lbl29.BringToFront();
                        txt29.BringToFront();
                        if (MinVal_Dsp == Convert.ToDouble(ds.Tables[0].Rows[7]["SetValue"].ToString()))
                        {
                            agg29.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                            txt29.ForeColor = System.Drawing.Color.Red;

                        }
                        else if (MaxVal_Dsp == Convert.ToDouble(ds.Tables[0].Rows[7]["SetValue"].ToString()))
                        {
                            agg29.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                            txt29.ForeColor = System.Drawing.Color.Green;

                        }
                    }
                    catch (Exception)
                    {

                    }
                    // When unchecked, the second column's range comes from group two's maximum and
                    // replaces the first column's values. When checked, the shared values stay.
                    if (ckbIsCommon.Checked == false)
                    {
                        // For example, a Tables[1] maximum of 730 rounds to 800. That gives a step
                        // of 160 and a dial from -160 to 960.
                        dMax = Convert.ToDouble(MaxVal_Rsp);
                        // As in the first column's pass, MinRange is cleared so an out-of-band
                        // maximum gives 0 rather than column one's result.
                        MinRange = 0.0;

                        if (dMax <= 500)
                        {
                            // A group two maximum of 50 gives 50, and one of 51 gives 100.
                            for (int i = 50; i <= 500; i += 50)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 1000)
                        {
                            for (int i = 100; i <= 1000; i += 100)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 5000)
                        {
                            for (int i = 500; i <= 5000; i += 500)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 10000)
                        {
                            for (int i = 1000; i <= 10000; i += 1000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 50000)
                        {
                            // A group two maximum of 10,001 gives 15,000.
                            for (int i = 5000; i <= 50000; i += 5000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 100000)
                        {
                            for (int i = 10000; i <= 100000; i += 10000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 500000)
                        {
                            for (int i = 50000; i <= 500000; i += 50000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 1000000)
                        {
                            for (int i = 100000; i <= 1000000; i += 100000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 5000000)
                        {
                            // A group two maximum of 1,000,001 gives 1,500,000.
                            for (int i = 500000; i <= 5000000; i += 500000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 10000000)
                        {
                            for (int i = 1000000; i <= 10000000; i += 1000000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 50000000)
                        {
                            for (int i = 5000000; i <= 50000000; i += 5000000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 100000000)
                        {
                            for (int i = 10000000; i <= 100000000; i += 10000000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 500000000)
                        {
                            // A group two maximum of 100,000,001 gives 150,000,000.
                            for (int i = 50000000; i <= 500000000; i += 50000000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 1000000000)
                        {
                            for (int i = 100000000; i <= 1000000000; i += 100000000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 5000000000)
                        {
                            for (long i = 500000000; i <= 5000000000; i += 500000000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 10000000000)
                        {
                            // A group two maximum of 5,000,000,001 gives 6,000,000,000.
                            for (long i = 1000000000; i <= 10000000000; i += 1000000000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        ScalLine = MinRange / 5;

                        MinValue = (float)(0 - ScalLine);
                        MaxValue = (float)(MinRange + ScalLine);
                        // From here on Interval holds group two's step, until the third column's
                        // pass replaces it.
                        Interval = (float)ScalLine;

                    }
                    // Gauge 2, fed by row 0 of Tables[1]. Red and green are tested against group
                    // two's lowest and highest values.
                    try
                    {

                        // When ckbIsCommon is checked, this gauge has the same scale as gauge 1,
                        // because no range step ran in between.
                        agg2.MinValue = MinValue;
                        agg2.MaxValue = MaxValue;
                        agg2.ScaleLinesMajorStepValue = Interval;
                        // Each column reads its own table, so Tables[1] can have fewer rows than
                        // Tables[0] without affecting the first column.
                        ValAgg2 = (float)Convert.ToDouble(ds.Tables[1].Rows[0]["SetValue"].ToString());
                        agg2.Value = 0;
                        txt2.Text = ds.Tables[1].Rows[0]["DisplayValue"].ToString();
                        agg2.RangeStartValue = MinValue;
                        agg2.RangeEndValue = (float)Convert.ToDouble(MaxValue);
                        agg2.Visible = true;
                        lbl2.Text = ds.Tables[1].Rows[0]["value"].ToString();
                        lbl2.Visible = true;
                        txt2.Visible = true;
                        lbl2.BringToFront();
                        txt2.BringToFront();
                        // Colours in this column depend only on Tables[1], so a reading equal to
                        // the maximum of Tables[0] changes nothing here.
                        if (MinVal_Rsp == Convert.ToDouble(ds.Tables[1].Rows[0]["SetValue"].ToString()))
                        {
                            agg2.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                            txt2.ForeColor = System.Drawing.Color.Red;

                        }
                        else if (MaxVal_Rsp == Convert.ToDouble(ds.Tables[1].Rows[0]["SetValue"].ToString()))
                        {
                            agg2.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                            txt2.ForeColor = System.Drawing.Color.Green;
                        }
                    }
                    catch (Exception)
                    {

                    }
                    // Gauge 6, fed by row 1 of Tables[1].
                    try
                    {
                        // Gauge 6 gets the same bounds as gauge 2, because no range step runs
                        // between them.
                        agg6.MinValue = MinValue;
                        agg6.MaxValue = MaxValue;
                        agg6.ScaleLinesMajorStepValue = Interval;
                        // A row that is present but holds SetValue text that does not parse leaves
                        // gauge 6 scaled but hidden, or still showing an earlier call's data.
                        ValAgg6 = (float)Convert.ToDouble(ds.Tables[1].Rows[1]["SetValue"].ToString());
                        agg6.Value = 0;
                        agg6.RangeStartValue = MinValue;
                        agg6.RangeEndValue = (float)Convert.ToDouble(MaxValue);
                        agg6.Visible = true;
                        txt6.Text = ds.Tables[1].Rows[1]["DisplayValue"].ToString();

                        // The label, text box and reading of one gauge all come from the same
                        // DataRow, so they always describe the same stage.
                        lbl6.Text = ds.Tables[1].Rows[1]["value"].ToString();
                        lbl6.Visible = true;
                        txt6.Visible = true;
                        lbl6.BringToFront();
                        txt6.BringToFront();
                        if (MinVal_Rsp == Convert.ToDouble(ds.Tables[1].Rows[1]["SetValue"].ToString()))
                        {
                            agg6.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                            txt6.ForeColor = System.Drawing.Color.Red;

                        }
                        else if (MaxVal_Rsp == Convert.ToDouble(ds.Tables[1].Rows[1]["SetValue"].ToString()))
                        {
                            agg6.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                            txt6.ForeColor = System.Drawing.Color.Green;

                        }
                    }
                    catch (Exception)
                    {
                    }
                    // Gauge 10, fed by row 2 of Tables[1].
                    try
                    {
                        // Interval is read from the field here, so in the unchecked case it is
                        // group two's step.
                        agg10.MinValue = MinValue;
                        agg10.MaxValue = MaxValue;
                        agg10.ScaleLinesMajorStepValue = Interval;
                        // For example, a SetValue of 730, where group two's maximum is 730 and its
                        // minimum is lower, turns this gauge green.
                        ValAgg10 = (float)Convert.ToDouble(ds.Tables[1].Rows[2]["SetValue"].ToString());
                        agg10.Value = 0;
                        agg10.RangeStartValue = MinValue;
                        agg10.RangeEndValue = (float)Convert.ToDouble(MaxValue);
                        agg10.Visible = true;
                        txt10.Text = ds.Tables[1].Rows[2]["DisplayValue"].ToString();

                        lbl10.Text = ds.Tables[1].Rows[2]["value"].ToString();
                        lbl10.Visible = true;
                        txt10.Visible = true;
                        lbl10.BringToFront();
                        txt10.BringToFront();
                        if (MinVal_Rsp == Convert.ToDouble(ds.Tables[1].Rows[2]["SetValue"].ToString()))
                        {
                            agg10.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                            txt10.ForeColor = System.Drawing.Color.Red;

                        }
                        else if (MaxVal_Rsp == Convert.ToDouble(ds.Tables[1].Rows[2]["SetValue"].ToString()))
                        {
                            agg10.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                            txt10.ForeColor = System.Drawing.Color.Green;
                        }
                    }
                    catch (Exception)
                    {

                    }
                    // Gauge 14, fed by row 3 of Tables[1].
                    try
                    {

                        agg14.MinValue = MinValue;
                        agg14.MaxValue = MaxValue;
                        agg14.ScaleLinesMajorStepValue = Interval;
                        // This block runs as long as row 3 of Tables[1] exists, even when rows 0
                        // to 2 failed to parse.
                        ValAgg14 = (float)Convert.ToDouble(ds.Tables[1].Rows[3]["SetValue"].ToString());
                        agg14.Value = 0;
                        agg14.RangeStartValue = MinValue;
                        agg14.RangeEndValue = (float)Convert.ToDouble(MaxValue);
                        agg14.Visible = true;
                        txt14.Text = ds.Tables[1].Rows[3]["DisplayValue"].ToString();

                        lbl14.Text = ds.Tables[1].Rows[3]["value"].ToString();
                        lbl14.Visible = true;
                        txt14.Visible = true;
                        lbl14.BringToFront();
                        txt14.BringToFront();
                        if (MinVal_Rsp == Convert.ToDouble(ds.Tables[1].Rows[3]["SetValue"].ToString()))
                        {
                            agg14.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                            txt14.ForeColor = System.Drawing.Color.Red;

                        }
                        else if (MaxVal_Rsp == Convert.ToDouble(ds.Tables[1].Rows[3]["SetValue"].ToString()))
                        {
                            agg14.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                            txt14.ForeColor = System.Drawing.Color.Green;

                        }
                    }
                    catch (Exception)
                    {
                    }
                    // Gauge 18, fed by row 4 of Tables[1].
                    try
                    {
                        // Like every block in this column, the bounds here come from group two's
                        // pass when ckbIsCommon is unchecked.
                        agg18.MinValue = MinValue;
                        agg18.MaxValue = MaxValue;
                        agg18.ScaleLinesMajorStepValue = Interval;
                        // With group two readings of -500 and 100, the dial runs from -20 to 120,
                        // yet -500 is the group minimum and still turns its gauge red below the
                        // dial.
                        ValAgg18 = (float)Convert.ToDouble(ds.Tables[1].Rows[4]["SetValue"].ToString());
                        agg18.Value = 0;
                        agg18.RangeStartValue = MinValue;
                        agg18.RangeEndValue = (float)Convert.ToDouble(MaxValue);
                        agg18.Visible = true;
                        txt18.Text = ds.Tables[1].Rows[4]["DisplayValue"].ToString();

                        lbl18.Text = ds.Tables[1].Rows[4]["value"].ToString();
                        lbl18.Visible = true;
                        txt18.Visible = true;
                        lbl18.BringToFront();
                        txt18.BringToFront();
                        if (MinVal_Rsp == Convert.ToDouble(ds.Tables[1].Rows[4]["SetValue"].ToString()))
                        {
                            agg18.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                            txt18.ForeColor = System.Drawing.Color.Red;

                        }
                        else if (MaxVal_Rsp == Convert.ToDouble(ds.Tables[1].Rows[4]["SetValue"].ToString()))
                        {
                            agg18.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                            txt18.ForeColor = System.Drawing.Color.Green;

                        }
                    }
                    catch (Exception)
                    {
                    }
                    // Gauge 22, fed by row 5 of Tables[1].
                    try
                    {
                        // Columns are filled in order, so every block of column two runs after all
                        // of column one's blocks, whatever happened there.
                        agg22.MinValue = MinValue;
                        agg22.MaxValue = MaxValue;
                        agg22.ScaleLinesMajorStepValue = Interval;
                        ValAgg22 = (float)Convert.ToDouble(ds.Tables[1].Rows[5]["SetValue"].ToString());
                        agg22.Value = 0;
                        agg22.RangeStartValue = MinValue;
                        agg22.RangeEndValue = (float)Convert.ToDouble(MaxValue);
                        agg22.Visible = true;
                        txt22.Text = ds.Tables[1].Rows[5]["DisplayValue"].ToString();

                        lbl22.Text = ds.Tables[1].Rows[5]["value"].ToString();
                        lbl22.Visible = true;
                        txt22.Visible = true;
                        lbl22.BringToFront();
                        txt22.BringToFront();
                        // With Tables[1] readings 10, 20 and 20 in rows 0 to 2, gauge 2 turns red
                        // and gauges 6 and 10 both turn green.
                        if (MinVal_Rsp == Convert.ToDouble(ds.Tables[1].Rows[5]["SetValue"].ToString()))
                        {
                            agg22.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                            txt22.ForeColor = System.Drawing.Color.Red;

                        }
                        else if (MaxVal_Rsp == Convert.ToDouble(ds.Tables[1].Rows[5]["SetValue"].ToString()))
                        {
                            agg22.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                            txt22.ForeColor = System.Drawing.Color.Green;

                        }
                    }
                    catch (Exception)
                    {

                    }
                    // Gauge 26, fed by row 6 of Tables[1].
                    try
                    {
                        agg26.MinValue = MinValue;
                        agg26.MaxValue = MaxValue;
                        agg26.ScaleLinesMajorStepValue = Interval;
                        // As in gauges 1, 2 and 30, the text box is filled before the gauge is
                        // made visible, and both happen only after the parse.
                        ValAgg26 = (float)Convert.ToDouble(ds.Tables[1].Rows[6]["SetValue"].ToString());
                        agg26.Value = 0;
                        txt26.Text = ds.Tables[1].Rows[6]["DisplayValue"].ToString();
                        agg26.RangeStartValue = MinValue;
                        agg26.RangeEndValue = (float)Convert.ToDouble(MaxValue);
                        agg26.Visible = true;
                        lbl26.Text = ds.Tables[1].Rows[6]["value"].ToString();
                        lbl26.Visible = true;
                        txt26.Visible = true;
                        lbl26.BringToFront();
                        txt26.BringToFront();
                        if (MinVal_Rsp == Convert.ToDouble(ds.Tables[1].Rows[6]["SetValue"].ToString()))
                        {
                            agg26.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                            txt26.ForeColor = System.Drawing.Color.Red;

                        }
                        else if (MaxVal_Rsp == Convert.ToDouble(ds.Tables[1].Rows[6]["SetValue"].ToString()))
                        {
                            agg26.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                            txt26.ForeColor = System.Drawing.Color.Green;
                        }
                    }
                    catch (Exception)
                    {
                    }
                    // Gauge 30, fed by row 7 of Tables[1], the last gauge of the second column.
                    try
                    {
                        // This is the last block that uses column two's range.
                        agg30.MinValue = MinValue;
                        agg30.MaxValue = MaxValue;
                        agg30.ScaleLinesMajorStepValue = Interval;
                        // Row 7 is the eighth row of Tables[1], so with only seven rows gauge 30
                        // gets the scale but stops here.
                        ValAgg30 = (float)Convert.ToDouble(ds.Tables[1].Rows[7]["SetValue"].ToString());
                        agg30.Value = 0;
                        txt30.Text = ds.Tables[1].Rows[7]["DisplayValue"].ToString();
                        agg30.RangeStartValue = MinValue;
                        agg30.RangeEndValue = (float)Convert.ToDouble(MaxValue);
                        agg30.Visible = true;
                        lbl30.Text = ds.Tables[1].Rows[7]["value"].ToString();
                        lbl30.Visible = true;
                        txt30.Visible = true;
                        lbl30.BringToFront();
                        txt30.BringToFront();
                        if (MinVal_Rsp == Convert.ToDouble(ds.Tables[1].Rows[7]["SetValue"].ToString()))
                        {
                            agg30.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                            txt30.ForeColor = System.Drawing.Color.Red;

                        }
                        else if (MaxVal_Rsp == Convert.ToDouble(ds.Tables[1].Rows[7]["SetValue"].ToString()))
                        {
                            agg30.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                            txt30.ForeColor = System.Drawing.Color.Green;
                        }
                    }
                    catch (Exception)
                    {

                    }
                    // When unchecked, the third column gets its own range from group three's
                    // maximum, taken from Tables[2].
                    if (ckbIsCommon.Checked == false)
                    {
                        // For example, a maximum of 12,000 rounds to 15,000. That gives a step of
                        // 3,000 and a dial from -3,000 to 18,000.
                        dMax = Convert.ToDouble(MaxVal_Tmp);
                        // MinRange is cleared here for the same reason as in the earlier passes.
                        MinRange = 0.0;

                        if (dMax <= 500)
                        {
                            // A group three maximum that is negative, such as -20, still gives 50.
                            for (int i = 50; i <= 500; i += 50)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 1000)
                        {
                            for (int i = 100; i <= 1000; i += 100)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 5000)
                        {
                            for (int i = 500; i <= 5000; i += 500)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 10000)
                        {
                            // A group three maximum of 5,500 gives 6,000.
                            for (int i = 1000; i <= 10000; i += 1000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 50000)
                        {
                            for (int i = 5000; i <= 50000; i += 5000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 100000)
                        {
                            for (int i = 10000; i <= 100000; i += 10000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 500000)
                        {
                            for (int i = 50000; i <= 500000; i += 50000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 1000000)
                        {
                            // A group three maximum of 500,001 gives 600,000.
                            for (int i = 100000; i <= 1000000; i += 100000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 5000000)
                        {
                            for (int i = 500000; i <= 5000000; i += 500000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 10000000)
                        {
                            for (int i = 1000000; i <= 10000000; i += 1000000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 50000000)
                        {
                            for (int i = 5000000; i <= 50000000; i += 5000000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 100000000)
                        {
                            // A group three maximum of 50,000,001 gives 60,000,000.
                            for (int i = 10000000; i <= 100000000; i += 10000000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 500000000)
                        {
                            for (int i = 50000000; i <= 500000000; i += 50000000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 1000000000)
                        {
                            for (int i = 100000000; i <= 1000000000; i += 100000000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 5000000000)
                        {
                            for (long i = 500000000; i <= 5000000000; i += 500000000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 10000000000)
                        {
                            for (long i = 1000000000; i <= 10000000000; i += 1000000000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        ScalLine = MinRange / 5;

                        MinValue = (float)(0 - ScalLine);
                        MaxValue = (float)(MinRange + ScalLine);
                        // Interval now holds group three's step, and when unchecked the fourth
                        // column's pass works it out again to the same value.
                        Interval = (float)ScalLine;

                    }
                    // Gauge 3, fed by row 0 of Tables[2]. Red and green are tested against group
                    // three's lowest and highest values.
                    try {
                        // When ckbIsCommon is checked, all four columns carry the shared scale
                        // from the first range step.
                        agg3.MinValue = MinValue;
                        agg3.MaxValue = MaxValue;
                        agg3.ScaleLinesMajorStepValue = Interval;
                        // Tables[2] feeds both the third and the fourth column, so a missing or
                        // unparsable row here leaves the matching gauge unfilled in both.
                        ValAgg3 = (float)Convert.ToDouble(ds.Tables[2].Rows[0]["SetValue"].ToString());
                        agg3.Value = 0;
                        agg3.RangeStartValue = MinValue;
                        agg3.RangeEndValue = (float)Convert.ToDouble(MaxValue);
                        agg3.Visible = true;
                        // The text box shows the row's DisplayValue, as in the other columns.
                        txt3.Text = ds.Tables[2].Rows[0]["DisplayValue"].ToString();

                        lbl3.Text = ds.Tables[2].Rows[0]["value"].ToString();
                        lbl3.Visible = true;
                        txt3.Visible = true;
                        lbl3.BringToFront();
                        txt3.BringToFront();
                        if (MinVal_Tmp == Convert.ToDouble(ds.Tables[2].Rows[0]["SetValue"].ToString()))
                        {
                            agg3.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                            txt3.ForeColor = System.Drawing.Color.Red;

                        }
                        else if (MaxVal_Tmp == Convert.ToDouble(ds.Tables[2].Rows[0]["SetValue"].ToString()))
                        {
                            agg3.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                            txt3.ForeColor = System.Drawing.Color.Green;
                        }
                    }
                    catch (Exception)
                    {

                    }
                    // Gauge 7, fed by row 1 of Tables[2].
                    try
                    {
                        agg7.MinValue = MinValue;
                        agg7.MaxValue = MaxValue;
                        agg7.ScaleLinesMajorStepValue = Interval;
                        // Gauge 7 needs at least two rows in Tables[2], just as gauge 8 does
                        // later.
                        ValAgg7 = (float)Convert.ToDouble(ds.Tables[2].Rows[1]["SetValue"].ToString());
                        agg7.Value = 0;
                        agg7.RangeStartValue = MinValue;
                        agg7.RangeEndValue = (float)Convert.ToDouble(MaxValue);
                        agg7.Visible = true;
                        txt7.Text = ds.Tables[2].Rows[1]["DisplayValue"].ToString();

                        lbl7.Text = ds.Tables[2].Rows[1]["value"].ToString();
                        lbl7.Visible = true;
                        txt7.Visible = true;
                        lbl7.BringToFront();
                        txt7.BringToFront();
                        // For example, with Tables[2] readings 5, 5 and 9, gauges 3 and 7 both
                        // turn red and gauge 11 turns green.
                        if (MinVal_Tmp == Convert.ToDouble(ds.Tables[2].Rows[1]["SetValue"].ToString()))
                        {
                            agg7.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                            txt7.ForeColor = System.Drawing.Color.Red;

                        }
                        else if (MaxVal_Tmp == Convert.ToDouble(ds.Tables[2].Rows[1]["SetValue"].ToString()))
                        {
                            agg7.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                            txt7.ForeColor = System.Drawing.Color.Green;

                        }
                    }
                    catch (Exception)
                    {
                    }
                    // Gauge 11, fed by row 2 of Tables[2].
                    try
                    {

                        agg11.MinValue = MinValue;
                        agg11.MaxValue = MaxValue;
                        agg11.ScaleLinesMajorStepValue = Interval;
                        // For a numeric SetValue column, every reading is at most its group
                        // maximum, so when unchecked a reading never passes MaxValue as long as
                        // that maximum is within the top band.
                        ValAgg11 = (float)Convert.ToDouble(ds.Tables[2].Rows[2]["SetValue"].ToString());
                        agg11.Value = 0;
                        agg11.RangeStartValue = MinValue;
                        agg11.RangeEndValue = (float)Convert.ToDouble(MaxValue);
                        agg11.Visible = true;
                        txt11.Text = ds.Tables[2].Rows[2]["DisplayValue"].ToString();

                        lbl11.Text = ds.Tables[2].Rows[2]["value"].ToString();
                        lbl11.Visible = true;
                        txt11.Visible = true;
                        lbl11.BringToFront();
                        txt11.BringToFront();
                        if (MinVal_Tmp == Convert.ToDouble(ds.Tables[2].Rows[2]["SetValue"].ToString()))
                        {
                            agg11.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                            txt11.ForeColor = System.Drawing.Color.Red;

                        }
                        else if (MaxVal_Tmp == Convert.ToDouble(ds.Tables[2].Rows[2]["SetValue"].ToString()))
                        {
                            agg11.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                            txt11.ForeColor = System.Drawing.Color.Green;

                        }
                    }
                    catch (Exception)
                    {
                    }
                    // Gauge 15, fed by row 3 of Tables[2].
                    try
                    {
                        agg15.MinValue = MinValue;
                        agg15.MaxValue = MaxValue;
                        agg15.ScaleLinesMajorStepValue = Interval;
                        // Gauges 15 and 16 get data only when Tables[2] has at least four rows.
                        ValAgg15 = (float)Convert.ToDouble(ds.Tables[2].Rows[3]["SetValue"].ToString());
                        agg15.Value = 0;
                        agg15.RangeStartValue = MinValue;
                        agg15.RangeEndValue = (float)Convert.ToDouble(MaxValue);
                        agg15.Visible = true;
                        txt15.Text = ds.Tables[2].Rows[3]["DisplayValue"].ToString();

                        lbl15.Text = ds.Tables[2].Rows[3]["value"].ToString();
                        lbl15.Visible = true;
                        txt15.Visible = true;
                        lbl15.BringToFront();
                        txt15.BringToFront();
                        if (MinVal_Tmp == Convert.ToDouble(ds.Tables[2].Rows[3]["SetValue"].ToString()))
                        {
                            agg15.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                            txt15.ForeColor = System.Drawing.Color.Red;

                        }
                        else if (MaxVal_Tmp == Convert.ToDouble(ds.Tables[2].Rows[3]["SetValue"].ToString()))
                        {
                            agg15.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                            txt15.ForeColor = System.Drawing.Color.Green;
                        }
                    }
                    catch (Exception)
                    {
                    }
                    // Gauge 19, fed by row 4 of Tables[2].
                    try
                    {
                        agg19.MinValue = MinValue;
                        agg19.MaxValue = MaxValue;
                        agg19.ScaleLinesMajorStepValue = Interval;
                        ValAgg19 = (float)Convert.ToDouble(ds.Tables[2].Rows[4]["SetValue"].ToString());
                        agg19.Value = 0;
                        agg19.RangeStartValue = MinValue;
                        agg19.RangeEndValue = (float)Convert.ToDouble(MaxValue);
                        agg19.Visible = true;
                        txt19.Text = ds.Tables[2].Rows[4]["DisplayValue"].ToString();

                        // The label text is not trimmed, so any spaces around the stage name in
                        // the cell also show on screen.
                        lbl19.Text = ds.Tables[2].Rows[4]["value"].ToString();
                        lbl19.Visible = true;
                        txt19.Visible = true;
                        lbl19.BringToFront();
                        txt19.BringToFront();
                        if (MinVal_Tmp == Convert.ToDouble(ds.Tables[2].Rows[4]["SetValue"].ToString()))
                        {
                            agg19.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                            txt19.ForeColor = System.Drawing.Color.Red;

                        }
                        else if (MaxVal_Tmp == Convert.ToDouble(ds.Tables[2].Rows[4]["SetValue"].ToString()))
                        {
                            agg19.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                            txt19.ForeColor = System.Drawing.Color.Green;

                        }
                    }
                    catch (Exception)
                    {
                    }
                    // Gauge 23, fed by row 5 of Tables[2].
                    try
                    {
                        agg23.MinValue = MinValue;
                        agg23.MaxValue = MaxValue;
                        agg23.ScaleLinesMajorStepValue = Interval;
                        // With exactly six rows in Tables[2], this is the last row that fills the
                        // third and fourth columns, and gauges 27, 28, 31 and 32 get only the
                        // scale.
                        ValAgg23 = (float)Convert.ToDouble(ds.Tables[2].Rows[5]["SetValue"].ToString());
                        agg23.Value = 0;
                        agg23.RangeStartValue = MinValue;
                        agg23.RangeEndValue = (float)Convert.ToDouble(MaxValue);
                        agg23.Visible = true;
                        txt23.Text = ds.Tables[2].Rows[5]["DisplayValue"].ToString();

                        lbl23.Text = ds.Tables[2].Rows[5]["value"].ToString();
                        lbl23.Visible = true;
                        txt23.Visible = true;
                        lbl23.BringToFront();
                        txt23.BringToFront();
                        if (MinVal_Tmp == Convert.ToDouble(ds.Tables[2].Rows[5]["SetValue"].ToString()))
                        {
                            agg23.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                            txt23.ForeColor = System.Drawing.Color.Red;

                        }
                        else if (MaxVal_Tmp == Convert.ToDouble(ds.Tables[2].Rows[5]["SetValue"].ToString()))
                        {
                            agg23.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                            txt23.ForeColor = System.Drawing.Color.Green;

                        }
                    }
                    catch (Exception)
                    {

                    }
                    // Gauge 27, fed by row 6 of Tables[2].
                    try
                    {
                        agg27.MinValue = MinValue;
                        agg27.MaxValue = MaxValue;
                        agg27.ScaleLinesMajorStepValue = Interval;
                        ValAgg27 = (float)Convert.ToDouble(ds.Tables[2].Rows[6]["SetValue"].ToString());
                        agg27.Value = 0;
                        agg27.RangeStartValue = MinValue;
                        agg27.RangeEndValue = (float)Convert.ToDouble(MaxValue);
                        agg27.Visible = true;
                        txt27.Text = ds.Tables[2].Rows[6]["DisplayValue"].ToString();

                        lbl27.Text = ds.Tables[2].Rows[6]["value"].ToString();
                        lbl27.Visible = true;
                        txt27.Visible = true;
                        lbl27.BringToFront();
                        txt27.BringToFront();
                        if (MinVal_Tmp == Convert.ToDouble(ds.Tables[2].Rows[6]["SetValue"].ToString()))
                        {
                            agg27.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                            txt27.ForeColor = System.Drawing.Color.Red;

                        }
                        else if (MaxVal_Tmp == Convert.ToDouble(ds.Tables[2].Rows[6]["SetValue"].ToString()))
                        {
                            agg27.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                            txt27.ForeColor = System.Drawing.Color.Green;
                        }
                    }
                    catch (Exception)
                    {

                    }
                    // Gauge 31, fed by row 7 of Tables[2], the last gauge of the third column.
                    try
                    {
                        // This is the last block of the third column, and the fourth column's
                        // range pass follows.
                        agg31.MinValue = MinValue;
                        agg31.MaxValue = MaxValue;
                        agg31.ScaleLinesMajorStepValue = Interval;
                        ValAgg31 = (float)Convert.ToDouble(ds.Tables[2].Rows[7]["SetValue"].ToString());
                        agg31.Value = 0;
                        agg31.RangeStartValue = MinValue;
                        agg31.RangeEndValue = (float)Convert.ToDouble(MaxValue);
                        agg31.Visible = true;
                        txt31.Text = ds.Tables[2].Rows[7]["DisplayValue"].ToString();
                        lbl31.Text = ds.Tables[2].Rows[7]["value"].ToString();
                        lbl31.Visible = true;
                        txt31.Visible = true;
                        lbl31.BringToFront();
                        txt31.BringToFront();
                        if (MinVal_Tmp == Convert.ToDouble(ds.Tables[2].Rows[7]["SetValue"].ToString()))
                        {
                            agg31.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                            txt31.ForeColor = System.Drawing.Color.Red;

                        }
                        else if (MaxVal_Tmp == Convert.ToDouble(ds.Tables[2].Rows[7]["SetValue"].ToString()))
                        {
                            agg31.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                            txt31.ForeColor = System.Drawing.Color.Green;

                        }
                    }
                    catch (Exception)
                    {

                    }
                    // When unchecked, the fourth column gets its own range from MaxVal_Center.
                    // That value also comes from Tables[2], so this pass gives the same range as
                    // the third column's pass.
                    if (ckbIsCommon.Checked == false)
                    {
                        dMax = Convert.ToDouble(MaxVal_Center);
                        // MinRange is cleared as in the other passes, so the result never carries
                        // over from column three.
                        MinRange = 0.0;

                        if (dMax <= 500)
                        {
                            for (int i = 50; i <= 500; i += 50)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 1000)
                        {
                            for (int i = 100; i <= 1000; i += 100)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 5000)
                        {
                            for (int i = 500; i <= 5000; i += 500)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 10000)
                        {
                            for (int i = 1000; i <= 10000; i += 1000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 50000)
                        {
                            for (int i = 5000; i <= 50000; i += 5000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 100000)
                        {
                            for (int i = 10000; i <= 100000; i += 10000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 500000)
                        {
                            for (int i = 50000; i <= 500000; i += 50000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 1000000)
                        {
                            for (int i = 100000; i <= 1000000; i += 100000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 5000000)
                        {
                            // A maximum of 3,333,333 gives 3,500,000.
                            for (int i = 500000; i <= 5000000; i += 500000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 10000000)
                        {
                            for (int i = 1000000; i <= 10000000; i += 1000000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 50000000)
                        {
                            for (int i = 5000000; i <= 50000000; i += 5000000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 100000000)
                        {
                            for (int i = 10000000; i <= 100000000; i += 10000000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 500000000)
                        {
                            for (int i = 50000000; i <= 500000000; i += 50000000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 1000000000)
                        {
                            for (int i = 100000000; i <= 1000000000; i += 100000000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 5000000000)
                        {
                            for (long i = 500000000; i <= 5000000000; i += 500000000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        else if (dMax <= 10000000000)
                        {
                            for (long i = 1000000000; i <= 10000000000; i += 1000000000)
                            {
                                if (dMax <= i)
                                {
                                    MinRange = i;
                                    break;
                                }
                            }
                        }
                        // For example, a Tables[2] maximum of 12,000 gives 3,000 here, as it did
                        // for the third column.
                        ScalLine = MinRange / 5;

                        MinValue = (float)(0 - ScalLine);
                        MaxValue = (float)(MinRange + ScalLine);
                        // This is the last write to Interval in the call, so after the method
                        // returns the field keeps group three's step, or the shared step when
                        // ckbIsCommon is checked.
                        Interval = (float)ScalLine;
                    }
                    // Gauge 4, fed by row 0 of Tables[2], the same row as gauge 3. Both gauges get
                    // the same reading, and because the group figures are equal, they also get the
                    // same colour.
                    try
                    {

                        agg4.MinValue = MinValue;
                        agg4.MaxValue = MaxValue;
                        agg4.ScaleLinesMajorStepValue = Interval;
                        // ValAgg4 takes the same parsed value as ValAgg3.
                        ValAgg4 = (float)Convert.ToDouble(ds.Tables[2].Rows[0]["SetValue"].ToString());
                        agg4.Value = 0;
                        agg4.RangeStartValue = MinValue;
                        agg4.RangeEndValue = (float)Convert.ToDouble(MaxValue);
                        agg4.Visible = true;
                        txt4.Text = ds.Tables[2].Rows[0]["DisplayValue"].ToString();
                        // Gauge 4 also shows the same label and text as gauge 3.
                        lbl4.Text = ds.Tables[2].Rows[0]["value"].ToString();
                        lbl4.Visible = true;
                        txt4.Visible = true;
                        lbl4.BringToFront();
                        txt4.BringToFront();
                        if (MinVal_Center == Convert.ToDouble(ds.Tables[2].Rows[0]["SetValue"].ToString()))
                        {
                            agg4.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                            txt4.ForeColor = System.Drawing.Color.Red;

                        }
                        else if (MaxVal_Center == Convert.ToDouble(ds.Tables[2].Rows[0]["SetValue"].ToString()))
                        {
                            agg4.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                            txt4.ForeColor = System.Drawing.Color.Green;
                        }
                    }
                    catch (Exception)
                    {
                    }
                    // Gauge 8, fed by row 1 of Tables[2], the same row as gauge 7.
                    try
                    {

                        agg8.MinValue = MinValue;
                        agg8.MaxValue = MaxValue;
                        agg8.ScaleLinesMajorStepValue = Interval;
                        // A row that fails to parse here has already failed for gauge 7, since
                        // both read the same cell.
                        ValAgg8 = (float)Convert.ToDouble(ds.Tables[2].Rows[1]["SetValue"].ToString());
                        agg8.Value = 0;
                        agg8.RangeStartValue = MinValue;
                        agg8.RangeEndValue = (float)Convert.ToDouble(MaxValue);
                        agg8.Visible = true;
                        txt8.Text = ds.Tables[2].Rows[1]["DisplayValue"].ToString();

                        lbl8.Text = ds.Tables[2].Rows[1]["value"].ToString();
                        lbl8.Visible = true;
                        txt8.Visible = true;
                        lbl8.BringToFront();
                        txt8.BringToFront();
                        if (MinVal_Center == Convert.ToDouble(ds.Tables[2].Rows[1]["SetValue"].ToString()))
                        {
                            agg8.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                            txt8.ForeColor = System.Drawing.Color.Red;

                        }
                        else if (MaxVal_Center == Convert.ToDouble(ds.Tables[2].Rows[1]["SetValue"].ToString()))
                        {
                            agg8.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                            txt8.ForeColor = System.Drawing.Color.Green;

                        }
                    }
                    catch (Exception)
                    {

                    }
                    // Gauge 12, fed by row 2 of Tables[2], the same row as gauge 11.
                    try
                    {
                        agg12.MinValue = MinValue;
                        agg12.MaxValue = MaxValue;
                        agg12.ScaleLinesMajorStepValue = Interval;
                        // ValAgg12 gets the same float as ValAgg11, parsed from the same cell.
                        ValAgg12 = (float)Convert.ToDouble(ds.Tables[2].Rows[2]["SetValue"].ToString());
                        agg12.Value = 0;
                        agg12.RangeStartValue = MinValue;
                        agg12.RangeEndValue = (float)Convert.ToDouble(MaxValue);
                        agg12.Visible = true;
                        txt12.Text = ds.Tables[2].Rows[2]["DisplayValue"].ToString();

                        lbl12.Text = ds.Tables[2].Rows[2]["value"].ToString();
                        lbl12.Visible = true;
                        txt12.Visible = true;
                        lbl12.BringToFront();
                        txt12.BringToFront();
                        if (MinVal_Center == Convert.ToDouble(ds.Tables[2].Rows[2]["SetValue"].ToString()))
                        {
                            agg12.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                            txt12.ForeColor = System.Drawing.Color.Red;

                        }
                        else if (MaxVal_Center == Convert.ToDouble(ds.Tables[2].Rows[2]["SetValue"].ToString()))
                        {
                            agg12.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                            txt12.ForeColor = System.Drawing.Color.Green;

                        }
                    }
                    catch (Exception)
                    {
                    }
                    // Gauge 16, fed by row 3 of Tables[2], the same row as gauge 15.
                    try
                    {

                        // When unchecked, this dial matches gauge 15's, since both column passes
                        // round the same maximum.
                        agg16.MinValue = MinValue;
                        agg16.MaxValue = MaxValue;
                        agg16.ScaleLinesMajorStepValue = Interval;
                        ValAgg16 = (float)Convert.ToDouble(ds.Tables[2].Rows[3]["SetValue"].ToString());
                        agg16.Value = 0;
                        agg16.RangeStartValue = MinValue;
                        agg16.RangeEndValue = (float)Convert.ToDouble(MaxValue);
                        agg16.Visible = true;
                        txt16.Text = ds.Tables[2].Rows[3]["DisplayValue"].ToString();

                        lbl16.Text = ds.Tables[2].Rows[3]["value"].ToString();
                        lbl16.Visible = true;
                        txt16.Visible = true;
                        lbl16.BringToFront();
                        txt16.BringToFront();
                        if (MinVal_Center == Convert.ToDouble(ds.Tables[2].Rows[3]["SetValue"].ToString()))
                        {
                            agg16.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                            txt16.ForeColor = System.Drawing.Color.Red;

                        }
                        else if (MaxVal_Center == Convert.ToDouble(ds.Tables[2].Rows[3]["SetValue"].ToString()))
                        {
                            agg16.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                            txt16.ForeColor = System.Drawing.Color.Green;

                        }
                    }
                    catch (Exception)
                    {
                    }
                    // Gauge 20, fed by row 4 of Tables[2], the same row as gauge 19.
                    try
                    {

                        agg20.MinValue = MinValue;
                        agg20.MaxValue = MaxValue;
                        agg20.ScaleLinesMajorStepValue = Interval;
                        // If the cell parsed for gauge 19, it parses here too, so gauges 19 and 20
                        // are either both filled or both left as they were.
                        ValAgg20 = (float)Convert.ToDouble(ds.Tables[2].Rows[4]["SetValue"].ToString());
                        agg20.Value = 0;
                        agg20.RangeStartValue = MinValue;
                        agg20.RangeEndValue = (float)Convert.ToDouble(MaxValue);
                        agg20.Visible = true;
                        txt20.Text = ds.Tables[2].Rows[4]["DisplayValue"].ToString();

                        lbl20.Text = ds.Tables[2].Rows[4]["value"].ToString();
                        lbl20.Visible = true;
                        txt20.Visible = true;
                        lbl20.BringToFront();
                        txt20.BringToFront();
                        if (MinVal_Center == Convert.ToDouble(ds.Tables[2].Rows[4]["SetValue"].ToString()))
                        {
                            agg20.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                            txt20.ForeColor = System.Drawing.Color.Red;

                        }
                        else if (MaxVal_Center == Convert.ToDouble(ds.Tables[2].Rows[4]["SetValue"].ToString()))
                        {
                            agg20.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                            txt20.ForeColor = System.Drawing.Color.Green;

                        }
                    }
                    catch (Exception)
                    {
                    }
                    // Gauge 24, fed by row 5 of Tables[2], the same row as gauge 23.
                    try
                    {

                        agg24.MinValue = MinValue;
                        agg24.MaxValue = MaxValue;
                        agg24.ScaleLinesMajorStepValue = Interval;
                        ValAgg24 = (float)Convert.ToDouble(ds.Tables[2].Rows[5]["SetValue"].ToString());
                        agg24.Value = 0;
                        agg24.RangeStartValue = MinValue;
                        agg24.RangeEndValue = (float)Convert.ToDouble(MaxValue);
                        agg24.Visible = true;
                        txt24.Text = ds.Tables[2].Rows[5]["DisplayValue"].ToString();

                        lbl24.Text = ds.Tables[2].Rows[5]["value"].ToString();
                        lbl24.Visible = true;
                        txt24.Visible = true;
                        lbl24.BringToFront();
                        txt24.BringToFront();
                        if (MinVal_Center == Convert.ToDouble(ds.Tables[2].Rows[5]["SetValue"].ToString()))
                        {
                            agg24.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                            txt24.ForeColor = System.Drawing.Color.Red;

                        }
                        else if (MaxVal_Center == Convert.ToDouble(ds.Tables[2].Rows[5]["SetValue"].ToString()))
                        {
                            agg24.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                            txt24.ForeColor = System.Drawing.Color.Green;

                        }
                    }
                    catch (Exception)
                    {
                    }
                    // Gauge 28, fed by row 6 of Tables[2], the same row as gauge 27.
                    try
                    {

                        agg28.MinValue = MinValue;
                        agg28.MaxValue = MaxValue;
                        agg28.ScaleLinesMajorStepValue = Interval;
                        // With seven rows in Tables[2], gauges 27 and 28 are filled, and gauges 31
                        // and 32 get only the new scale.
                        ValAgg28 = (float)Convert.ToDouble(ds.Tables[2].Rows[6]["SetValue"].ToString());
                        agg28.Value = 0;
                        agg28.RangeStartValue = MinValue;
                        agg28.RangeEndValue = (float)Convert.ToDouble(MaxValue);
                        agg28.Visible = true;
                        txt28.Text = ds.Tables[2].Rows[6]["DisplayValue"].ToString();

                        lbl28.Text = ds.Tables[2].Rows[6]["value"].ToString();
                        lbl28.Visible = true;
                        txt28.Visible = true;
                        lbl28.BringToFront();
                        txt28.BringToFront();
                        if (MinVal_Center == Convert.ToDouble(ds.Tables[2].Rows[6]["SetValue"].ToString()))
                        {
                            agg28.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                            txt28.ForeColor = System.Drawing.Color.Red;

                        }
                        else if (MaxVal_Center == Convert.ToDouble(ds.Tables[2].Rows[6]["SetValue"].ToString()))
                        {
                            agg28.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                            txt28.ForeColor = System.Drawing.Color.Green;
                        }
                    }
                    catch (Exception)
                    {

                    }
                    // Gauge 32, fed by row 7 of Tables[2], the same row as gauge 31 and the last
                    // gauge on the screen.
                    try
                    {
                        // This is the last block of the method; nothing after it resets Interval
                        // or any gauge.
                        agg32.MinValue = MinValue;
                        agg32.MaxValue = MaxValue;
                        agg32.ScaleLinesMajorStepValue = Interval;
                        ValAgg32 = (float)Convert.ToDouble(ds.Tables[2].Rows[7]["SetValue"].ToString());
                        agg32.Value = 0;
                        agg32.RangeStartValue = MinValue;
                        agg32.RangeEndValue = (float)Convert.ToDouble(MaxValue);
                        agg32.Visible = true;
                        txt32.Text = ds.Tables[2].Rows[7]["DisplayValue"].ToString();
                        lbl32.Text = ds.Tables[2].Rows[7]["value"].ToString();
                        lbl32.Visible = true;
                        txt32.Visible = true;
                        lbl32.BringToFront();
                        txt32.BringToFront();
                        if (MinVal_Center == Convert.ToDouble(ds.Tables[2].Rows[7]["SetValue"].ToString()))
                        {
                            agg32.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                            txt32.ForeColor = System.Drawing.Color.Red;

                        }
                        else if (MaxVal_Center == Convert.ToDouble(ds.Tables[2].Rows[7]["SetValue"].ToString()))
                        {
                            agg32.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                            // These colour writes are the last changes of the call, and any
                            // exception from them is caught by the catch just below.
                            txt32.ForeColor = System.Drawing.Color.Green;

                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                catch (Exception)
                {
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
