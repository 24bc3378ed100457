/*
 * Describes one value band of a gauge: its Minimum to Maximum range, color, length, margin and
 * fill mode. Each setting raises a property-change notification through OnPropertyChanged. All six
 * are given to the single constructor, which stores them through the public setters.
 */
using Intersoft.Fensalix.Drawing;

namespace Intersoft.Fensalix.UI.DataVisualization
{
    public class GaugeRegion : ModelBase
    {
        #region Fields

        private Thickness margin;
        private double minimum;
        private double maximum;
        private Intersoft.Fensalix.Drawing.Color color;
        private double length;
        private GaugeRegionFillMode regionFillMode;

        #endregion

        #region Properties

        /// <summary>
        /// Unlike the other setters, this one has no equality check, so assigning the same
        /// Thickness still raises "Margin". The constructor therefore always raises it once.
        /// </summary>
        public Thickness Margin
        {
            get { return margin; }
            set
            {
                margin = value;
                OnPropertyChanged("Margin");
            }
        }

        public GaugeRegionFillMode RegionFillMode
        {
            get { return regionFillMode; }
            set
            {
                if (regionFillMode != value)
                {
                    regionFillMode = value;
                    // The event name is the property name, so listeners
                    // watching "RegionFillMode" see this change.
                    OnPropertyChanged("RegionFillMode");
                }
            }
        }

        public double Length
        {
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

        /// <summary>
        /// Nothing ties Minimum to Maximum, so a region with Minimum 80 and Maximum 20 is stored as
        /// given.
        /// </summary>
        public double Minimum
        {
            get { return minimum; }
            set
            {
                if (minimum != value)
                {
                    minimum = value;
                    OnPropertyChanged("Minimum");
                }
            }
        }

        public double Maximum
        {
            get { return maximum; }
            set
            {
                if (maximum != value)
                {
                    maximum = value;
                    OnPropertyChanged("Maximum");
                }
            }
        }

        public Intersoft.Fensalix.Drawing.Color Color
        {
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

        #region Constructors

        /// <summary>
        /// minimum and maximum arrive as float and widen to double, so 0.1f is stored as
        /// 0.100000001490116 rather than 0.1. Since the fields start at 0, passing minimum 0 and
        /// length 0 raises no notification for those properties, while maximum 100 raises
        /// "Maximum".
        /// </summary>
        public GaugeRegion(float minimum, float maximum, Intersoft.Fensalix.Drawing.Color color, double length, Thickness margin, GaugeRegionFillMode regionFillMode)
        {
            Minimum = minimum;
            Maximum = maximum;
            Color = color;
            Length = length;
            Margin = margin;
            RegionFillMode = regionFillMode;
        }

        #endregion
    }
}
