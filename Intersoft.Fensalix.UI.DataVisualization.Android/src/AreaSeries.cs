/*
 * Fills the region between this series' line and the line beneath it on an Android canvas. Draw
 * lets LineSeries2.Draw stroke the line and write YPrevLine first. It then traces a closed path
 * forward along Points and back along YPrevLine at the same X positions, keeping only points with
 * positive Y. FillStyle picks a translucent solid fill, a gradient built from the palette fill
 * color, or by default a gradient that fades to fully transparent. GetAreaRect supplies the
 * gradient bounds, and the chart view's AlphaValueAnimator scales the opacity of every fill.
 */
using Android.Graphics;
using Intersoft.Fensalix.UI.DataVisualization;
using Intersoft.Fensalix.UI.DataVisualization.Android;

internal class AreaSeries : LineSeries2
{
	/// <summary>
	/// Selects the branch of the switch in Draw; any value other than Fill and Palette takes the
	/// fading-gradient default case.
	/// </summary>
	private AreaFillStyle fillStyle;

	internal AreaFillStyle FillStyle
	{
		get { return fillStyle; }
		set { fillStyle = value; }
	}

	public override void Draw(double[] lastTotalInTick, double[] totalIndependentValueInTick)
	{
		// Must run first, because it strokes the line and writes the YPrevLine values that the
		// closing loop below reads back.
		base.Draw(lastTotalInTick, totalIndependentValueInTick);

		float canvasX = ChartArea.ChartView.SeriesView.AxisPosX;
		float positionY = ChartArea.ChartView.SeriesView.AxisPosY;
		float scaleX = ChartArea.ChartView.SeriesView.ScaleX;
		float scaleY = ChartArea.ChartView.SeriesView.ScaleY;
		Path path = new Path();
		// Each canvas coordinate is the axis origin plus the point value times the scale. The path
		// starts at the first point even when its Y is not positive, while both loops skip such
		// points.
		path.MoveTo(canvasX + Points[0].X * scaleX, positionY + Points[0].Y * scaleY);

		int fillOpacity = 55;
		// Caps the fill opacity at 55 out of 255 and scales it with the animation alpha; for
		// example, an animator value of 128 gives 128 * 55 / 255 = 27 after integer division.
		int alpha = ChartArea.ChartView.AlphaValueAnimator * fillOpacity / 255;

		for (int i = 0; i < DataPoints.Count; i++)
		{
			if (Points[i].Y > 0)
				path.LineTo(canvasX + Points[i].X * scaleX, positionY + Points[i].Y * scaleY);
		}

		//to closed the path, we need to use the positions on the previous lines.
		for (int j = DataPoints.Count - 1; j >= 0; j--)
		{
			if (Points[j].Y > 0)
				path.LineTo(canvasX + Points[j].X * scaleX, positionY + YPrevLine[j] * scaleY);
		}

		Paint paint = new Paint();
		paint.SetStyle(Paint.Style.Fill);

		// The Fill and Palette cases draw and return inside their own cases; only the default case
		// falls through to the final DrawPath.
		switch (FillStyle)
		{
			case AreaFillStyle.Fill:
				// Fill uses the primary color rather than FillColor, and its alpha is replaced by
				// the scaled value.
				SolidColor solid = PaletteResources.PrimaryColor;
				paint.Color = solid.Color.ToAndroidColor();
				paint.SetARGB(alpha, ((int)paint.Color.R), ((int)paint.Color.G), ((int)paint.Color.B));
				this.ChartArea.ChartView.SeriesView.Canvas.DrawPath(path, paint);
				return;
			case AreaFillStyle.Palette:
				// A solid palette color becomes two stops: each channel is multiplied by 4/5 for
				// the darker stop and moved a fifth of the way toward 255 for the lighter stop, so
				// R = 100 gives 80 and 100 + 31 = 131.
				if (PaletteResources.FillColor is SolidColor)
				{
					SolidColor primaryColor = ((SolidColor)PaletteResources.FillColor);
					Color fillColor = primaryColor.Color.ToAndroidColor();
					Color gradColor1, gradColor2;

					gradColor1 = Color.Argb(alpha, fillColor.R * 4 / 5, fillColor.G * 4 / 5, fillColor.B * 4 / 5);
					int gradRed = (255 - fillColor.R) / 5;
					int gradBlue = (255 - fillColor.B) / 5;
					int gradGreen = (255 - fillColor.G) / 5;
					gradColor2 = Color.Argb(alpha, fillColor.R + gradRed, fillColor.G + gradGreen, fillColor.B + gradBlue);

					// With the dependent axis on the left or top, the stops are swapped so the
					// gradient runs the other way along the rectangle's diagonal.
					if ((ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Left) || (ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top))
					{
						Color temp = gradColor1;
						gradColor1 = gradColor2;
						gradColor2 = temp;
					}

					Android.Graphics.Rect rectGrad1 = GetAreaRect(canvasX, positionY, scaleX, scaleY);
					// The gradient runs from the top-left to the bottom-right corner of the area's
					// bounds and clamps its edge colors outside them.
					LinearGradient grad1 = new LinearGradient(rectGrad1.Left, rectGrad1.Top, rectGrad1.Right,
						rectGrad1.Bottom, gradColor2, gradColor1, Android.Graphics.Shader.TileMode.Clamp);
					paint.SetShader(grad1);
					ChartArea.ChartView.SeriesView.Canvas.DrawPath(path, paint);
					return;
				}
				// Any FillColor that is not a SolidColor is cast to GradientColor, and its own
				// start and end colors are used with the scaled alpha.
				GradientColor gradient = ((GradientColor)PaletteResources.FillColor);
				Color gradStop1 = gradient.StartColor.ToAndroidColor(), gradStop2 = gradient.EndColor.ToAndroidColor();
				gradStop1 = Color.Argb(alpha, gradStop1.R, gradStop1.G, gradStop1.B);
				gradStop2 = Color.Argb(alpha, gradStop2.R, gradStop2.G, gradStop2.B);
				if (ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Left || ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
				{
					Color temp = gradStop1;
					gradStop1 = gradStop2;
					gradStop2 = temp;
				}
				Rect rectGradS = GetAreaRect(canvasX, positionY, scaleX, scaleY);
				LinearGradient gradS = new LinearGradient(rectGradS.Left, rectGradS.Top, rectGradS.Right,
					rectGradS.Bottom, gradStop1, gradStop2, Android.Graphics.Shader.TileMode.Clamp);
				paint.SetShader(gradS);
				this.ChartArea.ChartView.SeriesView.Canvas.DrawPath(path, paint);
				return;
			default:
				// The default case fades the primary color from the scaled alpha down to zero
				// alpha across the area's bounds.
				Color color = PaletteResources.PrimaryColor.Color.ToAndroidColor();
				color = Color.Argb(alpha, color.R, color.G, color.B);
				Color alphaNullColor = Color.Argb(0, color.R, color.G, color.B);
				if (ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Left || ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
				{
					Color tempColor = color;
					color = alphaNullColor;
					alphaNullColor = tempColor;
				}

				Android.Graphics.Rect rectGradT = GetAreaRect(canvasX, positionY, scaleX, scaleY);
				LinearGradient gradT = new LinearGradient(rectGradT.Left, rectGradT.Top, rectGradT.Right,
					rectGradT.Bottom, color, alphaNullColor, Android.Graphics.Shader.TileMode.Clamp);
				paint.SetShader(gradT);
				break;
		}

		this.ChartArea.ChartView.SeriesView.Canvas.DrawPath(path, paint);
	}

	//helper for finding the shape's enclosing rectangle
	private Android.Graphics.Rect GetAreaRect(float posX, float posY, float scaleX, float scaleY)
	{
		// The horizontal bounds are the X of the first and last points. The vertical bounds start
		// at point 0's Y and widen over every point with positive Y, including its YPrevLine
		// value, so the box covers both edges of the fill.
		float left, right, maxY, minY;
		left = posX + Points[0].X * scaleX;
		right = posX + Points[DataPoints.Count - 1].X * scaleX;
		minY = posY + Points[0].Y * scaleY;
		maxY = posY + Points[0].Y * scaleY;

		for (int i = 0; i < DataPoints.Count; i++)
		{
			if (Points[i].Y > 0)
			{
				if (posY + Points[i].Y * scaleY > maxY)
					maxY = posY + Points[i].Y * scaleY;

				if (posY + Points[i].Y * scaleY < minY)
					minY = posY + Points[i].Y * scaleY;
				if (posY + YPrevLine[i] * scaleY > maxY)
					maxY = posY + YPrevLine[i] * scaleY;
				if (posY + YPrevLine[i] * scaleY < minY)
				{
					minY = posY + YPrevLine[i] * scaleY;
				}
			}
		}

		// Casting to int truncates toward zero, so for positive coordinates a fractional edge is
		// rounded down.
		return new Android.Graphics.Rect((int)left, (int)minY, (int)right, (int)maxY);
	}
}
