using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Intersoft.Fensalix;

namespace Intersoft.Fensalix.UI.DataVisualization
{
    /// <summary>
    /// Holds the layout state of a drawn chart; every property is a plain field accessor that
    /// raises no change notification.
    /// </summary>
    public class ChartView
    {
        #region Fields
        /// <summary>
        /// The palettes are created on first read, so a getter never returns null.
        /// </summary>
        private Palette defaultPalette;
        private Palette vividPalette;
        private Palette earthColorPalette;
        private Palette pastelPalette;
        private Thickness margin;
        private Rectangle area;
        private int currentPaletteIndex;
        private Axis independentAxisAppearance;
        private Axis dependentAxisAppearance;
        private Title title;
        private Legend legend;
        private bool isAnimating;
        private int availableWidth;
        private int availableHeight;
        internal float screenWidth;
        internal float screenHeight;
        private ObservableCollection<Series> series;
        private Chart chart;
        private int clipWidth;
        private bool usePercentageHeight;
        private DateTime lastTouchTime;
        private bool isFadeInAnimation;
        private int alphaValueAnimator;
        private float scaledDensity;
        #endregion

        #region Properties
        /// <summary>
        /// Gets of sets the margin value of the Chart.
        /// </summary >
        public Thickness Margin
        {
            get
            {
                return margin;
            }
            set
            {
                margin = value;
            }
        }

        /// <summary>
        /// Gets or sets the rectangular area of the chart.
        /// </summary>
        public Rectangle Area
        {
            get
            {
                return area;
            }
            set
            {
                area = value;
            }
        }

        /// <summary>
        /// Gets or sets the current index of the palette applied to the Chart.
        /// </summary>
        private int CurrentPaletteIndex
        {
            get
            {
                return currentPaletteIndex;
            }
            set
            {
                currentPaletteIndex = value;
            }
        }

        /// <summary>
        /// Gets or sets the Axis.
        /// </summary>
        public Axis IndependentAxisAppearance
        {
            get
            {
                return independentAxisAppearance;
            }
            set
            {
                independentAxisAppearance = value;
            }
        }

        /// <summary>
        /// Gets or sets the appearance of the Dependent Axis.
        /// </summary>
        public Axis DependentAxisAppearance
        {
            get
            {
                return dependentAxisAppearance;
            }
            set
            {
                dependentAxisAppearance = value;
            }
        }

        /// <summary>
        /// Gets or sets the Title of the chart.
        /// </summary>
        public Title Title
        {
            get
            {
                return title;
            }
            set
            {
                title = value;
            }
        }

        /// <summary>
        /// Gets or sets the Legend.
        /// </summary>
        public Legend Legend
        {
            get
            {
                return legend;
            }
            set
            {
                legend = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether animation is processing.
        /// </summary>
        private bool IsAnimating
        {
            get
            {
                return isAnimating;
            }
            set
            {
                isAnimating = value;
            }
        }

        /// <summary>
        /// Gets the default palette.
        /// </summary>
        internal Palette DefaultPalette
        {
            get
            {
                if (defaultPalette == null)
                {
                    defaultPalette = new Palette();
                }
                return defaultPalette;
            }
        }

        /// <summary>
        /// Gets the vivid palette.
        /// </summary>
        internal Palette VividPalette
        {
            get
            {
                if (vividPalette == null)
                {
                    vividPalette = new Palette();
                    // This assigns another empty list on top of the one the Palette constructor
                    // already made.
                    vividPalette.Resources = new List<PaletteResources>();
                }
                return vividPalette;
            }
        }

        /// <summary>
        /// Gets the earth color palette.
        /// </summary>
        internal Palette EarthColorPalette
        {
            get
            {
                if (earthColorPalette == null)
                {
                    earthColorPalette = new Palette();
                }
                return earthColorPalette;
            }
        }

        /// <summary>
        /// Gets the pastel palette.
        /// </summary>
        internal Palette PastelPalette
        {
            get
            {
                if (pastelPalette == null)
                {
                    pastelPalette = new Palette();
                }
                return pastelPalette;
            }
        }

        /// <summary>
        /// Gets or sets the available width of the chart.
        /// </summary>
        public int AvailableWidth
        {
            get
            {
                return availableWidth;
            }
            set
            {
                availableWidth = value;
            }
        }


        /// <summary>
        /// Gets or sets the available height.
        /// </summary>
        public int AvailableHeight
        {
            get
            {
                return availableHeight;
            }
            set
            {
                availableHeight = value;
            }
        }


        /// <summary>
        /// Gets or sets the clip width.
        /// </summary>
        internal int ClipWidth
        {
            get
            {
                return clipWidth;
            }
            set
            {
                clipWidth = value;
            }
        }


        /// <summary>
        /// Gets or sets a value indicating whether the height of the chart has to be calculated based on the percentage.
        /// </summary>
        public bool UsePercentageValue
        {
            // The property name says value while the field says height; both refer to the same
            // flag.
            get
            {
                return usePercentageHeight;
            }
            set
            {
                usePercentageHeight = value;
            }
        }

        /// <summary>
        /// Gets or sets the last time at which the touch event of the chart occurred.
        /// </summary>
        private DateTime LastTouchTime
        {
            get
            {
                return lastTouchTime;
            }
            set
            {
                lastTouchTime = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether there are changes to be applied to the alpha value.
        /// </summary>
        private bool IsFadeInAnimation
        {
            get
            {
                return isFadeInAnimation;
            }
            set
            {
                isFadeInAnimation = value;
            }
        }


        /// <summary>
        /// Gets or sets the alpha value animator.
        /// </summary>
        internal int AlphaValueAnimator
        {
            get
            {
                return alphaValueAnimator;
            }
            set
            {
                alphaValueAnimator = value;
            }
        }

        /// <summary>
        /// Gets or sets the scale density of the graphics.
        /// This is a scale factor, used to have layouts drawn at the correct size.
        /// </summary>
        public float ScaledDensity
        {
            // Used as a scale factor when drawing, so a value of zero would shrink layouts to
            // nothing.
            get
            {
                return scaledDensity;
            }
            set
            {
                scaledDensity = value;
            }
        }

        #endregion
    }
}
