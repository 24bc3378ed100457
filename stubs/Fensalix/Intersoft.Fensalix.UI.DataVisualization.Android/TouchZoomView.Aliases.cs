// Stand-in for the rest of the Fensalix chart's TouchZoomView (033): the names under which the series and axis renderers read the plot area's pan offsets and zoom scales, written from those callers.
/// <summary>
/// The renderers read the same four values, the pan offsets (offsetX, offsetY) and the zoom
/// scales (zoomScaleX, zoomScaleY), each under its own names; these give them those names.
/// </summary>
internal partial class TouchZoomView
{
    // SplineLineSeries, LineSeriesRenderer, GradientAreaSeries, AreaSeriesRenderer
    internal float m { get { return offsetX; } }
    internal float n { get { return offsetY; } }
    internal float k { get { return zoomScaleX; } }
    internal float l { get { return zoomScaleY; } }

    // LineSeries, AreaSeries3
    internal float left { get { return offsetX; } }
    internal float top { get { return offsetY; } }
    internal float widthScale { get { return zoomScaleX; } }
    internal float heightScale { get { return zoomScaleY; } }

    // AreaSeries, ColumnBarSeries, LineSeries2 (with ScaleX, ScaleY)
    internal float AxisPosX { get { return offsetX; } }
    internal float AxisPosY { get { return offsetY; } }

    // LineSeries4, ColumnBarSeries2, AreaSeries2, DateTimeAxisPainter
    internal float ScaleX { get { return zoomScaleX; } }
    internal float ScaleY { get { return zoomScaleY; } }
    internal float OffsetLeft { get { return offsetX; } }
    internal float OffsetTop { get { return offsetY; } }
    internal float MarginLeft { get { return offsetX; } }
    internal float MarginTop { get { return offsetY; } }
    internal float OffsetX { get { return offsetX; } }
    internal float OffsetY { get { return offsetY; } }

    // AxisPainter
    internal float xTranslate { get { return offsetX; } }
    internal float yTranslate { get { return offsetY; } }
    internal float xScale { get { return zoomScaleX; } }
    internal float yScale { get { return zoomScaleY; } }

    // PieSeriesRenderer, PieDataPointRenderer (the pie reads the offsets as its origin and the scales as its size factor)
    internal float PlotAreaLeft { get { return offsetX; } }
    internal float PlotAreaTop { get { return offsetY; } }
    internal float PlotAreaWidth { get { return zoomScaleX; } }
    internal float PlotAreaHeight { get { return zoomScaleY; } }

    // DependentAxisRenderer (vertical goes with left, horizontal with top)
    internal float VerticalTickMargin { get { return offsetX; } }
    internal float HorizontalTickMargin { get { return offsetY; } }
    internal float VerticalTickWidth { get { return zoomScaleX; } }
    internal float HorizontalTickWidth { get { return zoomScaleY; } }
}
