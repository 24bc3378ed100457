/*
 * Stores a legend's layout settings in plain fields: its owning ChartView, position, mode, width,
 * height and bounding rectangle.
 */
namespace Intersoft.Fensalix.UI.DataVisualization
{
    public class LegendArea : ILegendArea
    {
        private ChartView _chartView;

        private Positions _position;

        private int _width;

        private int _height;

        private Modes _mode;

        private Rectangle _area;

		public ChartView ChartView
		{
            get { return _chartView; }
            set { _chartView = value; }
		}

		public Positions Position
		{
            get { return _position; }
            set { _position = value; }
		}

        /// <summary>
        /// Width and Height are stored apart from Area. Setting one does not update the other, so
        /// callers must keep them consistent.
        /// </summary>
        public int Width
		{
            get { return _width; }
            set { _width = value; }
		}

		public int Height
		{
            get { return _height; }
            set { _height = value; }
		}

		public Modes Mode
		{
            get { return _mode; }
            set { _mode = value; }
		}

		public Rectangle Area
		{
            get { return _area; }
            set { _area = value; }
		}
    }
}
