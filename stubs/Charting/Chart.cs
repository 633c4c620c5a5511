// Stand-in for the framework's chart control (System.Windows.Forms.DataVisualization.Charting.Chart), whose Mono copy
// throws NotImplementedException in Chart.BeginInit. A plain control with the members that part 003's chart window
// (frmChartView) uses: it binds its series to the data source (DataBind, or on the first paint after DataSource is set,
// as the framework's control does) and draws their points with System.Drawing as each series' ChartType asks (columns,
// bars, lines, areas, bubbles, a radar; a pie, doughnut, funnel or pyramid of the first series), with value labels,
// axis labels and titles, and the legend.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        // The framework's default palette (BrightPastel): series take it in turn, pie slices point by point.
        private static readonly Color[] Palette = new[]
        {
            0x418CF0, 0xFCB441, 0xE0400A, 0x056492, 0xBFBFBF, 0x1A3B69, 0xFFE382, 0x129CDD, 0xCA6B4B, 0x005CDB, 0xF3D288,
            0x506381, 0xF1B9A8, 0xE0830A, 0x7893BE
        }.Select(c => Color.FromArgb(255, Color.FromArgb(c))).ToArray();

        private object dataSource;
        private bool bound;

        public Chart()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.White;
            Series.Chart = this;
            ChartAreas.Chart = this;
            Legends.Chart = this;
        }

        public SeriesCollection Series { get; } = new SeriesCollection();
        public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();
        public LegendCollection Legends { get; } = new LegendCollection();

        /// <summary>The rows the series take their points from (a DataView, DataTable, DataSet or any list); the points
        /// are taken by DataBind, or when the chart is next drawn.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; bound = false; Invalidate(); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        /// <summary>Gives each series that names its Y columns one point per row of the data source: the X column's value
        /// (a text value becomes the point's axis label) and the Y columns' values (a missing value makes an empty point).</summary>
        public void DataBind()
        {
            bound = true;
            List<object> rows = Rows(dataSource).Cast<object>().ToList();
            foreach (Series s in Series)
            {
                if (string.IsNullOrEmpty(s.YValueMembers)) continue;
                string[] yMembers = s.YValueMembers.Split(',').Select(m => m.Trim()).ToArray();
                s.Points.Clear();
                for (int i = 0; i < rows.Count; i++)
                {
                    var point = new DataPoint { XValue = i + 1 };
                    if (!string.IsNullOrEmpty(s.XValueMember))
                    {
                        object x = Field(rows[i], s.XValueMember);
                        if (x is DateTime) point.XValue = ((DateTime)x).ToOADate();
                        else if (x != null && !(x is DBNull) && !(x is string) && x is IConvertible) point.XValue = Convert.ToDouble(x, CultureInfo.InvariantCulture);
                        else { point.XValue = 0; point.AxisLabel = Convert.ToString(x); }
                    }
                    point.YValues = yMembers.Select(m => Field(rows[i], m)).Select(y =>
                    {
                        if (y == null || y is DBNull) { point.IsEmpty = true; return 0.0; }
                        return Convert.ToDouble(y, CultureInfo.InvariantCulture);
                    }).ToArray();
                    s.Points.Add(point);
                }
            }
            Invalidate();
        }

        private static IEnumerable Rows(object source)
        {
            if (source == null) return new object[0];
            if (source is DataSet) source = ((DataSet)source).Tables.Count > 0 ? ((DataSet)source).Tables[0] : null;
            if (source is DataTable) return ((DataTable)source).DefaultView;
            if (source is IListSource) return ((IListSource)source).GetList();
            return source as IEnumerable ?? new object[0];
        }

        private static object Field(object row, string name)
        {
            if (row is DataRowView) return ((DataRowView)row)[name];
            if (row is DataRow) return ((DataRow)row)[name];
            if (row is IDataRecord) return ((IDataRecord)row)[name];
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(name, true);
            if (property == null) throw new ArgumentException("The data source has no member '" + name + "'.");
            return property.GetValue(row);
        }

        private Color SeriesColor(Series s)
        {
            return s.Color.IsEmpty ? Palette[Series.IndexOf(s) % Palette.Length] : s.Color;
        }

        private static string Value(double v)
        {
            return v.ToString(CultureInfo.CurrentCulture);
        }

        private static bool IsPieLike(SeriesChartType t)
        {
            return t == SeriesChartType.Pie || t == SeriesChartType.Doughnut || t == SeriesChartType.Funnel || t == SeriesChartType.Pyramid;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (dataSource != null && !bound) DataBind();
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.Clear(BackColor);
            Rectangle bounds = Rectangle.Inflate(ClientRectangle, -8, -8);
            if (bounds.Width < 20 || bounds.Height < 20) return;

            List<Series> shown = Series.Where(s => s.Points.Count > 0).ToList();
            Series first = shown.FirstOrDefault();
            bool pieLike = first != null && IsPieLike(first.ChartType);

            // The legend: the series (for a pie, funnel or pyramid: the first series' points), at the right.
            var entries = new List<KeyValuePair<string, Color>>();
            if (Legends.Count > 0)
            {
                if (pieLike)
                {
                    for (int i = 0; i < first.Points.Count; i++) entries.Add(new KeyValuePair<string, Color>(first.Points[i].AxisLabel, Palette[i % Palette.Length]));
                }
                else
                {
                    foreach (Series s in Series) entries.Add(new KeyValuePair<string, Color>(s.LegendText != "" ? s.LegendText : s.Name, SeriesColor(s)));
                }
            }
            if (entries.Count > 0)
            {
                int lineHeight = Font.Height + 4;
                int width = (int)entries.Max(en => g.MeasureString(en.Key, Font).Width) + 30;
                width = Math.Min(width, bounds.Width / 3);
                var box = new Rectangle(bounds.Right - width, bounds.Top + Math.Max(0, (bounds.Height - lineHeight * entries.Count) / 2), width, lineHeight * entries.Count + 4);
                g.DrawRectangle(Pens.Silver, box);
                for (int i = 0; i < entries.Count; i++)
                {
                    int y = box.Top + 4 + i * lineHeight;
                    using (var brush = new SolidBrush(entries[i].Value)) g.FillRectangle(brush, box.Left + 6, y + 2, 14, lineHeight - 8);
                    g.DrawString(entries[i].Key, Font, Brushes.Black, new RectangleF(box.Left + 24, y, box.Width - 26, lineHeight));
                }
                bounds.Width -= width + 8;
            }
            if (first == null) return;

            // Only the first chart area's axes are used, and every series with points is drawn
            // into this one plot, unlike the framework's control, which lays out each chart area
            // on its own and draws a series in the area it names.
            ChartArea area = ChartAreas.Count > 0 ? ChartAreas[0] : new ChartArea();
            if (first.ChartType == SeriesChartType.Pie || first.ChartType == SeriesChartType.Doughnut) DrawPie(g, bounds, first);
            else if (pieLike) DrawFunnel(g, bounds, first);
            else if (first.ChartType == SeriesChartType.Radar) DrawRadar(g, bounds, shown);
            else DrawAxes(g, bounds, area, shown);
        }

        // A pie (or doughnut) of the series' points, each slice its share of their total, labelled with its axis label
        // (and value).
        private void DrawPie(Graphics g, Rectangle bounds, Series s)
        {
            int size = Math.Min(bounds.Width, bounds.Height) - 20;
            if (size <= 0) return;
            var circle = new Rectangle(bounds.Left + (bounds.Width - size) / 2, bounds.Top + (bounds.Height - size) / 2, size, size);
            double total = s.Points.Where(p => !p.IsEmpty).Sum(p => Math.Abs(p.YValues[0]));
            if (total <= 0) return;
            float angle = -90;
            for (int i = 0; i < s.Points.Count; i++)
            {
                DataPoint p = s.Points[i];
                if (p.IsEmpty) continue;
                float sweep = (float)(Math.Abs(p.YValues[0]) / total * 360);
                using (var brush = new SolidBrush(Palette[i % Palette.Length])) g.FillPie(brush, circle, angle, sweep);
                g.DrawPie(Pens.White, circle, angle, sweep);
                double middle = (angle + sweep / 2) * Math.PI / 180;
                string text = s.IsValueShownAsLabel ? Value(p.YValues[0]) : p.AxisLabel;
                if (sweep > 8 && !string.IsNullOrEmpty(text))
                {
                    SizeF ts = g.MeasureString(text, Font);
                    float r = size * 0.36f;
                    g.DrawString(text, Font, Brushes.Black, circle.Left + size / 2f + (float)Math.Cos(middle) * r - ts.Width / 2,
                        circle.Top + size / 2f + (float)Math.Sin(middle) * r - ts.Height / 2);
                }
                angle += sweep;
            }
            if (s.ChartType == SeriesChartType.Doughnut)
            {
                int hole = size * 2 / 5;
                using (var brush = new SolidBrush(BackColor)) g.FillEllipse(brush, circle.Left + (size - hole) / 2, circle.Top + (size - hole) / 2, hole, hole);
            }
        }

        // A funnel (the first point at the top) or pyramid (the first point at the bottom): a centred band per point, its
        // width the point's share of the largest.
        private void DrawFunnel(Graphics g, Rectangle bounds, Series s)
        {
            // Each point becomes a centred rectangle whose width follows its value and whose
            // height is an equal share of the height. The framework's funnel and pyramid draw one
            // tapering shape whose segments by default take their heights from the values.
            int n = s.Points.Count;
            double max = s.Points.Max(p => Math.Abs(p.YValues[0]));
            if (max <= 0) return;
            float band = (float)bounds.Height / n, centre = bounds.Left + bounds.Width / 2f;
            for (int i = 0; i < n; i++)
            {
                DataPoint p = s.Points[i];
                int row = s.ChartType == SeriesChartType.Pyramid ? n - 1 - i : i;
                float w = (float)(Math.Abs(p.YValues[0]) / max * bounds.Width * 0.9);
                var rect = new RectangleF(centre - w / 2, bounds.Top + row * band + 1, w, band - 2);
                using (var brush = new SolidBrush(Palette[i % Palette.Length])) g.FillRectangle(brush, rect);
                string text = p.AxisLabel + (s.IsValueShownAsLabel ? " " + Value(p.YValues[0]) : "");
                SizeF ts = g.MeasureString(text, Font);
                g.DrawString(text, Font, Brushes.Black, centre - ts.Width / 2, rect.Top + (rect.Height - ts.Height) / 2);
            }
        }

        // A radar: a spoke per point, each series a polygon through its values.
        private void DrawRadar(Graphics g, Rectangle bounds, List<Series> shown)
        {
            // Values are scaled to the largest absolute value, and no grid or value-axis labels
            // are drawn. The framework's radar draws its Y axis grid lines and labels around the
            // spokes.
            int n = shown.Max(s => s.Points.Count);
            double max = shown.SelectMany(s => s.Points).Max(p => Math.Abs(p.YValues[0]));
            float r = Math.Min(bounds.Width, bounds.Height) / 2f - Font.Height * 2;
            if (n < 1 || r <= 0) return;
            var centre = new PointF(bounds.Left + bounds.Width / 2f, bounds.Top + bounds.Height / 2f);
            Func<int, double, PointF> at = (i, v) =>
            {
                double a = -Math.PI / 2 + 2 * Math.PI * i / n;
                return new PointF(centre.X + (float)(Math.Cos(a) * v * r), centre.Y + (float)(Math.Sin(a) * v * r));
            };
            for (int i = 0; i < n; i++)
            {
                g.DrawLine(Pens.Silver, centre, at(i, 1));
                string label = shown.Select(s => i < s.Points.Count ? s.Points[i].AxisLabel : "").FirstOrDefault(l => l != "") ?? "";
                SizeF ts = g.MeasureString(label, Font);
                PointF end = at(i, 1.08);
                g.DrawString(label, Font, Brushes.Black, end.X - ts.Width / 2, end.Y - ts.Height / 2);
            }
            foreach (Series s in shown)
            {
                PointF[] points = s.Points.Select((p, i) => at(i, max > 0 ? Math.Abs(p.YValues[0]) / max : 0)).ToArray();
                using (var pen = new Pen(SeriesColor(s), 2))
                {
                    if (points.Length > 1) g.DrawPolygon(pen, points);
                    for (int i = 0; i < points.Length; i++)
                    {
                        g.FillEllipse(pen.Brush, points[i].X - 3, points[i].Y - 3, 6, 6);
                        if (s.IsValueShownAsLabel) g.DrawString(Value(s.Points[i].YValues[0]), Font, Brushes.Black, points[i]);
                    }
                }
            }
        }

        // The area with its axes: a slot per X position (per point when indexed or labelled by text), the value axis
        // from the smallest value (or 0) to the largest with its grid, and each series drawn in the slots as it asks.
        private void DrawAxes(Graphics g, Rectangle bounds, ChartArea area, List<Series> shown)
        {
            bool horizontal = shown.Any(s => s.ChartType == SeriesChartType.RangeBar || s.ChartType == SeriesChartType.Bar);
            bool indexed = shown.Any(s => s.IsXValueIndexed || s.Points.Any(p => !string.IsNullOrEmpty(p.AxisLabel)));
            double minX = indexed ? 0 : shown.SelectMany(s => s.Points).Min(p => p.XValue);
            double maxX = indexed ? 0 : shown.SelectMany(s => s.Points).Max(p => p.XValue);
            int slots = indexed ? shown.Max(s => s.Points.Count) : (int)Math.Round(maxX - minX) + 1;
            Func<DataPoint, int, double> slotOf = (p, i) => indexed ? i : p.XValue - minX;
            string[] labels = new string[slots];
            foreach (Series s in shown)
            {
                for (int i = 0; i < s.Points.Count; i++)
                {
                    int k = (int)Math.Round(slotOf(s.Points[i], i));
                    if (k >= 0 && k < slots && labels[k] == null)
                        labels[k] = !string.IsNullOrEmpty(s.Points[i].AxisLabel) ? s.Points[i].AxisLabel : (indexed ? "" : Value(s.Points[i].XValue));
                }
            }

            // The value axis: 0 to the largest value, or from the smallest when below 0, in steps of 1, 2 or 5 x 10^k.
            List<double> values = shown.SelectMany(s => s.Points.Where(p => !p.IsEmpty).Select(p => p.YValues[0])).ToList();
            double low = Math.Min(0, values.Count > 0 ? values.Min() : 0), high = Math.Max(0, values.Count > 0 ? values.Max() : 0);
            if (high - low <= 0) high = low + 1;
            double raw = (high - low) / 5, magnitude = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double step = new[] { 1, 2, 5, 10 }.Select(m => m * magnitude).First(m => m >= raw);
            low = Math.Floor(low / step) * step;
            high = Math.Ceiling(high / step) * step;

            // Room for the labels and titles of both axes.
            Axis categoryAxis = area.AxisX, valueAxis = area.AxisY;
            float labelWidth = labels.Select(l => g.MeasureString(l ?? "", Font).Width).DefaultIfEmpty(0).Max();
            float valueWidth = Enumerable.Range(0, (int)Math.Round((high - low) / step) + 1).Select(i => g.MeasureString(Value(low + i * step), Font).Width).Max();
            float categoryTitle = string.IsNullOrEmpty(categoryAxis.Title) ? 0 : g.MeasureString(categoryAxis.Title, categoryAxis.TitleFont).Height + 4;
            float valueTitle = string.IsNullOrEmpty(valueAxis.Title) ? 0 : g.MeasureString(valueAxis.Title, valueAxis.TitleFont).Height + 4;
            float slotLength = (horizontal ? bounds.Height : bounds.Width) / (float)slots;
            bool rotate = !horizontal && categoryAxis.IsLabelAutoFit && (categoryAxis.LabelAutoFitStyle & LabelAutoFitStyles.LabelsAngleStep90) != 0
                && labelWidth > slotLength;
            float left, bottom;
            if (horizontal)
            {
                left = labelWidth + 6 + categoryTitle;
                bottom = Font.Height + 6 + valueTitle;
            }
            else
            {
                left = valueWidth + 6 + valueTitle;
                bottom = (rotate ? Math.Min(labelWidth, bounds.Height / 3f) : Font.Height) + 6 + categoryTitle;
            }
            var plot = new RectangleF(bounds.Left + left, bounds.Top + Font.Height, bounds.Width - left - 4, bounds.Height - bottom - Font.Height);
            if (plot.Width < 10 || plot.Height < 10) return;
            float length = horizontal ? plot.Height : plot.Width;
            slotLength = length / slots;

            // Positions: along the category axis (slot centres) and the value axis.
            Func<double, float> along = k => horizontal ? plot.Top + (float)((k + 0.5) * slotLength) : plot.Left + (float)((k + 0.5) * slotLength);
            Func<double, float> across = v => horizontal
                ? plot.Left + (float)((v - low) / (high - low) * plot.Width)
                : plot.Bottom - (float)((v - low) / (high - low) * plot.Height);

            // The grid and the value labels.
            for (double v = low; v <= high + step / 2; v += step)
            {
                float at = across(v);
                string text = Value(Math.Round(v, 10));
                SizeF ts = g.MeasureString(text, Font);
                if (horizontal)
                {
                    g.DrawLine(Pens.Gainsboro, at, plot.Top, at, plot.Bottom);
                    g.DrawString(text, Font, Brushes.Black, at - ts.Width / 2, plot.Bottom + 3);
                }
                else
                {
                    g.DrawLine(Pens.Gainsboro, plot.Left, at, plot.Right, at);
                    g.DrawString(text, Font, Brushes.Black, plot.Left - ts.Width - 3, at - ts.Height / 2);
                }
            }
            g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);

            // The category labels: every Interval-th (0: as many as fit).
            int every = categoryAxis.Interval > 0 ? (int)Math.Max(1, Math.Round(categoryAxis.Interval))
                : Math.Max(1, (int)Math.Ceiling((rotate || horizontal ? Font.Height : labelWidth + 4) / slotLength));
            for (int k = 0; k < slots; k += every)
            {
                string text = labels[k] ?? "";
                SizeF ts = g.MeasureString(text, Font);
                float at = along(k);
                if (horizontal) g.DrawString(text, Font, Brushes.Black, plot.Left - ts.Width - 3, at - ts.Height / 2);
                else if (rotate)
                {
                    var state = g.Save();
                    g.TranslateTransform(at + ts.Height / 2, plot.Bottom + 3);
                    g.RotateTransform(90);
                    g.DrawString(text, Font, Brushes.Black, 0, 0);
                    g.Restore(state);
                }
                else g.DrawString(text, Font, Brushes.Black, at - ts.Width / 2, plot.Bottom + 3);
            }

            // The axis titles: the category axis's along it, the value axis's beside it.
            var centred = new StringFormat { Alignment = StringAlignment.Center };
            if (categoryTitle > 0)
            {
                if (horizontal) DrawVertical(g, categoryAxis, bounds.Left, plot.Top + plot.Height / 2, centred);
                else g.DrawString(categoryAxis.Title, categoryAxis.TitleFont, Brushes.Black, plot.Left + plot.Width / 2, bounds.Bottom - categoryTitle + 2, centred);
            }
            if (valueTitle > 0)
            {
                if (horizontal) g.DrawString(valueAxis.Title, valueAxis.TitleFont, Brushes.Black, plot.Left + plot.Width / 2, bounds.Bottom - valueTitle + 2, centred);
                else DrawVertical(g, valueAxis, bounds.Left, plot.Top + plot.Height / 2, centred);
            }

            // The series: columns (or bars) side by side in each slot, then areas, lines and bubbles over them.
            List<Series> columns = shown.Where(s => s.ChartType == SeriesChartType.Column || s.ChartType == SeriesChartType.BoxPlot
                || s.ChartType == SeriesChartType.RangeBar || s.ChartType == SeriesChartType.Bar).ToList();
            double share;
            // One PointWidth, from the first column-like series that sets it, sizes the group of
            // every such series. The framework reads PointWidth per series.
            string pointWidth = columns.Select(s => s["PointWidth"]).FirstOrDefault(w => w != null);
            if (pointWidth == null || !double.TryParse(pointWidth, NumberStyles.Float, CultureInfo.InvariantCulture, out share)) share = 0.8;
            float group = (float)(slotLength * share), thickness = columns.Count > 0 ? group / columns.Count : 0;
            float zero = across(Math.Max(low, Math.Min(high, 0)));
            var valueLabels = new List<Tuple<string, PointF>>();
            for (int c = 0; c < columns.Count; c++)
            {
                Series s = columns[c];
                using (var brush = new SolidBrush(SeriesColor(s)))
                {
                    for (int i = 0; i < s.Points.Count; i++)
                    {
                        DataPoint p = s.Points[i];
                        if (p.IsEmpty) continue;
                        float start = along(slotOf(p, i)) - group / 2 + c * thickness, end = across(p.YValues[0]);
                        RectangleF rect = horizontal
                            ? RectangleF.FromLTRB(Math.Min(zero, end), start, Math.Max(zero, end), start + thickness)
                            : RectangleF.FromLTRB(start, Math.Min(zero, end), start + thickness, Math.Max(zero, end));
                        g.FillRectangle(brush, rect);
                        if (s.IsValueShownAsLabel)
                            valueLabels.Add(Tuple.Create(Value(p.YValues[0]), horizontal ? new PointF(rect.Right + 2, rect.Top + rect.Height / 2) : new PointF(rect.Left + rect.Width / 2, rect.Top)));
                    }
                }
            }
            foreach (Series s in shown.Except(columns))
            {
                var points = new List<PointF>();
                for (int i = 0; i < s.Points.Count; i++)
                {
                    if (s.Points[i].IsEmpty) continue;
                    float a = along(slotOf(s.Points[i], i)), v = across(s.Points[i].YValues[0]);
                    points.Add(horizontal ? new PointF(v, a) : new PointF(a, v));
                    if (s.IsValueShownAsLabel) valueLabels.Add(Tuple.Create(Value(s.Points[i].YValues[0]), points[points.Count - 1]));
                }
                using (var pen = new Pen(SeriesColor(s), 2))
                using (var fill = new SolidBrush(Color.FromArgb(160, SeriesColor(s))))
                {
                    if (s.ChartType == SeriesChartType.Area && points.Count > 0)
                    {
                        var polygon = new List<PointF>(points);
                        polygon.Add(horizontal ? new PointF(zero, points[points.Count - 1].Y) : new PointF(points[points.Count - 1].X, zero));
                        polygon.Add(horizontal ? new PointF(zero, points[0].Y) : new PointF(points[0].X, zero));
                        g.FillPolygon(fill, polygon.ToArray());
                    }
                    else if (s.ChartType == SeriesChartType.Bubble)
                    {
                        // Every bubble is 16 pixels across, whereas the framework's bubble chart
                        // sizes each bubble by the point's second Y value.
                        foreach (PointF p in points) g.FillEllipse(fill, p.X - 8, p.Y - 8, 16, 16);
                    }
                    else if (points.Count > 1)
                    {
                        if (s.ChartType == SeriesChartType.Spline) g.DrawCurve(pen, points.ToArray());
                        else g.DrawLines(pen, points.ToArray());
                    }
                    else if (points.Count == 1)
                    {
                        g.FillEllipse(pen.Brush, points[0].X - 3, points[0].Y - 3, 6, 6);
                    }
                }
            }
            foreach (var label in valueLabels)
            {
                SizeF ts = g.MeasureString(label.Item1, Font);
                if (horizontal) g.DrawString(label.Item1, Font, Brushes.Black, label.Item2.X, label.Item2.Y - ts.Height / 2);
                else g.DrawString(label.Item1, Font, Brushes.Black, label.Item2.X - ts.Width / 2, label.Item2.Y - ts.Height);
            }
        }

        private static void DrawVertical(Graphics g, Axis axis, float left, float middle, StringFormat centred)
        {
            var state = g.Save();
            g.TranslateTransform(left, middle);
            g.RotateTransform(-90);
            g.DrawString(axis.Title, axis.TitleFont, Brushes.Black, 0, 0, centred);
            g.Restore(state);
        }
    }
}
