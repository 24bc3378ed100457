/*
 * Draws a series as a polyline through its data points and then draws each data point's marker.
 * The chart engine computes the point locations from the data points and the dependent axis type.
 * Those locations, and each data point's RenderPoint, are shifted to be relative to the series
 * area. Draw regenerates these points, builds a new path from them, strokes it and finally
 * delegates the markers to DrawDataPoint using the Radius value.
 */
using System.Linq;
using Intersoft.Fensalix.UI.DataVisualization;
using Intersoft.Fensalix.UI.DataVisualization.Android;
using GraphicsPath = Android.Graphics.Path;

internal class LineSeries4 : PlainDataPointSeries
{
    /// <summary>
    /// Filled lazily by the Points getter or replaced by the engine's result in GeneratePointOrder.
    /// </summary>
    private Point[] points;
    private float radius;
    private double[] lastHeight;
    private GraphicsPath path;

    internal float Radius
    {
        get { return this.radius; }
        set { this.radius = value; }
    }

    internal double[] LastHeight
    {
        get { return this.lastHeight; }
        set { this.lastHeight = value; }
    }

    internal Point[] Points
    {
        get
        {
            // On first read before any assignment, the getter creates one default Point per data
            // point, so the array length matches DataPoints.Count at that moment.
            if (this.points == null)
            {
                this.points = new Point[DataPoints.Count];

                for (int i = 0; i < this.DataPoints.Count; i++)
                {
                    this.points[i] = new Point();
                }
            }

            return this.points;
        }
        set { this.points = value; }
    }

    internal GraphicsPath Path
    {
        get { return this.path; }
        set { this.path = value; }
    }

    /// <summary>
    /// Marks each data point as owned by this series, asks the engine for locations, then subtracts
    /// SeriesView.Area's left and top from both the locations and the RenderPoints.
    /// </summary>
    internal void GeneratePointOrder(double[] totalIndependentValue, double[] lastHeight)
    {
        foreach (var point in this.DataPoints)
        {
            point.Series = this;
        }

        // Polar coordinates are requested only when this object is also a LineSeries.
        bool isPolarCoord = this is LineSeries;

        string axisType = "Category";

        // The AxisPainter test runs first, so an axis matching both types is reported as Numeric.
        // Axes matching neither type are treated as Category.
        if (this.DependentAxis is AxisPainter)
        {
            axisType = "Numeric";
        }
        else if (this.DependentAxis is DateTimeAxisPainter)
        {
            axisType = "DateTime";
        }

        this.Points = this.ChartArea.ChartView.ChartEngine.GeneratePointsLocation(totalIndependentValue, lastHeight, DataPoints.OfType<IDataPoint>(), isPolarCoord, axisType, 1);

        Point[] locations = this.Points;

        for (int count = 0; count < locations.Length; count++)
        {
            locations[count].X = locations[count].X - (float)this.ChartArea.ChartView.SeriesView.Area.Left;
            locations[count].Y = locations[count].Y - (float)this.ChartArea.ChartView.SeriesView.Area.Top;
        }

        foreach (var point in this.DataPoints)
        {
            point.RenderPoint.X = point.RenderPoint.X - (float)this.ChartArea.ChartView.SeriesView.Area.Left;
            point.RenderPoint.Y = point.RenderPoint.Y - (float)this.ChartArea.ChartView.SeriesView.Area.Top;
        }
    }

    public override void Draw()
    {
        // The empty totals and the zero-filled heights array, one longer than the point count, are
        // built fresh on every Draw.
        this.GeneratePointOrder(new double[] { }, new double[this.DataPoints.Count + 1]);

        this.Path = new GraphicsPath();
        Android.Graphics.Paint paint = new Android.Graphics.Paint();
        paint.SetStyle(Android.Graphics.Paint.Style.Stroke);
        float seriesLeft = this.ChartArea.ChartView.SeriesView.OffsetLeft;
        float seriesTop = this.ChartArea.ChartView.SeriesView.OffsetTop;
        float scaleX = this.ChartArea.ChartView.SeriesView.ScaleX;
        float scaleY = this.ChartArea.ChartView.SeriesView.ScaleY;

        paint.Color = PaletteResources.LineColor.Color.ToAndroidColor();

        int count = 1;

        paint.StrokeWidth = this.ChartArea.ChartView.ScaledDensity;
        paint.AntiAlias = true;

        // The path starts at Points[0] only when the series has points.
        if (this.Points.Length > 0)
        {
            // Canvas positions are offset plus local times scale. For example, seriesLeft 10, X 50
            // and scaleX 2 give 110.
            this.Path.MoveTo(seriesLeft + (this.Points[0].X * scaleX), seriesTop + (this.Points[0].Y * scaleY));
        }

        while (count < this.DataPoints.Count)
        {
            // Points with Y at or below zero are left out, so the line joins the neighbouring
            // points across them.
            if (this.Points[count].Y > 0)
            {
                this.Path.LineTo(seriesLeft + (this.Points[count].X * scaleX), seriesTop + (this.Points[count].Y * scaleY));
            }

            ++count;
        }

        this.ChartArea.ChartView.SeriesView.Canvas.DrawPath(this.Path, paint);

        // Markers are drawn after the path, so they sit on top of the line.
        this.DrawDataPoint(
            PaletteResources.PrimaryColor,
            seriesLeft,
            seriesTop,
            scaleX,
            scaleY,
            this.ChartArea.ChartView.ScaledDensity,
            Font.GetFont(),
            this.Radius);
    }
}
