/*
 * Fills the area under a line series with a translucent brush on Android. Draw lets the base
 * renderer stroke the line, retraces its stepped outline through Points, closes it along a
 * baseline computed from the axes, and paints it according to FillStyle. GetAreaRect gives the
 * bounds that the gradient brushes span.
 */
using System;
using Intersoft.Fensalix.UI.DataVisualization;
using Intersoft.Fensalix.UI.DataVisualization.Android;

using Android.Graphics;

using Color = Android.Graphics.Color;

internal class AreaSeriesRenderer : LineSeriesRenderer
{
	/// <summary>
	/// SingleColor paints a flat fill and InterpolatedColor a gradient from FillColor; any other
	/// value fades the primary color out to transparent.
	/// </summary>
	internal AreaFillStyle FillStyle { get; set; }

	public override void Draw ()
	{
		// The line and markers are stroked first, so the fill is painted over them.
		base.Draw ();

		Path path = new Path ();
		int startIndex = 1;
		float offsetX = this.ChartArea.ChartView.SeriesView.m;
		float offsetY = this.ChartArea.ChartView.SeriesView.n;
		float ratioX = this.ChartArea.ChartView.SeriesView.k;
		float ratioY = this.ChartArea.ChartView.SeriesView.l;
		// Needs at least one point; X maps to m + X * k and Y maps to n + Y * l.
		path.MoveTo (offsetX + this.Points [0].X * ratioX, offsetY + this.Points [0].Y * ratioY);

		for (; startIndex < this.DataPoints.Count; startIndex++) {
			// Steps like the base line: across to the new X at the previous Y, then to the new Y.
			// Points whose Y is not above zero add no vertices.
			if (this.Points [startIndex].Y > 0) {
				path.LineTo (offsetX + this.Points [startIndex].X * ratioX,
							 offsetY + this.Points [startIndex - 1].Y * ratioY);
				path.LineTo (offsetX + this.Points [startIndex].X * ratioX,
							 offsetY + this.Points [startIndex].Y * ratioY);
			}
		}

		float dependentAxisPosition;
		// Multiplies the independent axis LineWidth by |Minimum| / (Maximum - Minimum) and rounds
		// to an int, so LineWidth 200 with Minimum -50 and Maximum 150 gives 200 * 50 / 200 = 50.
		float neutralHeight = Convert.ToInt32 (this.IndependentAxis.LineWidth * Math.Abs (((AxisPainter)(object)this.IndependentAxis).Minimum) / (((AxisPainter)(object)this.IndependentAxis).Maximum - ((AxisPainter)(object)this.IndependentAxis).Minimum));

		// The baseline lies neutralHeight outside the dependent axis area, on the side set by its
		// orientation and position.
		if (this.DependentAxis.Orientation == Orientations.Horizontal) {
			if (this.ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Bottom) {
				dependentAxisPosition = this.DependentAxis.Area.Bottom + neutralHeight;
			} else {
				dependentAxisPosition = this.DependentAxis.Area.Top - neutralHeight;
			}
		} else {
			dependentAxisPosition = this.DependentAxis.Area.Right + neutralHeight;
		}

		// Shifts the baseline by the series view's top before it is mapped like a point Y.
		dependentAxisPosition -= ChartArea.ChartView.SeriesView.Area.Top;

		// Closes the outline along the baseline from the last point's X back to the first, then up
		// to the first point.
		path.LineTo (offsetX + this.Points [this.DataPoints.Count - 1].X * ratioX, offsetY + dependentAxisPosition * ratioY);
		path.LineTo (offsetX + this.Points [0].X * ratioX, offsetY + dependentAxisPosition * ratioY);
		path.LineTo (offsetX + this.Points [0].X * ratioX, offsetY + this.Points [0].Y * ratioY);

		Paint paint = new Paint ();
		paint.SetStyle (Paint.Style.Fill);
		if (this.FillStyle == AreaFillStyle.SingleColor) {
			SolidColor primaryColor = this.PaletteResources.PrimaryColor;
			paint.Color = primaryColor.Color.ToAndroidColor ();
			Color color = paint.Color;
			// Alpha 51 is 20% of 255, which makes the fill translucent.
			paint.Color = Color.Argb (51, color.R, color.G, color.B);
		} else if (this.FillStyle == AreaFillStyle.InterpolatedColor) {
			if ((this.PaletteResources.FillColor is SolidColor ? 0 : 1) == 0) {
				Color color = (this.PaletteResources.FillColor as SolidColor).Color.ToAndroidColor ();

				// The start color lightens a fifth of the way to white and the end color darkens
				// to four fifths, so a red of 100 gives 100 + 155 / 5 = 131 and 100 * 4 / 5 = 80.
				int addedRed = (255 - color.R) / 5;
				int addedGreen = (255 - color.G) / 5;
				int addedBlue = (255 - color.B) / 5;
				Color startColor = Color.Argb (51, color.R + addedRed, color.G + addedGreen, color.B + addedBlue);
				Color endColor = Color.Argb (51, color.R * 4 / 5, color.G * 4 / 5, color.B * 4 / 5);
				// With the dependent axis at Bottom or Left, the gradient runs in the opposite
				// direction.
				if (this.ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Bottom ||
				    (this.ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Left ? 0 : 1) == 0) {
					Color temp = startColor;
					startColor = endColor;
					endColor = temp;
				}
				Rect rectArea = this.GetAreaRect (offsetX, offsetY, ratioX, ratioY, dependentAxisPosition);
				// The gradient runs diagonally from the top-left to the bottom-right of the fill
				// bounds and is clamped beyond them.
				var areaGradient = new LinearGradient (rectArea.Left, rectArea.Top, rectArea.Right, rectArea.Bottom, startColor, endColor, Shader.TileMode.Clamp);
				paint.SetShader (areaGradient);
				this.ChartArea.ChartView.SeriesView.Canvas.DrawPath (path, paint);
				return;
			}
			GradientColor gradientColor = this.PaletteResources.FillColor as GradientColor;
			Color startColor2 = gradientColor.StartColor.ToAndroidColor ();
			Color endColor2 = gradientColor.EndColor.ToAndroidColor ();
			startColor2 = Color.Argb (51, (int)startColor2.R, (int)startColor2.G, (int)startColor2.B);
			endColor2 = Color.Argb (51, (int)endColor2.R, (int)endColor2.G, (int)endColor2.B);

			if (this.ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Bottom ||
				(this.ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Left ? 0 : 1) == 0) {
				Color temp = startColor2;
				startColor2 = endColor2;
				endColor2 = temp;
			}
			Rect rectArea2 = this.GetAreaRect (offsetX, offsetY, ratioX, ratioY, dependentAxisPosition);
			var areaGradient2 = new LinearGradient (rectArea2.Left, rectArea2.Top, rectArea2.Right, rectArea2.Bottom, startColor2, endColor2, Shader.TileMode.Clamp);
			paint.SetShader (areaGradient2);
			this.ChartArea.ChartView.SeriesView.Canvas.DrawPath (path, paint);
			return;
		} else {
			Color color = PaletteResources.PrimaryColor.Color.ToAndroidColor ();
			color = Color.Argb (51, (int)color.R, (int)color.G, (int)color.B);
			Color emptyColor = Color.Argb (0, (int)color.R, (int)color.G, (int)color.B);
			if ((this.ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Bottom)
				|| (this.ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Left ? 0 : 1) == 0) {
				Color temp = color;
				color = emptyColor;
				emptyColor = temp;
			}

			Rect rectArea = this.GetAreaRect (offsetX, offsetY, ratioX, ratioY, dependentAxisPosition);
			var areaGradient = new LinearGradient (rectArea.Left, rectArea.Top, rectArea.Right, rectArea.Bottom, color, emptyColor, Shader.TileMode.Clamp);
			paint.SetShader (areaGradient);
		}
		this.ChartArea.ChartView.SeriesView.Canvas.DrawPath (path, paint);
	}

