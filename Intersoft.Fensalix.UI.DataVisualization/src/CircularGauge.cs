/*
 * A model object holding every setting of a circular gauge: value range, current value, size,
 * colours, border, titles and animation. Each setter stores the new value in its private field and
 * calls the inherited OnPropertyChanged with the property name, but only when the value differs
 * from the stored one. Title and SubTitle compare by reference instead of by value. The
 * constructor assigns its defaults through these same setters, so a default that differs from the
 * field's initial value already calls OnPropertyChanged while the object is being built. Refresh
 * uses the same OnPropertyChanged path with a name that matches no property.
 */
using System;
using Intersoft.Fensalix.Drawing;

namespace Intersoft.Fensalix.UI.DataVisualization
{
    public class CircularGauge : ModelBase
    {
        private double minimum;
        private double maximum;
        private double radius;
        private double degree;
        private GaugeTitle title;
        private GaugeTitle subTitle;
        private bool isValueInverted;
        private double startDegree;
        /// <summary>
        /// Backing field for Value; nothing in this class keeps it between Minimum and Maximum.
        /// </summary>
        private double gaugeValue;
        private double thick;
        private Color color;
        private Color backgroundColor;
        private bool isBorderVisible;
        private double borderWidth;
        private Color borderColor;
        private long animationDuration;
        private EasingFunction animationEasingFunction;

        #region Constructor

        /// <summary>
        /// Defaults go through the property setters. An assignment equal to the field's initial
        /// value makes no OnPropertyChanged call because the setter sees no change: Minimum = 0 and
        /// IsValueInverted = false are examples.
        /// </summary>
        public CircularGauge()
        {
            Maximum = 100;
            // Value is set before Minimum. No setter checks one against another, so this order
            // does not change the stored values.
            Value = 32;
            Minimum = 0;
            Thick = 32;
            Radius = 80;
            Degree = 360;
            IsBorderVisible = true;
            BorderWidth = 2;
            BorderColor = Colors.Black;
            BackgroundColor = Colors.LightGray;
            // A new gauge starts with NaN here, not with a numeric angle.
            StartDegree = Double.NaN;
            Color = Colors.Green;
            IsValueInverted = false;
            Title = new GaugeTitle(new Font("HelveticaNeue,16;Roboto,16"), "{value}");
            // GaugeTitle's constructor sets Bottom, so this second step moves the default title to
            // Center.
            Title.GaugeTitleTextPosition = GaugeTitleTextPosition.Center;
            // This overrides the earlier true, so a new gauge starts with IsBorderVisible false.
            // Because the value changes, OnPropertyChanged is called a second time for this
            // property.
            IsBorderVisible = false;
            AnimationEasingFunction = EasingFunction.EaseOut;
            AnimationDuration = 500;
        }
        #endregion
        #region DependecyProperties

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

        public bool IsBorderVisible
        {
            get { return isBorderVisible; }
            set
            {
                if (isBorderVisible != value)
                {
                    isBorderVisible = value;
                    OnPropertyChanged("IsBorderVisible");
                }
            }
        }

        public double BorderWidth
        {
            get { return borderWidth; }
            set
            {
                if (borderWidth != value)
                {
                    borderWidth = value;
                    OnPropertyChanged("BorderWidth");
                }
            }
        }

        public Color BorderColor
        {
            get { return borderColor; }
            set
            {
                if (borderColor != value)
                {
                    borderColor = value;
                    OnPropertyChanged("BorderColor");
                }
            }
        }

        public Color Color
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

        public Color BackgroundColor
        {
            get { return backgroundColor; }
            set
            {
                if (backgroundColor != value)
                {
                    backgroundColor = value;
                    OnPropertyChanged("BackgroundColor");
                }
            }
        }

        /// <summary>
        /// Stored exactly as given, with no clamping. For example, 150 with the default range
        /// 0..100 is kept as 150.
        /// </summary>
        public double Value
        {
            get { return gaugeValue; }
            set
            {
                if (gaugeValue != value)
                {
                    gaugeValue = value;
                    OnPropertyChanged("Value");
                }
            }
        }

        public double Thick
        {
            get { return thick; }
            set
            {
                if (thick != value)
                {
                    thick = value;
                    OnPropertyChanged("Thick");
                }
            }
        }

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
        /// Compared by reference, so assigning another GaugeTitle with identical content still
        /// notifies. Changing the Font or Text of the current title does not pass through this
        /// setter; those changes call OnPropertyChanged on the GaugeTitle itself.
        /// </summary>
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

        /// <summary>
        /// NaN never equals itself. While NaN is stored, the != test is therefore always true, and
        /// every assignment, including another NaN, calls OnPropertyChanged.
        /// </summary>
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
        #region Public Methods
        

        /// <summary>
        /// Passes "Refresh", a name that matches no property, to OnPropertyChanged without changing
        /// any stored value. Whatever handles the notification must recognise this name.
        /// </summary>
        public void Refresh()
        {
            OnPropertyChanged("Refresh");
        }

        #endregion
    }
}
