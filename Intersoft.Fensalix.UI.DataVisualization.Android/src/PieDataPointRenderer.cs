/*
 * Prepares the point order, then hands the plot area bounds, primary palette color, scaled
 * density, font and radius to DrawDataPoint to draw the series.
 */
using Intersoft.Fensalix.UI.DataVisualization;
using ChartArea = Intersoft.Fensalix.UI.DataVisualization.Android.ChartArea;

internal class PieDataPointRenderer : LineSeries4
{
    /// <inheritdoc/>
    public override void Draw()
    {
        GeneratePointOrder(new double[0], new double[this.DataPoints.Count + 1]);

        ChartArea chartArea = ChartArea;
        // top holds the plot area's left edge and left its top edge, and both are passed in that
        // order.
        float top = chartArea.ChartView.SeriesView.PlotAreaLeft;
        float left = chartArea.ChartView.SeriesView.PlotAreaTop;
        float right = chartArea.ChartView.SeriesView.PlotAreaWidth;
        float bottom = chartArea.ChartView.SeriesView.PlotAreaHeight;

        SolidColor color = PaletteResources.PrimaryColor;

        DrawDataPoint(color, top, left, right, bottom, chartArea.ChartView.ScaledDensity, Font.GetFont(), Radius);
    }
}
