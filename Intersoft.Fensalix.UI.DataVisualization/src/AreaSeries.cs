/*
 * Extends the line series with a FillStyle setting; the value is stored as given and raises no
 * change notification.
 */
namespace Intersoft.Fensalix.UI.DataVisualization
{
    public class AreaSeries : LineSeries
    {
        public AreaFillStyle FillStyle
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

        private AreaFillStyle _fillStyle;

        public AreaSeries() { }
    }
}
