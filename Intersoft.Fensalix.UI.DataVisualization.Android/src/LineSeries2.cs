/*
 * Draws a line series and records, for each data point, where the running total beneath it lies,
 * so that AreaSeries can close its fill against that line. Draw first converts lastTotalInTick
 * into pixel heights in LastHeight and baseline Y values in YPrevLine. It then passes LastHeight
 * to GeneratePointOrder, strokes an anti-aliased path through Points and draws the point markers.
 */
using System;
using Android.Graphics;
using Intersoft.Fensalix.UI.DataVisualization;
using Intersoft.Fensalix.UI.DataVisualization.Android;

internal class LineSeries2 : LineSeries4
{
	/// <summary>
	/// Allocated on the first read with one slot per data point; later reads keep that length even
	/// if DataPoints grows.
	/// </summary>
	private float[] _yPrevLine;

	protected float[] YPrevLine
	{
		get
		{
			if (_yPrevLine == null)
			{
				_yPrevLine = new float[DataPoints.Count];
			}
			return _yPrevLine;
		}
		set
		{
			_yPrevLine = value;
		}
	}

	public override void Draw(double[] lastTotalInTick, double[] totalIndependentValueInTick)
	{
		// LastHeight gets one more slot than there are points; only the first count slots are
		// written below.
		int count = DataPoints.Count;
		double[] n = new double[count + 1];
		LastHeight = n;
		int seriesIndex = 0;

		foreach (ChartDataPoint dataPoint in DataPoints)
		{
			// The index advances with each point only for the three axis types tested; for any
			// other DependentAxis every point writes slot 0.
			int currentSeriesIndex = 0;

			if (DependentAxis is DependentAxisRenderer)
			{
				currentSeriesIndex = seriesIndex++;
			}
			else if (DependentAxis is DateTimeAxisPainter)
			{
				currentSeriesIndex = seriesIndex++;
			}
			else if (DependentAxis is AxisPainter)
			{
				currentSeriesIndex = seriesIndex++;
			}

			int independentValue = Convert.ToInt32(dataPoint.StaticIndependentValue);
			int tmp2 = Int32.MinValue;
			if (independentValue > tmp2)
			{
				// Totals that round to zero, such as 0.4, give a zero height. Other totals are
				// mapped linearly onto the independent axis length; for example, LineWidth 200,
				// Minimum 0, Maximum 100 and a total of 25 give 50 pixels. lastTotalInTick needs
				// at least as many entries as there are points.
				if (Convert.ToInt32(lastTotalInTick[currentSeriesIndex]) != 0)
				{
					LastHeight[currentSeriesIndex] = Convert.ToDouble(IndependentAxis.LineWidth) * ((lastTotalInTick[currentSeriesIndex]) - (IndependentAxis as AxisPainter).Minimum) / ((IndependentAxis as AxisPainter).Maximum - (IndependentAxis as AxisPainter).Minimum);
				}
				else
				{
					LastHeight[currentSeriesIndex] = 0;
				}
			}

			//Second: calculate YPrevLines
			if (DependentAxis.Orientation == Orientations.Vertical)
			{
				// With the dependent axis on the left, the baseline is Area.Bottom plus the
				// height; otherwise it is Area.Top minus the height. Horizontal orientation leaves
				// YPrevLine untouched, so it keeps earlier values or zeros.
				if (ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Left)
				{
					YPrevLine[currentSeriesIndex] = DependentAxis.Area.Bottom + (int)LastHeight[currentSeriesIndex];
				}
				else
				{
					YPrevLine[currentSeriesIndex] = DependentAxis.Area.Top - (int)LastHeight[currentSeriesIndex];
				}
				// Subtracting SeriesView.Area.Top makes the value relative to the series view,
				// matching the space that AreaSeries scales and offsets by AxisPosY.
				YPrevLine[currentSeriesIndex] -= (int)ChartArea.ChartView.SeriesView.Area.Top;
			}
		}

		GeneratePointOrder(new double[0], LastHeight);

		//Draw begins here.
		float canvasX = ChartArea.ChartView.SeriesView.AxisPosX;
		float positionY = ChartArea.ChartView.SeriesView.AxisPosY;
		float scaleX = ChartArea.ChartView.SeriesView.ScaleX;
		float scaleY = ChartArea.ChartView.SeriesView.ScaleY;
		Path path = new Path();
		Paint paint = new Paint();
		paint.SetStyle(Paint.Style.Stroke);
		// The stroke width is one scaled-density unit, so the line keeps a similar physical
		// thickness across screen densities.
		paint.StrokeWidth = ChartArea.ChartView.ScaledDensity;
		paint.Color = PaletteResources.LineColor.Color.ToAndroidColor();

		// The first point only moves the pen; later points whose X is not greater than zero are
		// skipped, so the line joins the remaining points directly.
		int i = 1;
		path.MoveTo(canvasX + Points[0].X * scaleX, positionY + Points[0].Y * scaleY);

		for (; i < DataPoints.Count; i++)
		{
			if (Points[i].X > 0)
				path.LineTo(canvasX + Points[i].X * scaleX, positionY + Points[i].Y * scaleY);
		}

		paint.AntiAlias = true;
		paint.SetARGB(ChartArea.ChartView.AlphaValueAnimator, paint.Color.R, paint.Color.G, paint.Color.B);

		ChartArea.ChartView.SeriesView.Canvas.DrawPath(path, paint);
		DrawDataPoint(PaletteResources.PrimaryColor, canvasX, positionY, scaleX, scaleY,
			ChartArea.ChartView.ScaledDensity, Font.GetFont(), Radius);
	}
}
