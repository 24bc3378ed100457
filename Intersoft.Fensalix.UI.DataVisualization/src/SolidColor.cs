/*
 * Single-colour fill whose Color setter raises PropertyChanged only when the value changes.
 */
using Intersoft.Fensalix.Drawing;

namespace Intersoft.Fensalix.UI.DataVisualization
{
    public class SolidColor : ColorBase
    {
        private Color _color;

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

        /// <summary>
        /// Leaves Color at its default value until it is set.
        /// </summary>
        public SolidColor()
        {

        }

        /// <summary>
        /// Uses the setter, so the change check runs.
        /// </summary>
        public SolidColor(Color color)
        {
            this.Color = color;
        }
        
    }
}
