/*
 * Android view that draws the owning chart's dependent axis unless the chart holds any pie series.
 * OnDraw stores the canvas, clips it with CreateClippingArea and then calls DrawDependentAxis, so
 * the axis is painted through that clip.
 */
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Intersoft.Fensalix.UI.DataVisualization.Android;

internal class DependentAxisView2 : Android.Views.View
{
	internal Intersoft.Fensalix.UI.DataVisualization.Rectangle Area { get; set; }
	
	internal ChartView ChartView { get; set; }
	
	internal Canvas Canvas { get; set; }

	internal DependentAxisView2(Context context, ChartView chartView)
		: base(context)
	{
		ChartView = chartView;
	}

	protected override void OnDraw(Android.Graphics.Canvas canvas)
	{
		int pieSeriesCount = ChartView.Series.OfType<PieSeriesRenderer>().Count();
		if (pieSeriesCount == 0)
		{
			Canvas = canvas;
			Rect clippingBounds = CreateClippingArea();
			Canvas.ClipRect(clippingBounds);
			ChartView.ChartArea.DrawDependentAxis();
		}

		base.OnDraw(canvas);
	}
	
	internal Android.Graphics.Rect CreateClippingArea()
	{
		int left = 0;
		int top = 0;
		int right = base.Width;
		int bottom = base.Height;

		if (ChartView.ChartArea.IndependentAxis != null)
		{
			if (ChartView.ChartArea.DependentAxis.Orientation == Intersoft.Fensalix.UI.DataVisualization.Orientations.Vertical)
			{
				// Negating this view's Top and adding the ChartView height stretches the clip to
				// the chart's height; for example, Top 40 and height 600 give -40 to 560.
				top = -1 * base.Top;
				bottom = top + ((Android.Views.View)ChartView).Height;
			}
			else
			{
				left = -1 * base.Left;
				right = left + ((Android.Views.View)ChartView).Width;
			}
		}

		return new Android.Graphics.Rect(left, top, right, bottom);
	}
}
