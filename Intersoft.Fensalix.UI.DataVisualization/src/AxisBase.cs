/*
 * Holds the shared state of a chart axis as plain stored properties: orientation, mode, drawing
 * area, line and tick widths, tick spacing, the dependent axis's tick count and the date-time
 * interval type. Drawing and area creation are empty virtual hooks for derived axes. The base
 * keeps no rule linking these values.
 */
namespace Intersoft.Fensalix.UI.DataVisualization
{
	public abstract class AxisBase : ModelBase, IAxis
	{
        DateTimeIntervalTypes _dateTimeIntervalType;
        int _spaceBetweenTick;
        int _dependentAxisTickCount;
        int _tickWidth;
		Orientations _orientation;
		Rectangle _area;
		Modes _mode;
		int _lineWidth;
		public virtual DateTimeIntervalTypes DateTimeIntervalType
		{
			get { return _dateTimeIntervalType; }
			set { _dateTimeIntervalType = value; }
		}
		public virtual int SpaceBetweenTick
		{
			get { return _spaceBetweenTick; }
			set { _spaceBetweenTick = value; }
		}
		public virtual int DependentAxisTickCount
		{
			get { return _dependentAxisTickCount; }
			set { _dependentAxisTickCount = value; }
		}

		public virtual int TickWidth
		{
			get { return _tickWidth; }
            set { _tickWidth = value; }
		}
		public Orientations Orientation
		{
			get {
				return _orientation;
			}
			set {
				_orientation = value;
			}
		}

		public virtual Rectangle Area
		{
			get { return _area; }
			set { _area = value; }
		}
        
		public Modes Mode
		{
			get {
				return _mode;
			}
			set {
                _mode = value;
			}
		}

		public virtual int LineWidth
		{
			get
			{
				return _lineWidth;
			}
			set
			{
				_lineWidth = value;
			}
		}

		/// <summary>
		/// Defaults are set through the properties. TickWidth is virtual, so a derived override of
		/// its setter runs here, before the derived constructor body.
		/// </summary>
		public AxisBase()
		{
			Mode = Modes.Default;
			TickWidth = 4;
		}

		/// <summary>
		/// The base hooks do nothing, so an axis that doesn't override them draws nothing and
		/// leaves Area unchanged.
		/// </summary>
		public virtual void Draw()
		{
		}

		public virtual void DrawGridLines()
		{
		}

		public virtual void CreateArea(float availableWidth, float availableHeight)
		{
		}
	}
	
}
