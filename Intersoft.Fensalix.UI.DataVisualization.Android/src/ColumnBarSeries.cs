/*
 * Draws one filled rectangle per data point of a column or bar series on an Android canvas. For
 * each point it finds the category key whose value equals the point's dependent value text. It
 * asks ChartEngine.DrawStackedColumnBarSeries for the point's rectangle and shifts that rectangle
 * into canvas coordinates relative to SeriesView.Area. FillStyle Fill paints a flat color; every
 * other style paints a linear gradient built from the palette fill color, and Transparent then
 * also draws a border. A single Paint is reused for all points.
 */
using System.Linq;
using Android.Graphics;
using Intersoft.Fensalix.UI.DataVisualization;
using Intersoft.Fensalix.UI.DataVisualization.Android;

internal class ColumnBarSeries : ColumnBarSeries2
{
	public override void Draw(double[] lastTotalInTick, double[] totalIndependentValueInTick)
	{
		// Border color for the Transparent style; it stays fully transparent black until a
		// gradient branch sets it from the palette.
		Color bigColor = Color.Argb(0, 0, 0, 0);
		Paint paint = new Paint();
		paint.StrokeWidth = 3;
		paint.SetStyle(Paint.Style.Fill);
		float canvasX = ChartArea.ChartView.SeriesView.AxisPosX;
		float positionY = ChartArea.ChartView.SeriesView.AxisPosY;
		float scaleX = ChartArea.ChartView.SeriesView.ScaleX;
		float scaleY = ChartArea.ChartView.SeriesView.ScaleY;
		float tempX = 0f, tempY = 0f, finiX = 0f, finiY = 0f;

		foreach (ChartDataPoint dataPoint in this.DataPoints)
		{
			// If no category value matches the point's text, FirstOrDefault yields a default pair,
			// and that pair's default key is used.
			int iVal = (int)(DependentAxis as DependentAxisRenderer).Categories.Where(x => x.Value == dataPoint.DependentValue.ToString()).FirstOrDefault().Key;
			bool isBelow = false;
			if (this is SeriesBase)
			{
				isBelow = true;
			}
			Rectangle rectangleRect = ChartArea.ChartView.ChartEngine.DrawStackedColumnBarSeries(dataPoint.IndependentValue, iVal,
				lastTotalInTick, totalIndependentValueInTick, isBelow);
			// Along a vertical dependent axis only the Y position and height are multiplied by
			// scaleY, while the width is added as returned.
			if (DependentAxis.Orientation == Orientations.Vertical)
			{
				if (ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
				{
					tempX = rectangleRect.Left - ChartArea.ChartView.SeriesView.Area.Left + canvasX;
				}
				else
				{
					// Unless the independent axis sits at the top, X is pushed by the dependent
					// axis LineWidth times (scaleX - 1); for example, LineWidth 300 and scaleX 1.5
					// add 150.
					tempX = rectangleRect.Left - ChartArea.ChartView.SeriesView.Area.Left + canvasX + (ChartArea.DependentAxis.LineWidth * (scaleX - 1));
				}

				tempY = ((rectangleRect.Top) - ChartArea.ChartView.SeriesView.Area.Top) * scaleY + positionY;

				finiX = tempX + (rectangleRect.Width);
				finiY = tempY + (rectangleRect.Height * scaleY);
			}
			else
			{
				// For horizontal orientation the roles swap: X and width are scaled by scaleX, the
				// height is added as returned, and the offset uses scaleY unless the independent
				// axis sits on the left.
				if (ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Left)
				{
					tempY = positionY + rectangleRect.Top - ChartArea.ChartView.SeriesView.Area.Top;
				}
				else
				{
					tempY = positionY + rectangleRect.Top -
						ChartArea.ChartView.SeriesView.Area.Top + (ChartArea.DependentAxis.LineWidth * (scaleY - 1));
				}

				tempX = ((rectangleRect.Left - ChartArea.ChartView.SeriesView.Area.Left)) * scaleX + canvasX;
				finiX = tempX + rectangleRect.Width * scaleX;
				finiY = tempY + rectangleRect.Height;
			}
			if (FillStyle == ColumnBarFillStyle.Fill)
			{
				if (PaletteResources.FillColor is SolidColor)
				{
					SolidColor primaryColor = ((SolidColor)PaletteResources.FillColor);
					paint.Color = primaryColor.Color.ToAndroidColor();
				}
				else
				{
					GradientColor gradient = ((GradientColor)PaletteResources.FillColor);
					paint.Color = gradient.EndColor.ToAndroidColor();
				}
				// Alpha comes from the animator so the bar fades with the chart; a gradient fill
				// contributes only its end color here.
				paint.SetARGB(ChartArea.ChartView.AlphaValueAnimator, ((int)paint.Color.R), ((int)paint.Color.G), ((int)paint.Color.B));
				ChartArea.ChartView.SeriesView.Canvas.DrawRect(tempX, tempY, finiX, finiY, paint);
			}
			else
			{
				if (PaletteResources.FillColor is SolidColor)
				{
					SolidColor primaryColor = ((SolidColor)PaletteResources.FillColor);
					bigColor = primaryColor.Color.ToAndroidColor();
					Color fillColor = primaryColor.Color.ToAndroidColor();
					Color gradColor1, gradColor2;

					// The stops are each channel times 4/5 and each channel moved a fifth toward
					// 255; for example, G = 200 gives 160 and 200 + 11 = 211.
					gradColor1 = Color.Argb(255, fillColor.R * 4 / 5, fillColor.G * 4 / 5, fillColor.B * 4 / 5);
					int gradRed = (255 - fillColor.R) / 5;
					int gradBlue = (255 - fillColor.B) / 5;
					int gradGreen = (255 - fillColor.G) / 5;
					gradColor2 = Color.Argb(255, fillColor.R + gradRed, fillColor.G + gradGreen, fillColor.B + gradBlue);
					if (ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Left || ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top) { Color temp = gradColor1; gradColor1 = gradColor2; gradColor2 = temp; }
					// The shader spans the diagonal of rectangleRect in its own coordinates and
					// clamps beyond it, while the rectangle itself is drawn at the converted
					// canvas coordinates.
					LinearGradient grad1 = new LinearGradient(rectangleRect.Left, rectangleRect.Top, rectangleRect.Right, rectangleRect.Bottom, gradColor2, gradColor1, Android.Graphics.Shader.TileMode.Clamp);

					paint.SetShader(grad1);
					paint.SetARGB(ChartArea.ChartView.AlphaValueAnimator, ((int)paint.Color.R), ((int)paint.Color.G), ((int)paint.Color.B));
					ChartArea.ChartView.SeriesView.Canvas.DrawRect(tempX, tempY, finiX, finiY, paint);
				}
				else
				{
					GradientColor gradient = ((GradientColor)PaletteResources.FillColor);
					Color gradStop1 = gradient.StartColor.ToAndroidColor(), gradStop2 = gradient.EndColor.ToAndroidColor();
					bigColor = gradStop2;
					if (ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Left || ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top) { Color temp = gradStop1; gradStop1 = gradStop2; gradStop2 = temp; }
					LinearGradient grad1 = new LinearGradient(rectangleRect.Left, rectangleRect.Top, rectangleRect.Right, rectangleRect.Bottom, gradStop1, gradStop2, Android.Graphics.Shader.TileMode.Clamp);

					// Once the shader is set it supplies the colors, and the paint's alpha from
					// the animator modulates them.
					paint.SetARGB(ChartArea.ChartView.AlphaValueAnimator, ((int)paint.Color.R), ((int)paint.Color.G), ((int)paint.Color.B));
					paint.SetShader(grad1);
					ChartArea.ChartView.SeriesView.Canvas.DrawRect(tempX, tempY, finiX, finiY, paint);
				}
			}
			// The Transparent style also outlines the bar in bigColor, choosing the horizontal or
			// vertical border helper by axis orientation.
			if (FillStyle == ColumnBarFillStyle.Transparent)
			{
				if (DependentAxis.Orientation == Orientations.Vertical)
					DrawBorderStyleHorizontal(tempX, tempY, finiX, finiY, bigColor);
				else
					DrawBorderStyleVertical(tempX, tempY, finiX, finiY, bigColor);
			}
		}
	}
}
