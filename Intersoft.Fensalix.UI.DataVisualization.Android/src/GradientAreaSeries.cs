/*
 * Fills the region between a spline line and a baseline with a translucent solid or
 * linear-gradient paint. Draw lets the base class build the curve into AreaPath first, because
 * that path is created there. It then closes the path down to a baseline derived from the
 * independent axis range and paints it with colours chosen by FillStyle. GetAreaRect measures the
 * closed area's bounds so the gradient spans exactly that region.
 */
using Intersoft.Fensalix.UI.DataVisualization;
using Intersoft.Fensalix.UI.DataVisualization.Android;

internal class GradientAreaSeries : SplineLineSeries
{
	/// <summary>
	/// Backing field for FillStyle; Solid and Custom select their own branches in Draw, and every
	/// other value gets the fading primary-colour gradient.
	/// </summary>
	private AreaFillStyle fillStyle;

	internal AreaFillStyle FillStyle
	{
		set
		{
			this.fillStyle = value;
		}
		get
		{
			return this.fillStyle;
		}
	}

	public override void Draw()
	{
		// Must run before the LineTo calls below, since it replaces AreaPath with a new path
		// holding the curve.
		base.Draw();

		AxisPainter independentAxis = (AxisPainter)IndependentAxis;
		// Offset of the zero line along the axis, as LineWidth times |Minimum| over the axis span,
		// rounded by Convert.ToInt32. Example: Minimum -20, Maximum 80, LineWidth 400 gives
		// 400*20/100 = 80.
		float neutralHeight = System.Convert.ToInt32(IndependentAxis.LineWidth * System.Math.Abs(independentAxis.Minimum) / (independentAxis.Maximum - independentAxis.Minimum));

		// Turns that offset into an absolute coordinate measured from the edge of the dependent
		// axis area that matches its orientation and position.
		if (DependentAxis.Orientation == Orientations.Vertical)
		{
			if (ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Right)
			{
				neutralHeight = DependentAxis.Area.Bottom + neutralHeight;
			}
			else
			{
				neutralHeight = DependentAxis.Area.Top - neutralHeight;
			}
		}
		else
		{
			neutralHeight = DependentAxis.Area.Right + neutralHeight;
		}
		// Makes the baseline relative to the series view top, the same space the point values use
		// before offset and scale.
		neutralHeight -= ChartArea.ChartView.SeriesView.Area.Top;

		float offsetX = ChartArea.ChartView.SeriesView.m;
		float offsetY = ChartArea.ChartView.SeriesView.n;
		float scaleX = ChartArea.ChartView.SeriesView.k;
		float scaleY = ChartArea.ChartView.SeriesView.l;

		// Closes the area by going from the last point straight to the baseline, along it to the
		// first point's X, and back up to the first point.
		AreaPath.LineTo(offsetX + Points[DataPoints.Count - 1].X * scaleX, offsetY + neutralHeight * scaleY);
		AreaPath.LineTo(offsetX + Points[0].X * scaleX, offsetY + neutralHeight * scaleY);
		AreaPath.LineTo(offsetX + Points[0].X * scaleX, offsetY + Points[0].Y * scaleY);

		Android.Graphics.Paint paint = new Android.Graphics.Paint();
		paint.SetStyle(Android.Graphics.Paint.Style.Fill);

		// Solid fill uses the primary colour with no shader and returns early.
		if (FillStyle == AreaFillStyle.Solid)
		{
			SolidColor primaryColor = PaletteResources.PrimaryColor;
			paint.Color = ColorExtensions.ToAndroidColor(primaryColor.Color);
			// Alpha 51 of 255 makes the fill about 20% opaque; the gradient branches below use the
			// same value.
			paint.Color = Android.Graphics.Color.Argb(51, paint.Color.R, paint.Color.G, paint.Color.B);
			ChartArea.ChartView.SeriesView.Canvas.DrawPath(AreaPath, paint);
			return;
		}

		Android.Graphics.Color startColor;
		Android.Graphics.Color endColor;

		if (FillStyle == AreaFillStyle.Custom)
		{
			// Custom fill accepts a SolidColor, from which a two-tone gradient is derived, or
			// otherwise reads the fill as a GradientColor.
			SolidColor solidFill = PaletteResources.FillColor as SolidColor;

			if (solidFill != null)
			{
				Android.Graphics.Color fillColor = ColorExtensions.ToAndroidColor(solidFill.Color);
				// The start colour moves each channel a fifth of the way toward 255, and the end
				// colour scales it to four fifths. Example: R 100 gives a lift of 31, so start 131
				// and end 80.
				int redLift = (255 - fillColor.R) / 5;
				int greenLift = (255 - fillColor.G) / 5;
				int blueLift = (255 - fillColor.B) / 5;
				startColor = Android.Graphics.Color.Argb(51, fillColor.R + redLift, fillColor.G + greenLift, fillColor.B + blueLift);
				endColor = Android.Graphics.Color.Argb(51, fillColor.R * 4 / 5, fillColor.G * 4 / 5, fillColor.B * 4 / 5);
			}
			else
			{
				GradientColor gradientFill = PaletteResources.FillColor as GradientColor;
				startColor = ColorExtensions.ToAndroidColor(gradientFill.StartColor);
				endColor = ColorExtensions.ToAndroidColor(gradientFill.EndColor);
				startColor = Android.Graphics.Color.Argb(51, startColor.R, startColor.G, startColor.B);
				endColor = Android.Graphics.Color.Argb(51, endColor.R, endColor.G, endColor.B);
			}
		}
		else
		{
			// Default style fades the primary colour from 20% alpha to fully transparent.
			startColor = ColorExtensions.ToAndroidColor(PaletteResources.PrimaryColor.Color);
			startColor = Android.Graphics.Color.Argb(51, startColor.R, startColor.G, startColor.B);
			endColor = Android.Graphics.Color.Argb(0, startColor.R, startColor.G, startColor.B);
		}

		// For Right or Bottom axis positions the gradient runs the other way, so the colours are
		// swapped.
		if ((ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Right) || (ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Bottom))
		{
			Android.Graphics.Color swapColor = startColor;
			startColor = endColor;
			endColor = swapColor;
		}

		Android.Graphics.Rect areaRect = GetAreaRect(offsetX, offsetY, scaleX, scaleY, neutralHeight);
		// The gradient runs diagonally from the rectangle's top-left to its bottom-right, and
		// Clamp keeps the end colours beyond it.
		Android.Graphics.LinearGradient gradient = new Android.Graphics.LinearGradient(areaRect.Left, areaRect.Top, areaRect.Right, areaRect.Bottom, startColor, endColor, Android.Graphics.Shader.TileMode.Clamp);
		paint.SetShader(gradient);
		ChartArea.ChartView.SeriesView.Canvas.DrawPath(AreaPath, paint);
	}

