/*
 * Holds one chart row and is filled in two shapes. A year row uses Year, GasValue1 to GasValue6
 * and GasColor. A per-gas row uses only GasName and GasValue. Every property is a plain get and
 * set over its own field, with nothing computed or checked.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace ChartTesting
{
    public class GasName_Value
    {
        private string year;

        public string Year
        {
            get { return year; }
            set { year = value; }
        }

        /// <summary>
        /// GasValue1 to GasValue6 follow the gas order SO2, CO2, NO2, CH4, F11, F12 when MainPage
        /// hands them to NewGasSeries, so GasValue1 is SO2 and GasValue6 is F12.
        /// </summary>
        private double gasValue1;

        public double GasValue1
        {
            get { return gasValue1; }
            set { gasValue1 = value; }
        }

        private double gasValue2;

        public double GasValue2
        {
            get { return gasValue2; }
            set { gasValue2 = value; }
        }
        private double gasValue3;

        public double GasValue3
        {
            get { return gasValue3; }
            set { gasValue3 = value; }
        }
        private double gasValue4;

        public double GasValue4
        {
            get { return gasValue4; }
            set { gasValue4 = value; }
        }
        private double gasValue5;

        public double GasValue5
        {
            get { return gasValue5; }
            set { gasValue5 = value; }
        }
        private double gasValue6;

        public double GasValue6
        {
            get { return gasValue6; }
            set { gasValue6 = value; }
        }

        /// <summary>
        /// GasValue and GasName are read by a ColumnSeries through the string paths "GasValue" and
        /// "GasName", so renaming either breaks those paths.
        /// </summary>
        private double gasValue;

        public double GasValue
        {
            get { return gasValue; }
            set { gasValue = value; }
        }
        
        private string gasName;

        public string GasName
        {
            get { return gasName; }
            set { gasName = value; }
        }

        /// <summary>
        /// SetData applies this brush to every column of that year's series.
        /// </summary>
        private Brush gasColor;

        public Brush GasColor
        {
            get { return gasColor; }
            set { gasColor = value; }
        }
    }
}
