/*
 * Turns each point's running total into a pixel height and a baseline Y, then strokes the series
 * line and draws its point markers. Subclasses that fill below the line read YPrevLine.
 */
using System;
using Android.Graphics;
using Intersoft.Fensalix.UI.DataVisualization;
using Intersoft.Fensalix.UI.DataVisualization.Android;

internal class LineSeries : LineSeries4
{
	private float[] yPrevLine;

	/// <summary>
	/// Created on first read with one slot per data point, and kept at that size afterwards.
	/// </summary>
	protected float[] YPrevLine
	{
		get
		{
			if (yPrevLine == null)
				yPrevLine = new float[DataPoints.Count];

			return yPrevLine;
		}
		set
		{
			yPrevLine = value;
		}
	}

	public override void Draw(double[] lastTotalInTick, double[] totalIndependentValueInTick)
	{
		this.LastHeight = new double[DataPoints.Count + 1];

		int PointIndex = 0;

		foreach (var dp in DataPoints)
		{
			// k follows the point's position only for the three axis types tested; any other axis
			// writes every point to slot 0.
			int k = 0;
			if (DependentAxis is DependentAxisRenderer)
			{
				k = PointIndex;
				PointIndex++;
			}
			else if (DependentAxis is DateTimeAxisPainter)
			{
				k = PointIndex;
				PointIndex++;
			}
			else if (DependentAxis is AxisPainter)
			{
				k = PointIndex;
				PointIndex++;
			}

			int totalVal = System.Convert.ToInt32(dp.StaticIndependentValue);
			int diff = int.MinValue;
			if (totalVal > diff)
			{
				// A total that rounds to zero gives no height. Otherwise the total maps linearly
				// onto the axis length, e.g. minimum 0, maximum 100, LineWidth 200 and total 25
				// give 50.
				if (System.Convert.ToInt32(lastTotalInTick[k]) == 0)
					LastHeight[k] = 0;
				else
					LastHeight[k] = System.Convert.ToDouble(IndependentAxis.LineWidth) * (lastTotalInTick[k] - ((AxisPainter)IndependentAxis).Minimum) / (((AxisPainter)IndependentAxis).Maximum - ((AxisPainter)IndependentAxis).Minimum);
			}

			// The baseline is set only for a vertical dependent axis. It is offset from the axis
			// edge by the height, then made relative to the series view's top.
			if (DependentAxis.Orientation == Orientations.Vertical)
			{
				if (ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Left)
				{
					YPrevLine[k] = DependentAxis.Area.Bottom + (int)LastHeight[k];
				}
				else
				{
					YPrevLine[k] = DependentAxis.Area.Top - (int)LastHeight[k];
				}

				YPrevLine[k] -= (int)ChartArea.ChartView.SeriesView.Area.Top;
			}
		}

		// Runs only after LastHeight is filled, because it receives that array.
		GeneratePointOrder(totalIndependentValueInTick, LastHeight);

		float posX = ChartArea.ChartView.SeriesView.left;
		float posY = ChartArea.ChartView.SeriesView.top;
		float scaleX = ChartArea.ChartView.SeriesView.widthScale;
		float scaleY = ChartArea.ChartView.SeriesView.heightScale;

		Path path = new Path();

		path.MoveTo(posX + Points[0].X * scaleX, posY + Points[0].Y * scaleY);
		// Starts at the first point and skips later points with Y not above zero.
		for (int i = 1; i < DataPoints.Count; i++)
		{
			if (Points[i].Y > 0)
				path.LineTo(posX + Points[i].X * scaleX, posY + Points[i].Y * scaleY);
		}

		Paint paint = new Paint();
		paint.SetStyle(Paint.Style.Stroke);
		paint.AntiAlias = true;
		paint.Color = PaletteResources.LineColor.Color.ToAndroidColor();
		paint.StrokeWidth = ChartArea.ChartView.ScaledDensity;
		// Replaces the line color's alpha with the animated alpha and keeps its RGB.
		paint.SetARGB(ChartArea.ChartView.AlphaValueAnimator, paint.Color.R, paint.Color.G, paint.Color.B);

		ChartArea.ChartView.SeriesView.Canvas.DrawPath(path, paint);

		DrawDataPoint(PaletteResources.PrimaryColor, ChartArea.ChartView.SeriesView.left, ChartArea.ChartView.SeriesView.top, ChartArea.ChartView.SeriesView.widthScale, ChartArea.ChartView.SeriesView.heightScale, ChartArea.ChartView.ScaledDensity, Font.GetFont(), Radius);
	}
}
