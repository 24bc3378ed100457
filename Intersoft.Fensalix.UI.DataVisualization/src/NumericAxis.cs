namespace Intersoft.Fensalix.UI.DataVisualization
{
    /// <summary>
    /// Numeric axis with double bounds and a double step.
    /// </summary>
    public class NumericAxis : RangeAxis<double, double>
    {
        public string NumberFormat { get; set; }

        public NumericAxis()
        {
            // NaN marks a value as not set. Compare it with double.IsNaN, because NaN == NaN is
            // false.
            Minimum = double.NaN;
            Maximum = double.NaN;
            Interval = double.NaN;
        }

        /// <summary>
        /// This overload leaves Minimum, Maximum and Interval at NaN, and NumberFormat
        /// stays null.
        /// </summary>
        public NumericAxis(ChartArea chartArea)
            : this()
        {
            ChartArea = chartArea;
        }
    }
}
