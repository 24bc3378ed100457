/*
 * Groups a chart's plotting rectangle with its owning ChartView and its independent and dependent
 * axes, with no checks on what is set. The axes are typed as IAxis, so any implementation can be
 * assigned, and unset references remain null.
 */
namespace Intersoft.Fensalix.UI.DataVisualization
{
    public class ChartArea : IChartArea
    {
        private Rectangle _area;
        private ChartView _chartView;
        private IAxis _independentAxis;
        private IAxis _dependentAxis;

		public Rectangle Area
		{
            get { return _area; }
            set { _area = value; }
		}

        public ChartView ChartView
           
        {
            get { return _chartView; }
            set { _chartView = value; }
        }

        public IAxis IndependentAxis
        {

            get { return _independentAxis; }
            set { _independentAxis = value; }
        }

        public IAxis DependentAxis
        {
            get { return _dependentAxis; }
            set { _dependentAxis = value; }
        }
    }
}
