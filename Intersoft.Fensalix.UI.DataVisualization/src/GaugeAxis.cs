/*
 * A model object for one gauge axis: tick length, colour, label font, outer and text margins, and
 * whether ticks and labels are shown and where labels sit. Every property routes through
 * OnPropertyChanged with its own name. The constructor is the only way to create an axis, and it
 * assigns all eight values through the setters.
 */
using Intersoft.Fensalix.Drawing;

namespace Intersoft.Fensalix.UI.DataVisualization
{
    public class GaugeAxis: ModelBase
    {
        private Thickness margin;
        private Thickness textMargin;
        private double length;
        private Color color;
        private Font font;
        private GaugeAxisTextPosition textPosition;
        private bool isTextVisible;
        private bool isTickVisible;

         #region DependecyProperties
        /// <summary>
        /// Margin, TextMargin, IsTextVisible, IsTickVisible and TextPosition call OnPropertyChanged
        /// on every assignment, even an unchanged one. Only Font, Length and Color skip identical
        /// values.
        /// </summary>
        public Thickness Margin { 
            get { return margin; }
            set
            {
                margin = value;
                OnPropertyChanged("Margin");
            }
        }
        public Thickness TextMargin
        {
            get { return textMargin; }
            set
            {
                textMargin = value;
                OnPropertyChanged("TextMargin");
            }
        }

        public bool IsTextVisible { 
            get { return isTextVisible; }
            set
            {
                isTextVisible = value;
                OnPropertyChanged("IsTextVisible");
            }
        }

        public bool IsTickVisible {
            get { return isTickVisible; }
            set
            {
                isTickVisible = value;
                OnPropertyChanged("IsTickVisible");
            }
        }

        public GaugeAxisTextPosition TextPosition {
            get { return textPosition; }
            set
            {
                textPosition = value;
                OnPropertyChanged("TextPosition");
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
        
        public double Length {
            get { return length; }
            set
            {
                if (length != value)
                {
                    length = value;
                    OnPropertyChanged("Length");
                }
            }
        }

        public Color Color { 
            get { return color; }
            set
            {
                if (color != value)
                {
                    color = value;
                    OnPropertyChanged("Color");
                }
            } 
        }
        #endregion
        #region Constructor
        /// <summary>
        /// length arrives as a float and is widened to double when assigned. Each argument passes
        /// through its setter, but a Length of 0 or a null Font matches the field's initial value
        /// and makes no OnPropertyChanged call.
        /// </summary>
        public GaugeAxis(float length, Color color, Font font, Thickness margin, Thickness textMargin, bool isTextVisible,
            bool isTickVisible, GaugeAxisTextPosition textPosition) {
			Length = length;
            Color = color;
            Font = font;
			Margin = margin;
			TextMargin = textMargin;
			IsTextVisible = isTextVisible;
			IsTickVisible = isTickVisible;
			TextPosition = textPosition;
        }
        #endregion
    }
}
