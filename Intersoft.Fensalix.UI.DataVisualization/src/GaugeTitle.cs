/*
 * A model object for one gauge caption: font, text, position, margin and a number format string.
 * The Font setter (compared by reference) and the Text, NumberFormat and GaugeTitleTextPosition
 * setters call OnPropertyChanged only when the value changes.
 */
using Intersoft.Fensalix.Drawing;

namespace Intersoft.Fensalix.UI.DataVisualization
{
	public class GaugeTitle: ModelBase
	{
        private Font font;
        private string text;
        private GaugeTitleTextPosition gaugeTitleTextPosition;
        private Thickness margin;
        private string numberFormat;

        #region DependecyProperties
		/// <summary>
		/// Assigning Margin calls no OnPropertyChanged, so changing it after construction produces
		/// no notification from this object.
		/// </summary>
		public Thickness Margin {
			get { return margin; }
			set { margin = value; }
		}

		public GaugeTitleTextPosition GaugeTitleTextPosition { 
			get { return gaugeTitleTextPosition; }
			set
			{
				if (gaugeTitleTextPosition != value)
				{
					gaugeTitleTextPosition = value;
					OnPropertyChanged("GaugeTitleTextPosition");
				}
			}
		}

		public Font Font {
			get { return font; }
			set
			{
				if (!ReferenceEquals(font, value))
				{
					font = value;
					OnPropertyChanged("Font");
				}
			} 
		}

		public string Text {
			get { return text; }
			set
			{
				if (text != value)
				{
					text = value;
					OnPropertyChanged("Text");
				}
			} 
		}

		public string NumberFormat {
			get { return numberFormat; }
			set
			{
				if (numberFormat != value)
				{
					numberFormat = value;
					OnPropertyChanged("NumberFormat");
				}
			}
		}
	    #endregion
        #region Constructor
		/// <summary>
		/// Every title starts with NumberFormat "N0", a zero Margin and the Bottom position.
		/// Callers that need another position, as CircularGauge does with Center, set it after
		/// construction.
		/// </summary>
		public GaugeTitle(Font font, string text)
		{
            this.Font = font;
            Text = text;
		    NumberFormat = "N0";
			Margin = new Thickness(0, 0, 0, 0);
            GaugeTitleTextPosition = GaugeTitleTextPosition.Bottom;
		}
        #endregion
    }
}
