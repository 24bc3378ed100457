/*
 * A model object for a needle gauge: value range, major and minor tick intervals, sweep angle,
 * coloured regions, arrow, two axes, titles, end labels and animation. Most setters store the new
 * value and call the inherited OnPropertyChanged with the property name only when it differs from
 * the stored one. Title and SubTitle compare by reference. The constructor builds default axes,
 * arrow and titles through those setters, so they already notify during construction. Regions is
 * created on demand by its getter. Refresh and RefreshValue send names that match no property
 * through the same OnPropertyChanged path.
 */
using System;
using System.Collections.Generic;       
using Intersoft.Fensalix.Drawing;


namespace Intersoft.Fensalix.UI.DataVisualization
{
    public class Gauge : ModelBase
    {
        private double minimum;
        private double maximum;
        private double interval;
        private double minorInterval;
        private double radius;
        private double degree;
        /// <summary>
        /// Stays null until the Regions getter first reads it or a list is assigned.
        /// </summary>
        private List<GaugeRegion> regions;
        private Arrow arrow;
        private GaugeAxis majorAxis;
        private GaugeAxis minorAxis;
        private GaugeTitle title;
        private GaugeTitle subTitle;
        private bool isValueInverted;
        private string startText;
        private string endText;
        private double startDegree;
        private double axisLineWidth;
        private GaugeRegionStyle gaugeRegionStyle;
        private long animationDuration;
        private EasingFunction animationEasingFunction;

        #region DependecyProperties
        /// <summary>
        /// No setter here relates Minimum and Maximum to each other. A Minimum larger than Maximum
        /// is stored as given.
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
        /// <summary>
        /// Any double is accepted, including zero or negative values. Nothing here relates Interval
        /// or MinorInterval to the Minimum..Maximum range.
        /// </summary>
        public double Interval
        {
            get { return interval; }
            set
            {
                if (interval != value)
                {
                    interval = value;
                    OnPropertyChanged("Interval");
                }
            }
        }
        public double MinorInterval
        {
            get { return minorInterval; }
            set
            {
                if (minorInterval != value)
                {
                    minorInterval = value;
                    OnPropertyChanged("MinorInterval");
                }
            }
        }
        public double Radius
        {
            get { return radius; }
            set
            {
                if (radius != value)
                {
                    radius = value;
                    OnPropertyChanged("Radius");
                }
            }
        }
        public double Degree
        {
            get { return degree; }
            set
            {
                if (degree != value)
                {
                    degree = value;
                    OnPropertyChanged("Degree");
                }
            }
        }

        /// <summary>
        /// The getter creates an empty list on first read without calling OnPropertyChanged, so
        /// callers can Add to Regions directly. Such additions, like any other change to the list's
        /// contents, bypass the setter and send no notification. The setter compares list
        /// references, so reassigning the same instance does nothing.
        /// </summary>
        public List<GaugeRegion> Regions {
            get {
                if (regions == null) {
                    regions = new List<GaugeRegion>();
                }
                return regions;
            }
            set {
                // Assigning null stores null, and the next read of Regions replaces it with a new
                // empty list.
                if (regions != value) {
                    regions = value;
                    OnPropertyChanged("Regions");
                }
            } }

        public Arrow Arrow
        {
            get { return arrow; }
            set
            {
                if (arrow != value)
                {
                    arrow = value;
                    OnPropertyChanged("Arrow");
                }
            }
        }

        public GaugeAxis MajorAxis
        {
            get { return majorAxis; }
            set
            {
                if (majorAxis != value)
                {
                    majorAxis = value;
                    OnPropertyChanged("MajorAxis");
                }
            }
        }

        public GaugeAxis MinorAxis
        {
            get { return minorAxis; }
            set
            {
                if (minorAxis != value)
                {
                    minorAxis = value;
                    OnPropertyChanged("MinorAxis");
                }
            }
        }

        public GaugeTitle Title
        {
            get { return title; }
            set
            {
                if (!ReferenceEquals(title, value))
                {
                    title = value;
                    OnPropertyChanged("Title");
                }
            }
        }

        public GaugeTitle SubTitle
        {
            get { return subTitle; }
            set
            {
                if (!ReferenceEquals(subTitle, value))
                {
                    subTitle = value;
                    OnPropertyChanged("SubTitle");
                }
            }
        }

        public bool IsValueInverted
        {
            get { return isValueInverted; }
            set
            {
                if (isValueInverted != value)
                {
                    isValueInverted = value;
                    OnPropertyChanged("IsValueInverted");
                }
            }
        }

