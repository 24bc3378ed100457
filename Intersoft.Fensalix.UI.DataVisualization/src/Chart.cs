using Intersoft.Fensalix;
using System;
using System.Collections.ObjectModel;

namespace Intersoft.Fensalix.UI.DataVisualization
{
    /// <summary>
    /// Represents the FensalixChart class that is used to create a set of categorical data.
    /// </summary>    
    /// <remarks>
    /// <para>You can configure the Chart Control to define its own CategoryAxis, DependentAxis, 
    /// Series to visualize any type of CategoricalData.</para>
    /// </remarks>
    public class Chart : ModelBase
    {
        #region Fields
        private ObservableCollection<Series> series;
        private Axis independentAxis;
        private Axis dependentAxis;
        private Title title;
        private Legend legend;
        private ColorPalette colorPalette;
        private Thickness margin;
        private long animationDuration; 
        private bool enableZoom;
        private ZoomModes zoomMode;
        private float maximumZoomScale;
        private float initialZoomFactor;
        private Point initialZoomPoint;
        private DoubleTapModes doubleTapMode;
        #endregion
        #region Properties

        ///<summary>
        /// Gets or sets the double tap mode.
        /// </summary>
        public DoubleTapModes DoubleTapMode
        {
            get
            {
                return this.doubleTapMode;
            }
            set
            {
                if (this.doubleTapMode != value)
                {
                    this.doubleTapMode = value;
                    OnPropertyChanged("DoubleTapMode");
                }
            }
        }

        ///<summary>
        /// Gets or sets the initial zoom point.
        ///</summary>
        public Point InitialZoomPoint
        {
            get
            {
                return this.initialZoomPoint;
            }
            set
            {
                if (this.initialZoomPoint != value)
                {
                    this.initialZoomPoint = value;
                    OnPropertyChanged("InitialZoomPoint");
                }
            }
        }

        /// <summary>
        /// Gets or sets the initial zoom factor.
        /// </summary>
        public float InitialZoomFactor
        {
            get
            {
                return this.initialZoomFactor;
            }
            set
            {
                if (this.initialZoomFactor != value)
                {
                    this.initialZoomFactor = value;
                    OnPropertyChanged("InitialZoomFactor");
                }
            }
        }

        /// <summary>
        /// Gets or sets the maximum zoom scale.
        /// </summary>
        public float MaximumZoomScale
        {
            get
            {
                return this.maximumZoomScale;
            }
            set
            {
                if (this.maximumZoomScale != value)
                {
                    this.maximumZoomScale = value;
                    OnPropertyChanged("MaximumZoomScale");
                }
            }
        }

