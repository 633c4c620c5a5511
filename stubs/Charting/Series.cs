// Stand-in for the framework's chart library (System.Windows.Forms.DataVisualization.Charting), whose Mono copy throws
// NotImplementedException in Chart.BeginInit: the series, their data points, the chart areas with their axes and the
// legends, with the members that part 003's chart window (JalroNia.Inventory.Reports.Charts.frmChartView) uses. A series
// takes its points from the chart's data source (Chart.DataBind); Chart.cs draws them.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>How a series draws its points.</summary>
    public enum SeriesChartType
    {
        Bubble, Line, Spline, Column, Bar, Area, Pie, Doughnut, RangeBar, BoxPlot, Radar, Funnel, Pyramid
    }

    /// <summary>The ways an axis may fit its labels (flags).</summary>
    [Flags]
    public enum LabelAutoFitStyles
    {
        None = 0,
        LabelsAngleStep90 = 32
    }

    /// <summary>One point of a series: its X value (or, for a text X, its axis label) and its Y values.</summary>
    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; } = new double[1];
        public string AxisLabel { get; set; } = "";
        /// <summary>A point whose Y value was missing (DBNull) in the data source: drawn as nothing.</summary>
        public bool IsEmpty { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
    }

    /// <summary>A series of points, drawn as its ChartType asks, named in the legend by its LegendText (else Name).</summary>
    public class Series
    {
        private readonly Dictionary<string, string> customProperties = new Dictionary<string, string>();
        private SeriesChartType chartType = SeriesChartType.Column;
        private bool isValueShownAsLabel;
        private Color color = Color.Empty;
        private string legendText = "";
        internal Chart Chart;

        public Series()
        {
        }

        public Series(string name)
        {
            Name = name;
        }

        public string Name { get; set; } = "";
        /// <summary>The name of the chart area the series is drawn in.</summary>
        public string ChartArea { get; set; } = "";
        /// <summary>The name of the legend the series is listed in.</summary>
        public string Legend { get; set; } = "";
        public DataPointCollection Points { get; } = new DataPointCollection();
        /// <summary>The data source's column that gives the points' X values (text becomes the axis label).</summary>
        public string XValueMember { get; set; } = "";
        /// <summary>The data source's columns (comma-separated) that give the points' Y values.</summary>
        public string YValueMembers { get; set; } = "";
        /// <summary>True: the points sit at equal spacing in their order, whatever their X values.</summary>
        public bool IsXValueIndexed { get; set; }

        public string LegendText
        {
            get { return legendText; }
            set { legendText = value ?? ""; Chart?.Invalidate(); }
        }

        public SeriesChartType ChartType
        {
            get { return chartType; }
            set { chartType = value; Chart?.Invalidate(); }
        }

        public bool IsValueShownAsLabel
        {
            get { return isValueShownAsLabel; }
            set { isValueShownAsLabel = value; Chart?.Invalidate(); }
        }

        /// <summary>The series' colour; Color.Empty takes the chart's palette colour for the series.</summary>
        public Color Color
        {
            get { return color; }
            set { color = value; Chart?.Invalidate(); }
        }

        /// <summary>A custom property by name ("PointWidth": a column's share of its slot, 0.8 unless set).</summary>
        public string this[string name]
        {
            get { string v; return customProperties.TryGetValue(name, out v) ? v : null; }
            set { customProperties[name] = value; Chart?.Invalidate(); }
        }
    }

    /// <summary>The named items of a chart (series, areas, legends); an item added without a name gets the next free
    /// one of its kind ("Series2" after "Series1"). Looking up a name that is not there throws.</summary>
    public class ChartNamedCollection<T> : Collection<T>
    {
        private readonly string prefix;
        private readonly Func<T, string> getName;
        private readonly Action<T, string> setName;

        internal ChartNamedCollection(string prefix, Func<T, string> getName, Action<T, string> setName)
        {
            this.prefix = prefix;
            this.getName = getName;
            this.setName = setName;
        }

        internal Chart Chart;

        public T this[string name]
        {
            get
            {
                foreach (T item in this)
                {
                    if (getName(item) == name) return item;
                }
                throw new ArgumentException("A chart element with the name '" + name + "' could not be found in the '" + GetType().Name + "'.");
            }
        }

        protected override void InsertItem(int index, T item)
        {
            if (string.IsNullOrEmpty(getName(item)))
            {
                int n = 1;
                while (IndexOf(prefix + n) >= 0) n++;
                setName(item, prefix + n);
            }
            else if (IndexOf(getName(item)) >= 0)
            {
                throw new ArgumentException("A chart element with the name '" + getName(item) + "' already exists in the '" + GetType().Name + "'.");
            }
            base.InsertItem(index, item);
            Chart?.Invalidate();
        }

        /// <summary>The element of that name, or null where there is none.</summary>
        public T FindByName(string name)
        {
            int i = IndexOf(name);
            return i < 0 ? default(T) : this[i];
        }

        public int IndexOf(string name)
        {
            for (int i = 0; i < Count; i++)
            {
                if (getName(this[i]) == name) return i;
            }
            return -1;
        }
    }

    public class SeriesCollection : ChartNamedCollection<Series>
    {
        internal SeriesCollection() : base("Series", s => s.Name, (s, n) => s.Name = n) { }

        protected override void InsertItem(int index, Series item)
        {
            base.InsertItem(index, item);
            item.Chart = Chart;
        }
    }

    public class ChartAreaCollection : ChartNamedCollection<ChartArea>
    {
        internal ChartAreaCollection() : base("ChartArea", a => a.Name, (a, n) => a.Name = n) { }
    }

    public class LegendCollection : ChartNamedCollection<Legend>
    {
        internal LegendCollection() : base("Legend", l => l.Name, (l, n) => l.Name = n) { }
    }

    /// <summary>The area the series are drawn in, with its X (category) and Y (value) axes.</summary>
    public class ChartArea
    {
        public string Name { get; set; } = "";
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    /// <summary>The area's 3D look (the stand-in draws flat).</summary>
    public class ChartArea3DStyle
    {
        public bool Enable3D { get; set; }
    }

    public class Axis
    {
        public string Title { get; set; } = "";
        public Font TitleFont { get; set; } = new Font("Microsoft Sans Serif", 8);
        /// <summary>Labels every Interval categories (0: as many as fit).</summary>
        public double Interval { get; set; }
        public bool IsLabelAutoFit { get; set; } = true;
        public LabelAutoFitStyles LabelAutoFitStyle { get; set; }
    }

    /// <summary>The list of series (or, for a pie, of its slices) beside the chart area.</summary>
    public class Legend
    {
        public string Name { get; set; } = "";
    }
}
