/*
 * Holds the appearance settings of a chart axis: whether its line, ticks, grid lines and origin
 * are visible, their colors, and its font, title, position and text width. Each setter calls
 * OnPropertyChanged only when it receives a value different from the stored one. The constructor
 * sets every public setting through these setters, so the same checks run during construction. Two
 * static factories build preconfigured axes of exact concrete types and then pass each new axis to
 * an optional callback. The independent factory gives grid lines and no line or ticks, and the
 * dependent one gives line and ticks but no grid lines.
 */
using System;
using Intersoft.Fensalix.Drawing;

namespace Intersoft.Fensalix.UI.DataVisualization
{
    public class Axis : AxisBase
    {
        #region Private Properties

        private bool isGridLinesVisible;
        /// <summary>
        /// Private, and in this class it is read and written only through IsTickVisible.
        /// </summary>
        private bool isStripVisible;
        /// <summary>
        /// Private, and in this class it is read and written only through TickColor.
        /// </summary>
        private Intersoft.Fensalix.Drawing.Color stripColor;
        private bool isLineVisible;
        private Intersoft.Fensalix.Drawing.Color gridLinesColor;
        private Intersoft.Fensalix.Drawing.Color lineColor;
        private Font font;
        private AxisPositions axisPosition;
        private bool isAlternating;
        private Intersoft.Fensalix.Drawing.Color alternatingRowColor;
        private Title title;
        private GridLinesStyles gridLinesStyle;
        private bool isVisible;
        private bool isOriginVisible;
        /// <summary>
        /// Null means no width has been given, and the constructor leaves it null.
        /// </summary>
        private int? textWidth;
        #endregion

        /// <summary>
        /// Assigned only by the subclass constructors that take a ChartArea. The static factories
        /// use parameterless constructors, so axes they build have it unset, and setting it raises
        /// no notification.
        /// </summary>
        internal ChartArea ChartArea { get; set; }

        public int? TextWidth
        {
            get { return textWidth; }
            set
            {
                // Each setter in this class follows the same pattern: assigning the current value
                // raises nothing. For this int?, null compared with null is equal, so TextWidth =
                // null on a fresh axis is silent, while going from null to 120 raises "TextWidth".
                if (textWidth != value)
                {
                    textWidth = value;
                    OnPropertyChanged("TextWidth");
                }
            }
        }

        public GridLinesStyles GridLinesStyle
        {
            get { return gridLinesStyle; }
            set
            {
                if (gridLinesStyle != value)
                {
                    gridLinesStyle = value;
                    OnPropertyChanged("GridLinesStyle");
                }
            }
        }

        public Title Title
        {
            get { return title; }
            set
            {
                if (title != value)
                {
                    title = value;
                    OnPropertyChanged("Title");
                }
            }
        }

        public bool IsAlternating
        {
            get { return isAlternating; }
            set
            {
                if (isAlternating != value)
                {
                    isAlternating = value;
                    OnPropertyChanged("IsAlternating");
                }
            }
        }

        public bool IsGridLinesVisible
        {
            get { return isGridLinesVisible; }
            set
            {
                if (isGridLinesVisible != value)
                {
                    isGridLinesVisible = value;
                    OnPropertyChanged("IsGridLinesVisible");
                }
            }
        }

        /// <summary>
        /// Backed by the strip field, and it raises both "IsStripVisible" and "IsTickVisible".
        /// </summary>
        public bool IsTickVisible
        {
            get { return isStripVisible; }
            set
            {
                if (isStripVisible != value)
                {
                    isStripVisible = value;
                    // The two names go out in this order, so a listener on both sees the
                    // "IsStripVisible" notification first.
                    OnPropertyChanged("IsStripVisible");
                    OnPropertyChanged("IsTickVisible");
                }
            }
        }

        public Intersoft.Fensalix.Drawing.Color AlternatingRowColor
        {
            get { return alternatingRowColor; }
            set
            {
                if (alternatingRowColor != value)
                {
                    alternatingRowColor = value;
                    OnPropertyChanged("AlternatingRowColor");
                }
            }
        }

        /// <summary>
        /// Also backed by the strip field, and it raises both "StripColor" and "TickColor".
        /// </summary>
        public Intersoft.Fensalix.Drawing.Color TickColor
        {
            get { return stripColor; }
            set
            {
                if (stripColor != value)
                {
                    stripColor = value;
                    OnPropertyChanged("StripColor");
                    OnPropertyChanged("TickColor");
                }
            }
        }

        public bool IsLineVisible
        {
            get { return isLineVisible; }
            set
            {
                if (isLineVisible != value)
                {
                    isLineVisible = value;
                    OnPropertyChanged("IsLineVisible");
                }
            }
        }

        public Intersoft.Fensalix.Drawing.Color GridLinesColor
        {
            get { return gridLinesColor; }
            set
            {
                if (gridLinesColor != value)
                {
                    gridLinesColor = value;
                    OnPropertyChanged("GridLinesColor");
                }
            }
        }

