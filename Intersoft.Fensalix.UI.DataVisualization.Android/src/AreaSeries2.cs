/*
 * Fills the region between a line series and its zero baseline on the Android canvas. Draw builds
 * a closed path from the scaled points down to that baseline, picks colours by FillStyle and the
 * dependent axis position, and fills the path; GetAreaRect gives the box the gradient spans, using
 * the same margins, scales and baseline.
 */
using System;
using Android.Graphics;
using Intersoft.Fensalix.UI.DataVisualization;
using Intersoft.Fensalix.UI.DataVisualization.Android;
using Color = Android.Graphics.Color;

class AreaSeries2 : LineSeries4
{
	AreaFillStyle _fillStyle;
	internal AreaFillStyle FillStyle
	{
		get
		{
			return _fillStyle;
		}
		set
		{
			_fillStyle = value;
		}
	}

	public override void Draw ()
	{
		base.Draw ();

		// Baseline offset is the axis length times the share of the range below zero, rounded to
		// an int. Example: LineWidth 300, Minimum -20, Maximum 80 gives 300 * 20 / 100 = 60.
		float neutralHeight = Convert.ToInt32 (IndependentAxis.LineWidth * Math.Abs (((AxisPainter)IndependentAxis).Minimum) / (((AxisPainter)IndependentAxis).Maximum - ((AxisPainter)IndependentAxis).Minimum));

		if (DependentAxis.Orientation == Orientations.Vertical)
		{
			if (ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Left)
				neutralHeight = DependentAxis.Area.Bottom + neutralHeight;
			else
				neutralHeight = DependentAxis.Area.Top - neutralHeight;
		}
		else
			neutralHeight = DependentAxis.Area.Right + neutralHeight;

		// Moves the baseline into series-view coordinates so it matches the scaled points below.
		neutralHeight -= (float)ChartArea.ChartView.SeriesView.Area.Top;

		float marginLeft = ChartArea.ChartView.SeriesView.MarginLeft;
		float marginTop = ChartArea.ChartView.SeriesView.MarginTop;
		float scaleX = ChartArea.ChartView.SeriesView.ScaleX;
		float scaleY = ChartArea.ChartView.SeriesView.ScaleY;

		Path path = new Path ();
		// Points[0] is read without a check, so the series needs at least one point.
		path.MoveTo (marginLeft + Points [0].X * scaleX, marginTop + Points [0].Y * scaleY);
		int index = 1;
		while (index < DataPoints.Count)
		{
			// Points with Y at or below zero are skipped here and in GetAreaRect alike.
			if (Points [index].Y > 0)
				path.LineTo (marginLeft + Points [index].X * scaleX, marginTop + Points [index].Y * scaleY);
			index++;
		}

		// Closes the shape down to the baseline under the last point, across under the first
		// point, and back up to it.
		path.LineTo (marginLeft + Points [DataPoints.Count - 1].X * scaleX, marginTop + neutralHeight * scaleY);
		path.LineTo (marginLeft + Points [0].X * scaleX, marginTop + neutralHeight * scaleY);
		path.LineTo (marginLeft + Points [0].X * scaleX, marginTop + Points [0].Y * scaleY);

		Paint paint = new Paint ();
		paint.SetStyle (Paint.Style.Fill);

		if (FillStyle == AreaFillStyle.Solid)
		{
			SolidColor solidColor = PaletteResources.PrimaryColor;
			paint.Color = solidColor.Color.ToAndroidColor ();
			// Alpha 51 of 255 gives about one fifth opacity and replaces any alpha the palette
			// colour had.
			paint.Color = Color.Argb (51, paint.Color.R, paint.Color.G, paint.Color.B);
			ChartArea.ChartView.SeriesView.Canvas.DrawPath (path, paint);
			return;
		}

		Color startColor;
		Color endColor;
		if (FillStyle == AreaFillStyle.Default)
		{
			if (PaletteResources.FillColor is SolidColor)
			{
				Color fillColor = (PaletteResources.FillColor as SolidColor).Color.ToAndroidColor ();
				// Lightens the start by a fifth of the gap to white and darkens the end to four
				// fifths. Example: red 100 gives 100 + 155 / 5 = 131 at the start and 100 * 4 / 5
				// = 80 at the end.
				int redOffset = (255 - fillColor.R) / 5;
				int greenOffset = (255 - fillColor.G) / 5;
				int blueOffset = (255 - fillColor.B) / 5;
				startColor = Color.Argb (51, fillColor.R + redOffset, fillColor.G + greenOffset, fillColor.B + blueOffset);
				endColor = Color.Argb (51, fillColor.R * 4 / 5, fillColor.G * 4 / 5, fillColor.B * 4 / 5);
			}
			else
			{
				GradientColor gradientColor = PaletteResources.FillColor as GradientColor;
				startColor = gradientColor.StartColor.ToAndroidColor ();
				endColor = gradientColor.EndColor.ToAndroidColor ();
				startColor = Color.Argb (51, startColor.R, startColor.G, startColor.B);
				endColor = Color.Argb (51, endColor.R, endColor.G, endColor.B);
			}
		}
		else
		{
			startColor = PaletteResources.PrimaryColor.Color.ToAndroidColor ();
			startColor = Color.Argb (51, startColor.R, startColor.G, startColor.B);
			endColor = Color.Argb (0, startColor.R, startColor.G, startColor.B);
		}

		AxisPositions axisPosition = ChartArea.ChartView.DependentAxisAppearance.AxisPosition;
		// For a left or top axis the two colours swap, so the gradient runs the other way.
		if (axisPosition == AxisPositions.Left || axisPosition == AxisPositions.Top)
		{
			Color swapColor = startColor;
			startColor = endColor;
			endColor = swapColor;
		}

		Rect area = GetAreaRect (marginLeft, marginTop, scaleX, scaleY, neutralHeight);
		// The gradient runs diagonally from the top-left to the bottom-right corner of the box,
		// and Clamp holds the end colours beyond it.
		paint.SetShader (new LinearGradient (area.Left, area.Top, area.Right, area.Bottom, startColor, endColor, Shader.TileMode.Clamp));
		ChartArea.ChartView.SeriesView.Canvas.DrawPath (path, paint);
	}

	/// <summary>
	/// Returns the integer bounding box of the filled path: X from the first to the last point, Y
	/// spanning the first point, every later point with Y above zero, and the baseline.
	/// </summary>
	private Rect GetAreaRect (float posX, float posY, float scaleX, float scaleY, float neutralHeight)
	{
		float left = posX + Points [0].X * scaleX;
		float right = posX + Points [DataPoints.Count - 1].X * scaleX;
		float top = posY + Points [0].Y * scaleY;
		float bottom = posY + Points [0].Y * scaleY;

		int index = 1;
		while (index < DataPoints.Count)
		{
			if (Points [index].Y > 0)
			{
				float pointY = posY + Points [index].Y * scaleY;
				if (pointY > bottom)
					bottom = pointY;
				if (pointY < top)
					top = pointY;
			}
			index++;
		}

		float neutralY = posY + neutralHeight * scaleY;
		if (neutralY > bottom)
			bottom = neutralY;
		if (neutralY < top)
			top = neutralY;

		return new Rect ((int)left, (int)top, (int)right, (int)bottom);
	}
}
