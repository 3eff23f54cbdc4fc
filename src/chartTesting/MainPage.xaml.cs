/*
 * Builds two column charts when the show button is pressed. The click handler sets the
 * single-chart gas values and five year labels. SetYearData then stores five year rows, with fixed
 * values and colours, as the DataContext. SetData reads that list back and builds one series per
 * year, plus one series for the single gas chart. SetData must run after SetYearData, because it
 * casts DataContext to a list of rows and iterating a null there throws.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Controls.DataVisualization.Charting;

namespace ChartTesting
{
    public partial class MainPage : UserControl
    {
        /// <summary>
        /// These stay at zero, and the year labels stay empty, until the button is first clicked.
        /// </summary>
        private double so2 = 0;
        private double co2 = 0;
        private double no2 = 0;
        private double ch4 = 0;
        private double f11 = 0;
        private double f12 = 0;
        /// <summary>
        /// SetYearData copies each label into a row when it builds the rows, so changing one
        /// afterwards leaves existing rows unchanged until SetYearData runs again.
        /// </summary>
        string yr1 = "";
        string yr2 = "";
        string yr3 = "";
        string yr4 = "";
        string yr5 = "";

        public MainPage()
        {
            InitializeComponent();
        }

        private void SetYearData()
        {
            List<GasName_Value> years = new List<GasName_Value>()
            {
                new GasName_Value() {Year = yr1, GasValue1 = 800, GasValue2 = 540, GasValue3 = 533, GasValue4 = 864, GasValue5 = 345, GasValue6 = 785, GasColor = new SolidColorBrush(Colors.Red)},
                new GasName_Value() {Year = yr2, GasValue1 = 342, GasValue2 = 645, GasValue3 = 454, GasValue4 = 342, GasValue5 = 787, GasValue6 = 434, GasColor = new SolidColorBrush(Colors.Blue)},
                new GasName_Value() {Year = yr3, GasValue1 = 875, GasValue2 = 546, GasValue3 = 342, GasValue4 = 645, GasValue5 = 465, GasValue6 = 898, GasColor = new SolidColorBrush(Colors.Green)},
                new GasName_Value() {Year = yr4, GasValue1 = 343, GasValue2 = 678, GasValue3 = 564, GasValue4 = 454, GasValue5 = 454, GasValue6 = 456, GasColor = new SolidColorBrush(Colors.Yellow)},
                new GasName_Value() {Year = yr5, GasValue1 = 565, GasValue2 = 879, GasValue3 = 454, GasValue4 = 767, GasValue5 = 454, GasValue6 = 546, GasColor = new SolidColorBrush(Colors.Purple)}
            };

            this.DataContext = years;
        }

        // One column a gas, SO2, CO2, NO2, CH4, F11 and F12 in this order, with the values given.
        private static ColumnSeries NewGasSeries(params double[] values)
        {
            // values needs at least six entries, or values[i] throws; any entries past the sixth
            // are ignored.
            string[] names = { "SO2", "CO2", "NO2", "CH4", "F11", "F12" };
            List<GasName_Value> rows = new List<GasName_Value>();
            for (int i = 0; i < names.Length; i++)
            {
                rows.Add(new GasName_Value() { GasName = names[i], GasValue = values[i] });
            }

            ColumnSeries series = new ColumnSeries();
            series.ItemsSource = rows;
            // These paths name GasName_Value properties by string, so the gas name gives the
            // column label and GasValue its height.
            series.IndependentValuePath = "GasName";
            series.DependentValuePath = "GasValue";
            return series;
        }

        private void SetData()
        {
            // Clearing first lets a second press rebind the charts rather than add series.
            GasChart.Series.Clear();
            CompareChart.Series.Clear();

            // After a click this gives six columns: SO2 700, CO2 850, NO2 600, CH4 820, F11 910,
            // F12 760.
            GasChart.Series.Add(NewGasSeries(so2, co2, no2, ch4, f11, f12));

            // One series a year, its columns filled with that year's colour.
            foreach (GasName_Value year in (List<GasName_Value>)this.DataContext)
            {
                // For the first row this gives SO2 800, CO2 540, NO2 533, CH4 864, F11 345, F12
                // 785.
                ColumnSeries series = NewGasSeries(year.GasValue1, year.GasValue2, year.GasValue3, year.GasValue4, year.GasValue5, year.GasValue6);
                series.Title = year.Year;
                // The style targets ColumnDataPoint, so every column of this series takes the
                // row's brush; for example, every 2005 column is red.
                Style style = new Style(typeof(ColumnDataPoint));
                style.Setters.Add(new Setter(ColumnDataPoint.BackgroundProperty, year.GasColor));
                series.DataPointStyle = style;
                CompareChart.Series.Add(series);
            }
        }

        private void ShowDataBtn_Click(object sender, RoutedEventArgs e)
        {
            so2 = 700;
            co2 = 850;
            no2 = 600;
            ch4 = 820;
            f11 = 910;
            f12 = 760;
            yr1 = "2005";
            yr2 = "2006";
            yr3 = "2007";
            yr4 = "2008";
            yr5 = "2009";

            // SetYearData must run before SetData, which reads the rows this call puts in
            // DataContext.
            SetYearData();

            SetData();
        }
    }
}