	/// <summary>
	/// Bounds in canvas coordinates: X spans the first to the last point, and Y spans the extremes
	/// of the drawn points and the baseline, truncated to whole pixels.
	/// </summary>
	private Android.Graphics.Rect GetAreaRect(float posX, float posY, float scaleX, float scaleY, float neutralHeight)
	{
		float left = posX + Points[0].X * scaleX;
		float right = posX + Points[DataPoints.Count - 1].X * scaleX;
		float top = posY + Points[0].Y * scaleY;
		float bottom = posY + Points[0].Y * scaleY;

		for (int index = 1; index < DataPoints.Count; index++)
		{
			// Uses the same Y > 0 filter as the curve drawing, so skipped points do not widen the
			// box.
			if (Points[index].Y > 0f)
			{
				float pointY = posY + Points[index].Y * scaleY;

				if (pointY > bottom)
				{
					bottom = pointY;
				}

				if (pointY < top)
				{
					top = pointY;
				}
			}
		}

		// Includes the baseline so the box covers the whole closed area and not just the curve.
		float neutralY = posY + neutralHeight * scaleY;

		if (neutralY > bottom)
		{
			bottom = neutralY;
		}

		if (neutralY < top)
		{
			top = neutralY;
		}

		return new Android.Graphics.Rect((int)left, (int)top, (int)right, (int)bottom);
	}
}
