/*
 * Configures a panel of twelve gauges, each with a label and a text box, from report data held on
 * the form. Data makes one pass: every dsReport row gets a CHART tag built from its COLOR and
 * Fileid, aggregates over ds.Tables[0] fix one rounded scale, and then row N drives gauge aggN,
 * label lblN and text box txtN. The form fields Interval and ValAgg1 to ValAgg12 keep the major
 * step and each row's reading after the method returns, while every needle is left at zero.
 * Because the CHART column is added on every call, the method expects a table that has not been
 * through it before.
 */
namespace JalroNia.Dashboard
{
    using AGaugeApp;
    using DevExpress.Data;
    using DevExpress.XtraBars;
    using DevExpress.XtraGrid.Columns;
    using ZenbeVia;
    using ZenbeVia.Windows.Forms;
    using System;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.IO.Compression;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using System.Xml.Serialization;

    public partial class frmDashboardReports : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Tags each report row with a chart style. It then gives gauges agg1 to agg12 one shared
        /// scale derived from the largest Value, sets each gauge's reading and text from its own
        /// row, and colours the needle for the top and lowest figures. It needs at least twelve
        /// rows, and failures are shown to the user in a message box.
        /// </summary>
        public void loadGauge(string ChartHeader)
        {
            // The timer is switched on before any data work. No path in this method switches it
            // off, including the paths where a later step fails.
            this.timer1.Enabled = true;
            // Columns.Add throws DuplicateNameException when the table already has a CHART column.
            // This call sits outside both try blocks, so a second call on the same table throws to
            // the caller, and by then timer1 is already enabled.
            this.dsReport.Columns.Add("CHART");
            // Because everything after the tagging loop has its own try, this handler sees only
            // failures from the loop itself, such as a table with no COLOR or Fileid column. In
            // either case the user sees only the message and the method returns normally, so the
            // caller cannot tell that the gauges were not set.
            try
            {
                // Tags every row in the table, not only the twelve that are shown. The string
                // switch matches COLOR exactly and case-sensitively, so a colour not listed leaves
                // CHART unset (DBNull). Example: COLOR "BLUE" with Fileid 7 gives "ChartBLUE7".
                for (int i = 0; i < this.dsReport.Rows.Count; i++)
                {
                    // A DBNull COLOR becomes an empty string here and matches no case. Fileid is
                    // joined by string concatenation, so a DBNull Fileid adds nothing: BLUE with
                    // no Fileid yields just ChartBLUE.
                    string colour = this.dsReport.Rows[i]["COLOR"].ToString();
                    switch (colour)
                    {
                        // Each case picks only the prefix, and the suffix is always the row's
                        // Fileid. The case labels are upper case while most prefixes are mixed
                        // case, so the tag differs from the COLOR value, as in DARKBLUE with
                        // Fileid 12 giving ChartDarkBlue12.
                        case "BLUE":
                            this.dsReport.Rows[i]["CHART"] = "ChartBLUE" + this.dsReport.Rows[i]["Fileid"];
                            break;
                        case "DARKBLUE":
                            this.dsReport.Rows[i]["CHART"] = "ChartDarkBlue" + this.dsReport.Rows[i]["Fileid"];
                            break;
                        case "BROWN":
                            this.dsReport.Rows[i]["CHART"] = "ChartBrown" + this.dsReport.Rows[i]["Fileid"];
                            break;
                        case "DARKBROWN":
                            this.dsReport.Rows[i]["CHART"] = "ChartDarkBrown" + this.dsReport.Rows[i]["Fileid"];
                            break;
                        case "DARKGREEN":
                            this.dsReport.Rows[i]["CHART"] = "ChartDarkGreen" + this.dsReport.Rows[i]["Fileid"];
                            break;
                        case "DARKPINK":
                            this.dsReport.Rows[i]["CHART"] = "ChartDarkPink" + this.dsReport.Rows[i]["Fileid"];
                            break;
                        case "GREENBLUE":
                            this.dsReport.Rows[i]["CHART"] = "ChartGreenBlue" + this.dsReport.Rows[i]["Fileid"];
                            break;
                        case "PINKBLUE":
                            this.dsReport.Rows[i]["CHART"] = "ChartPinkBlue" + this.dsReport.Rows[i]["Fileid"];
                            break;
                        case "PRUPLE":
                            this.dsReport.Rows[i]["CHART"] = "ChartPurple" + this.dsReport.Rows[i]["Fileid"];
                            break;
                        case "BLUEGREEN":
                            this.dsReport.Rows[i]["CHART"] = "ChartBlueGreen" + this.dsReport.Rows[i]["Fileid"];
                            break;
                        case "PINKGREEN":
                            this.dsReport.Rows[i]["CHART"] = "ChartPinkGreen" + this.dsReport.Rows[i]["Fileid"];
                            break;
                    }
                }
                // Any exception from here on is shown to the user. Causes include a maximum that is not a
                // number, a RangeValue3 that does not parse, fewer than twelve rows, or a missing
                // column. Gauges set up before the failing row keep their new settings, and the
                // rest keep whatever state they already had.
                try
                {
                    // The maximum of Value and the minimum of RangeValue3 are taken over the whole
                    // table, so all twelve gauges share one scale and their readings compare
                    // directly. On an empty table Compute returns DBNull, the conversion below
                    // throws, and no gauge is configured. Both results are kept as text because
                    // the needle-colour tests further down compare strings.
                    string maxValueText = this.ds.Tables[0].Compute("MAX(Value)", string.Empty).ToString();
                    // Both aggregates come from ds.Tables[0], while most readings, texts and
                    // needle tests below read dsReport. The shared scale therefore reflects the
                    // rows of ds.Tables[0]. The lowest RangeValue3 found here is later matched
                    // against each row's MinimumRangeValue text.
                    string minReadingText = this.ds.Tables[0].Compute("MIN(RangeValue3)", string.Empty).ToString();
                    double majorStep = Convert.ToDouble(maxValueText) / 5.0;
                    double maxMinusMinReading = Convert.ToDouble(maxValueText) - Convert.ToDouble(minReadingText);
                    double maxValue = Convert.ToDouble(maxValueText);
                    // This stays 0 unless one of the bands below assigns it. The bands are tested
                    // in rising order, and only the first band whose limit the maximum does not
                    // exceed runs its loop.
                    double scaleTop = 0.0;
                    // Rounds the overall maximum up to a neat top of scale. In each band the step
                    // is one tenth of the band's upper limit, and the loop takes the first
                    // multiple of that step that is not below the maximum. Examples: 12 gives 50,
                    // 730 gives 800, 4,120 gives 4,500 and 730,000 gives 800,000. A maximum of
                    // zero or below also gives 50, because 50 is the first candidate tried. A
                    // maximum above 10,000,000,000 matches no band, so scaleTop stays 0.
                    if (maxValue <= 500.0)
                    {
                        // Band up to 500, step 50. Example: a maximum of 260 fails at 50 through
                        // 250 and stops at 300. A fractional maximum also rounds up, so 250.5
                        // gives 300.
                        for (int candidateTop = 50; candidateTop <= 500; candidateTop += 50)
                        {
                            if (maxValue <= candidateTop)
                            {
                                scaleTop = candidateTop;
                                break;
                            }
                        }
                    }
                    else if (maxValue <= 1000.0)
                    {
                        // Band above 500 up to 1,000, step 100. The first candidates, 100 to 500,
                        // lie below any maximum that reaches this band, so they never match.
                        // Example: 501 gives 600. The last candidate equals the band's limit, so a
                        // match is certain, and the same holds in every band.
                        for (int candidateTop = 100; candidateTop <= 1000; candidateTop += 100)
                        {
                            if (maxValue <= candidateTop)
                            {
                                scaleTop = candidateTop;
                                break;
                            }
                        }
                    }
                    else if (maxValue <= 5000.0)
                    {
                        // Band above 1,000 up to 5,000, step 500. Example: 1,001 passes 500 and
                        // 1,000 and stops at 1,500.
                        for (int candidateTop = 500; candidateTop <= 5000; candidateTop += 500)
                        {
                            if (maxValue <= candidateTop)
                            {
                                scaleTop = candidateTop;
                                break;
                            }
                        }
                    }
                    else if (maxValue <= 10000.0)
                    {
                        // The hex bounds are 1,000 and 10,000, for the band above 5,000 up to
                        // 10,000 with step 1,000. Example: 6,200 gives 7,000.
                        for (int candidateTop = 0x3e8; candidateTop <= 0x2710; candidateTop += 0x3e8)
                        {
                            if (maxValue <= candidateTop)
                            {
                                scaleTop = candidateTop;
                                break;
                            }
                        }
                    }
                    else if (maxValue <= 50000.0)
                    {
                        // Bounds 5,000 to 50,000, step 5,000, for the band above 10,000. Example:
                        // 12,000 gives 15,000, and 10,000.5 also gives 15,000.
                        for (int candidateTop = 0x1388; candidateTop <= 0xc350; candidateTop += 0x1388)
                        {
                            if (maxValue <= candidateTop)
                            {
                                scaleTop = candidateTop;
                                break;
                            }
                        }
                    }
                    else if (maxValue <= 100000.0)
                    {
                        // Bounds 10,000 to 100,000, step 10,000, for the band above 50,000.
                        // Example: 73,000 gives 80,000.
                        for (int candidateTop = 0x2710; candidateTop <= 0x186a0; candidateTop += 0x2710)
                        {
                            if (maxValue <= candidateTop)
                            {
                                scaleTop = candidateTop;
                                break;
                            }
                        }
                    }
                    else if (maxValue <= 500000.0)
                    {
                        // Bounds 50,000 to 500,000, step 50,000, for the band above 100,000.
                        // Example: 120,000 gives 150,000.
                        for (int candidateTop = 0xc350; candidateTop <= 0x7a120; candidateTop += 0xc350)
                        {
                            if (maxValue <= candidateTop)
                            {
                                scaleTop = candidateTop;
                                break;
                            }
                        }
                    }
                    else if (maxValue <= 1000000.0)
                    {
                        // Bounds 100,000 to 1,000,000, step 100,000, for the band above 500,000.
                        // Example: 500,001 gives 600,000.
                        for (int candidateTop = 100000; candidateTop <= 0xf4240; candidateTop += 100000)
                        {
                            if (maxValue <= candidateTop)
                            {
                                scaleTop = candidateTop;
                                break;
                            }
                        }
                    }
                    else if (maxValue <= 5000000.0)
                    {
                        // Bounds 500,000 to 5,000,000, step 500,000, for the band above 1,000,000.
                        // Example: 1,200,000 gives 1,500,000.
                        for (int candidateTop = 500000; candidateTop <= 0x4c4b40; candidateTop += 500000)
                        {
                            if (maxValue <= candidateTop)
                            {
                                scaleTop = candidateTop;
                                break;
                            }
                        }
                    }
                    else if (maxValue <= 1.00000E+07)
                    {
                        // Bounds 1,000,000 to 10,000,000, step 1,000,000, for the band above
                        // 5,000,000. Example: 6,300,000 gives 7,000,000.
                        for (int candidateTop = 0xf4240; candidateTop <= 0x989680; candidateTop += 0xf4240)
                        {
                            if (maxValue <= candidateTop)
                            {
                                scaleTop = candidateTop;
                                break;
                            }
                        }
                    }
                    else if (maxValue <= 5.00000E+07)
                    {
                        // Bounds 5,000,000 to 50,000,000, step 5,000,000, for the band above
                        // 10,000,000. Example: 12,000,000 gives 15,000,000.
                        for (int candidateTop = 0x4c4b40; candidateTop <= 0x2faf080; candidateTop += 0x4c4b40)
                        {
                            if (maxValue <= candidateTop)
                            {
                                scaleTop = candidateTop;
                                break;
                            }
                        }
                    }
                    else if (maxValue <= 1.00000E+08)
                    {
                        // Bounds 10,000,000 to 100,000,000, step 10,000,000, for the band above
                        // 50,000,000. Example: 55,000,000 gives 60,000,000.
                        for (int candidateTop = 0x989680; candidateTop <= 0x5f5e100; candidateTop += 0x989680)
                        {
                            if (maxValue <= candidateTop)
                            {
                                scaleTop = candidateTop;
                                break;
                            }
                        }
                    }
                    else if (maxValue <= 5.00000E+08)
                    {
                        // Bounds 50,000,000 to 500,000,000, step 50,000,000, for the band above
                        // 100,000,000. Example: 120,000,000 gives 150,000,000.
                        for (int candidateTop = 0x2faf080; candidateTop <= 0x1dcd6500; candidateTop += 0x2faf080)
                        {
                            if (maxValue <= candidateTop)
                            {
                                scaleTop = candidateTop;
                                break;
                            }
                        }
                    }
                    else if (maxValue <= 1.00000E+09)
                    {
                        // Bounds 100,000,000 to 1,000,000,000, step 100,000,000, for the band
                        // above 500,000,000. An int counter is still enough here: after
                        // 1,000,000,000 the next value, 1,100,000,000, is below int.MaxValue, so
                        // the loop ends without overflow. Example: 610,000,000 gives 700,000,000.
                        for (int candidateTop = 0x5f5e100; candidateTop <= 0x3b9aca00; candidateTop += 0x5f5e100)
                        {
                            if (maxValue <= candidateTop)
                            {
                                scaleTop = candidateTop;
                                break;
                            }
                        }
                    }
                    else if (maxValue <= 5.00000E+09)
                    {
                        // From this band on, the limits pass int.MaxValue (5,000,000,000 is above
                        // 2,147,483,647), so the counter is a long. An int counter could not reach
                        // the limit without overflowing.
                        for (long candidateTop = 0x1dcd6500L; candidateTop <= 0x12a05f200L; candidateTop += 0x1dcd6500L)
                        {
                            // Bounds 500,000,000 to 5,000,000,000, step 500,000,000. Example:
                            // 1,200,000,000 gives 1,500,000,000.
                            if (maxValue <= candidateTop)
                            {
                                scaleTop = candidateTop;
                                break;
                            }
                        }
                    }
                    else if (maxValue <= 1.00000E+10)
                    {
                        // Bounds 1,000,000,000 to 10,000,000,000, step 1,000,000,000, for the band
                        // above 5,000,000,000. Example: 6,500,000,000 gives 7,000,000,000.
                        for (long candidateTop = 0x3b9aca00L; candidateTop <= 0x2540be400L; candidateTop += 0x3b9aca00L)
                        {
                            if (maxValue <= candidateTop)
                            {
                                scaleTop = candidateTop;
                                break;
                            }
                        }
                    }
                    // One fifth of the rounded maximum is the step between major marks. It is also
                    // the margin added below zero and above the top. Example: a rounded maximum of
                    // 800 gives a step of 160, MinValue -160 and MaxValue 960, so the marks fall
                    // at -160, 0, 160 … 960 and zero always lands on a mark. When no band matched,
                    // scaleTop is 0, and the step, minimum and maximum all become 0.
                    majorStep = scaleTop / 5.0;
                    float scaleMin = (float)(0.0 - majorStep);
                    float scaleMax = (float)(scaleTop + majorStep);
                    // Interval is a form field, so after this call it holds the major step for the
                    // current scale. Every gauge below reads it for both its mark spacing and the
                    // start of its coloured range.
                    this.Interval = (float)majorStep;
                    // Gauge 1 is set up in a fixed order: scale limits and step, stored reading,
                    // zero needle, text, coloured range, visibility, label, then needle colour.
                    // Every later gauge repeats these steps with its own row index, so a change to
                    // one gauge's setup usually has to be made to all twelve.
                    this.agg1.MinValue = scaleMin;
                    this.agg1.MaxValue = scaleMax;
                    this.agg1.ScaleLinesMajorStepValue = this.Interval;
                    // Row 0 feeds gauge 1, and each later gauge takes the next row, so rows 0 to
                    // 11 must exist. The reading is RangeValue3 converted through its text, so
                    // that text must parse as a number.
                    this.ValAgg1 = (float)Convert.ToDouble(this.dsReport.Rows[0]["RangeValue3"].ToString());
                    // The gauge starts at zero. The row's reading is kept in ValAgg1 and is not
                    // written to Value here.
                    this.agg1.Value = 0f;
                    // R3 is shown as text as it stands, with no number formatting. It is separate
                    // from RangeValue3, which feeds the stored reading.
                    this.txt1.Text = this.dsReport.Rows[0]["R3"].ToString();
                    // Interval minus Interval is 0, so the coloured range runs from zero up to the
                    // top of the scale and leaves the negative margin outside it.
                    this.agg1.RangeStartValue = (float)Convert.ToDouble((double)(this.Interval - this.Interval));
                    this.agg1.RangeEndValue = (float)Convert.ToDouble(scaleMax);
                    this.agg1.Visible = true;
                    // The label shows the CHART value of row 0 in ds.Tables[0]. CHART was added
                    // and filled on dsReport above, and a DBNull CHART shows as an empty label.
                    this.lbl1.Text = this.ds.Tables[0].Rows[0]["CHART"].ToString();
                    this.lbl1.Visible = true;
                    this.txt1.Visible = true;
                    // Raises the label and text above sibling controls, so they stay visible where
                    // they overlap the gauge.
                    this.lbl1.BringToFront();
                    this.txt1.BringToFront();
                    // This test compares text, not numbers. The overall maximum's ToString must
                    // equal this row's MaximumRangeValue ToString exactly, so 1200 and 1200.00 do
                    // not match. Green wins when both tests hold. When neither holds, this method
                    // leaves NeedleColor1 and ForeColor as it found them. Every gauge below
                    // follows the same rule with its own row.
                    if (maxValueText == this.dsReport.Rows[0]["MaximumRangeValue"].ToString())
                    {
                        // Green marks each gauge whose MaximumRangeValue text equals the overall
                        // MAX(Value) text, so several gauges can turn green at once when their
                        // rows carry equal text.
                        this.agg1.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                        this.txt1.ForeColor = Color.Green;
                    }
                    else if (minReadingText == this.dsReport.Rows[0]["MinimumRangeValue"].ToString())
                    {
                        // Red marks a row whose MinimumRangeValue text equals the lowest
                        // RangeValue3 found in ds.Tables[0].
                        this.agg1.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                        this.txt1.ForeColor = Color.Red;
                    }
                    // Same setup as gauge 1, on the shared scale, using the second row.
                    this.agg2.MinValue = scaleMin;
                    this.agg2.MaxValue = scaleMax;
                    this.agg2.ScaleLinesMajorStepValue = this.Interval;
                    // Gauge 2's reading, text and needle tests use row index 1 of dsReport, while
                    // its label reads row 1 of ds.Tables[0].
                    this.ValAgg2 = (float)Convert.ToDouble(this.dsReport.Rows[1]["RangeValue3"].ToString());
                    this.agg2.Value = 0f;
                    this.txt2.Text = this.dsReport.Rows[1]["R3"].ToString();
                    this.agg2.RangeStartValue = (float)Convert.ToDouble((double)(this.Interval - this.Interval));
                    this.agg2.RangeEndValue = (float)Convert.ToDouble(scaleMax);
                    this.agg2.Visible = true;
                    this.lbl2.Text = this.ds.Tables[0].Rows[1]["CHART"].ToString();
                    this.lbl2.Visible = true;
                    this.txt2.Visible = true;
                    this.lbl2.BringToFront();
                    this.txt2.BringToFront();
                    if (maxValueText == this.dsReport.Rows[1]["MaximumRangeValue"].ToString())
                    {
                        this.agg2.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                        this.txt2.ForeColor = Color.Green;
                    }
                    else if (minReadingText == this.dsReport.Rows[1]["MinimumRangeValue"].ToString())
                    {
                        this.agg2.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                        this.txt2.ForeColor = Color.Red;
                    }
                    // Same setup as gauge 1, on the shared scale, using the third row.
                    this.agg3.MinValue = scaleMin;
                    this.agg3.MaxValue = scaleMax;
                    this.agg3.ScaleLinesMajorStepValue = this.Interval;
                    // Unlike the other eleven gauges, gauge 3 takes its reading, and its R3 text,
                    // from ds.Tables[0] rather than dsReport. Its needle tests still read
                    // dsReport.
                    this.ValAgg3 = (float)Convert.ToDouble(this.ds.Tables[0].Rows[2]["RangeValue3"].ToString());
                    this.agg3.Value = 0f;
                    this.agg3.RangeStartValue = (float)Convert.ToDouble((double)(this.Interval - this.Interval));
                    this.agg3.RangeEndValue = (float)Convert.ToDouble(scaleMax);
                    this.agg3.Visible = true;
                    this.txt3.Text = this.ds.Tables[0].Rows[2]["R3"].ToString();
                    this.lbl3.Text = this.ds.Tables[0].Rows[2]["CHART"].ToString();
                    this.lbl3.Visible = true;
                    this.txt3.Visible = true;
                    this.lbl3.BringToFront();
                    this.txt3.BringToFront();
                    if (maxValueText == this.dsReport.Rows[2]["MaximumRangeValue"].ToString())
                    {
                        this.agg3.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                        this.txt3.ForeColor = Color.Green;
                    }
                    else if (minReadingText == this.dsReport.Rows[2]["MinimumRangeValue"].ToString())
                    {
                        this.agg3.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                        this.txt3.ForeColor = Color.Red;
                    }
                    // Same setup as gauge 1, on the shared scale, using the fourth row.
                    this.agg4.MinValue = scaleMin;
                    this.agg4.MaxValue = scaleMax;
                    this.agg4.ScaleLinesMajorStepValue = this.Interval;
                    this.ValAgg4 = (float)Convert.ToDouble(this.dsReport.Rows[3]["RangeValue3"].ToString());
                    this.agg4.Value = 0f;
                    this.agg4.RangeStartValue = (float)Convert.ToDouble((double)(this.Interval - this.Interval));
                    this.agg4.RangeEndValue = (float)Convert.ToDouble(scaleMax);
                    this.agg4.Visible = true;
                    this.txt4.Text = this.dsReport.Rows[3]["R3"].ToString();
                    this.lbl4.Text = this.ds.Tables[0].Rows[3]["CHART"].ToString();
                    this.lbl4.Visible = true;
                    this.txt4.Visible = true;
                    this.lbl4.BringToFront();
                    this.txt4.BringToFront();
                    if (maxValueText == this.dsReport.Rows[3]["MaximumRangeValue"].ToString())
                    {
                        this.agg4.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                        this.txt4.ForeColor = Color.Green;
                    }
                    else if (minReadingText == this.dsReport.Rows[3]["MinimumRangeValue"].ToString())
                    {
                        this.agg4.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                        this.txt4.ForeColor = Color.Red;
                    }
                    // Gauge 5 takes the fifth row, index 4, and follows the same steps as gauge 4.
                    this.agg5.MinValue = scaleMin;
                    this.agg5.MaxValue = scaleMax;
                    this.agg5.ScaleLinesMajorStepValue = this.Interval;
                    // If this row's RangeValue3 does not parse, gauges 1 to 4 are already set, and
                    // gauge 5 keeps its new scale but not a new reading, text or colour.
                    this.ValAgg5 = (float)Convert.ToDouble(this.dsReport.Rows[4]["RangeValue3"].ToString());
                    this.agg5.Value = 0f;
                    this.agg5.RangeStartValue = (float)Convert.ToDouble((double)(this.Interval - this.Interval));
                    this.agg5.RangeEndValue = (float)Convert.ToDouble(scaleMax);
                    this.agg5.Visible = true;
                    this.txt5.Text = this.dsReport.Rows[4]["R3"].ToString();
                    this.lbl5.Text = this.ds.Tables[0].Rows[4]["CHART"].ToString();
                    this.lbl5.Visible = true;
                    this.txt5.Visible = true;
                    this.lbl5.BringToFront();
                    this.txt5.BringToFront();
                    if (maxValueText == this.dsReport.Rows[4]["MaximumRangeValue"].ToString())
                    {
                        this.agg5.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                        this.txt5.ForeColor = Color.Green;
                    }
                    else if (minReadingText == this.dsReport.Rows[4]["MinimumRangeValue"].ToString())
                    {
                        this.agg5.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                        this.txt5.ForeColor = Color.Red;
                    }
                    // Gauge 6 takes the sixth row, index 5, and uses the shared scale, step and
                    // range set above.
                    this.agg6.MinValue = scaleMin;
                    this.agg6.MaxValue = scaleMax;
                    this.agg6.ScaleLinesMajorStepValue = this.Interval;
                    this.ValAgg6 = (float)Convert.ToDouble(this.dsReport.Rows[5]["RangeValue3"].ToString());
                    this.agg6.Value = 0f;
                    this.agg6.RangeStartValue = (float)Convert.ToDouble((double)(this.Interval - this.Interval));
                    this.agg6.RangeEndValue = (float)Convert.ToDouble(scaleMax);
                    this.agg6.Visible = true;
                    this.txt6.Text = this.dsReport.Rows[5]["R3"].ToString();
                    this.lbl6.Text = this.ds.Tables[0].Rows[5]["CHART"].ToString();
                    this.lbl6.Visible = true;
                    this.txt6.Visible = true;
                    this.lbl6.BringToFront();
                    this.txt6.BringToFront();
                    if (maxValueText == this.dsReport.Rows[5]["MaximumRangeValue"].ToString())
                    {
                        this.agg6.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                        this.txt6.ForeColor = Color.Green;
                    }
                    else if (minReadingText == this.dsReport.Rows[5]["MinimumRangeValue"].ToString())
                    {
                        this.agg6.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                        this.txt6.ForeColor = Color.Red;
                    }
                    // Gauge 7 takes index 6. Like every gauge here, its needle starts at zero and
                    // its reading is held in ValAgg7.
                    this.agg7.MinValue = scaleMin;
                    this.agg7.MaxValue = scaleMax;
                    this.agg7.ScaleLinesMajorStepValue = this.Interval;
                    this.ValAgg7 = (float)Convert.ToDouble(this.dsReport.Rows[6]["RangeValue3"].ToString());
                    this.agg7.Value = 0f;
                    this.agg7.RangeStartValue = (float)Convert.ToDouble((double)(this.Interval - this.Interval));
                    this.agg7.RangeEndValue = (float)Convert.ToDouble(scaleMax);
                    this.agg7.Visible = true;
                    this.txt7.Text = this.dsReport.Rows[6]["R3"].ToString();
                    this.lbl7.Text = this.ds.Tables[0].Rows[6]["CHART"].ToString();
                    this.lbl7.Visible = true;
                    this.txt7.Visible = true;
                    this.lbl7.BringToFront();
                    this.txt7.BringToFront();
                    if (maxValueText == this.dsReport.Rows[6]["MaximumRangeValue"].ToString())
                    {
                        this.agg7.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                        this.txt7.ForeColor = Color.Green;
                    }
                    else if (minReadingText == this.dsReport.Rows[6]["MinimumRangeValue"].ToString())
                    {
                        this.agg7.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                        this.txt7.ForeColor = Color.Red;
                    }
                    // Gauge 8 takes index 7. A missing R3, CHART, MaximumRangeValue or
                    // MinimumRangeValue column throws ArgumentException at gauge 1, the first
                    // gauge that reads it. Gauge 8 is therefore reached only after the earlier
                    // gauges succeeded.
                    this.agg8.MinValue = scaleMin;
                    this.agg8.MaxValue = scaleMax;
                    this.agg8.ScaleLinesMajorStepValue = this.Interval;
                    this.ValAgg8 = (float)Convert.ToDouble(this.dsReport.Rows[7]["RangeValue3"].ToString());
                    this.agg8.Value = 0f;
                    this.agg8.RangeStartValue = (float)Convert.ToDouble((double)(this.Interval - this.Interval));
                    this.agg8.RangeEndValue = (float)Convert.ToDouble(scaleMax);
                    this.agg8.Visible = true;
                    this.txt8.Text = this.dsReport.Rows[7]["R3"].ToString();
                    this.lbl8.Text = this.ds.Tables[0].Rows[7]["CHART"].ToString();
                    this.lbl8.Visible = true;
                    this.txt8.Visible = true;
                    this.lbl8.BringToFront();
                    this.txt8.BringToFront();
                    if (maxValueText == this.dsReport.Rows[7]["MaximumRangeValue"].ToString())
                    {
                        this.agg8.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                        this.txt8.ForeColor = Color.Green;
                    }
                    else if (minReadingText == this.dsReport.Rows[7]["MinimumRangeValue"].ToString())
                    {
                        this.agg8.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                        this.txt8.ForeColor = Color.Red;
                    }
                    // Gauge 9 takes index 8 and uses the same scale as all the others.
                    this.agg9.MinValue = scaleMin;
                    this.agg9.MaxValue = scaleMax;
                    this.agg9.ScaleLinesMajorStepValue = this.Interval;
                    this.ValAgg9 = (float)Convert.ToDouble(this.dsReport.Rows[8]["RangeValue3"].ToString());
                    this.agg9.Value = 0f;
                    this.agg9.RangeStartValue = (float)Convert.ToDouble((double)(this.Interval - this.Interval));
                    this.agg9.RangeEndValue = (float)Convert.ToDouble(scaleMax);
                    this.agg9.Visible = true;
                    this.txt9.Text = this.dsReport.Rows[8]["R3"].ToString();
                    this.lbl9.Text = this.ds.Tables[0].Rows[8]["CHART"].ToString();
                    this.lbl9.Visible = true;
                    this.txt9.Visible = true;
                    this.lbl9.BringToFront();
                    this.txt9.BringToFront();
                    if (maxValueText == this.dsReport.Rows[8]["MaximumRangeValue"].ToString())
                    {
                        this.agg9.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                        this.txt9.ForeColor = Color.Green;
                    }
                    else if (minReadingText == this.dsReport.Rows[8]["MinimumRangeValue"].ToString())
                    {
                        this.agg9.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                        this.txt9.ForeColor = Color.Red;
                    }
                    // Gauge 10 takes index 9.
                    this.agg10.MinValue = scaleMin;
                    this.agg10.MaxValue = scaleMax;
                    this.agg10.ScaleLinesMajorStepValue = this.Interval;
                    this.ValAgg10 = (float)Convert.ToDouble(this.dsReport.Rows[9]["RangeValue3"].ToString());
                    this.agg10.Value = 0f;
                    this.agg10.RangeStartValue = (float)Convert.ToDouble((double)(this.Interval - this.Interval));
                    this.agg10.RangeEndValue = (float)Convert.ToDouble(scaleMax);
                    this.agg10.Visible = true;
                    this.txt10.Text = this.dsReport.Rows[9]["R3"].ToString();
                    this.lbl10.Text = this.ds.Tables[0].Rows[9]["CHART"].ToString();
                    this.lbl10.Visible = true;
                    this.txt10.Visible = true;
                    this.lbl10.BringToFront();
                    this.txt10.BringToFront();
                    if (maxValueText == this.dsReport.Rows[9]["MaximumRangeValue"].ToString())
                    {
                        this.agg10.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                        this.txt10.ForeColor = Color.Green;
                    }
                    else if (minReadingText == this.dsReport.Rows[9]["MinimumRangeValue"].ToString())
                    {
                        this.agg10.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                        this.txt10.ForeColor = Color.Red;
                    }
                    // Gauge 11 takes index 10. Rows beyond index 11 are tagged with CHART above
                    // but feed no gauge.
                    this.agg11.MinValue = scaleMin;
                    this.agg11.MaxValue = scaleMax;
                    this.agg11.ScaleLinesMajorStepValue = this.Interval;
                    this.ValAgg11 = (float)Convert.ToDouble(this.dsReport.Rows[10]["RangeValue3"].ToString());
                    this.agg11.Value = 0f;
                    this.agg11.RangeStartValue = (float)Convert.ToDouble((double)(this.Interval - this.Interval));
                    this.agg11.RangeEndValue = (float)Convert.ToDouble(scaleMax);
                    this.agg11.Visible = true;
                    this.txt11.Text = this.dsReport.Rows[10]["R3"].ToString();
                    this.lbl11.Text = this.ds.Tables[0].Rows[10]["CHART"].ToString();
                    this.lbl11.Visible = true;
                    this.txt11.Visible = true;
                    this.lbl11.BringToFront();
                    this.txt11.BringToFront();
                    if (maxValueText == this.dsReport.Rows[10]["MaximumRangeValue"].ToString())
                    {
                        this.agg11.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                        this.txt11.ForeColor = Color.Green;
                    }
                    else if (minReadingText == this.dsReport.Rows[10]["MinimumRangeValue"].ToString())
                    {
                        this.agg11.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                        this.txt11.ForeColor = Color.Red;
                    }
                    // Last gauge; it reads the twelfth row, so a table with eleven rows or fewer
                    // throws before this point.
                    this.agg12.MinValue = scaleMin;
                    this.agg12.MaxValue = scaleMax;
                    this.agg12.ScaleLinesMajorStepValue = this.Interval;
                    // Converting a reading from double to float keeps about seven significant
                    // digits, so a RangeValue3 of 123456789 is stored as 123456792.
                    this.ValAgg12 = (float)Convert.ToDouble(this.dsReport.Rows[11]["RangeValue3"].ToString());
                    this.agg12.Value = 0f;
                    this.agg12.RangeStartValue = (float)Convert.ToDouble((double)(this.Interval - this.Interval));
                    this.agg12.RangeEndValue = (float)Convert.ToDouble(scaleMax);
                    this.agg12.Visible = true;
                    this.txt12.Text = this.dsReport.Rows[11]["R3"].ToString();
                    this.lbl12.Text = this.ds.Tables[0].Rows[11]["CHART"].ToString();
                    this.lbl12.Visible = true;
                    this.txt12.Visible = true;
                    this.lbl12.BringToFront();
                    this.txt12.BringToFront();
                    if (maxValueText == this.dsReport.Rows[11]["MaximumRangeValue"].ToString())
                    {
                        this.agg12.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                        this.txt12.ForeColor = Color.Green;
                    }
                    else if (minReadingText == this.dsReport.Rows[11]["MinimumRangeValue"].ToString())
                    {
                        this.agg12.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                        this.txt12.ForeColor = Color.Red;
                    }
                }
                catch (Exception exception)
                {
                    // Only the message is shown, with no stack trace. The method then returns
                    // normally.
                    System.Windows.Forms.MessageBox.Show(exception.Message);
                }
            }
            catch (Exception exception)
            {
                // This handler also catches an exception thrown while the inner handler shows its
                // message, because that handler runs inside this try.
                System.Windows.Forms.MessageBox.Show(exception.Message);
            }
        }
    }
}
