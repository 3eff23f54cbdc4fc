// Stand-in for the chart library's ChartControl: paints plain axes and the series' points as
// bubbles with GDI+, and shows a point's tooltip when the mouse rests on its bubble.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Drawing;

namespace Syncfusion.Windows.Forms.Chart
{
    /// <summary>
    /// In this stub, Visible and Location are only stored and no legend is ever painted, whereas
    /// the library's chart draws its legend when it is visible.
    /// </summary>
    public class ChartLegend
    {
        public bool Visible { get; set; }

        public Point Location { get; set; }
    }

    public class ChartArea
    {
        public Point CursorLocation { get; set; }

        public bool CursorReDraw { get; set; }
    }

    public class ChartAxis
    {
        public double Crossing { get; set; }

        // Leaves room around the points' range.
        public bool Margin { get; set; }
    }

    public class ChartTitle
    {
        public string Name { get; set; }
    }

    /// <summary>
    /// This stub paints every series as bubbles whatever type it was created with, and keeps title,
    /// axis crossing, cursor, data source, windowless and localisation settings without using them;
    /// the library's chart draws each series by its own type.
    /// </summary>
    public class ChartControl : Control
    {
        private const int Border = 40;
        private readonly ToolTip toolTip = new ToolTip();
        private string shownToolTip = "";

        public ChartControl()
        {
            this.Series = new List<ChartSeries>();
            this.Legend = new ChartLegend();
            this.ChartArea = new ChartArea();
            this.PrimaryXAxis = new ChartAxis();
            this.PrimaryYAxis = new ChartAxis();
            this.Title = new ChartTitle();
            this.BackColor = Color.White;
            this.DoubleBuffered = true;
            this.ResizeRedraw = true;
        }

        public bool ShowToolTips { get; set; }

        public List<ChartSeries> Series { get; private set; }

        public ChartLegend Legend { get; private set; }

        public ChartArea ChartArea { get; private set; }

        public string DataSourceName { get; set; }

        public bool IsWindowLess { get; set; }

        public object Localize { get; set; }

        public ChartAxis PrimaryXAxis { get; private set; }

        public ChartAxis PrimaryYAxis { get; private set; }

        public ChartTitle Title { get; private set; }

        private Rectangle PlotArea
        {
            get { return Rectangle.Inflate(this.ClientRectangle, -Border, -Border); }
        }

        private IEnumerable<ChartPoint> AllPoints
        {
            get { return this.Series.SelectMany(s => s.Points); }
        }

        private static void GetRange(IEnumerable<double> values, bool margin, out double min, out double max)
        {
            min = values.Min();
            max = values.Max();
            if (margin)
            {
                double pad = (max - min) / 10;
                min -= pad;
                max += pad;
            }
        }

        private void GetRanges(out double minX, out double maxX, out double minY, out double maxY)
        {
            GetRange(this.AllPoints.Select(p => p.X), this.PrimaryXAxis.Margin, out minX, out maxX);
            GetRange(this.AllPoints.Select(p => p.YValues[0]), this.PrimaryYAxis.Margin, out minY, out maxY);
        }

        internal RectangleF BubbleBounds(ChartSeries series, int index)
        {
            double minX, maxX, minY, maxY;
            this.GetRanges(out minX, out maxX, out minY, out maxY);
            double maxSize = this.AllPoints.Max(p => p.YValues[1]);

            Rectangle plot = this.PlotArea;
            ChartPoint point = series.Points[index];
            float x = plot.Left + (float)((point.X - minX) / (maxX - minX) * plot.Width);
            float y = plot.Bottom - (float)((point.YValues[0] - minY) / (maxY - minY) * plot.Height);
            float size = (float)(point.YValues[1] / maxSize * Math.Min(plot.Width, plot.Height) / 6);
            return new RectangleF(x - size / 2, y - size / 2, size, size);
        }

        // The tooltip of the bubble under the location, or null off the bubbles.
        internal string ToolTipAt(Point location)
        {
            for (int j = this.Series.Count - 1; j >= 0; j--)
            {
                for (int i = this.Series[j].Points.Count - 1; i >= 0; i--)
                {
                    RectangleF bounds = this.BubbleBounds(this.Series[j], i);
                    double dx = (location.X - bounds.X) / bounds.Width - 0.5;
                    double dy = (location.Y - bounds.Y) / bounds.Height - 0.5;
                    if (dx * dx + dy * dy <= 0.25)
                    {
                        return this.Series[j].GetToolTip(i);
                    }
                }
            }
            return null;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            string text = this.ShowToolTips ? this.ToolTipAt(e.Location) ?? "" : "";
            if (text != this.shownToolTip)
            {
                this.shownToolTip = text;
                if (text.Length > 0)
                {
                    this.toolTip.Show(text, this, e.X, e.Y + 20);
                }
                else
                {
                    this.toolTip.Hide(this);
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!this.AllPoints.Any())
            {
                return;
            }

            Rectangle plot = this.PlotArea;
            e.Graphics.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
            e.Graphics.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);

            double minX, maxX, minY, maxY;
            this.GetRanges(out minX, out maxX, out minY, out maxY);
            for (int k = 0; k <= 4; k++)
            {
                float x = plot.Left + plot.Width * k / 4f;
                float y = plot.Bottom - plot.Height * k / 4f;
                e.Graphics.DrawString((minX + (maxX - minX) * k / 4).ToString("0.#"), this.Font, Brushes.Black, x - 10, plot.Bottom + 5);
                e.Graphics.DrawString((minY + (maxY - minY) * k / 4).ToString("0.#"), this.Font, Brushes.Black, 2, y - 7);
            }

            foreach (ChartSeries series in this.Series)
            {
                for (int i = 0; i < series.Points.Count; i++)
                {
                    RectangleF bounds = this.BubbleBounds(series, i);
                    BrushInfo interior = series.Styles[i].Interior;
                    using (Brush brush = new SolidBrush(interior != null ? interior.BackColor : Color.Gray))
                    {
                        e.Graphics.FillEllipse(brush, bounds);
                    }
                    e.Graphics.DrawEllipse(Pens.Gray, bounds);
                }
            }
        }
    }
}
