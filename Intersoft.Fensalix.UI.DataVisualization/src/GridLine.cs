using Intersoft.Fensalix.Drawing;
using Intersoft.Fensalix;

namespace Intersoft.Fensalix.UI.DataVisualization
{
    /// <summary>
    /// Represents the property of the grid lines.
    /// </summary>
    public class GridLine : ModelBase
    {
        #region Fields
        private Color color;
        private object startValue;
        private object endValue;
        #endregion
        #region Properties
        /// <summary>
        /// Gets or sets the starting value of the grid line area.
        /// </summary>
        public object StartValue
        {
            get
            {
                return this.startValue;
            }
            set
            {
                // Start and end are objects compared by reference, so re-boxing the same value
                // still notifies.
                if (this.startValue != value)
                {
                    this.startValue = value;
                    OnPropertyChanged("StartValue");
                }
            }

        }

        /// <summary>
        /// Gets or sets the ending value of the grid line area.
        /// </summary>
        public object EndValue
        {
            get
            {
                return this.endValue;
            }
            set
            {
                if (this.endValue != value)
                {
                    this.endValue = value;
                    OnPropertyChanged("EndValue");
                }
            }

        }

        /// <summary>
        /// Gets or sets the color of the grid lines.
        /// </summary>
        public Color Color
        {
            get
            {
                return color;
            }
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
        /// Initializes a new instance of the <see cref="GridLine.cs" /> class.
        /// </summary>
        public GridLine()
        {
            // A new grid line starts transparent, so nothing shows until a color is assigned.
            Color = Colors.Transparent;
        }
        #endregion
    }
}
