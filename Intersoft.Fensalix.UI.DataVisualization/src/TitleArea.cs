/*
 * Stores a chart title's layout in plain fields: its owning ChartView, position, width, height,
 * the whole title rectangle and a separate rectangle for the text.
 */
namespace Intersoft.Fensalix.UI.DataVisualization
{
    public class TitleArea : ITitleArea
    {
		ChartView _chartView;

        Positions _position;

        int _width;

		int _height;

        Rectangle _area;

		Rectangle _textArea;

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

        public Rectangle Area
		{
			get { return _area; }
		    set { _area = value; }
		}

		/// <summary>
		/// TextArea is independent of Area here, and nothing keeps it inside the title rectangle.
		/// </summary>
		public Rectangle TextArea
		{
            get { return _textArea; }
            set { _textArea = value; }
		}
    }
}
