/*
 * Describes a two-colour gradient by its start and end colours; each setter raises PropertyChanged
 * only when the value changes.
 */
using Intersoft.Fensalix.Drawing;

namespace Intersoft.Fensalix.UI.DataVisualization
{
    public class GradientColor : ColorBase
    {
        private Color _startColor;
        private Color _endColor;

        public Color StartColor
        {
            get
            {
                return _startColor;
            }
            set
            {
                if (_startColor != value)
                {
                    _startColor = value;
                    OnPropertyChanged("StartColor");
                }
            }
        }

        public Color EndColor
        {
            get
            {
                return _endColor;
            }
            set
            {
                if (_endColor != value)
                {
                    _endColor = value;
                    OnPropertyChanged("EndColor");
                }
            }
        }

        /// <summary>
        /// Leaves both colours at the default value of Color until they are set.
        /// </summary>
        public GradientColor()
        {

        }

        /// <summary>
        /// Goes through the setters, so the change checks apply; no handler can be attached yet, so
        /// no one is notified.
        /// </summary>
        public GradientColor(Color startColor, Color endColor)
        {
            this.StartColor = startColor;
            this.EndColor = endColor;
        }


    }
}
