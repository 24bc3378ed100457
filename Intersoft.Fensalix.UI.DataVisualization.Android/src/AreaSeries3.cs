/*
 * Fills the band between the series line and the baseline below it on an Android canvas. Draw lets
 * the LineSeries base stroke the line first, then builds a closed path along the upper edge and
 * back along YPrevLine and fills it. FillStyle picks the paint, and GetAreaRect bounds the
 * gradient using the same points.
 */
using Android.Graphics;
using Intersoft.Fensalix.UI.DataVisualization;
using Intersoft.Fensalix.UI.DataVisualization.Android;
using Color = Android.Graphics.Color;

internal class AreaSeries3 : LineSeries
{
	internal AreaFillStyle FillStyle { get; set; }

	public override void Draw(double[] lastTotalInTick, double[] totalIndependentValueInTick)
	{
		// Must run first: it fills YPrevLine and calls GeneratePointOrder before the path below
		// reads Points and YPrevLine, and the line it strokes ends up under the fill.
		base.Draw(lastTotalInTick, totalIndependentValueInTick);

		float posX = ChartArea.ChartView.SeriesView.left;
		float posY = ChartArea.ChartView.SeriesView.top;
		float scaleX = ChartArea.ChartView.SeriesView.widthScale;
		float scaleY = ChartArea.ChartView.SeriesView.heightScale;

		Path path = new Path();

		path.MoveTo(posX + Points[0].X * scaleX, posY + Points[0].Y * scaleY);

		int opacity = 55;
		// The fill alpha is the animated alpha scaled to at most 55 of 255 in integer math, e.g.
		// an animator of 255 gives 55 and 128 gives 27.
		int alpha = ChartArea.ChartView.AlphaValueAnimator * opacity / 255;

		// Traces the upper edge from left to right. Points with Y not above zero are left out of
		// both passes, so the band joins the kept points on either side.
		for (int i = 0; i < DataPoints.Count; i++)
		{
			if (Points[i].Y > 0)
				path.LineTo(posX + Points[i].X * scaleX, posY + Points[i].Y * scaleY);
		}

		// Returns from right to left along the baseline under each kept point, closing the region
		// that gets filled.
		for (int i = DataPoints.Count - 1; i >= 0; i--)
		{
			if (Points[i].Y > 0)
				path.LineTo(posX + Points[i].X * scaleX, posY + YPrevLine[i] * scaleY);
		}

		Paint paint = new Paint();
		paint.SetStyle(Paint.Style.Fill);
		if (FillStyle == AreaFillStyle.OpaquePrimary)
		{
			var c = PaletteResources.PrimaryColor;
			paint.Color = c.Color.ToAndroidColor();
			// Keeps the primary color's RGB but takes the reduced fill alpha.
			paint.Color = Color.Argb(alpha, paint.Color.R, paint.Color.G, paint.Color.B);
			ChartArea.ChartView.SeriesView.Canvas.DrawPath(path, paint);
			return;
		}

		if (FillStyle == AreaFillStyle.Default)
		{
			if (PaletteResources.FillColor is SolidColor)
			{
				Android.Graphics.Color startColor = ((SolidColor)PaletteResources.FillColor).Color.ToAndroidColor();

				// The darker stop cuts each channel to four fifths, e.g. R 100 becomes 80.
				Android.Graphics.Color gC1 = Color.Argb(alpha, startColor.R * 4 / 5, startColor.G * 4 / 5, startColor.B * 4 / 5);

				//calculate end color
				int aR, aG, aB;
				// The lighter stop moves each channel a fifth of the way toward 255, e.g. R 100
				// gains 31 and becomes 131.
				aR = (255 - startColor.R) / 5;
				aG = (255 - startColor.G) / 5;
				aB = (255 - startColor.B) / 5;

				Android.Graphics.Color gC2 = Color.Argb(alpha, startColor.R + aR, startColor.G + aG, startColor.B + aB);

				// With the dependent axis at the bottom or hidden, the two stops swap so the
				// gradient runs the other way.
				if (ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Bottom ||
					ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.None)
				{
					Android.Graphics.Color tmp = gC2;
					gC2 = gC1;
					gC1 = tmp;
				}

				var areaRect = GetAreaRect(posX, posY, scaleX, scaleY);

				// The gradient runs diagonally from the rectangle's top-left corner to its
				// bottom-right corner, and Clamp holds the end colors beyond them.
				var shader = new LinearGradient(areaRect.Left, areaRect.Top, areaRect.Right, areaRect.Bottom, gC2, gC1, Shader.TileMode.Clamp);

				paint.SetShader(shader);

				ChartArea.ChartView.SeriesView.Canvas.DrawPath(path, paint);
				return;
			}
			else
			{
				var d = PaletteResources.FillColor as GradientColor;
				Android.Graphics.Color startColor = d.StartColor.ToAndroidColor(), endColor = d.EndColor.ToAndroidColor();

				startColor = Color.Argb(alpha, (int)startColor.R, (int)startColor.G, (int)startColor.B);
				endColor = Color.Argb(alpha, (int)endColor.R, (int)endColor.G, (int)endColor.B);

				if (ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Bottom ||
					ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.None)
				{
					Android.Graphics.Color tmp = startColor;
					startColor = endColor;
					endColor = tmp;
				}

				var areaRect = GetAreaRect(posX, posY, scaleX, scaleY);

				var shader = new LinearGradient(areaRect.Left, areaRect.Top, areaRect.Right, areaRect.Bottom, startColor, endColor, Shader.TileMode.Clamp);

				paint.SetShader(shader);

				ChartArea.ChartView.SeriesView.Canvas.DrawPath(path, paint);
				return;
			}
		}
		else
		{
			// Any other fill style fades the primary color from the fill alpha down to fully
			// transparent.
			Android.Graphics.Color startColor = PaletteResources.PrimaryColor.Color.ToAndroidColor(), endColor = startColor;
			startColor = Color.Argb(alpha, (int)startColor.R, (int)startColor.G, (int)startColor.B);
			endColor = Color.Argb(0, (int)startColor.R, (int)startColor.G, (int)startColor.B);

			if (ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Bottom ||
					ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.None)
			{
				Android.Graphics.Color tmp = startColor;
				startColor = endColor;
				endColor = tmp;
			}

			var areaRect = GetAreaRect(posX, posY, scaleX, scaleY);

			var shader = new LinearGradient(areaRect.Left, areaRect.Top, areaRect.Right, areaRect.Bottom, startColor, endColor, Shader.TileMode.Clamp);

			paint.SetShader(shader);
		}

		// Only the fading style reaches this line, because the other branches draw and return
		// early.
		ChartArea.ChartView.SeriesView.Canvas.DrawPath(path, paint);
	}

	/// <summary>
	/// X spans the first point to the last point. Y spans the highest and lowest of both edges,
	/// taken only at points with Y above zero and seeded with the first point's Y. Coordinates are
	/// truncated to int.
	/// </summary>
	private Android.Graphics.Rect GetAreaRect(float posX, float posY, float scaleX, float scaleY)
	{
		float left = posX + Points[0].X * scaleX;
		float right = posX + Points[DataPoints.Count - 1].X * scaleX;
		float top = posY + Points[0].Y * scaleY;
		float bottom = posY + Points[0].Y * scaleY;

		for (int i = 0; i < DataPoints.Count; i++)
		{
			if (Points[i].Y > 0)
			{
				if (posY + Points[i].Y * scaleY > bottom) bottom = posY + Points[i].Y * scaleY;
				if (posY + Points[i].Y * scaleY < top) top = posY + Points[i].Y * scaleY;
				if (posY + YPrevLine[i] * scaleY > bottom) bottom = posY + YPrevLine[i] * scaleY;
				if (posY + YPrevLine[i] * scaleY < top) top = posY + YPrevLine[i] * scaleY;
			}
		}

		return new Android.Graphics.Rect((int)left, (int)top, (int)right, (int)bottom);
	}
}
