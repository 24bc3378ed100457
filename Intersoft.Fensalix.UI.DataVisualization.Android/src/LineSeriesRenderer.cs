/*
 * Strokes a line series as a stepped path on the series view's canvas, then draws its data point
 * markers in the primary color. The path is kept in Path and built from Points mapped as m + X * k
 * and n + Y * l.
 */
using Android.Graphics;
using Intersoft.Fensalix.UI.DataVisualization;
using Intersoft.Fensalix.UI.DataVisualization.Android;

internal class LineSeriesRenderer : LineSeries4
{
	public override void Draw()
	{
		GeneratePointOrder(new double[0], new double[DataPoints.Count + 1]);
		Path = new Path();
		Paint paint = new Paint();
		int index = 1;
		var points = Points;
		float offsetX = ChartArea.ChartView.SeriesView.m;
		float offsetY = ChartArea.ChartView.SeriesView.n;
		float scaleX = ChartArea.ChartView.SeriesView.k;
		float scaleY = ChartArea.ChartView.SeriesView.l;
		Path.MoveTo(offsetX + points[0].X * scaleX, offsetY + points[0].Y * scaleY);
		for (; index < DataPoints.Count; index++)
		{
			// A point whose Y is not above zero adds no step to the path.
			if (points[index].Y > 0f)
			{
				Path.LineTo(offsetX + points[index].X * scaleX, offsetY + points[index - 1].Y * scaleY);
				Path.LineTo(offsetX + points[index].X * scaleX, offsetY + points[index].Y * scaleY);
			}
		}
		paint.AntiAlias = true;
		paint.SetStyle(Paint.Style.Stroke);
		paint.Color = PaletteResources.LineColor.Color.ToAndroidColor();
		paint.StrokeWidth = ChartArea.ChartView.ScaledDensity;
		ChartArea.ChartView.SeriesView.Canvas.DrawPath(Path, paint);
		DrawDataPoint(PaletteResources.PrimaryColor, offsetX, offsetY, scaleX, scaleY, ChartArea.ChartView.ScaledDensity, Font.GetFont(), Radius);
	}
}