	/// <summary>
	/// Left and right come from the first and last points' X. Top and bottom span the mapped Y of
	/// point 0, of every later point with Y above zero, and of the baseline passed in as
	/// neutralHeight; all four are truncated to int.
	/// </summary>
	private Rect GetAreaRect (float posX, float posY, float scaleX, float scaleY, float neutralHeight)
	{
		float left = posX + this.Points [0].X * scaleX;
		float right = posX + this.Points [this.DataPoints.Count - 1].X * scaleX;
		float top = posY + this.Points [0].Y * scaleY;
		float bottom = posY + this.Points [0].Y * scaleY;
		for (int i = 1; i < this.DataPoints.Count; i++) {
			if (this.Points [i].Y > 0f) {
				if (posY + this.Points [i].Y * scaleY > bottom) {
					bottom = posY + this.Points [i].Y * scaleY;
				}
				if (posY + this.Points [i].Y * scaleY < top) {
					top = posY + this.Points [i].Y * scaleY;
				}
			}
		}
		if (posY + neutralHeight * scaleY > bottom) {
			bottom = posY + neutralHeight * scaleY;
		}
		if (posY + neutralHeight * scaleY < top) {
			top = posY + neutralHeight * scaleY;
		}

		return new Rect ((int)left, (int)top, (int)right, (int)bottom);
	}
}