        public EasingFunction AnimationEasingFunction
        {
            get { return animationEasingFunction; }
            set
            {
                if (animationEasingFunction != value)
                {
                    animationEasingFunction = value;
                    OnPropertyChanged("AnimationEasingFunction");
                }
            }
        }

        public long AnimationDuration
        {
            get { return animationDuration; }
            set
            {
                if (animationDuration != value)
                {
                    animationDuration = value;
                    OnPropertyChanged("AnimationDuration");
                }
            }
        }

        public string StartText
        {
            get { return startText; }
            set
            {
                if (startText != value)
                {
                    startText = value;
                    OnPropertyChanged("StartText");
                }
            }
        }

        public string EndText
        {
            get { return endText; }
            set
            {
                if (endText != value)
                {
                    endText = value;
                    OnPropertyChanged("EndText");
                }
            }
        }

        public GaugeRegionStyle GaugeRegionStyle
        {
            get { return gaugeRegionStyle; }
            set
            {
                if (gaugeRegionStyle != value)
                {
                    gaugeRegionStyle = value;
                    OnPropertyChanged("GaugeRegionMode");
                }
            }
        }

        public double AxisLineWidth
        {
            get { return axisLineWidth; }
            set
            {
                if (axisLineWidth != value)
                {
                    axisLineWidth = value;
                    OnPropertyChanged("AxisLineWidth");
                }
            }
        }

        public double StartDegree
        {
            get { return startDegree; }
            set
            {
                if (startDegree != value)
                {
                    startDegree = value;
                    OnPropertyChanged("StartDegree");
                }
            }
        }

        #endregion
        #region Constructor

        /// <summary>
        /// Field initial values are 0, false and null. Minimum = 0 and IsValueInverted = false
        /// therefore make no OnPropertyChanged call, while the other assignments do.
        /// </summary>
        public Gauge()
        {
            Maximum = 100;
            Minimum = 0;
            Interval = 10;
            MinorInterval = 5;
            AxisLineWidth = 1;
            Radius = 80;
            // The default sweep is 300 degrees, against 360 in CircularGauge.
            Degree = 300;
            GaugeRegionStyle = GaugeRegionStyle.Fill;
            IsValueInverted = false;
            // startText starts as null, and an empty string differs from null, so this calls
            // OnPropertyChanged. A new gauge therefore reports "" for StartText, not null.
            StartText = "";
            EndText = "";
            // With NaN stored, every later assignment to StartDegree passes the != test, because
            // NaN never equals itself.
            StartDegree = Double.NaN;
            // The minor axis uses tick length 4 and hides its text (isTextVisible is false). The
            // major axis below uses length 10 and shows text. Both use a zero Margin and a
            // TextMargin of 4 on each side.
            MinorAxis = new GaugeAxis(4, Colors.Black, new Font("HelveticaNeue,10;Roboto,10"), new Thickness(0, 0, 0, 0), new Thickness(4, 4, 4, 4), false, true, GaugeAxisTextPosition.Inner);
            MajorAxis = new GaugeAxis(10, Colors.Black, new Font("HelveticaNeue;Roboto"), new Thickness(0, 0, 0, 0), new Thickness(4, 4, 4, 4), true, true, GaugeAxisTextPosition.Inner);
            this.Arrow = new Arrow(50, Colors.Black, "M -0.05,0.0 L -0.025,0.05 L 0.025,0.05 L 0.05,0.0 L 0,-0.8", true);

            AnimationEasingFunction = EasingFunction.EaseOut;
            AnimationDuration = 500;

            // Both titles start with empty text. GaugeTitle's own constructor gives each one
            // NumberFormat "N0", a zero Margin and the Bottom position.
            Title = new GaugeTitle(new Font("HelveticaNeue,16,#ffffff;Roboto,20,#ffffff"), "");
            SubTitle = new GaugeTitle(new Font("HelveticaNeue,10,#ffffff;Roboto,14,#ffffff"), "");

        }
        #endregion
        #region Public Methods

        public void Refresh() {
            OnPropertyChanged("Refresh");
        }

        /// <summary>
        /// Passes "RefreshValue", which matches no property, to OnPropertyChanged. This lets a
        /// handler tell a value-only refresh apart from the full "Refresh" without any stored value
        /// changing.
        /// </summary>
        public void RefreshValue()
        {
            OnPropertyChanged("RefreshValue");
        }
        
        #endregion
    }
}
