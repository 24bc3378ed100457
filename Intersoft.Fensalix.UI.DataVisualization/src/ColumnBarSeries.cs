/*
 * Abstract base for column and bar series that adds a FillStyle, stored directly without any
 * PropertyChanged notification.
 */
namespace Intersoft.Fensalix.UI.DataVisualization
{
    public abstract class ColumnBarSeries : DataPointSeriesWithAxis
    {
        public ColumnBarFillStyle FillStyle
        {
            get
            {
                return _fillStyle;
            }
            set
            {
                _fillStyle = value;
            }
        }

        private ColumnBarFillStyle _fillStyle;

        protected ColumnBarSeries() { }
    }
}
