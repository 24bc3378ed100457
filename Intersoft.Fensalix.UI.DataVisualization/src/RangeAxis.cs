/*
 * Adds range settings in two layers. A non-generic base holds a lazily created list of extra grid
 * lines. A generic layer types Minimum and Maximum with T and Interval with U, so DateTimeAxis
 * uses DateTime? bounds with TimeSpan steps.
 */
using System.Collections.Generic;

namespace Intersoft.Fensalix.UI.DataVisualization
{
    public abstract class RangeAxis : DisplayAxis
    {
        #region Fields

        private List<GridLine> additionalGridLines;

        #endregion

        #region Properties

        public List<GridLine> AdditionalGridLines
        {
            get
            {
                // Setting null raises the notification, and the next read creates a new empty
                // list.
                if (additionalGridLines == null)
                {
                    additionalGridLines = new List<GridLine>();
                }
                return additionalGridLines;
            }
            set
            {
                if (additionalGridLines != value)
                {
                    additionalGridLines = value;
                    OnPropertyChanged("AdditionalGridLines");
                }
            }
        }

        #endregion
    }

    public abstract class RangeAxis<T, U> : RangeAxis
    {
        #region Properties

        /// <summary>
        /// These are plain auto-properties, so changing them raises no notification, unlike the
        /// Axis settings.
        /// </summary>
        public T Minimum { get; set; }
        public T Maximum { get; set; }
        public U Interval { get; set; }

        #endregion
    }
}
