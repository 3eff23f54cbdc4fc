// Stand-in for the chart library's bubble series: its points, their styles and the PrepareStyle
// event that gives a point its tooltip.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Syncfusion.Drawing;

namespace Syncfusion.Windows.Forms.Chart
{
    public enum ChartSeriesType
    {
        Bubble
    }

    public class ChartPoint
    {
        internal ChartPoint(double x, double[] yValues)
        {
            this.X = x;
            this.YValues = yValues;
        }

        public double X { get; private set; }

        public double[] YValues { get; private set; }
    }

    public class ChartPointCollection : Collection<ChartPoint>
    {
        private readonly List<ChartStyleInfo> styles;

        internal ChartPointCollection(List<ChartStyleInfo> styles)
        {
            this.styles = styles;
        }

        public void Add(double x, double[] yValues)
        {
            this.Add(new ChartPoint(x, yValues));
            this.styles.Add(new ChartStyleInfo());
        }
    }

    public class ChartStyleInfo
    {
        public BrushInfo Interior { get; set; }

        public string ToolTip { get; set; }
    }

    public class ChartPrepareStyleInfoEventArgs : EventArgs
    {
        internal ChartPrepareStyleInfoEventArgs(ChartStyleInfo style, int index)
        {
            this.Style = style;
            this.Index = index;
        }

        public ChartStyleInfo Style { get; private set; }

        public int Index { get; private set; }

        public bool Handled { get; set; }
    }

    public delegate void ChartPrepareStyleInfoEventHandler(object sender, ChartPrepareStyleInfoEventArgs args);

    public class ChartSeries
    {
        private readonly List<ChartStyleInfo> styles = new List<ChartStyleInfo>();

        // Only bubbles are drawn, so the name and type are not kept.
        public ChartSeries(string name, ChartSeriesType type)
        {
            this.Points = new ChartPointCollection(this.styles);
        }

        public event ChartPrepareStyleInfoEventHandler PrepareStyle;

        public ChartPointCollection Points { get; private set; }

        // Styles[i] is the style of Points[i].
        public IList<ChartStyleInfo> Styles
        {
            get { return this.styles; }
        }

        /// <summary>
        /// PrepareStyle is raised here only when a tooltip is looked up, so a handler's style
        /// changes reach the tooltip but not the painted colour, and Handled is never read; the
        /// library raises the event while preparing each point's style for drawing as well.
        /// </summary>
        internal string GetToolTip(int index)
        {
            ChartPrepareStyleInfoEventArgs args = new ChartPrepareStyleInfoEventArgs(this.styles[index], index);
            if (this.PrepareStyle != null)
            {
                this.PrepareStyle(this, args);
            }
            return args.Style.ToolTip;
        }
    }
}
