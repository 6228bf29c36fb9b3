// Stand-in for the chart library (System.Windows.Forms.DataVisualization.Charting), whose Mono
// build is a skeleton that throws. Only the members that the program calls: a plain renderer that
// binds rows by property name and draws each enabled series as a line over the back colour, with
// the legend texts beside it.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum ChartValueType { Double = 1, DateTime = 8 }

    public enum SeriesChartType { FastLine = 6 }

    public enum AxisType { Primary, Secondary }

    public enum DateTimeIntervalType { Auto, Number, Years, Months, Weeks, Days, Hours, Minutes, Seconds, Milliseconds, NotSet }

    public class DataPoint
    {
        public double XValue;
        public double[] YValues;
    }

    public class Series
    {
        public string XValueMember { get; set; }
        public ChartValueType XValueType { get; set; }
        public string YValueMembers { get; set; }
        public ChartValueType YValueType { get; set; }
        public string LegendText { get; set; }
        public SeriesChartType ChartType { get; set; }
        public Color Color { get; set; }
        /// <summary>
        /// Defaults to false in this stub, unlike the library, where a new series is enabled.
        /// OnPaint here draws only enabled series, so a series nobody enables stays invisible.
        /// </summary>
        public bool Enabled { get; set; }
        public AxisType XAxisType { get; set; }
        public AxisType YAxisType { get; set; }
        public List<DataPoint> Points { get; } = new List<DataPoint>();
    }

    public class Axis
    {
        /// <summary>
        /// Stored but never read by this stub's OnPaint. It draws no axis labels or grid, so
        /// Interval and IntervalType change nothing on screen, unlike the library.
        /// </summary>
        public double Interval { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
    }

    public class ChartArea
    {
        public Axis AxisX { get; } = new Axis();
    }

    public class Legend
    {
    }

    public class Chart : Control
    {
        public List<Series> Series { get; } = new List<Series>();
        public List<ChartArea> ChartAreas { get; } = new List<ChartArea>();
        public List<Legend> Legends { get; } = new List<Legend>();
        public object DataSource { get; set; }

        public Chart()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        /// <summary>
        /// Fills each series' points from the rows of DataSource, read by the series' X and Y
        /// member names.
        /// </summary>
        public void DataBind()
        {
            foreach (Series s in Series)
            {
                s.Points.Clear();
                foreach (object objRow in (IEnumerable)DataSource ?? new object[0])
                {
                    object objX = Member(objRow, s.XValueMember);
                    s.Points.Add(new DataPoint
                    {
                        XValue = objX is DateTime ? ((DateTime)objX).ToOADate() : Convert.ToDouble(objX),
                        YValues = new[] { Convert.ToDouble(Member(objRow, s.YValueMembers)) }
                    });
                }
            }
            Invalidate();
        }

        private static object Member(object objRow, string strName)
        {
            PropertyInfo p = objRow.GetType().GetProperty(strName);
            if (p == null)
                throw new ArgumentException("The data source has no member " + strName);
            return p.GetValue(objRow, null);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = new Rectangle(10, 10, Math.Max(Width - 200, 1), Math.Max(Height - 20, 1));
            e.Graphics.DrawRectangle(Pens.Gray, r);
            List<Series> colShown = Series.Where(s => s.Enabled).ToList();
            for (int i = 0; i < colShown.Count && Legends.Count > 0; i++)
            {
                using (Brush b = new SolidBrush(colShown[i].Color))
                    e.Graphics.FillRectangle(b, r.Right + 10, r.Top + 20 * i + 3, 12, 12);
                e.Graphics.DrawString(colShown[i].LegendText, Font, Brushes.Black, r.Right + 26, r.Top + 20 * i);
            }
            List<DataPoint> colAll = colShown.SelectMany(s => s.Points).ToList();
            if (colAll.Count == 0)
                return;
            Axis objAxisX = ChartAreas.Count > 0 ? ChartAreas[0].AxisX : new Axis();
            double dblMinX = double.IsNaN(objAxisX.Minimum) ? colAll.Min(p => p.XValue) : objAxisX.Minimum;
            double dblMaxX = double.IsNaN(objAxisX.Maximum) ? colAll.Max(p => p.XValue) : objAxisX.Maximum;
            e.Graphics.SetClip(r);
            foreach (Series s in colShown.Where(o => o.Points.Count > 1))
            {
                // Each Y axis is scaled on the series that it carries
                List<double> colY = colShown.Where(o => o.YAxisType == s.YAxisType).SelectMany(o => o.Points).Select(p => p.YValues[0]).ToList();
                double dblMinY = colY.Min(), dblMaxY = colY.Max();
                PointF[] pts = s.Points.Select(p => new PointF(
                    r.Left + (float)((p.XValue - dblMinX) / Math.Max(dblMaxX - dblMinX, 1e-9) * r.Width),
                    r.Bottom - (float)((p.YValues[0] - dblMinY) / Math.Max(dblMaxY - dblMinY, 1e-9) * r.Height))).ToArray();
                using (Pen pen = new Pen(s.Color, 2))
                    e.Graphics.DrawLines(pen, pts);
            }
        }
    }
}
