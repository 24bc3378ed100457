using System;
using System.Collections.Generic;
using Intersoft.Fensalix.UI.DataVisualization;
using ChartArea = Intersoft.Fensalix.UI.DataVisualization.Android.ChartArea;
using Colors = Intersoft.Fensalix.Drawing.Colors;
using Font = Intersoft.Fensalix.UI.DataVisualization.Font;

/// <summary>
/// Base series with plain property storage and empty Draw overloads; renderers override only the
/// overload that fits their chart type.
/// </summary>
internal class PieSeries : ISeries
{
    private PaletteResources paletteResources;
    private List<ChartDataPoint> itemsSource;
    private List<ChartDataPoint> dataPoints;
    private bool isDataPointVisible;
    private bool isDataLabelVisible;
    private IAxis dependentAxis;
    private IAxis independentAxis;
    private ChartArea chartArea;
    private String title;
    private StyleSelector styleSelectors;
    private List<DataAnnotation> dataAnnotations;
    private Font font;

    /// <summary>
    /// Gets or sets the PaletteResources.
    /// </summary>
    public virtual PaletteResources PaletteResources
    {
        get
        {
            // Created lazily with all-white colours, so PaletteResources is never null, even when
            // nothing has been assigned.
            if (this.paletteResources == null)
                this.paletteResources = new PaletteResources(new SolidColor(Colors.White), new SolidColor(Colors.White), new SolidColor(Colors.White));
            return this.paletteResources;
        }

        set
        {
            this.paletteResources = value;
        }
    }

    /// <summary>
    ///     Gets or sets the value of the ItemSource.
    /// </summary>
    public virtual List<ChartDataPoint> ItemsSource
    {
        get { return this.itemsSource; }
        set { this.itemsSource = value; }
    }

    /// <summary>
    ///     Gets or sets the value of the DataPoints.
    /// </summary>
    public virtual List<ChartDataPoint> DataPoints
    {
        get { return this.dataPoints; }
        set { this.dataPoints = value; }
    }

    /// <summary>
    /// Gets or sets the value of the DataPointVisibility property.
    /// </summary>
    public virtual bool IsDataPointVisible
    {
        get { return this.isDataPointVisible; }
        set { this.isDataPointVisible = value; }
    }

    /// <summary>
    ///     Gets or sets the value of the DataLabelVisibility property.
    /// </summary>
    public virtual bool IsDataLabelVisible
    {
        get { return this.isDataLabelVisible; }
        set { this.isDataLabelVisible = value; }
    }

    /// <summary>
    ///     Gets or sets the value of the DependentAxis.
    /// </summary>
    public virtual IAxis DependentAxis
    {
        get { return this.dependentAxis; }
        set { this.dependentAxis = value; }
    }

    /// <summary>
    ///     Gets or sets the value of the IndependentAxis.
    /// </summary>
    public virtual IAxis IndependentAxis
    {
        get { return this.independentAxis; }
        set { this.independentAxis = value; }
    }

    /// <summary>
    ///     Gets or sets the ChartArea.
    /// </summary>
    public virtual ChartArea ChartArea
    {
        get { return this.chartArea; }
        set { this.chartArea = value; }
    }

    /// <summary>
    ///     Gets or sets the Title.
    /// </summary>
    public virtual String Title
    {
        get { return this.title; }
        set { this.title = value; }
    }

    /// <summary>
    ///     Gets or sets the StyleSelectors.
    /// </summary>
    public virtual StyleSelector StyleSelectors
    {
        get { return this.styleSelectors; }
        set { this.styleSelectors = value; }
    }

    /// <summary>
    ///     Gets or sets the DataAnnotations.
    /// </summary>
    public virtual List<DataAnnotation> DataAnnotations
    {
        get { return this.dataAnnotations; }
        set { this.dataAnnotations = value; }
    }

    /// <summary>
    ///     Gets or sets the Font.
    /// </summary>
    public virtual Font Font
    {
        get { return this.font; }
        set { this.font = value; }
    }

    /// <summary>
    ///     Draws the series.
    /// </summary>
    /// <param name="lastTotalInTick">The last total independent value.</param>
    /// <param name="totalIndependentValueInTick">The sum of independent values.</param>
    public virtual void Draw(double[] lastTotalInTick, double[] totalIndependentValueInTick)
    {
    }

    /// <summary>
    ///     Draws the series.
    /// </summary>
    public virtual void Draw(int seriesIndex, int numberOfSeries)
    {
    }

    /// <summary>
    ///     Draws the series.
    /// </summary>
    public virtual void Draw()
    {
    }
}
