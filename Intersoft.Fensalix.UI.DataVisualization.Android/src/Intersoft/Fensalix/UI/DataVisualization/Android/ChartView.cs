/*
 * Hosts the chart as an Android FrameLayout with six child views: title, legend, chart area, two
 * axis views and a zoomable series view. It turns the bound Chart model's series into renderer
 * data points, derives the axis ranges and lays the children out from a fresh ChartEngine on each
 * pass. Assigning Chart runs InitializeChart, which subscribes to PropertyChanged, copies
 * appearance objects, scales margins by density, builds a palette order and binds series.
 * SetSeriesBinding copies source items into Series, ProcessSeries rebuilds the axes, and a
 * ValueAnimator then updates point values and calls Invalidate on each tick. While the caller kind
 * is Pie or Fade, each Invalidate re-runs SetSubViewsArea. Text metrics are cached per font key
 * and widths per string, and legend sizing uses both caches; the constructor must build the sub
 * views before Chart is set, because InitializeChart writes to SeriesView.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

using Android.Animation;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;

using Intersoft.Fensalix.UI.DataVisualization;

using Color = Android.Graphics.Color;
using Rect = Android.Graphics.Rect;
using RectF = Android.Graphics.RectF;

namespace Intersoft.Fensalix.UI.DataVisualization.Android
{
    public partial class ChartView : FrameLayout, IChartView
    {
        /// <summary>
        /// The four palettes are created lazily by their getters and filled by the Generate methods
        /// called from InitializeSubView.
        /// </summary>
        private Palette _paletteDefault;
        private Palette _paletteVivid;
        private Palette _paletteEarthColor;
        private Palette _palettePastel;
        /// <summary>
        /// Backing store for SeriesSource, whose setter moves the CollectionChanged subscription
        /// whenever the collection is replaced.
        /// </summary>
        private ObservableCollection<Series> _seriesSource;
        private Chart _chart;
        private Thickness _margin;
        /// <summary>
        /// Content rectangle inside Margin, rebuilt from the current view size on every
        /// SetSubViewsArea pass.
        /// </summary>
        private Rectangle _area;
        private int _currentPaletteIndex;
        private Axis _independentAxis;
        private Axis _dependentAxis;
        private Title _title;
        private Legend _legend;
        /// <summary>
        /// Set true by ChangeAnimation before it starts and cleared on its final frame;
        /// SetSeriesBinding and the Series change handler end the running animator while it is
        /// true.
        /// </summary>
        private bool _isAnimating;
        private int _availableWidth;
        private int _availableHeight;
        /// <summary>
        /// Grows with the intro animation's elapsed time as a share of the dependent axis length;
        /// StartAnimation resets it to 0.
        /// </summary>
        private int _clipWidth;
        private bool _usePercentageValue;
        private DateTime _lastTouchTime;
        /// <summary>
        /// Set true by ProcessSeries when certain line, zone or column series types are present;
        /// SetSeriesBinding then runs FadeInAnimation instead of ChangeAnimation.
        /// </summary>
        private bool _isFadeInAnimation;
        /// <summary>
        /// Alpha from 0 to 255 driven by FadeInAnimation; set to 255 before each rebinding so
        /// points start fully opaque.
        /// </summary>
        private int _alphaValueAnimator;
        /// <summary>
        /// Read from the display metrics in InitializeSubView; converts dp margins, legend spacers
        /// and font sizes into pixels.
        /// </summary>
        private float _scaledDensity;
        private ValueAnimator _valueAnimator;
        /// <summary>
        /// Animation progress from 0 to 100, written by the start and change animators on each
        /// frame.
        /// </summary>
        private double _pieAnimatorValue;
        private AnimationSourceKind _animationSource;
        /// <summary>
        /// Permutation of the palette slots 1 to 10, built by SetCurrentPaletteIndex.
        /// </summary>
        private List<int> _paletteOrder;
        private List<ISeries> _series;
        /// <summary>
        /// Tells InvalidateSubView whether an invalidate should re-run the full layout; the Pie and
        /// Fade values do.
        /// </summary>
        private DateTimeAxisRenderer _invalidateCaller;
        /// <summary>
        /// Cache of Paint and font metrics keyed by the font key string, filled by GetFontInfo.
        /// </summary>
        private Dictionary<string, CategoryAxisRenderer> _textDictionary;
        /// <summary>
        /// Cache of measured widths keyed by the text string alone; the font is not part of the
        /// key.
        /// </summary>
        private Dictionary<string, int> _textWidthDictionary;
        private LegendArea _legendArea;
        private ChartArea _chartArea;
        private TitleArea _titleArea;
        private ChartEngine _chartEngine;
        private TitleView _titleView;
        private LegendView _legendView;
        private ChartAreaView _centerView;
        private IndependentAxisView2 _independentAxisView;
        private DependentAxisView2 _dependentAxisView;
        private TouchZoomView _seriesView;
        /// <summary>
        /// While false, the next SetSubViewsArea applies the InitialZoomPoint offsets once and sets
        /// it true; InitializeChart and a Refresh reset it.
        /// </summary>
        private bool _processInitialZoom;

        #region Public Properties
        /// <summary>
        /// Holds pixel values that CalculateMarginBasedOnScaledDensity computes from the Chart's dp
        /// margin.
        /// </summary>
        public Thickness Margin
        {
            get { return _margin; }
            set { _margin = value; }
        }

        public Rectangle Area
        {
            get { return _area; }
            set { _area = value; }
        }

        private int CurrentPaletteIndex
        {
            get { return _currentPaletteIndex; }
            set { _currentPaletteIndex = value; }
        }
        #endregion

        #region Internal Properties
        internal float PlotScale;
        internal float ZoomScale;
        /// <summary>
        /// User axis settings copied from Chart. When it is null, ProcessSeries creates a default,
        /// and its non-NaN Maximum, Minimum and Interval override the computed range.
        /// </summary>
        public Axis IndependentAxisAppearance
        {
            get { return _independentAxis; }
            set
            {
                _independentAxis = value;
            }
        }
        /// <summary>
        /// Counterpart for the dependent axis; ProcessSeries picks a numeric, date-time or category
        /// default to match the painter it built.
        /// </summary>
        public Axis DependentAxisAppearance
        {
            get { return _dependentAxis; }
            set
            {
                _dependentAxis = value;
            }
        }
        /// <summary>
        /// Starts as a new Title from InitializeSubView and is replaced by the Chart's own title
        /// when a chart is bound or refreshed.
        /// </summary>
        public Title Title
        {
            get { return _title; }
            set
            {
                _title = value;
            }
        }
        /// <summary>
        /// Starts as a new Legend and is replaced by the Chart's legend on binding;
        /// GetLegendAreaHeight and GetMaxTextWidthInLegend read its font, margins and format.
        /// </summary>
        public Legend Legend
        {
            get { return _legend; }
            set
            {
                _legend = value;
            }
        }

        private bool IsAnimating
        {
            get { return _isAnimating; }
            set { _isAnimating = value; }
        }

        internal Palette DefaultPalette
        {
            get
            {
                if (_paletteDefault == null)
                    _paletteDefault = new Palette();
                return _paletteDefault;
            }
        }

        /// <summary>
        /// Unlike the other three palette getters, this one also assigns an empty Resources list
        /// when it first creates the palette.
        /// </summary>
        internal Palette VividPalette
        {
            get
            {
                if (_paletteVivid== null)
                {
                    _paletteVivid = new Palette();
                    _paletteVivid.Resources = new List<PaletteResources>();
                }
                return _paletteVivid;
            }
        }

        internal Palette EarthColorPalette
        {
            get
            {
                if (_paletteEarthColor == null)
                    _paletteEarthColor = new Palette();
                return _paletteEarthColor;
            }
        }

        internal Palette PastelPalette
        {
            get
            {
                if (_palettePastel == null)
                    _palettePastel = new Palette();
                return _palettePastel;
            }
        }

        /// <summary>
        /// Set to the width of Area on each layout pass.
        /// </summary>
        public int AvailableWidth
        {
            get { return _availableWidth; }
            set { _availableWidth = value; }
        }
        /// <summary>
        /// Set to the height of Area on each layout pass.
        /// </summary>
        public int AvailableHeight
        {
            get { return _availableHeight; }
            set { _availableHeight = value; }
        }
        internal int ClipWidth
        {
            get { return _clipWidth; }
            set { _clipWidth = value; }
        }

        public bool UsePercentageValue
        {
            get { return _usePercentageValue; }
            set { _usePercentageValue = value; }
        }

        private DateTime LastTouchTime
        {
            get { return _lastTouchTime; }
            set { _lastTouchTime = value; }
        }
        private bool IsFadeInAnimation
        {
            get { return _isFadeInAnimation; }
            set { _isFadeInAnimation = value; }
        }
        internal int AlphaValueAnimator
        {
            get { return _alphaValueAnimator; }
            set
            {
                _alphaValueAnimator = value;
            }
        }
        public float ScaledDensity
        {
            get { return _scaledDensity; }
            set { _scaledDensity = value; }
        }
        private ValueAnimator ValueAnimator
        {
            get { return _valueAnimator; }
            set { _valueAnimator = value; }
        }

        /// <summary>
        /// 0 to 100 progress shared by the intro and change animations and read while drawing.
        /// </summary>
        internal double PieAnimatorValue
        {
            get { return _pieAnimatorValue; }
            set { _pieAnimatorValue = value; }
        }

        internal AnimationSourceKind AnimationSource
        {
            get { return _animationSource; }
            set { _animationSource = value; }
        }
        #endregion

        /// <summary>
        /// Plays the intro animation with an int animator from 0 to 100 over
        /// Chart.AnimationDuration. Each tick scales the chosen series' values up from their static
        /// values, records progress, widens ClipWidth and invalidates.
        /// </summary>
        private void StartAnimation()
        {
            // The Pie caller kind makes every Invalidate during this animation re-run
            // SetSubViewsArea(1) before redrawing.
            InvalidateCaller = DateTimeAxisRenderer.Pie;
            PieAnimatorValue = 0.0;
            AnimationSource = AnimationSourceKind.Pie;
            ValueAnimator = ValueAnimator.OfInt(0, 100);
            // Starts the reveal width at zero, so the dependent-axis clip grows from nothing on
            // the first frames.
            ClipWidth = 0;
            ValueAnimator.Update += (sender, e) =>
            {
                // CurrentPlayTime is elapsed milliseconds, not an interpolated fraction, so
                // ClipWidth grows linearly with time while the value follows the accelerate curve.
                var interpolator = (float)e.Animation.CurrentPlayTime;
                var value = (int)e.Animation.AnimatedValue;
                foreach (var series in Series)
                {
                    // Only these five renderer types have their values grown from the axis
                    // minimum; other series only see PieAnimatorValue and ClipWidth change.
                    if (series is ColumnBarSeriesAlt || series is AreaSeries2 || series is LineSeries3 || series is AreaSeriesRenderer || series is GradientAreaSeries)
                    {
                        foreach (var dataPoint in series.DataPoints)
                        {
                            // Scales each static value by the progress, floored at the independent
                            // axis Minimum. A static value of 80 at a value of 25 draws at 20, but
                            // with a Minimum of 30 it draws at 30.
                            dataPoint.IndependentValue = Math.Max(Convert.ToDouble(((AxisPainter)ChartArea.IndependentAxis).Minimum), Convert.ToDouble(dataPoint.StaticIndependentValue) * value / 100);
                        }
                    }
                }
                PieAnimatorValue = value;
                // Runs the overridden Invalidate, which also invalidates and, for the Pie kind,
                // re-lays out the sub views.
                Invalidate();

                // The axis area is null before the first layout has run, so the clip width is then
                // left unchanged.
                if (ChartArea.DependentAxis.Area != null)
                {
                    if (ChartArea.DependentAxis.Orientation == Orientations.Horizontal)
                    {
                        // With a 600 px wide axis, a 1000 ms duration and 250 ms elapsed,
                        // ClipWidth is 600 × 250 / 1000 = 150.
                        ClipWidth = (int)(ChartArea.DependentAxis.Area.Width * interpolator / Chart.AnimationDuration);
                    }
                    else
                    {
                        // When the dependent axis is vertical, the reveal follows its height
                        // instead of its width.
                        ClipWidth = (int)(ChartArea.DependentAxis.Area.Height * interpolator / Chart.AnimationDuration);
                    }
                }
            };
            ValueAnimator.SetDuration(Chart.AnimationDuration);
            // A factor of 0.2 gives a mild acceleration; the value curve starts slow and speeds
            // up.
            ValueAnimator.SetInterpolator(new AccelerateInterpolator(0.2f));
            ValueAnimator.Start();
        }
        /// <summary>
        /// Fades points in by animating AlphaValueAnimator from 0 to 255 over the animation
        /// duration with the platform's default interpolator, invalidating each frame.
        /// </summary>
        private void FadeInAnimation()
        {
            // The Fade kind also makes each frame re-run the sub view layout through
            // InvalidateSubView.
            InvalidateCaller = DateTimeAxisRenderer.Fade;
            ValueAnimator = ValueAnimator.OfInt(0, 255);
            ValueAnimator.Update += (sender, e) =>
            {
                var value =  (int)e.Animation.AnimatedValue;
                AlphaValueAnimator = value;
                Invalidate();
            };
            ValueAnimator.SetDuration(Chart.AnimationDuration);
            ValueAnimator.Start();
        }

        /// <summary>
        /// Animates every point from its captured previous value to its new static value. The
        /// prevDataPoint array is indexed [series, point] in the order SetSeriesBinding captured
        /// them.
        /// </summary>
        private void ChangeAnimation(double[,] prevDataPoint)
        {
            // This uses the Fade caller kind, not Change, so each frame still re-lays out the sub
            // views.
            InvalidateCaller = DateTimeAxisRenderer.Fade;
            ValueAnimator = ValueAnimator.OfInt(0, 100);
            ValueAnimator.SetDuration(Chart.AnimationDuration);
            ValueAnimator.SetInterpolator(new AccelerateInterpolator(0.2f));
            ValueAnimator.Update += (sender, e) =>
            {
                var value = (int)e.Animation.AnimatedValue;
                PieAnimatorValue = value;
                for (int j = 0; j < Series.Count; j++)
                {
                    // Takes a snapshot of the points so the loop walks a fixed array while values
                    // are rewritten.
                    var keyvalues = Series[j].DataPoints.ToArray();
                    int i = 0;
                    foreach (var key in keyvalues)
                    {
                        try
                        {
                            // A linear blend: a previous value of 10, a new value of 30 and
                            // progress 50 give 10 + 20 × 50 / 100 = 20. Positions the array never
                            // held keep their zero default, so such points grow from 0.
                            var newIndependentVal = prevDataPoint[j, i] + (key.StaticIndependentValue - prevDataPoint[j, i]) * value / 100;
                            // Clamps at the independent axis Minimum, as the intro animation does.
                            key.IndependentValue = Math.Max(Convert.ToDouble(((AxisPainter)ChartArea.IndependentAxis).Minimum), newIndependentVal);
                            i++;
                        }catch{ }
                    }
                }
                Invalidate();
                // The last frame reports the end value 100, which clears IsAnimating so later
                // bindings no longer call End.
                if (value >= 100)
                    IsAnimating = false;
            };
            // Set before Start so that a binding arriving mid-animation ends this animator first.
            IsAnimating = true;
            ValueAnimator.Start();
        }

        internal List<int> PaletteOrder
        {
            get { return _paletteOrder; }
            set { _paletteOrder = value; }
        }

        /// <summary>
        /// Eleven entries so that slots 1 to 10 are indexed directly; entry 0 is never marked.
        /// </summary>
        internal bool[] paletteSlotUsed = new bool[11];
        /// <summary>
        /// Appends ten opaque solid colors to DefaultPalette. Each call appends again, so it runs
        /// once, from InitializeSubView.
        /// </summary>
        internal void GenerateColorPalette()
        {
            DefaultPalette.Name = "Default";

            var item = new SolidColor();
            item.Color = Intersoft.Fensalix.Drawing.Color.FromArgb(0xFF, 0x26, 0x76, 0xCB);
            DefaultPalette.Resources.Add(new PaletteResources(item));
            item = new SolidColor();
            item.Color = Intersoft.Fensalix.Drawing.Color.FromArgb(0xFF, 0xFE, 0xA5, 0x3D);
            DefaultPalette.Resources.Add(new PaletteResources(item));
            item = new SolidColor();
            item.Color = Intersoft.Fensalix.Drawing.Color.FromArgb(0xFF, 0xEE, 0x1F, 0x3B);
            DefaultPalette.Resources.Add(new PaletteResources(item));
            item = new SolidColor();
            item.Color = Intersoft.Fensalix.Drawing.Color.FromArgb(0xFF, 0x72, 0xCE, 0x61);
            DefaultPalette.Resources.Add(new PaletteResources(item));
            item = new SolidColor();
            item.Color = Intersoft.Fensalix.Drawing.Color.FromArgb(0xFF, 0xE3, 0xD4, 0x6B);
            DefaultPalette.Resources.Add(new PaletteResources(item));
            item = new SolidColor();
            item.Color = Intersoft.Fensalix.Drawing.Color.FromArgb(0xFF, 0xE2, 0x81, 0xC4);
            DefaultPalette.Resources.Add(new PaletteResources(item));
            item = new SolidColor();
            item.Color = Intersoft.Fensalix.Drawing.Color.FromArgb(0xFF, 0xA3, 0x69, 0xBF);
            DefaultPalette.Resources.Add(new PaletteResources(item));
            item = new SolidColor();
            item.Color = Intersoft.Fensalix.Drawing.Color.FromArgb(0xFF, 0x48, 0x4D, 0xB5);
            DefaultPalette.Resources.Add(new PaletteResources(item));
            item = new SolidColor();
            item.Color = Intersoft.Fensalix.Drawing.Color.FromArgb(0xFF, 0x60, 0xBE, 0xB0);
            DefaultPalette.Resources.Add(new PaletteResources(item));
            item = new SolidColor();
            item.Color = Intersoft.Fensalix.Drawing.Color.FromArgb(0xFF, 0xCF, 0xC3, 0xAB);
            DefaultPalette.Resources.Add(new PaletteResources(item));
        }

        /// <summary>
        /// Appends ten opaque solid colors to VividPalette; called once during view setup.
        /// </summary>
        internal void GenerateVividColorPalette()
        {
            VividPalette.Name = "Vivid";

            var item = new SolidColor();
            item.Color = Intersoft.Fensalix.Drawing.Color.FromArgb(0xFF, 0x00, 0x72, 0xFF);
            VividPalette.Resources.Add(new PaletteResources(item));
            item = new SolidColor();
            item.Color = Intersoft.Fensalix.Drawing.Color.FromArgb(0xFF, 0xFF, 0x8A, 0x00);
            VividPalette.Resources.Add(new PaletteResources(item));
            item = new SolidColor();
            item.Color = Intersoft.Fensalix.Drawing.Color.FromArgb(0xFF, 0xFF, 0x00, 0x00);
            VividPalette.Resources.Add(new PaletteResources(item));
            item = new SolidColor();
            item.Color = Intersoft.Fensalix.Drawing.Color.FromArgb(0xFF, 0x00, 0xF0, 0x2D);
            VividPalette.Resources.Add(new PaletteResources(item));
            item = new SolidColor();
            item.Color = Intersoft.Fensalix.Drawing.Color.FromArgb(0xFF, 0xFF, 0xDD, 0x00);
            VividPalette.Resources.Add(new PaletteResources(item));
            item = new SolidColor();
            item.Color = Intersoft.Fensalix.Drawing.Color.FromArgb(0xFF, 0xFF, 0x00, 0xA8);
            VividPalette.Resources.Add(new PaletteResources(item));
            item = new SolidColor();
            item.Color = Intersoft.Fensalix.Drawing.Color.FromArgb(0xFF, 0xD2, 0x00, 0xFF);
            VividPalette.Resources.Add(new PaletteResources(item));
            item = new SolidColor();
            item.Color = Intersoft.Fensalix.Drawing.Color.FromArgb(0xFF, 0x60, 0x00, 0xFF);
            VividPalette.Resources.Add(new PaletteResources(item));
            item = new SolidColor();
            item.Color = Intersoft.Fensalix.Drawing.Color.FromArgb(0xFF, 0x00, 0xF7, 0xF5);
            VividPalette.Resources.Add(new PaletteResources(item));
            item = new SolidColor();
            item.Color = Intersoft.Fensalix.Drawing.Color.FromArgb(0xFF, 0xC4, 0xEE, 0x00);
            VividPalette.Resources.Add(new PaletteResources(item));
        }

        /// <summary>
        /// Appends ten opaque solid colors to EarthColorPalette; called once during view setup.
        /// </summary>
        internal void GenerateEarthColorPalette()
        {
            EarthColorPalette.Name = "EarthColor";

            var item = new SolidColor();
            item.Color = Intersoft.Fensalix.Drawing.Color.FromArgb(0xFF, 0xB0, 0xA2, 0x46);
            EarthColorPalette.Resources.Add(new PaletteResources(item));
            item = new SolidColor();
            item.Color = Intersoft.Fensalix.Drawing.Color.FromArgb(0xFF, 0x97, 0x89, 0x6F);
            EarthColorPalette.Resources.Add(new PaletteResources(item));
            item = new SolidColor();
            item.Color = Intersoft.Fensalix.Drawing.Color.FromArgb(0xFF, 0xB9, 0x8B, 0x49);
            EarthColorPalette.Resources.Add(new PaletteResources(item));
            item = new SolidColor();
            item.Color = Intersoft.Fensalix.Drawing.Color.FromArgb(0xFF, 0x7D, 0x67, 0x3F);
            EarthColorPalette.Resources.Add(new PaletteResources(item));
            item = new SolidColor();
            item.Color = Intersoft.Fensalix.Drawing.Color.FromArgb(0xFF, 0x58, 0x37, 0x1F);
            EarthColorPalette.Resources.Add(new PaletteResources(item));
            item = new SolidColor();
            item.Color = Intersoft.Fensalix.Drawing.Color.FromArgb(0xFF, 0x98, 0x23, 0x23);
            EarthColorPalette.Resources.Add(new PaletteResources(item));
            item = new SolidColor();
            item.Color = Intersoft.Fensalix.Drawing.Color.FromArgb(0xFF, 0x3E, 0x5E, 0x89);
            EarthColorPalette.Resources.Add(new PaletteResources(item));
            item = new SolidColor();
            item.Color = Intersoft.Fensalix.Drawing.Color.FromArgb(0xFF, 0x29, 0x72, 0x7B);
            EarthColorPalette.Resources.Add(new PaletteResources(item));
            item = new SolidColor();
            item.Color = Intersoft.Fensalix.Drawing.Color.FromArgb(0xFF, 0x80, 0x95, 0x54);
            EarthColorPalette.Resources.Add(new PaletteResources(item));
            item = new SolidColor();
            item.Color = Intersoft.Fensalix.Drawing.Color.FromArgb(0xFF, 0x4C, 0x6D, 0x35);
            EarthColorPalette.Resources.Add(new PaletteResources(item));
        }

        /// <summary>
        /// Appends ten opaque solid colors to PastelPalette; called once during view setup.
        /// </summary>
        internal void GeneratePastelColorPalette()
        {
            PastelPalette.Name = "Pastel";

            var item = new SolidColor();
            item.Color = Intersoft.Fensalix.Drawing.Color.FromArgb(0xFF, 0x57, 0xC6, 0xFE);
            PastelPalette.Resources.Add(new PaletteResources(item));
            item = new SolidColor();
            item.Color = Intersoft.Fensalix.Drawing.Color.FromArgb(0xFF, 0xFF, 0xB5, 0x74);
            PastelPalette.Resources.Add(new PaletteResources(item));
            item = new SolidColor();
            item.Color = Intersoft.Fensalix.Drawing.Color.FromArgb(0xFF, 0xFE, 0x85, 0x9C);
            PastelPalette.Resources.Add(new PaletteResources(item));
            item = new SolidColor();
            item.Color = Intersoft.Fensalix.Drawing.Color.FromArgb(0xFF, 0xA1, 0xF2, 0x90);
            PastelPalette.Resources.Add(new PaletteResources(item));
            item = new SolidColor();
            item.Color = Intersoft.Fensalix.Drawing.Color.FromArgb(0xFF, 0xFF, 0xF9, 0x78);
            PastelPalette.Resources.Add(new PaletteResources(item));
            item = new SolidColor();
            item.Color = Intersoft.Fensalix.Drawing.Color.FromArgb(0xFF, 0xEB, 0x90, 0xCA);
            PastelPalette.Resources.Add(new PaletteResources(item));
            item = new SolidColor();
            item.Color = Intersoft.Fensalix.Drawing.Color.FromArgb(0xFF, 0xC3, 0x95, 0xE6);
            PastelPalette.Resources.Add(new PaletteResources(item));
            item = new SolidColor();
            item.Color = Intersoft.Fensalix.Drawing.Color.FromArgb(0xFF, 0x62, 0xDE, 0xF0);
            PastelPalette.Resources.Add(new PaletteResources(item));
            item = new SolidColor();
            item.Color = Intersoft.Fensalix.Drawing.Color.FromArgb(0xFF, 0x5E, 0xEE, 0xD7);
            PastelPalette.Resources.Add(new PaletteResources(item));
            item = new SolidColor();
            item.Color = Intersoft.Fensalix.Drawing.Color.FromArgb(0xFF, 0xCB, 0xC3, 0xBB);
            PastelPalette.Resources.Add(new PaletteResources(item));
        }

        /// <summary>
        /// Rebuilds PaletteOrder from Chart.ColorPalette.PaletteOrder: a parsed comma-separated
        /// sequence, the ascending slots 1 to 10, or a random permutation of 1 to 10.
        /// </summary>
        internal void SetCurrentPaletteIndex()
        {
            int index;
            PaletteOrder = new List<int>();
            var ColorOrder = Chart.ColorPalette.PaletteOrder;
            if (ColorOrder == PaletteOrders.Specified)
            {
                // Each comma-separated token is parsed as an integer slot. This branch reads
                // paletteSlotUsed as earlier calls left it; only the random branch replaces the
                // array.
                var sequence = Chart.ColorPalette.PaletteOrderSequence;
                int sourceIndex = 0;
                // For "3,,12,abc,5", empty tokens are skipped, 12 is ignored as out of range,
                // "abc" fails to parse, and 3 and 5 are added. The unused slots then follow,
                // giving 3,5,1,2,4,6,7,8,9,10.
                while (sourceIndex < sequence.Length)
                {
                    if (sequence[sourceIndex] == ',')
                    {
                        sourceIndex++;
                        continue;
                    }
                    int tokenLength = 1;
                    // Extends the token up to the next comma or the end of the string.
                    while (sourceIndex + tokenLength < sequence.Length && sequence[sourceIndex + tokenLength] != ',')
                        tokenLength++;
                    if (int.TryParse(sequence.Substring(sourceIndex, tokenLength), out index))
                    {
                        // A 0 marks every slot used and stops parsing, so the order holds only the
                        // slots read before it: "4,0,2" yields just [4].
                        if (index == 0)
                        {
                            { for (int i = 1; i <= 10; i++) { this.paletteSlotUsed[i] = true; } }
                            break;
                        }
                        // A negative token maps to slot 1, so "-5" picks the first color.
                        if (index < 0)
                            index = 1;
                        // Slots above 10 are dropped. A slot repeated in the sequence is added
                        // again, since only the fill loop below checks the flags.
                        if (index <= 10)
                        {
                            this.paletteSlotUsed[index] = true;
                            PaletteOrder.Add(index);
                        }
                    }
                    sourceIndex += tokenLength;
                }
                // Appends every slot not yet marked, in ascending order, after the explicitly
                // listed ones.
                for (int i = 1; i <= 10; i++)
                {
                    if (!this.paletteSlotUsed[i])
                        PaletteOrder.Add(i);
                }
                return;
            }

            if (ColorOrder == PaletteOrders.Consecutive)
            {
                for (int i = 1; i <= 10; i++)
                    PaletteOrder.Add(i);
            }
            else
            {
                // Rejection sampling: it draws until ten distinct slots have been taken, on a
                // fresh flag array, using a clock-seeded Random.
                var rnumber = new Random();
                this.paletteSlotUsed = new bool[11];
                int j = 0;
                while (true)
                {
                    // The upper bound of Next is exclusive, so rn ranges from 1 to 10.
                    int rn = rnumber.Next(1, 11);
                    if (this.paletteSlotUsed[rn])
                        continue;
                    PaletteOrder.Add(rn);
                    this.paletteSlotUsed[rn] = true;
                    j++;
                    if (j >= 10)
                        break;
                }
            }
        }

        /// <summary>
        /// Returns the cached Paint and metrics for a font key, creating them on first use. Two
        /// fonts that share a key share the first font's Paint.
        /// </summary>
        private CategoryAxisRenderer GetFontInfo(string key, Font font)
        {
            CategoryAxisRenderer result = null;
            var texts = TextDictionary;
            // The cache is created on first use, so a caller never meets a null dictionary.
            if (texts == null)
            {
                TextDictionary = new Dictionary<string, CategoryAxisRenderer>();
            }

            if (TextDictionary.ContainsKey(key))
            {
                return TextDictionary[key];
            }
            else
            {
                TypefaceStyle style = TypefaceStyle.Normal;
                // Maps style and weight to a typeface style; any other combination, including
                // italic bold, falls through to BoldItalic.
                if (font.FontStyle == FontStyles.Normal && font.FontWeight == FontWeight.Normal)
                {
                    style = TypefaceStyle.Normal;
                }
                else if (font.FontStyle == FontStyles.Normal && font.FontWeight == FontWeight.Bold)
                {
                    style = TypefaceStyle.Bold;
                }
                else if (font.FontStyle == FontStyles.Italic && font.FontWeight == FontWeight.Normal)
                {
                    style = TypefaceStyle.Italic;
                }
                else
                {
                    style = TypefaceStyle.BoldItalic;
                }
                var fontType = Typeface.Create(font.FontFamily, style);

                // The text size comes from the font's dp size converted with ScaledDensity.
                Paint paint = new Paint { TextSize = font.getPxFromDp(ScaledDensity) };
                paint.SetTypeface(fontType);

                // The constructor reads the font metrics at once, so ascent, descent and height
                // are fixed for this Paint.
                result = new CategoryAxisRenderer(paint);
                TextDictionary.Add(key, result);
                return result;
            }


        }

        /// <summary>
        /// Measures text width in pixels, truncated to int, and caches it by string. A later call
        /// with the same text returns the cached width whatever font is passed.
        /// </summary>
        public int GetTextWidth(string text, Font font)
        {
            var twhash = TextWidthDictionary;
            if (twhash == null)
            {
                TextWidthDictionary = new Dictionary<string, int>();
            }

            if (TextWidthDictionary.ContainsKey(text))
            {
                return TextWidthDictionary[text];
            }
            else
            {
                // Reuses the font's cached Paint, so measuring does not recreate the typeface.
                var paint = GetFontInfo(font.FontKey, font).Paint;
                int width = (int)paint.MeasureText(text);
                TextWidthDictionary.Add(text, width);
                return width;
            }

        }

        /// <summary>
        /// Measures with the font's cached Paint without reading or writing TextWidthDictionary, so
        /// the result always reflects the given font.
        /// </summary>
        internal int GetTextWidthWithoutDictionary(string text, Font font)
        {
            var paint = GetFontInfo(font.FontKey, font).Paint;
            return (int)paint.MeasureText(text);
        }

        /// <summary>
        /// Height is the absolute ascent plus descent from the cached metrics, with no line
        /// leading.
        /// </summary>
        public int GetTextHeight(Font font)
        {
            CategoryAxisRenderer ctInfo;
            ctInfo = GetFontInfo(font.FontKey, font);
            return ctInfo.TextHeight;
        }

        internal int GetTextDescent(Font font)
        {
            CategoryAxisRenderer ctInfo;
            ctInfo = GetFontInfo(font.FontKey, font);
            return ctInfo.TextDescent;
        }
        public int GetTextAscent(Font font)
        {
            CategoryAxisRenderer ctInfo;
            ctInfo = GetFontInfo(font.FontKey, font);
            return ctInfo.TextAscent;
        }
        /// <summary>
        /// Returns the widest legend text in pixels among the header, each non-pie series title and
        /// each formatted pie point label.
        /// </summary>
        public int GetMaxTextWidthInLegend()
        {
            double ratio;
            string legend;
            var font = Legend.Font.GetFont();
            int max = 0;
            int maxSeriesDescription = GetTextWidth(Legend.Header, font);
            foreach (var series in Series)
            {
                if (series is PieSeriesRenderer)
                {
                    // Placeholders become composite-format indexes. "{DependentValue}:
                    // {PercentageIndependentValue}" becomes "{0}: {2:p}". The longer percentage
                    // name is replaced before IndependentValue, which is part of it.
                    string format = Legend.StringFormat;
                    // The case-sensitive match leaves "IndependentValue" intact, because its 'd'
                    // is lowercase.
                    format = format.Replace("DependentValue", "0");
                    format = format.Replace("PercentageIndependentValue", "2:p");
                    format = format.Replace("IndependentValue", "1");
                    // An empty format falls back to showing just the dependent value.
                    if (format == "")
                        format = "{0}";
                    double sum = 0.0;
                    foreach (var datapoint in series.DataPoints)
                    {
                        sum += datapoint.IndependentValue;
                    }
                    foreach (var datapoint in series.DataPoints)
                    {
                        // This is the point's share of the series total, for example 25 of 200
                        // gives 0.125. A total of zero gives NaN or infinity.
                        ratio = datapoint.IndependentValue / sum;
                        // {0} is the dependent value, {1} the static independent value and {2} the
                        // ratio, which "p" renders as a culture-formatted percentage.
                        legend = string.Format(format, datapoint.DependentValue, datapoint.StaticIndependentValue, ratio);
                        max = GetTextWidth(legend, font);
                        if (maxSeriesDescription < max)
                            maxSeriesDescription = max;
                    }
                }
                else
                {
                    max = GetTextWidth(series.Title, font);
                    if (maxSeriesDescription < max)
                        maxSeriesDescription = max;
                }
            }

            return maxSeriesDescription;
        }

        /// <summary>
        /// Flows legend entries into rows no wider than the legend's available width and returns
        /// the legend height. It records each entry's width, each row's end index and each row's
        /// width in LegendArea. Spare room in a row is spread into the gaps, up to SpacerMaxWidth.
        /// </summary>
        public int GetLegendAreaHeight()
        {
            int singleLegendHeight = 0, seriesCount = 0, currWidth = 0, countPerRows = 0, maxWidth = 0, spacerWidth = 0, maxSpacerWidth = 0, addWidth = 0, toEqual = 0, remainingWidth = 0, seriesRowWidth = 0;
            string legend;
            double ratio;
            var font = Legend.Font.GetFont();
            singleLegendHeight = GetTextHeight(font);
            // Half the font ascent; each entry reserves three of these beside its text in
            // addWidth.
            int ascent = GetTextAscent(font) / 2;
            seriesCount = 0;
            currWidth = 0;
            int doubleAscent = ascent * 2;
            countPerRows = 0;
            // These lists are rebuilt on each call; LegendArea reads them when placing entries.
            LegendArea.RowWidth = new List<int>();
            LegendArea.MaxIndexInRow = new List<int>();
            LegendArea.SeriesDescriptionWidth = new List<int>();
            // The width available for a row is the chart content width minus the legend's pixel
            // margins.
            maxWidth = (int)Area.Width - (Legend.ActualMargin.Left + Legend.ActualMargin.Right);
            spacerWidth = (int)(Legend.SpacerMinWidth * ScaledDensity);
            maxSpacerWidth = (int)(Legend.SpacerMaxWidth * ScaledDensity);
            // A fixed SpacerWidth, when set, replaces the minimum spacer and later every spread
            // gap.
            if (!double.IsNaN(Chart.Legend.SpacerWidth))
            {
                spacerWidth = (int)(Legend.SpacerWidth * ScaledDensity);
            }

            seriesRowWidth = 0;
            // With any pie series, one entry is laid out per data point across all pie series.
            // Otherwise one entry per series is laid out, but only for a top or bottom legend.
            if (Series.OfType<PieSeriesRenderer>().Count() > 0)
            {
                int count = 0;
                foreach (PieSeriesRenderer s in Series.OfType<PieSeriesRenderer>())
                {
                    // The total entry count across pie series tells the loop which entry closes
                    // the last row.
                    count += s.DataPoints.Count;
                }
                foreach (PieSeriesRenderer s in Series.OfType<PieSeriesRenderer>())
                {
                    String format = Legend.StringFormat;
                    format = format.Replace("DependentValue", "0");
                    format = format.Replace("PercentageIndependentValue", "2:p");
                    format = format.Replace("IndependentValue", "1");
                    if (String.Compare(format, "") == 0)
                        format = "{0}";
                    double sum = 0.0;
                    foreach (ChartDataPoint datapoint in s.DataPoints)
                    {
                        sum += datapoint.IndependentValue;
                    }

                    foreach (ChartDataPoint datapoint in s.DataPoints)
                    {
                        ratio = datapoint.IndependentValue / sum;
                        legend = string.Format(format, datapoint.DependentValue, datapoint.StaticIndependentValue, ratio);

                        // An entry's width is its text plus the marker allowance plus one minimum
                        // spacer.
                        addWidth = GetTextWidth(legend, font) + ascent + doubleAscent + spacerWidth;
                        LegendArea.SeriesDescriptionWidth.Add(addWidth);

                        currWidth += addWidth;
                        // The entry that overflows starts a new row, and the entries from
                        // countPerRows to seriesCount-1 form the finished row.
                        if (currWidth > maxWidth)
                        {
                            // The finished row's width keeping one spacer. With maxWidth 300,
                            // spacer 10 and entries of 110 each, the third entry overflows:
                            // toEqual = 220 − 10 = 210 and columns = 2.
                            toEqual = currWidth - addWidth - (spacerWidth * ((seriesCount - 1) - countPerRows));
                            remainingWidth = 0;
                            int columns = (seriesCount - 1) - (countPerRows - 1);
                            if (columns > 0)
                                remainingWidth = Math.Min(maxSpacerWidth, (maxWidth - toEqual) / columns);
                            else
                                remainingWidth = Math.Min(maxSpacerWidth, maxWidth - toEqual);
                            if (!double.IsNaN(Chart.Legend.SpacerWidth))
                            {
                                remainingWidth = (int)(Legend.SpacerWidth * ScaledDensity);
                            }
                            seriesRowWidth = 0;
                            for (int k = countPerRows; k < seriesCount; k++)
                            {
                                // Swaps each entry's minimum spacer for the spread gap and sums
                                // the row.
                                LegendArea.SeriesDescriptionWidth[k] += remainingWidth - spacerWidth;
                                seriesRowWidth += LegendArea.SeriesDescriptionWidth[k];
                            }
                            countPerRows = seriesCount;
                            LegendArea.MaxIndexInRow.Add(seriesCount);
                            // The row width drops the trailing gap: 280 − 40 = 240 in the example.
                            // MaxIndexInRow stores the exclusive end index, 2.
                            LegendArea.RowWidth.Add(seriesRowWidth - remainingWidth);
                            // The overflowing entry becomes the first of the new row.
                            currWidth = addWidth;
                        }
                        // The last entry closes the final row whether or not it is full; in the
                        // example the third entry alone ends with width 140 and row width 100.
                        if (seriesCount == count - 1)
                        {
                            toEqual = currWidth - (spacerWidth * (seriesCount - countPerRows));
                            // The divisor is the number of entries in the final row, which is at
                            // least 1 here.
                            remainingWidth = Math.Min(maxSpacerWidth, (maxWidth - toEqual) / (seriesCount - (countPerRows - 1)));
                            if (!double.IsNaN(Chart.Legend.SpacerWidth))
                            {
                                remainingWidth = (int)(Legend.SpacerWidth * ScaledDensity);
                            }
                            seriesRowWidth = 0;
                            for (int k = countPerRows; k <= seriesCount; k++)
                            {
                                LegendArea.SeriesDescriptionWidth[k] += remainingWidth - spacerWidth;
                                seriesRowWidth += LegendArea.SeriesDescriptionWidth[k];
                            }
                            // The final row's exclusive end index is the total entry count.
                            LegendArea.MaxIndexInRow.Add(seriesCount + 1);
                            LegendArea.RowWidth.Add(seriesRowWidth - remainingWidth);
                        }
                        seriesCount++;
                    }
                }
            }
            else
            {
                // A left or right legend adds no rows here, so the height is only the header line,
                // if any.
                if (Legend.Position == Positions.Bottom || Legend.Position == Positions.Top)
                {
                    foreach (var series in Series)
                    {
                        addWidth = GetTextWidth(series.Title, font) + ascent + doubleAscent + spacerWidth;
                        LegendArea.SeriesDescriptionWidth.Add(addWidth);

                        currWidth += addWidth;
                        if (currWidth > maxWidth)
                        {
                            toEqual = currWidth - addWidth - (spacerWidth * ((seriesCount - 1) - countPerRows));
                            remainingWidth = 0;
                            int columns = (seriesCount - 1) - (countPerRows - 1);
                            if (columns > 0)
                                remainingWidth = Math.Min(maxSpacerWidth, (maxWidth - toEqual) / columns);
                            else
                                remainingWidth = Math.Min(maxSpacerWidth, maxWidth - toEqual);
                            if (!double.IsNaN(Chart.Legend.SpacerWidth))
                            {
                                remainingWidth = (int)(Legend.SpacerWidth * ScaledDensity);
                            }

                            seriesRowWidth = 0;
                            for (int k = countPerRows; k < seriesCount; k++)
                            {
                                LegendArea.SeriesDescriptionWidth[k] += remainingWidth - spacerWidth;
                                seriesRowWidth += LegendArea.SeriesDescriptionWidth[k];
                            }
                            countPerRows = seriesCount;
                            LegendArea.MaxIndexInRow.Add(seriesCount);
                            LegendArea.RowWidth.Add(seriesRowWidth - remainingWidth);
                            currWidth = addWidth;
                        }

                        // The last series closes the final row with the same spreading as the pie
                        // branch.
                        if (seriesCount == Series.Count - 1)
                        {
                            toEqual = currWidth - (spacerWidth * (seriesCount - countPerRows));
                            remainingWidth = Math.Min(maxSpacerWidth, (maxWidth - toEqual) / (seriesCount - (countPerRows - 1)));
                            if (!double.IsNaN(Chart.Legend.SpacerWidth))
                            {
                                remainingWidth = (int)(Legend.SpacerWidth * ScaledDensity);
                            }
                            seriesRowWidth = 0;
                            for (int k = countPerRows; k <= seriesCount; k++)
                            {
                                LegendArea.SeriesDescriptionWidth[k] += remainingWidth - spacerWidth;
                                seriesRowWidth += LegendArea.SeriesDescriptionWidth[k];
                            }
                            LegendArea.MaxIndexInRow.Add(seriesCount + 1);
                            LegendArea.RowWidth.Add(seriesRowWidth - remainingWidth);
                        }
                        seriesCount++;
                    }
                }
            }

            int rowCount = LegendArea.RowWidth.Count;
            var singleHeightTotal = singleLegendHeight * rowCount;
            // A non-empty header adds one more text line above the rows.
            if (Legend.Header != "")
            {
                singleHeightTotal += singleLegendHeight;
            }
            return singleHeightTotal;
        }

        internal DateTimeAxisRenderer InvalidateCaller
        {
            get { return _invalidateCaller; }
            set { _invalidateCaller = value; }
        }

        internal Dictionary<string, CategoryAxisRenderer> TextDictionary
        {
            get { return _textDictionary; }
            set { _textDictionary = value; }
        }
        internal Dictionary<string, int> TextWidthDictionary
        {
            get { return _textWidthDictionary; }
            set { _textWidthDictionary = value; }
        }

        internal LegendArea LegendArea
        {
            get { return _legendArea; }
            set { _legendArea = value; }
        }

        internal ChartArea ChartArea
        {
            get { return _chartArea; }
            set { _chartArea = value; }
        }

        internal TitleArea TitleArea
        {
            get { return _titleArea; }
            set { _titleArea = value; }
        }

        /// <summary>
        /// Returns an empty collection rather than null. The setter unhooks UpdateSeries from the
        /// old collection before hooking the new one, so only the current source notifies.
        /// </summary>
        internal ObservableCollection<Series> SeriesSource
        {
            get
            {
                if (_seriesSource == null)
                    _seriesSource = new ObservableCollection<Series>();
                return _seriesSource;
            }
            set
            {
                if (this._seriesSource != null)
                    this._seriesSource.CollectionChanged -= this.UpdateSeries;
                this._seriesSource = value;
                if (_seriesSource != null)
                    this._seriesSource.CollectionChanged += this.UpdateSeries;
            }
        }

        /// <summary>
        /// The getter creates a default Chart directly, without InitializeChart, so a later
        /// assignment sees a non-null old value.
        /// </summary>
        internal Chart Chart
        {
            get
            {
                if (_chart == null)
                    _chart = new Chart();
                return _chart;
            }
            set { InitializeChart(_chart, value); }
        }

        /// <summary>
        /// Renderer list that SetSeriesBinding writes into by index, so it must already hold one
        /// entry per SeriesSource item before rebinding.
        /// </summary>
        internal List<ISeries> Series
        {
            get
            {
                if (_series == null)
                    _series = new List<ISeries>();
                return _series;
            }
        }
        internal ChartEngine ChartEngine
        {
            get { return _chartEngine; }
            set { _chartEngine = value; }
        }

        internal TitleView TitleView
        {
            get { return _titleView; }
            set { _titleView = value; }
        }

        internal LegendView LegendView
        {
            get { return _legendView; }
            set { _legendView = value; }
        }

        internal ChartAreaView CenterView
        {
            get { return _centerView; }
            set { _centerView = value; }
        }

        internal IndependentAxisView2 IndependentAxisView
        {
            get { return _independentAxisView; }
            set { _independentAxisView = value; }
        }

        internal DependentAxisView2 DependentAxisView
        {
            get { return _dependentAxisView; }
            set { _dependentAxisView = value; }
        }

        internal TouchZoomView SeriesView
        {
            get { return _seriesView; }
            set { _seriesView = value; }
        }

        internal bool ProcessInitialZoom
        {
            get { return _processInitialZoom; }
            set { _processInitialZoom = value; }
        }

        internal enum AnimationSourceKind
        {
            None,
            DataPoint,
            Pie,
            AnimatedSeries
        }

        /// <summary>
        /// Values used as InvalidateCaller; only Pie and Fade make InvalidateSubView re-run the
        /// layout.
        /// </summary>
        internal enum DateTimeAxisRenderer
        {
            Pie,
            Fade,
            Change,
            Idle
        }
        /// <summary>
        /// Both constructors build the child views, areas and palettes before any Chart is
        /// assigned.
        /// </summary>
        public ChartView(Context context) : base(context)
        {
            this.InitializeSubView();
        }
        public ChartView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            this.InitializeSubView();
        }
        /// <summary>
        /// Sub views are invalidated, and possibly re-laid out, before this view's own invalidate
        /// is queued.
        /// </summary>
        public override void Invalidate()
        {
            InvalidateSubView();
            base.Invalidate();
        }
        /// <summary>
        /// Replaces FrameLayout's child layout with SetSubViewsArea. Passing 0 leaves SeriesView's
        /// Layout call to invalidations made during animation.
        /// </summary>
        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            this.SetSubViewsArea(0);
        }
        /// <summary>
        /// Computes the content area, builds a new ChartEngine and has it size the title, legend,
        /// chart and, for non-pie data, the axes. It then copies the engine's rectangles into the
        /// child views and lays them out. A source of 1 also lays out SeriesView.
        /// </summary>
        internal void SetSubViewsArea(int source)
        {
            Area = new Rectangle(Margin.Left, Margin.Top, Width - Margin.Right, Height - Margin.Bottom);
            float height = Area.Height;
            AvailableHeight = (int)height;
            AvailableWidth = (int)Area.Width;
            // A new engine each pass means every area reflects the current size, legend and axis
            // ranges.
            ChartEngine = new ChartEngine(this);
            this.ChartEngine.DrawTitle();
            this.ChartEngine.DrawLegend();
            this.ChartEngine.DrawChart();

            // Axes exist only when there is at least one series and none is a pie; the engine
            // receives axis objects built from the current painter ranges first.
            if (Series.Count > 0 && Series.OfType<PieSeriesRenderer>().Count() == 0)
            {
                SetChartEngineAxisProperty();
                this.ChartEngine.DrawAxis();
            }

            TitleView.Area = ChartEngine.TitleArea.Area;
            CenterView.Area = this.ChartEngine.ChartArea.Area;
            LegendView.Area = this.ChartEngine.LegendArea.Area;
            // Runs once per binding. With a 400 px chart area, zoomScaleX 2 and InitialZoomPoint.X
            // 0.5, offsetX = −(400 × 1 × 0.5) = −200, which shifts the zoomed content left by half
            // of the extra width.
            if (!ProcessInitialZoom)
            {
                ProcessInitialZoom = true;
                SeriesView.offsetX = -1 * (CenterView.Area.Width * (SeriesView.zoomScaleX - 1) * Chart.InitialZoomPoint.X);
                SeriesView.offsetY = -1 * (CenterView.Area.Height * (SeriesView.zoomScaleY - 1) * Chart.InitialZoomPoint.Y);
            }

            if (Series.Count > 0 && Series.OfType<PieSeriesRenderer>().Count() == 0)
            {
                // Set independent and dependent axis rect
                DependentAxisView.Area = this.ChartEngine.ChartArea.DependentAxis.Area;
                IndependentAxisView.Area = this.ChartEngine.ChartArea.IndependentAxis.Area;
            }

            // Layout the title view
            TitleView.Layout((int)TitleView.Area.Left, (int)TitleView.Area.Top, (int)TitleView.Area.Right, (int)TitleView.Area.Bottom);
            // Layout the center view
            CenterView.Layout((int)CenterView.Area.Left, (int)CenterView.Area.Top, (int)CenterView.Area.Right, (int)CenterView.Area.Bottom);
            // Layout the legend view
            LegendView.Layout((int)LegendView.Area.Left, (int)LegendView.Area.Top, (int)LegendView.Area.Right, (int)LegendView.Area.Bottom);

            if (Series.Count > 0 && Series.OfType<PieSeriesRenderer>().Count() == 0)
            {
                DependentAxisView.Layout((int)DependentAxisView.Area.Left, (int)DependentAxisView.Area.Top, (int)DependentAxisView.Area.Right, (int)DependentAxisView.Area.Bottom);
                IndependentAxisView.Layout((int)IndependentAxisView.Area.Left, (int)IndependentAxisView.Area.Top, (int)IndependentAxisView.Area.Right, (int)IndependentAxisView.Area.Bottom);
            }

            if (Series.Count > 0 && Series.OfType<PieSeriesRenderer>().Count() == 0)
            {
                // For cartesian charts, the zoomable area spans the axes' plot extents; for pie or
                // empty charts it is the whole center area.
                SeriesView.Area = this.GenerateZoomArea();
            }
            else
            {
                SeriesView.Area = CenterView.Area;
            }

            // Only animation-driven invalidations pass 1, so SeriesView is placed on those passes.
            if (source == 1)
            {
                SeriesView.Layout((int)SeriesView.Area.Left, (int)SeriesView.Area.Top, (int)SeriesView.Area.Right, (int)SeriesView.Area.Bottom);
            }
        }
        /// <summary>
        /// Builds the plot rectangle from the horizontal extent of whichever axis runs horizontally
        /// and the vertical extent of the other, passing the corner coordinates x, y, x1 and y1.
        /// </summary>
        internal Rectangle GenerateZoomArea()
        {
            float x = 0;
            float y = 0;
            float x1 = 0;
            float y1 = 0;
            if (ChartArea.DependentAxis.Orientation == Orientations.Horizontal)
            {
                x = DependentAxisView.Area.Left;
                y = IndependentAxisView.Area.Top;
                x1 = DependentAxisView.Area.Right;
                y1 = IndependentAxisView.Area.Bottom;
            }
            else
            {
                x = IndependentAxisView.Area.Left;
                y = DependentAxisView.Area.Top;
                x1 = IndependentAxisView.Area.Right;
                y1 = DependentAxisView.Area.Bottom;
            }
            return new Rectangle(x, y, x1, y1);

        }

        /// <summary>
        /// Re-lays out and redraws the legend and center views only once the view has a width and
        /// during a Pie or Fade animation. The series and axis views are invalidated on every call.
        /// </summary>
        internal void InvalidateSubView()
        {
            if (Width > 0)
            {
                if (InvalidateCaller == DateTimeAxisRenderer.Fade || InvalidateCaller == DateTimeAxisRenderer.Pie)
                {
                    SetSubViewsArea(1);
                    LegendView.Invalidate();
                    CenterView.Invalidate();
                }
            }
            SeriesView.Invalidate();
            DependentAxisView.Invalidate();
            IndependentAxisView.Invalidate();
        }
        /// <summary>
        /// Creates the child views in drawing order, so SeriesView, added last, draws above the
        /// others. It also creates the area helpers and fills the four palettes.
        /// </summary>
        internal void InitializeSubView()
        {
            // ScaledDensity includes the user's font scale setting, so margins and text sizes
            // follow it.
            ScaledDensity = Context.Resources.DisplayMetrics.ScaledDensity;

            Title = new Title();
            Legend = new Legend();

            TitleView = new TitleView(this.Context, this);
            this.AddView(TitleView);
            LegendView = new LegendView(Context, this);
            this.AddView(LegendView);
            CenterView = new ChartAreaView(Context, this);
            this.AddView(CenterView);
            IndependentAxisView = new IndependentAxisView2(Context, this);
            this.AddView(IndependentAxisView);
            DependentAxisView = new DependentAxisView2(Context, this);
            this.AddView(DependentAxisView);
            SeriesView = new TouchZoomView(Context, this);
            this.AddView(SeriesView);

            // Each area object receives this view so it can reach the shared state and text
            // measurement.
            TitleArea = new TitleArea(this);
            LegendArea = new LegendArea(this);
            ChartArea = new ChartArea(this);

            GenerateColorPalette();
            GenerateVividColorPalette();
            GenerateEarthColorPalette();
            GeneratePastelColorPalette();
        }
        /// <summary>
        /// Moves the PropertyChanged subscription from the old chart to the new one and, on the
        /// first binding, copies zoom, series, axes, title, legend, margins and palette order from
        /// the chart.
        /// </summary>
        private void InitializeChart(Chart oldValue, Chart newValue)
        {
            if (oldValue != null)
            {
                oldValue.PropertyChanged -= OnChartPropertyChanged;
            }

            this._chart = newValue;

            if (newValue != null)
            {
                newValue.PropertyChanged += OnChartPropertyChanged;
            }

            // Full setup runs only for a non-null chart replacing a null one; later assignments
            // only move the subscription, and a "Refresh" change re-applies the settings.
            if (oldValue != null || newValue == null)
                return;

            // Applies the initial zoom factor to the axes that the zoom mode allows; the other
            // scales keep SeriesView's values.
            if (this.Chart.ZoomMode == ZoomModes.All)
            {
                SeriesView.zoomScaleX = this.Chart.InitialZoomFactor;
                SeriesView.zoomScaleY = this.Chart.InitialZoomFactor;
            }
            else if (this.Chart.ZoomMode == ZoomModes.Independent)
            {
                SeriesView.zoomScaleX = this.Chart.InitialZoomFactor;
            }
            else if (this.Chart.ZoomMode == ZoomModes.Dependent)
            {
                SeriesView.zoomScaleY = this.Chart.InitialZoomFactor;
            }
            ProcessInitialZoom = false;

            // Assigning SeriesSource hooks its collection-changed handler.
            SeriesSource = this.Chart.Series;
            IndependentAxisAppearance = Chart.IndependentAxis;
            DependentAxisAppearance = Chart.DependentAxis;
            this.Title = this.Chart.Title;
            this.Legend = this.Chart.Legend;
            // Runs after Title and Legend are replaced, because it writes ActualMargin onto those
            // objects.
            CalculateMarginBasedOnScaledDensity();
            // The palette order is built before binding so that new renderers can take colors from
            // it.
            SetCurrentPaletteIndex();
            if (this.SeriesSource.Count > 0)
            {
                this.SetSeriesBinding();
            }
        }

        /// <summary>
        /// Converts dp margins to whole pixels, truncating. A 10 dp margin at density 2.625 becomes
        /// 26 px. Axis title margins are scaled only when the axis appearance exists.
        /// </summary>
        internal void CalculateMarginBasedOnScaledDensity()
        {
            this.Margin = new Thickness((int)(Chart.Margin.Left * ScaledDensity), (int)(Chart.Margin.Top * ScaledDensity), (int)(Chart.Margin.Right * ScaledDensity), (int)(Chart.Margin.Bottom * ScaledDensity));
            this.Legend.ActualMargin = new Thickness((int)(Chart.Legend.Margin.Left * ScaledDensity), (int)(Chart.Legend.Margin.Top * ScaledDensity), (int)(Chart.Legend.Margin.Right * ScaledDensity), (int)(Chart.Legend.Margin.Bottom * ScaledDensity));
            this.Title.ActualMargin = new Thickness((int)(Chart.Title.Margin.Left * ScaledDensity), (int)(Chart.Title.Margin.Top * ScaledDensity), (int)(Chart.Title.Margin.Right * ScaledDensity), (int)(Chart.Title.Margin.Bottom * ScaledDensity));
            if (IndependentAxisAppearance != null)
            {
                IndependentAxisAppearance.Title.ActualMargin = new Thickness((int)(Chart.IndependentAxis.Title.Margin.Left * ScaledDensity), (int)(Chart.IndependentAxis.Title.Margin.Top * ScaledDensity), (int)(Chart.IndependentAxis.Title.Margin.Right * ScaledDensity), (int)(Chart.IndependentAxis.Title.Margin.Bottom * ScaledDensity));
            }
            if (DependentAxisAppearance != null)
            {
                DependentAxisAppearance.Title.ActualMargin = new Thickness((int)(Chart.DependentAxis.Title.Margin.Left * ScaledDensity), (int)(Chart.DependentAxis.Title.Margin.Top * ScaledDensity), (int)(Chart.DependentAxis.Title.Margin.Right * ScaledDensity), (int)(Chart.DependentAxis.Title.Margin.Bottom * ScaledDensity));
            }
        }

        /// <summary>
        /// Reacts to three change names. "Refresh" repeats the chart setup and rebuilds the
        /// renderers. "RefreshDataPoint" rebinds values with animation. "Series" rebuilds the
        /// renderers and replays the intro animation.
        /// </summary>
        private void OnChartPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            bool isRefresh = e.PropertyName == "Refresh" ? true : false;
            if (isRefresh)
            {
                if (this.Chart.ZoomMode == ZoomModes.All)
                {
                    SeriesView.zoomScaleX = this.Chart.InitialZoomFactor;
                    SeriesView.zoomScaleY = this.Chart.InitialZoomFactor;
                }
                else if (this.Chart.ZoomMode == ZoomModes.Independent)
                {
                    SeriesView.zoomScaleX = this.Chart.InitialZoomFactor;
                }
                else if (this.Chart.ZoomMode == ZoomModes.Dependent)
                {
                    SeriesView.zoomScaleY = this.Chart.InitialZoomFactor;
                }
                ProcessInitialZoom = false;

                SeriesSource = Chart.Series;
                IndependentAxisAppearance = Chart.IndependentAxis;
                DependentAxisAppearance = Chart.DependentAxis;
                Title = Chart.Title;
                Legend = Chart.Legend;
                CalculateMarginBasedOnScaledDensity();
                SetCurrentPaletteIndex();
                if (this.SeriesSource.Count > 0)
                {
                    // The palette index restarts at 0 before InitializeSeries so renderers take
                    // colors from the start of PaletteOrder.
                    CurrentPaletteIndex = 0;
                    InitializeSeries();
                    SetSeriesBinding();
                }
            }

            if (e.PropertyName == "RefreshDataPoint")
            {
                // Marks data-point changes as the animation source before rebinding the new
                // values.
                this.AnimationSource = AnimationSourceKind.DataPoint;
                this.SetSeriesBinding();
            }

            if (e.PropertyName == "Series")
            {
                SeriesSource = Chart.Series;
                // Restores full opacity and stops a running change animation before the renderers
                // are rebuilt.
                this.AlphaValueAnimator = 255;
                if (this.IsAnimating)
                {
                    this.ValueAnimator.End();
                }
                CurrentPaletteIndex = 0;
                this.InitializeSeries();
                this.ProcessSeries();
                this.StartAnimation();
            }
        }

        /// <summary>
        /// Captures the current static values, copies each source series' items into the matching
        /// renderer, recomputes the axes, then fades in or animates from the old values to the new
        /// ones.
        /// </summary>
        internal void SetSeriesBinding()
        {
            int seriesIndex = 0;
            this.AlphaValueAnimator = 255;

            if (IsAnimating)
            {
                this.ValueAnimator.End();
            }

            // On the first binding, when no renderers exist yet, it creates them and plays the
            // intro animation, since there are no previous values to animate from.
            if (this.Series.Count == 0)
            {
                this.InitializeSeries();
                this.ProcessSeries();
                this.StartAnimation();
                return;
            }
            // The column count is at least 100 and at least the largest current point count, so
            // every existing point fits in the capture array.
            int maxPointCount = 100;
            foreach (var series in Series)
                maxPointCount = Math.Max(maxPointCount, series.DataPoints.Count);
            // Rows follow the current renderer count. Series or points added by the new data fall
            // outside the array and are handled in ChangeAnimation.
            double[,] prevDataPoints = new double[this.Series.Count, maxPointCount];
            seriesIndex = 0;
            foreach (var series in Series)
            {
                int i = 0;
                foreach (var key in series.DataPoints)
                {
                    prevDataPoints[seriesIndex, i] = key.StaticIndependentValue;
                    i++;
                }
                seriesIndex++;
            }
            int newIndex = 0;
            // Source series are matched to renderers by position, so the i-th source item feeds
            // Series[i].
            foreach (var series in SeriesSource)
            {
                List<ChartDataPoint> dataPoints = new List<ChartDataPoint>();
                foreach (var key in series.Items)
                    dataPoints.Add(new ChartDataPoint(key.DependentValue, key.IndependentValue));

                // A source series without a title is labelled "No Description" in the renderer and
                // legend.
                if (series.Title != null)
                    this.Series[newIndex].Title = series.Title;
                else
                    this.Series[newIndex].Title = "No Description";
                this.Series[newIndex].ItemsSource = dataPoints;
                newIndex++;
            }
            // ProcessSeries moves ItemsSource into DataPoints and rebuilds the axis painters
            // before any animation reads them.
            ProcessSeries();

            if (IsFadeInAnimation)
            {
                this.FadeInAnimation();
                return;
            }
            this.ChangeAnimation(prevDataPoints);
        }
        /// <summary>
        /// Scans every point to collect string categories, the date range, the numeric dependent
        /// range and the independent value range, and sets mode flags by series type. It then
        /// builds the axis painters, applies the stacked totals and user overrides, and fixes the
        /// axis orientation.
        /// </summary>
        internal void ProcessSeries()
        {
            DateTime maxDateTime = new DateTime();
            DateTime minDateTime = new DateTime();
            double maxNumeric = double.MinValue;
            double minNumeric = double.MaxValue;
            int count = 0;
            bool isIndependentAxisRequired = false, allowNegativeMinimum = true;
            double dataPoint;
            double realMax = double.MinValue;
            double realMin = double.MaxValue;
            Dictionary<int, string> Categories = new Dictionary<int, string>();
            var categoryNumber = 0;
            var isNeg = false;
            // Reset on each call, so only the series types present now can turn percentage scaling
            // back on.
            UsePercentageValue = false;
            foreach (var item in Series)
            {
                if (item is LineSeries2)
                    this.IsFadeInAnimation = true;
                if (item is ZoneSeries || item is global::LineSeries)
                {
                    UsePercentageValue = true;
                    this.IsFadeInAnimation = true;
                }

                if (item is StackedSeries)
                {
                    this.UsePercentageValue = true;
                    isIndependentAxisRequired = true;
                }

                if (item is global::ColumnBarSeries)
                    this.IsFadeInAnimation = true;

                if (item is LineSeries3 || item is global::StackedColumnBarSeries)
                    isIndependentAxisRequired = true;

                // The renderer now draws from the list that SetSeriesBinding just assigned.
                item.DataPoints = item.ItemsSource;

                count++;
                int j = 0;

                foreach (var key in item.DataPoints)
                {
                    // String dependent values become categories numbered from 0 in first-seen
                    // order; a repeated label is not added again.
                    if (key.DependentValue is string)
                    {
                        string newCatgory;
                        newCatgory = (key.DependentValue).ToString();
                        if (!Categories.ContainsValue(newCatgory))
                        {
                            Categories.Add(categoryNumber, newCatgory);
                            categoryNumber++;
                        }
                    }
                    else if (key.DependentValue is System.DateTime)
                    {
                        // The DateTime fields start at DateTime.MinValue, so the first date seen
                        // seeds both the minimum and the maximum.
                        if (minDateTime == DateTime.MinValue)
                            minDateTime = Convert.ToDateTime(key.DependentValue);
                        if (maxDateTime == DateTime.MinValue)
                            maxDateTime = Convert.ToDateTime(key.DependentValue);
                        if (Convert.ToDateTime(key.DependentValue) < minDateTime)
                            minDateTime = Convert.ToDateTime(key.DependentValue);
                        if (Convert.ToDateTime(key.DependentValue) > maxDateTime)
                            maxDateTime = Convert.ToDateTime(key.DependentValue);
                    }
                    else
                    {
                        if (Convert.ToDouble(key.DependentValue) > maxNumeric)
                            maxNumeric = Convert.ToDouble(key.DependentValue);
                        if (Convert.ToDouble(key.DependentValue) < minNumeric)
                            minNumeric = Convert.ToDouble(key.DependentValue);

                    }
                    // This holds for every value except exactly double.MinValue and NaN, since
                    // comparisons with NaN are false.
                    if (Convert.ToDouble(key.StaticIndependentValue) > double.MinValue)
                    {
                        dataPoint = Convert.ToDouble(key.StaticIndependentValue);
                        if (dataPoint > realMax)
                            realMax = dataPoint;
                        if (dataPoint < realMin)
                            realMin = dataPoint;
                    }

                    if (key.StaticIndependentValue < 0)
                        isNeg = true;
                    j++;
                    // The dependent axis type comes from the last point of the last series. A
                    // string there gives a category axis even if earlier points were numeric.
                    if (count == Series.Count && j == item.DataPoints.Count)
                    {
                        if (key.DependentValue is string)
                        {
                            ChartArea.DependentAxis = new DependentAxisRenderer(ChartArea);
                            ((DependentAxisRenderer)ChartArea.DependentAxis).Categories = Categories;
                        }
                        else if (key.DependentValue is System.DateTime)
                        {
                            ChartArea.DependentAxis = new DateTimeAxisPainter(ChartArea);
                            ((DateTimeAxisPainter)ChartArea.DependentAxis).Minimum = minDateTime;
                            ((DateTimeAxisPainter)ChartArea.DependentAxis).Maximum = maxDateTime;
                        }
                        else
                        {
                            ChartArea.DependentAxis = new AxisPainter(ChartArea);
                            ((AxisPainter)ChartArea.DependentAxis).Maximum = maxNumeric;
                            ((AxisPainter)ChartArea.DependentAxis).Minimum = minNumeric;
                            // A positive minimum is lowered to 0, so data from 5 to 40 gets an
                            // axis from 0 to 40.
                            if (((AxisPainter)ChartArea.DependentAxis).Minimum > 0)
                                ((AxisPainter)ChartArea.DependentAxis).Minimum = 0;
                        }
                    }
                }
            }

            // Every series position and category key fits in the stacking array, which has at
            // least 20 slots.
            int slotCount = Math.Max(20, Categories.Count);
            foreach (var item in Series)
                slotCount = Math.Max(slotCount, item.DataPoints.Count);
            var independentValue = new int[slotCount];
            // Each point's value is added to the total for its position, so points at the same
            // index across these series stack.
            foreach (LineSeries2 s in this.Series.OfType<LineSeries2>())
            {
                int num = 0;
                foreach (var key in s.DataPoints)
                {
                    int index = 0;
                    if (this.ChartArea.DependentAxis is DependentAxisRenderer)
                    {
                        index = num;
                        num++;
                    }
                    else if (this.ChartArea.DependentAxis is DateTimeAxisPainter)
                    {
                        index = num;
                        num++;
                    }
                    else if (this.ChartArea.DependentAxis is AxisPainter)
                    {
                        index = num;
                        num++;
                    }
                    // Convert.ToInt32 rounds to the nearest integer, with halves going to even, so
                    // 2.5 adds 2 and 3.5 adds 4.
                    independentValue[index] += Convert.ToInt32(key.IndependentValue);
                }
                allowNegativeMinimum = false;
            }

            foreach (global::ColumnBarSeries s in this.Series.OfType<global::ColumnBarSeries>())
            {
                int num = 0;
                foreach (var key in s.DataPoints)
                {
                    int index = 0;
                    if (this.ChartArea.DependentAxis is DependentAxisRenderer)
                    {
                        var categoryName = key.DependentValue.ToString();
                        // On a category axis, the point's slot is the key of its label. An
                        // unmatched label gives the default pair, whose key is 0.
                        var item = ((DependentAxisRenderer)ChartArea.DependentAxis).Categories.FirstOrDefault(x => x.Value == categoryName);
                        index = item.Key;
                    }
                    else if (this.ChartArea.DependentAxis is DateTimeAxisPainter)
                    {
                        index = num;
                        num++;
                    }
                    else if (this.ChartArea.DependentAxis is AxisPainter)
                    {
                        index = num;
                        num++;
                    }
                    independentValue[index] += Convert.ToInt32(key.IndependentValue);
                }
                allowNegativeMinimum = false;
            }

            // Stacked totals can raise realMax, so the axis covers the summed heights, not just
            // single values.
            foreach (var value in independentValue)
            {
                if (value > realMax)
                    realMax = value;
            }
            ChartArea.IndependentAxis = new AxisPainter(ChartArea);
            ((AxisPainter)ChartArea.IndependentAxis).Maximum = realMax + 1;
            // The minimum is padded below the lowest value by a fiftieth of the range: with values
            // from −10 to 90 it is −10 − 2 = −12. It is never above 0.
            if (allowNegativeMinimum)
            {
                ((AxisPainter)ChartArea.IndependentAxis).Minimum = Math.Min(0, (int)(realMin - (realMax - realMin) / 50));
            }
            else
            {
                ((AxisPainter)ChartArea.IndependentAxis).Minimum = 0;
            }
            // Without any negative static value, the axis starts at 0, whatever the padding gave.
            if (isNeg == false)
                ((AxisPainter)ChartArea.IndependentAxis).Minimum = 0;

            // Rounds Maximum up so the range is a whole number of intervals: with a minimum of 0,
            // a maximum of 91 and an interval of 10, 91 % 10 = 1, so 9 is added to reach 100.
            if ((((AxisPainter)ChartArea.IndependentAxis).Maximum - ((AxisPainter)ChartArea.IndependentAxis).Minimum) % ((AxisPainter)ChartArea.IndependentAxis).Interval > 0)
                ((AxisPainter)ChartArea.IndependentAxis).Maximum += ((AxisPainter)ChartArea.IndependentAxis).Interval - (((AxisPainter)ChartArea.IndependentAxis).Maximum - ((AxisPainter)ChartArea.IndependentAxis).Minimum) % ((AxisPainter)ChartArea.IndependentAxis).Interval;

            // Percentage series get a fixed 0 to 100 scale in steps of 10, replacing the computed
            // range.
            if (UsePercentageValue == true)
            {
                ((AxisPainter)ChartArea.IndependentAxis).Maximum = 100;
                ((AxisPainter)ChartArea.IndependentAxis).Minimum = 0;
                ((AxisPainter)ChartArea.IndependentAxis).Interval = 10;
            }

            // With no data points, no painter was built, so a single "No Data" category fills the
            // axis.
            if (ChartArea.DependentAxis == null)
            {
                ChartArea.DependentAxis = new DependentAxisRenderer(ChartArea);
                if (Categories.Count == 0)
                {
                    Categories.Add(0, "No Data");
                }
                ((DependentAxisRenderer)ChartArea.DependentAxis).Categories = Categories;
            }

            if (IndependentAxisAppearance == null)
            {
                IndependentAxisAppearance = Axis.CreateDefaultIndependentAxis<NumericAxis>(null);
            }
            if (DependentAxisAppearance == null)
            {
                if (ChartArea.DependentAxis is AxisPainter)
                {
                    DependentAxisAppearance = Axis.CreateDefaultDependentAxis<NumericAxis>(null);
                }
                else if (ChartArea.DependentAxis is DateTimeAxisPainter)
                {
                    DependentAxisAppearance = Axis.CreateDefaultDependentAxis<DateTimeAxis>(null);
                }
                else if (ChartArea.DependentAxis is DependentAxisRenderer)
                {
                    DependentAxisAppearance = Axis.CreateDefaultDependentAxis<CategoryAxis>(null);
                }
            }

            // Stacked series and certain line or column types put the dependent axis vertical.
            // Axis positions on the wrong side are moved to the matching default side.
            if (isIndependentAxisRequired)
            {
                ChartArea.DependentAxis.Orientation = Orientations.Vertical;
                ChartArea.IndependentAxis.Orientation = Orientations.Horizontal;

                if (this.IndependentAxisAppearance.AxisPosition == AxisPositions.Left || this.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                    this.IndependentAxisAppearance.AxisPosition = AxisPositions.Bottom;

                if (this.DependentAxisAppearance.AxisPosition == AxisPositions.Top || this.DependentAxisAppearance.AxisPosition == AxisPositions.Bottom)
                    this.DependentAxisAppearance.AxisPosition = AxisPositions.Left;
            }
            else
            {
                ChartArea.DependentAxis.Orientation = Orientations.Horizontal;
                ChartArea.IndependentAxis.Orientation = Orientations.Vertical;

                if (this.IndependentAxisAppearance.AxisPosition == AxisPositions.Bottom || this.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                    this.IndependentAxisAppearance.AxisPosition = AxisPositions.Left;

                if (this.DependentAxisAppearance.AxisPosition == AxisPositions.Left || this.DependentAxisAppearance.AxisPosition == AxisPositions.Right)
                    this.DependentAxisAppearance.AxisPosition = AxisPositions.Bottom;
            }
            // User settings are applied last, so any non-NaN value wins over both the computed and
            // the percentage ranges.
            if (IndependentAxisAppearance is NumericAxis)
            {
                if (!double.IsNaN(((NumericAxis)IndependentAxisAppearance).Maximum))
                    ((AxisPainter)ChartArea.IndependentAxis).Maximum = ((NumericAxis)IndependentAxisAppearance).Maximum;
                if (!double.IsNaN(((NumericAxis)IndependentAxisAppearance).Minimum))
                    ((AxisPainter)ChartArea.IndependentAxis).Minimum = ((NumericAxis)IndependentAxisAppearance).Minimum;
                if (!double.IsNaN(((NumericAxis)IndependentAxisAppearance).Interval))
                    ((AxisPainter)ChartArea.IndependentAxis).Interval = ((NumericAxis)IndependentAxisAppearance).Interval;
            }
            // This cast expects the dependent painter to be an AxisPainter whenever the appearance
            // is a NumericAxis.
            if (DependentAxisAppearance is NumericAxis)
            {
                if (!double.IsNaN(((NumericAxis)DependentAxisAppearance).Maximum))
                    ((AxisPainter)ChartArea.DependentAxis).Maximum = ((NumericAxis)DependentAxisAppearance).Maximum;
                if (!double.IsNaN(((NumericAxis)DependentAxisAppearance).Minimum))
                    ((AxisPainter)ChartArea.DependentAxis).Minimum = ((NumericAxis)DependentAxisAppearance).Minimum;
                if (!double.IsNaN(((NumericAxis)DependentAxisAppearance).Interval))
                    ((AxisPainter)ChartArea.DependentAxis).Interval = ((NumericAxis)DependentAxisAppearance).Interval;
            }
            // Date bounds apply when non-null, and the interval only when it is longer than zero
            // seconds.
            if (DependentAxisAppearance is DateTimeAxis)
            {
                if (((DateTimeAxis)DependentAxisAppearance).Maximum != null)
                    ((DateTimeAxisPainter)ChartArea.DependentAxis).Maximum = ((DateTimeAxis)DependentAxisAppearance).Maximum;
                if (((DateTimeAxis)DependentAxisAppearance).Minimum != null)
                    ((DateTimeAxisPainter)ChartArea.DependentAxis).Minimum = ((DateTimeAxis)DependentAxisAppearance).Minimum;
                if (((DateTimeAxis)DependentAxisAppearance).Interval.TotalSeconds > 0)
                    ((DateTimeAxisPainter)ChartArea.DependentAxis).Interval = ((DateTimeAxis)DependentAxisAppearance).Interval;
            }
        }
        /// <summary>
        /// Copies the ranges and orientations computed by ProcessSeries into new axis objects on
        /// the current ChartEngine. This has to be repeated on every layout pass, because each pass
        /// creates a new engine.
        /// </summary>
        internal void SetChartEngineAxisProperty()
        {
            //Independent Axis
            ChartArea.ChartView.ChartEngine.ChartArea.IndependentAxis = new NumericAxis(ChartArea.ChartView.ChartEngine.ChartArea);
            ChartArea.ChartView.ChartEngine.ChartArea.IndependentAxis.Orientation = ChartArea.IndependentAxis.Orientation;
            ((NumericAxis)ChartArea.ChartView.ChartEngine.ChartArea.IndependentAxis).Maximum = ((AxisPainter)ChartArea.IndependentAxis).Maximum;
            ((NumericAxis)ChartArea.ChartView.ChartEngine.ChartArea.IndependentAxis).Minimum = ((AxisPainter)ChartArea.IndependentAxis).Minimum;
            ((NumericAxis)ChartArea.ChartView.ChartEngine.ChartArea.IndependentAxis).Interval = ((AxisPainter)ChartArea.IndependentAxis).Interval;

            //Dependent Axis
            if (ChartArea.DependentAxis is DependentAxisRenderer)
            {
                ChartArea.ChartView.ChartEngine.ChartArea.DependentAxis = new CategoryAxis(ChartArea.ChartView.ChartEngine.ChartArea);
                ChartArea.ChartView.ChartEngine.ChartArea.DependentAxis.Orientation = ChartArea.DependentAxis.Orientation;
                ((CategoryAxis)ChartArea.ChartView.ChartEngine.ChartArea.DependentAxis).Categories = ((DependentAxisRenderer)ChartArea.DependentAxis).Categories;
            }
            else if (ChartArea.DependentAxis is AxisPainter)
            {
                ChartArea.ChartView.ChartEngine.ChartArea.DependentAxis = new NumericAxis(ChartArea.ChartView.ChartEngine.ChartArea);
                ChartArea.ChartView.ChartEngine.ChartArea.DependentAxis.Orientation = ChartArea.DependentAxis.Orientation;
                ((NumericAxis)ChartArea.ChartView.ChartEngine.ChartArea.DependentAxis).Maximum = ((AxisPainter)ChartArea.DependentAxis).Maximum;
                ((NumericAxis)ChartArea.ChartView.ChartEngine.ChartArea.DependentAxis).Minimum = ((AxisPainter)ChartArea.DependentAxis).Minimum;
                ((NumericAxis)ChartArea.ChartView.ChartEngine.ChartArea.DependentAxis).Interval = ((AxisPainter)ChartArea.DependentAxis).Interval;
            }
            else if (ChartArea.DependentAxis is DateTimeAxisPainter)
            {
                ChartArea.ChartView.ChartEngine.ChartArea.DependentAxis = new DateTimeAxis(ChartArea.ChartView.ChartEngine.ChartArea);
                ChartArea.ChartView.ChartEngine.ChartArea.DependentAxis.Orientation = ChartArea.DependentAxis.Orientation;
                ((DateTimeAxis)ChartArea.ChartView.ChartEngine.ChartArea.DependentAxis).Maximum = ((DateTimeAxisPainter)ChartArea.DependentAxis).Maximum;
                ((DateTimeAxis)ChartArea.ChartView.ChartEngine.ChartArea.DependentAxis).Minimum = ((DateTimeAxisPainter)ChartArea.DependentAxis).Minimum;
                ((DateTimeAxis)ChartArea.ChartView.ChartEngine.ChartArea.DependentAxis).Interval = ((DateTimeAxisPainter)ChartArea.DependentAxis).Interval;
            }
        }
        /// <summary>
        /// Draws an annotation line and its text on SeriesView's canvas at the point the engine
        /// computes. Positions are shifted by the zoom offsets and scaled by the zoom factors of
        /// the view.
        /// </summary>
        internal void DrawDataAnnotation(DataAnnotation dataAnnotation, Font font)
        {
            String dependentAxisType = "";
            // The engine receives the axis kind as a string, and any painter that is neither
            // category nor numeric counts as DateTime.
            if (ChartArea.DependentAxis is DependentAxisRenderer)
                dependentAxisType = "Category";
            else if (ChartArea.DependentAxis is AxisPainter)
                dependentAxisType = "Numeric";
            else
                dependentAxisType = "DateTime";

            float startX = SeriesView.offsetX;
            float y;
            float scaleX;
            float scaleY;
            y = SeriesView.offsetY;
            scaleX = SeriesView.zoomScaleX;
            scaleY = SeriesView.zoomScaleY;

            Point point;

            // The zoom scale passed is the one along the dependent axis's direction.
            if (ChartArea.DependentAxis.Orientation == Orientations.Horizontal)
            {
                point = ChartArea.ChartView.ChartEngine.GetDataAnnotationPoint(dataAnnotation, dependentAxisType, scaleX);
            }
            else
            {
                point = ChartArea.ChartView.ChartEngine.GetDataAnnotationPoint(dataAnnotation, dependentAxisType, scaleY);
            }

            // This uses the same style mapping as GetFontInfo, but the Paint is not cached and its
            // size is FontSize × ScaledDensity.
            TypefaceStyle style = TypefaceStyle.Normal;
            Typeface fontType = null;
            if (font.FontStyle == FontStyles.Normal && font.FontWeight == FontWeight.Normal)
            {
                style = TypefaceStyle.Normal;
            }
            else if (font.FontStyle == FontStyles.Normal && font.FontWeight == FontWeight.Bold)
            {
                style = TypefaceStyle.Bold;
            }
            else if (font.FontStyle == FontStyles.Italic && font.FontWeight == FontWeight.Normal)
            {
                style = TypefaceStyle.Italic;
            }
            else
            {
                style = TypefaceStyle.BoldItalic;
            }
            fontType = Typeface.Create(font.FontFamily, style);

            Paint paint = new Paint();
            paint.SetTypeface(fontType);
            paint.TextSize = font.FontSize * ScaledDensity;
            // Line thickness is a fixed 3 pixels, not scaled by density.
            paint.StrokeWidth = 3;
            paint.Color = Color.Argb(dataAnnotation.Color.A, dataAnnotation.Color.R, dataAnnotation.Color.G, dataAnnotation.Color.B);
            if (ChartArea.DependentAxis.Orientation == Orientations.Horizontal)
            {
                // With a horizontal dependent axis the annotation is a vertical line across the
                // plot height, with the label's y scaled by the vertical zoom.
                if (IndependentAxisAppearance.AxisPosition == AxisPositions.Left)
                {
                    SeriesView.Canvas.DrawLine(startX + point.X - SeriesView.Area.Left, 0, startX + point.X - SeriesView.Area.Left, SeriesView.Area.Bottom, paint);
                    SeriesView.Canvas.DrawText(dataAnnotation.Text, startX + point.X - SeriesView.Area.Left, (point.Y - SeriesView.Area.Top) * scaleY + y, paint);
                }
                else
                {
                    // When the independent axis is not on the left, x moves by LineWidth × (scaleX
                    // − 1); a LineWidth of 2 at zoom 3 shifts it 4 px.
                    SeriesView.Canvas.DrawLine(startX + point.X - SeriesView.Area.Left + ChartArea.DependentAxis.LineWidth * (scaleX - 1), 0, startX + point.X - SeriesView.Area.Left + ChartArea.DependentAxis.LineWidth * (scaleX - 1), SeriesView.Area.Bottom, paint);
                    SeriesView.Canvas.DrawText(dataAnnotation.Text, startX + point.X - SeriesView.Area.Left + ChartArea.DependentAxis.LineWidth * (scaleX - 1), (point.Y - SeriesView.Area.Top) * scaleY + y, paint);
                }
            }
            else
            {
                // With a vertical dependent axis the annotation is a horizontal line across the
                // plot width.
                if (IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                {
                    SeriesView.Canvas.DrawLine(0, y + point.Y - SeriesView.Area.Top, SeriesView.Area.Right, y + point.Y - SeriesView.Area.Top, paint);
                    SeriesView.Canvas.DrawText(dataAnnotation.Text, startX + (point.X - SeriesView.Area.Left) * scaleX, point.Y - SeriesView.Area.Top + y, paint);
                }
                else
                {
                    // The same LineWidth × (scale − 1) correction applies vertically when the
                    // independent axis is not on top.
                    SeriesView.Canvas.DrawLine(0, y + point.Y - SeriesView.Area.Top + ChartArea.DependentAxis.LineWidth * (scaleY - 1), SeriesView.Area.Right, y + point.Y - SeriesView.Area.Top + ChartArea.DependentAxis.LineWidth * (scaleY - 1), paint);
                    SeriesView.Canvas.DrawText(dataAnnotation.Text, startX + (point.X - SeriesView.Area.Left) * scaleX, point.Y - SeriesView.Area.Top + y + ChartArea.DependentAxis.LineWidth * (scaleY - 1), paint);
                }
            }
        }

        /// <summary>
        /// Holds a Paint and its metrics, cached per font key. Android reports the ascent as
        /// negative, so both values are stored as absolutes: an ascent of −28 and a descent of 7
        /// give a TextHeight of 35.
        /// </summary>
        internal class CategoryAxisRenderer
        {

            internal Paint Paint { get; set; }
            internal int TextHeight { get; set; }
            internal int TextAscent { get; set; }
            internal int TextDescent { get; set; }
            internal CategoryAxisRenderer(Paint paint)
            {
                this.Paint = paint;
                TextAscent = Math.Abs(paint.GetFontMetricsInt().Ascent);
                TextDescent = Math.Abs(paint.GetFontMetricsInt().Descent);
                TextHeight = TextAscent + TextDescent;
            }
        }
    }
}
