/*
 * Shows a window with a bubble chart of three five-point series, where each point's second Y value
 * (Z) picks its bubble colour from a fixed palette. The constructor must run InitializeComponent
 * before InitializeChartData, because the chart control is only created in the former. A shared
 * PrepareStyle handler builds each point's tooltip from its X, Y and Z values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Chart;
using Syncfusion.Windows.Forms.Tools;


namespace chartTesting
{
    public class Form1 : System.Windows.Forms.Form
    {
        ChartControl chart;
        private System.ComponentModel.IContainer components;
        private ImageListAdv imageListAdv1;
        private Button button1;

        public Form1()
        {
            InitializeComponent();
            // Needs the chart created by InitializeComponent; called the other way round, the
            // chart field would still be null.
            InitializeChartData();

        }

        public void InitializeChartData()
        {


            // The palette is indexed directly by a point's Z value, so every Z must round to 0–8;
            // anything else throws IndexOutOfRangeException.
            Color[] colors = new Color[] { Color.Green, Color.Red, Color.Orange, Color.MistyRose,
                                                            Color.Purple, Color.Azure, Color.Brown, Color.Crimson, Color.DarkOrchid };
            // Adding series
            ChartSeries series1 = new ChartSeries("Technology AAA", ChartSeriesType.Bubble);
            // The array is { Y, Z }: Y places the bubble and Z is used for the colour and the
            // tooltip.
            series1.Points.Add(1, new double[] { 356, 3 });
            series1.Points.Add(2, new double[] { 491, 4 });
            series1.Points.Add(3, new double[] { 382, 1 });
            series1.Points.Add(4, new double[] { 437, 2 });
            series1.Points.Add(5, new double[] { 351, 5 });

            ChartSeries series2 = new ChartSeries("Technology BBB", ChartSeriesType.Bubble);
            series2.Points.Add(1, new double[] { 175, 2 });
            series2.Points.Add(2, new double[] { 291, 5 });
            series2.Points.Add(3, new double[] { 182, 4 });
            series2.Points.Add(4, new double[] { 237, 1 });
            series2.Points.Add(5, new double[] { 151, 3 });

            ChartSeries series3 = new ChartSeries("Technology BBB", ChartSeriesType.Bubble);
            series3.Points.Add(6, new double[] { 250, 5 });
            series3.Points.Add(7, new double[] { 391, 2 });
            series3.Points.Add(8, new double[] { 282, 3 });
            series3.Points.Add(9, new double[] { 387, 1 });
            series3.Points.Add(10, new double[] { 251, 4 });


            chart.ShowToolTips = true;
            series1.PrepareStyle += ChartControlSeries_PrepareStyle;
            series2.PrepareStyle += ChartControlSeries_PrepareStyle;
            series3.PrepareStyle += ChartControlSeries_PrepareStyle;


            chart.Series.Add(series1);
            // The loop below walks Series in this order, so index 1 holds series3 and index 2
            // holds series2.
            chart.Series.Add(series3);
            chart.Series.Add(series2);


            //Handling the bubble color depnding on z values;
            for (int j = 0; j < this.chart.Series.Count; j++)
            {
                for (int i = 0; i < this.chart.Series[j].Points.Count; i++)
                {
                    ChartPoint point = this.chart.Series[j].Points[i];
                    // Convert.ToInt32 rounds to the nearest integer; for example, series1's first
                    // point has Z 3, giving colors[3], MistyRose.
                    Color color = colors[Convert.ToInt32(point.YValues[1])];
                    // Styles[i] is the per-point style, so each bubble keeps its own brush rather
                    // than sharing the series colour.
                    this.chart.Series[j].Styles[i].Interior = new Syncfusion.Drawing.BrushInfo(color);
                }
            }
            this.chart.Legend.Visible = false;


            this.Controls.Add(chart);
        }

        protected void ChartControlSeries_PrepareStyle(object sender,
           ChartPrepareStyleInfoEventArgs args)
        {
            var series = sender as ChartSeries;
            if (series != null)
            {
                // For series1's first point this gives "X : 1, Y : 356, Z : 3".
                args.Style.ToolTip = "X : " + series.Points[args.Index].X.ToString() + ", Y : " + series.Points[args.Index].YValues[0].ToString()+ ", Z : " + series.Points[args.Index].YValues[1].ToString();
                args.Handled = true;
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes the chart to 900×500 at the top-left corner of a 1263×603 client area, inside
        /// SuspendLayout/ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.imageListAdv1 = new ImageListAdv(this.components);
            this.chart = new ChartControl();

            this.SuspendLayout();


            this.imageListAdv1.Images.AddRange(new System.Drawing.Image[] {
            ((System.Drawing.Image)(resources.GetObject("imageListAdv1.Images"))),
            ((System.Drawing.Image)(resources.GetObject("imageListAdv1.Images1"))),
            ((System.Drawing.Image)(resources.GetObject("imageListAdv1.Images2"))),
            });
            this.chart.ChartArea.CursorLocation = new System.Drawing.Point(0, 0);
            this.chart.ChartArea.CursorReDraw = false;
            this.chart.DataSourceName = "";

            this.chart.IsWindowLess = false;
            this.chart.Legend.Location = new System.Drawing.Point(0, 0);
            this.chart.Localize = null;
            this.chart.Location = new System.Drawing.Point(0, 0);
            this.chart.Name = "chart";
            this.chart.PrimaryXAxis.Crossing = double.NaN;
            this.chart.PrimaryXAxis.Margin = true;
            this.chart.PrimaryYAxis.Crossing = double.NaN;
            this.chart.PrimaryYAxis.Margin = true;
            this.chart.Size = new System.Drawing.Size(900, 500);
            this.chart.TabIndex = 0;
            this.chart.Title.Name = "Default";


            this.ClientSize = new System.Drawing.Size(1263, 603);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);

        }
    }
}
