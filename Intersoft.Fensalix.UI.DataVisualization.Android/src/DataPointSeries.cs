using System.Collections.Generic;
using Intersoft.Fensalix.UI.DataVisualization;

/// <summary>
/// Point series that draws every data point through the point's own Draw method.
/// </summary>
internal class DataPointSeries : PieSeries
{
    internal DataPointSeries()
    {
        this.DataPoints = new List<ChartDataPoint>();
    }

    public override List<ChartDataPoint> DataPoints
    {
        set;
        get;
    }

    public override List<ChartDataPoint> ItemsSource
    {
        set;
        get;
    }

    /// <summary>
    /// Every point is drawn at the same posX and posY offset. The point's own Draw handles where it
    /// lands.
    /// </summary>
    internal void DrawDataPoint(Intersoft.Fensalix.UI.DataVisualization.SolidColor solidColor, float posX, float posY, float scaleX, float scaleY, float scaledDensity, Font font, float radius)
    {
        foreach (var dataPoint in this.DataPoints)
        {
            if (this.StyleSelectors != null)
            {
                var color = this.StyleSelectors.GetDataPointColor(dataPoint.DependentValue, dataPoint.IndependentValue);

                if (!(color is SolidColor))
                {
                    var colorCast = color as GradientColor;
                    // A gradient point is drawn in a new solid colour of the gradient's end colour,
                    // so neither the caller's nor the selector's SolidColor is changed.
                    solidColor = new SolidColor(colorCast.EndColor);
                }
                else
                {
                    // From here on solidColor refers to the selector's object; it is only read.
                    solidColor = color as SolidColor;
                }
            }

            dataPoint.Draw(this.ChartArea.ChartView.SeriesView.Canvas, solidColor, posX, posY, scaleX, scaleY, scaledDensity, font, radius);
        }
    }
}
