using Intersoft.Fensalix.Drawing;
using Intersoft.Fensalix;
using Intersoft.Fensalix.UI.DataVisualization;

namespace Intersoft.Fensalix.UI.DataVisualization
{
    /// <summary>
    /// Represents the class for adding data annotations to the chart.
    /// </summary>
    public class DataAnnotation : ModelBase
    {
        #region Fields
        private string text;
        private Color color;
        private double independentValue;
        /// <summary>
        /// The dependent value is an object, so its type depends on the axis it is plotted against.
        /// </summary>
        private object dependentValue;
        #endregion
        #region Properties
        /// <summary>
        /// Gets or sets the independent values of annotation.
        /// </summary>
        public double IndependentValue
        {
            get
            {
                return independentValue;
            }
            set
            {
                // Exact double comparison, so any tiny difference notifies.
                if (independentValue != value)
                {
                    independentValue = value;
                    OnPropertyChanged("IndependentValue");
                }
            }
        }

        /// <summary>
        /// Gets or sets the dependent values.
        /// </summary>
        public object DependentValue
        {
            get
            {
                return dependentValue;
            }
            set
            {
                // Since the value is an object, != compares references: a boxed number equal to
                // the current one still counts as changed and notifies again.
                if (dependentValue != value)
                {
                    dependentValue = value;
                    OnPropertyChanged("DependentValue");
                }
            }
        }

        /// <summary>
        /// Gets or sets the color of the annotation.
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

        /// <summary>
        /// Gets or sets the text associated with the annotation.
        /// </summary>
        public string Text
        {
            get
            {
                return text;
            }
            set
            {
                if (text != value)
                {
                    text = value;
                    OnPropertyChanged("Text");
                }
            }
        }
        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DataAnnotation.cs" />.
        /// </summary>
        public DataAnnotation(string text,double independentValue, object dependentVale, Color color)
        {
            // Going through the setters raises a change notification for each value that differs
            // from its default.
            Text = text;
            IndependentValue = independentValue;
            DependentValue = dependentVale;
            Color = color;
        }
        #endregion
    }
}
