/*
 * Describes a chart title by its text, font, alignment, position, visibility and margins, each
 * raising PropertyChanged through ModelBase. Margin and ActualMargin notify on every assignment;
 * the other setters notify only when the value changes.
 */
using Intersoft.Fensalix.Drawing;

namespace Intersoft.Fensalix.UI.DataVisualization
{
	public class Title : ModelBase
	{
		private Thickness _actualMargin;

		public Thickness ActualMargin
		{
			get
			{
				return _actualMargin;
			}
			set
			{
				_actualMargin = value;
				OnPropertyChanged("ActualMargin");
			}
		}

		/// <summary>
		/// Thickness is a struct, so the getter returns a copy; to change a margin, assign a whole
		/// new Thickness, which is also what raises the event.
		/// </summary>
		public Thickness Margin
		{
			get
			{
				return _margin;
			}
			set
			{
				_margin = value;
				OnPropertyChanged("Margin");
			}
		}

		private Thickness _margin;
		private Font _font;

		public Font Font
		{
			get
			{
				// Creates a default Font on first read if none is set, so the getter never returns
				// null.
				if (_font == null) _font = new Font();
				return _font;
			}
			set
			{
				if (_font != value)
				{
					_font = value;
					OnPropertyChanged("Font");
				}
			}
		}


		private TitleAlignments _titleAlignment;

		public TitleAlignments TitleAlignment
		{
			get
			{
				return _titleAlignment;
			}
			set
			{
				if (_titleAlignment != value)
				{
					_titleAlignment = value;
					// Handlers that match by name must use this exact string, including its
					// trailing space.
					OnPropertyChanged("TitleAlignment ");
				}
			}
		}

		#region public string Text { get; set; }
		private string _text;
		public string Text
		{
			get
			{
				return _text;
			}
			set
			{
				if (_text != value)
				{
					_text = value;
					OnPropertyChanged("Text");
				}
			}
		}
		#endregion

		#region public Positions Position { get; set; }
		private Positions _positions;
		public Positions Position
		{
			get
			{
				return _positions;
			}
			set
			{
				if (_positions != value)
				{
					_positions = value;
					// Raised under the name TitlePosition, not Position.
					OnPropertyChanged("TitlePosition");
				}
			}
		}
		#endregion

		#region public Visibility Visibility { get; set; }
		private Visibility _visibility;
		public Visibility Visibility
		{
			get
			{
				return _visibility;
			}
			set
			{

				if (_visibility != value)
				{
					_visibility = value;
					// Raised under the name IsVisible, not Visibility.
					OnPropertyChanged("IsVisible");
				}
			}
		}
		#endregion

		public Title()
		{
			this.Visibility = Visibility.Visible;
			this.Font = new Font("HelveticaNeue,20,#333333;Roboto,20,#333333");
			this.Text = "";
			this.Position = Positions.Top;
			this.Margin = new Thickness(4, 4, 4, 4);
			this.TitleAlignment = TitleAlignments.Center;
		}
	}
}
