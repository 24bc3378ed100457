/*
 * Holds the settings for one arrow marker: a value, a colour, a path string and an optional circle
 * with its own radius, fill and border colours. Each property setter raises PropertyChanged only
 * when the new value differs from the stored one.
 */
using Intersoft.Fensalix.Drawing;

namespace Intersoft.Fensalix.UI.DataVisualization
{
	public class Arrow : ModelBase
	{
		double _value;
		Color _color;
		string _path;
		bool _useCircle;
		/// <summary>
		/// Assigns through the setters; the circle radius of 0.1, white circle and black border are
		/// fixed defaults, not taken from the arguments.
		/// </summary>
		public Arrow(double value, Color color, string path, bool useCircle)
		{
			this.Value = value;
			this.Color = color;
			this.Path = path;
			this.CircleRadius = 0.1;
			this.CircleColor = Colors.White;
			this.BorderColor = Colors.Black;
			this.UseCircle = useCircle;
		}

		public string Path
		{
			get
			{
				return _path;
			}
			set
			{
				if (_path != value)
				{
					_path = value;
					OnPropertyChanged("Path");
				}
			}
		}

		public bool UseCircle
		{
			get
			{
				return _useCircle;
			}
			set
			{
				if (_useCircle != value)
				{
					_useCircle = value;
					OnPropertyChanged("UseCircle");
				}
			}
		}

		private double _circleRadius;
		public double CircleRadius
		{
			get
			{
				return _circleRadius;
			}
			set
			{
				if (_circleRadius != value)
				{
					_circleRadius = value;
					OnPropertyChanged("CircleRadius");
				}
			}
		}

		public double Value
		{
			get
			{
				return _value;
			}
			set
			{
				// NaN never equals itself, so assigning NaN raises PropertyChanged on every set,
				// even when NaN is already stored.
				if (_value != value)
				{
					_value = value;
					OnPropertyChanged("Value");
				}
			}
		}

		public Color Color
		{
			get
			{
				return _color;
			}
			set
			{
				if (_color != value)
				{
					_color = value;
					OnPropertyChanged("Color");
				}
			}
		}

		private Color _circleColor;

		public Color CircleColor
		{
			get
			{
				return _circleColor;
			}
			set
			{
				if (_circleColor != value)
				{
					_circleColor = value;
					OnPropertyChanged("CircleColor");
				}
			}
		}

		private Color _borderColor;

		public Color BorderColor
		{
			get
			{
				return _borderColor;
			}
			set
			{
				if (_borderColor != value)
				{
					_borderColor = value;
					OnPropertyChanged("BorderColor");
				}
			}
		}




	}
}