        public Intersoft.Fensalix.Drawing.Color LineColor
        {
            get { return lineColor; }
            set
            {
                if (lineColor != value)
                {
                    lineColor = value;
                    OnPropertyChanged("LineColor");
                }
            }
        }

        public Font Font
        {
            get
            {
                // Created on first read, so the getter never returns null. After Font = null, the
                // next read builds a Font with the no-argument constructor, not the one with a
                // family string used by the Axis constructor.
                if (font == null)
                {
                    font = new Font();
                }
                return font;
            }
            set
            {
                if (font != value)
                {
                    font = value;
                    OnPropertyChanged("Font");
                }
            }
        }

        public AxisPositions AxisPosition
        {
            get { return axisPosition; }
            set
            {
                if (axisPosition != value)
                {
                    axisPosition = value;
                    OnPropertyChanged("AxisPosition");
                }
            }
        }

        public bool IsVisible
        {
            get { return isVisible; }
            set
            {
                if (isVisible != value)
                {
                    isVisible = value;
                    OnPropertyChanged("IsVisible");
                }
            }
        }

        public bool IsOriginVisible
        {
            get { return isOriginVisible; }
            set
            {
                if (isOriginVisible != value)
                {
                    isOriginVisible = value;
                    OnPropertyChanged("IsOriginVisible");
                }
            }
        }

        public Axis()
        {
            // The fields start at false, 0 or null, so only values that differ raise a
            // notification. IsAlternating, IsTickVisible and IsGridLinesVisible set to false,
            // GridLinesStyle Dotted (0), AxisPosition Left (0) and TextWidth null raise nothing.
            // IsLineVisible, IsVisible and IsOriginVisible set to true each raise one
            // notification.
            IsLineVisible = true;
            IsVisible = true;
            IsAlternating = false;
            IsTickVisible = false;
            IsOriginVisible = true;
            LineColor = Intersoft.Fensalix.Drawing.Colors.Black;
            AlternatingRowColor = Intersoft.Fensalix.Drawing.Colors.Transparent;
            TickColor = Intersoft.Fensalix.Drawing.Colors.Black;
            IsGridLinesVisible = false;
            Font = new Font("HelveticaNeue;Roboto");
            GridLinesColor = Intersoft.Fensalix.Drawing.Colors.LightGray;
            GridLinesStyle = GridLinesStyles.Dotted;
            AxisPosition = AxisPositions.Left;
            Title = new Title();
            TextWidth = null;
        }

        /// <summary>
        /// Matches TAxis by exact type, so only NumericAxis is built. A subclass of NumericAxis, or
        /// any other axis type, returns null without running the action.
        /// </summary>
        public static TAxis CreateDefaultIndependentAxis<TAxis>(Action<TAxis> action = null) where TAxis : Axis
        {
            if (typeof(TAxis) == typeof(NumericAxis))
            {
                // The initializer runs after the Axis constructor, so it overrides that
                // constructor's IsLineVisible = true and IsGridLinesVisible = false and replaces
                // its Title with another new one. The "as" cast cannot fail here because TAxis is
                // exactly NumericAxis.
                var axis = new NumericAxis
                {
                    IsLineVisible = false,
                    IsTickVisible = false,
                    IsGridLinesVisible = true,
                    Title = new Title()
                } as TAxis;

                // The action runs after the defaults, so values it sets win, and it receives the
                // same instance that is returned.
                if (action != null)
                {
                    action.Invoke(axis);
                }

                return axis;
            }

            return null;
        }

        /// <summary>
        /// Tries NumericAxis, DateTimeAxis and CategoryAxis in turn, each by exact type. All three
        /// get the same line, tick and grid-line defaults, and any other TAxis returns null.
        /// </summary>
        public static TAxis CreateDefaultDependentAxis<TAxis>(Action<TAxis> action = null) where TAxis : Axis
        {
            if (typeof(TAxis) == typeof(NumericAxis))
            {
                var axis = new NumericAxis
                {
                    IsLineVisible = true,
                    IsTickVisible = true,
                    IsGridLinesVisible = false,
                    Title = new Title()
                } as TAxis;

                if (action != null)
                {
                    action.Invoke(axis);
                }

                return axis;
            }
            if (typeof(TAxis) == typeof(DateTimeAxis))
            {
                // Built with the parameterless DateTimeAxis constructor, so the format strings are
                // set but Date is not.
                var axis = new DateTimeAxis
                {
                    IsLineVisible = true,
                    IsTickVisible = true,
                    IsGridLinesVisible = false,
                    Title = new Title()
                } as TAxis;

                if (action != null)
                {
                    action.Invoke(axis);
                }

                return axis;
            }
            if (typeof (TAxis) == typeof (CategoryAxis))
            {
                var axis = new CategoryAxis
                {
                    IsLineVisible = true,
                    IsTickVisible = true,
                    IsGridLinesVisible = false,
                    Title = new Title()
                } as TAxis;

                // Same optional callback as in the other branches; when action is null the axis is
                // returned with only the defaults.
                if (action != null)
                    action.Invoke(axis);

                return axis;
            }

            return null;
        }
    }
}
