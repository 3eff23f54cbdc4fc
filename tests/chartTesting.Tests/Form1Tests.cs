/*
 * Checks the chart that a new Form1 builds, reading it through its child control named chart. One
 * test checks the order of the series, the total point count, some bubble colours and the hidden
 * legend. The other checks the tooltip text found by hit-testing bubble centres, and checks that
 * nothing is found at the client corner.
 */
using System.Drawing;
using System.Linq;
using Syncfusion.Windows.Forms.Chart;
using Xunit;

namespace chartTesting.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// Hit-tests the bubble's centre, rounded to the nearest pixel. ToolTipAt searches later
        /// series and points first, so if another bubble covers that centre, its text is returned
        /// instead.
        /// </summary>
        private static string ToolTipOf(ChartControl chart, ChartSeries series, int index)
        {
            RectangleF bounds = chart.BubbleBounds(series, index);
            return chart.ToolTipAt(Point.Round(new PointF(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2)));
        }

        [Fact]
        public void StartAddsTheSeriesInOrderWithBubblesColouredBySize()
        {
            using (Form1 form = new Form1())
            {
                ChartControl chart = (ChartControl)form.Controls["chart"];

                // series1, series3, series2, told apart by their first point.
                Assert.Equal(new[] { 356.0, 250.0, 175.0 }, chart.Series.Select(s => s.Points[0].YValues[0]));
                Assert.Equal(15, chart.Series.Sum(s => s.Points.Count));
                Assert.Equal(Color.MistyRose, chart.Series[0].Styles[0].Interior.BackColor);
                Assert.Equal(Color.Azure, chart.Series[2].Styles[1].Interior.BackColor);
                // Series[1] is series3 in the order asserted above, so this checks that series'
                // fourth bubble.
                Assert.Equal(Color.Red, chart.Series[1].Styles[3].Interior.BackColor);
                Assert.False(chart.Legend.Visible);
            }
        }

        [Fact]
        public void RestingOnABubbleShowsThatPointsText()
        {
            using (Form1 form = new Form1())
            {
                ChartControl chart = (ChartControl)form.Controls["chart"];

                Assert.Equal("X : 1, Y : 356, Z : 3", ToolTipOf(chart, chart.Series[0], 0));
                Assert.Equal("X : 7, Y : 391, Z : 2", ToolTipOf(chart, chart.Series[1], 1));
                // The client corner lies in the 40-pixel border outside the plot area, and the
                // test expects it to be off every bubble.
                Assert.Null(chart.ToolTipAt(new Point(0, 0)));
            }
        }
    }
}