        /// <summary>
        /// Gets or sets the zoom mode.
        /// </summary>
        public ZoomModes ZoomMode
        {
            get
            {
                return this.zoomMode;
            }
            set
            {
                if (this.zoomMode != value)
                {
                    this.zoomMode = value;
                    OnPropertyChanged("ZoomMode");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the zoom is enabled.
        /// </summary>        
        public bool EnableZoom
        {
            get
            {
                return this.enableZoom;
            }
            set
            {
                if (this.enableZoom != value)
                {
                    this.enableZoom = value;
                    OnPropertyChanged("EnableZoom");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating the animation duration before start of draw.
        /// </summary>        
        public long AnimationDuration
        {
            get
            {
                return this.animationDuration;
            }
            set
            {
                if (this.animationDuration != value)
                {
                    this.animationDuration = value;
                    OnPropertyChanged("AnimationDuration");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating the Margin of the Chart.
        /// </summary >
        public Thickness Margin
        {
            get
            {
                return this.margin;
            }
            set
            {
                // Unlike the other setters this one has no equality check and notifies on every
                // assignment, even of the same value.
                this.margin = value;
                OnPropertyChanged("Margin");
            }
        }

        /// <summary>
        /// Gets or sets the Color Palette.
        /// </summary>
        /// <remarks>
        /// <para> The Palette tells the renderer what color to use when drawing.
        /// Color palettes are used in data visualization to add some color to your charts,
        /// aid in classification and grouping of data and to highlight important information.</para>
        /// </remarks>
        public ColorPalette ColorPalette
        {
            get
            {
                // The getter creates a ColorPalette when the field is null, so reads never return
                // null even after null is assigned.
                if (colorPalette == null)
                {
                    colorPalette = new ColorPalette();
                }
                return colorPalette;
            }
            set
            {
                if (this.colorPalette != value)
                {
                    this.colorPalette = value;
                    OnPropertyChanged("ColorPalette");
                }
            }
        }
        /// <summary>
        /// Gets or sets the Title of the Chart which is displayed at the top of the chart.
        /// </summary>
        /// <remarks>
        /// <para>The main use of the chart is to specify the data series to be plotted in the chart and 
        /// the axes of the chart are configured to set the scale range. 
        /// Title of the chart can be specified by using Title property of the chart.</para>
        /// </remarks>
        public Title Title
        {
            get
            {
                if (title == null)
                {
                    title = new Title();
                }
                return title;
            }
            set
            {
                if (title != value)
                {
                    title = value;
                    OnPropertyChanged("Title");
                }
            }
        }
        /// <summary>
        /// Gets or sets the Legend.
        /// </summary>
        /// <remarks>
        /// <para>Legend of the chart can be obtained by setting the Legend property of the chart.</para>
        /// </remarks>
        public Legend Legend
        {
            get
            {
                if (legend == null)
                {
                    legend = new Legend();
                }
                return legend;
            }
            set
            {
                // This compares through the Legend getter, which creates a legend when the field
                // is null. Assigning null then still counts as a change and stores null, and the
                // next read creates a fresh legend.
                if (this.Legend != value)
                {
                    legend = value;
                    OnPropertyChanged("Legend");
                }
            }
        }

        /// <summary>
        /// Refreshes a chart and redraws them with modified data
        /// </summary>
        public void Refresh()
        {
            // Refresh sends no data; it raises PropertyChanged with the name "Refresh" so
            // listeners can redraw.
            OnPropertyChanged("Refresh");
        }

        /// <summary>
        /// Notifies the chart about the changes in the datapoint.
        /// </summary>
        public void RefreshDataPoint()
        {
            // This raises PropertyChanged with a name that matches no property, as a signal that
            // data points changed.
            OnPropertyChanged("RefreshDataPoint");
        }

        /// <summary>
        /// Gets or sets the collection of the Series to be plotted in the Chart control.
        /// </summary>
        /// <remarks>
        /// <para>Series classes are the types of charts used to represent various types of data in a Chart control.</para>
        /// </remarks>
        public ObservableCollection<Series> Series
        {
            get
            {
                // Created on first read, so Series never returns null.
                if (series == null)
                {
                    this.series = new ObservableCollection<Series>();
                }
                return series;
            }
            set
            {
                if (series != value)
                {
                    series = value;
                    OnPropertyChanged("Series");
                }
            }
        }
        /// <summary>
        /// Gets or sets the IndependentAxis.
        /// </summary>
        /// <remarks>
        /// <para>Axis specifies how the dimensions for one series will scale across to the next during plotting. 
        /// Category axis specifies the dimension properties of a set of categories.</para>
        /// </remarks>
        public Axis IndependentAxis
        {
            get
            {
                // The axes are not created lazily or in the constructor and stay null until they
                // are assigned.
                return independentAxis;
            }
            set
            {
                if (independentAxis != value)
                {
                    independentAxis = value;
                    OnPropertyChanged("IndependentAxis");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DependentAxis.
        /// </summary>
        /// <remarks>
        /// <para>Axis specifies how the dimensions for one series will scale across to the next during plotting. 
        /// Dependent axis specifies the dimension properties of the data series in chart.</para>
        /// </remarks>
        public Axis DependentAxis
        {
            get
            {
                return dependentAxis;
            }
            set
            {
                if (dependentAxis != value)
                {
                    dependentAxis = value;
                    OnPropertyChanged("DependentAxis");
                }
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="Chart.cs"/> class.
        /// </summary>
        public Chart()
        {
            // The constructor sets each value through its setter, so change notifications fire
            // during construction.
            this.Series = new ObservableCollection<Series>();           
            // The animation duration defaults to 500. No unit is shown in this code.
            this.AnimationDuration = 500;
            this.Margin = new Thickness(4,4,4,4);
            Title = new Title();
            Legend = new Legend();
            this.ColorPalette = new ColorPalette();
            // Zoom starts at 1 at point (0,0) and can reach 5, but stays off until EnableZoom is
            // set to true.
            float Zoom = 1.0f;
            this.InitialZoomFactor = Zoom;
            this.InitialZoomPoint = new Point(0.0f, 0.0f);
            this.MaximumZoomScale = 5.0f;
            this.ZoomMode = ZoomModes.Both;
            this.EnableZoom = false;
            DoubleTapMode = DoubleTapModes.ZoomInZoomOut;            
        }
        #endregion
    }

    public class ChartProperties : BindableProperties
    {
        public ChartProperties() { }

        #region ChartProperty open Type DependencyProperty

        /// <summary>
        /// This registers an open-typed bindable property with object as its type.
        /// </summary>
        public static readonly BindableProperty ChartProperty =
            BindableProperty.Register("ChartProperty", typeof(object));

        #endregion
    }
}
