/*
 * Line series base that carries the point radius; Radius is stored directly and raises no change
 * notification.
 */
namespace Intersoft.Fensalix.UI.DataVisualization
{
    public class LineSeries : DataPointSeriesWithAxis
    {
        #region public float Radius { get; set; }
        public float Radius
        {
            get
            {
                return _radius;
            }
            set
            {
                _radius = value;
            }
        }

        private float _radius;
        #endregion

        public LineSeries()
        {
            // The derived line, area and scatter series keep this radius of 3 because their
            // constructors are empty.
            Radius = 3f;
        }
    }
}
