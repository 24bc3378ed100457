/*
 * Draws a series as a smooth curve of cubic Bézier segments through its points. It also builds an
 * identical second path, AreaPath, which subclasses close and fill. Each point and control point
 * is mapped to the canvas as offset plus value times scale. The line is stroked before the data
 * point markers are drawn over it.
 */
using Intersoft.Fensalix.UI.DataVisualization.Android;

internal class SplineLineSeries : LineSeries4
{
	/// <summary>
	/// Replaced by a new path on each Draw call, so it holds only the latest curve.
	/// </summary>
	private Android.Graphics.Path areaPath;

	protected Android.Graphics.Path AreaPath
	{
		set
		{
			this.areaPath = value;
		}
		get
		{
			return this.areaPath;
		}
	}

	public override void Draw()
	{
		// Runs before any point is read below.
		GeneratePointOrder(new double[0], new double[DataPoints.Count + 1]);
		Android.Graphics.Paint linePaint = new Android.Graphics.Paint();
		float scaledDensity = ChartArea.ChartView.ScaledDensity;

		linePaint.StrokeWidth = scaledDensity;
		linePaint.SetStyle(Android.Graphics.Paint.Style.Stroke);
		linePaint.Color = ColorExtensions.ToAndroidColor(PaletteResources.LineColor.Color);
		linePaint.AntiAlias = true;

		float offsetX = ChartArea.ChartView.SeriesView.m;
		float offsetY = ChartArea.ChartView.SeriesView.n;
		float scaleX = ChartArea.ChartView.SeriesView.k;
		float scaleY = ChartArea.ChartView.SeriesView.l;

		Path = new Android.Graphics.Path();
		AreaPath = new Android.Graphics.Path();
		// Both paths start at the first point, so at least one point is required.
		Path.MoveTo(offsetX + Points[0].X * scaleX, offsetY + Points[0].Y * scaleY);
		AreaPath.MoveTo(offsetX + Points[0].X * scaleX, offsetY + Points[0].Y * scaleY);

		for (int index = 1; index < DataPoints.Count; index++)
		{
			// Points with Y not above zero add no segment, and the next drawn segment still bases
			// its first control point on the point just before it.
			if (Points[index].Y > 0f)
			{
				float deltaX1 = 0f;
				float deltaY1 = 0f;
				float deltaX2 = 0f;
				float deltaY2 = 0f;

				// For an interior point, each control point's direction is the difference of the
				// points on either side of that end of the segment.
				if (index >= 2 && index < DataPoints.Count - 1)
				{
					deltaX1 = Points[index].X - Points[index - 2].X;
					deltaY1 = Points[index].Y - Points[index - 2].Y;
					deltaX2 = Points[index + 1].X - Points[index - 1].X;
					deltaY2 = Points[index + 1].Y - Points[index - 1].Y;
				}
				else if ((index > 1) && (index == DataPoints.Count - 1))
				{
					deltaX1 = Points[index].X - Points[index - 2].X;
					deltaY1 = Points[index].Y - Points[index - 2].Y;
					deltaX2 = Points[index].X - Points[index - 1].X;
					deltaY2 = Points[index].Y - Points[index - 1].Y;
				}
				else if (index == 1)
				{
					deltaX1 = Points[index].X - Points[index - 1].X;
					deltaY1 = Points[index].Y - Points[index - 1].Y;

					if (DataPoints.Count > 2)
					{
						deltaX2 = Points[index + 1].X - Points[index - 1].X;
						deltaY2 = Points[index + 1].Y - Points[index - 1].Y;
					}
					else
					{
						deltaX2 = Points[index].X - Points[index - 1].X;
						deltaY2 = Points[index].Y - Points[index - 1].Y;
					}
				}

				// Control points sit 16% along those directions. Example: points (0,0), (10,10),
				// (20,0) at index 1 give control points (1.6,1.6) and (6.8,10).
				float tension = 0.16f;
				float control1X = Points[index - 1].X + tension * deltaX1;
				float control1Y = Points[index - 1].Y + tension * deltaY1;
				float control2X = Points[index].X - tension * deltaX2;
				float control2Y = Points[index].Y - tension * deltaY2;
				control1X = offsetX + control1X * scaleX;
				control1Y = offsetY + control1Y * scaleY;
				control2X = offsetX + control2X * scaleX;
				control2Y = offsetY + control2Y * scaleY;

				Path.CubicTo(control1X, control1Y, control2X, control2Y, offsetX + Points[index].X * scaleX, offsetY + Points[index].Y * scaleY);
				// The same segment goes into AreaPath, giving subclasses the curve as the top edge
				// of their area.
				AreaPath.CubicTo(control1X, control1Y, control2X, control2Y, offsetX + Points[index].X * scaleX, offsetY + Points[index].Y * scaleY);
			}
		}

		// Only Path is stroked here; AreaPath is left for subclasses to fill.
		ChartArea.ChartView.SeriesView.Canvas.DrawPath(Path, linePaint);
		DrawDataPoint(PaletteResources.PrimaryColor, offsetX, offsetY, scaleX, scaleY, ChartArea.ChartView.ScaledDensity, Font.GetFont(), Radius);
	}
}
