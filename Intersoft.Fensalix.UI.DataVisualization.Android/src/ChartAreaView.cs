/*
 * Android view whose OnDraw stores the supplied canvas in Canvas before calling
 * ChartView.ChartArea.Draw(0), so that canvas is set while the chart area draws.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Intersoft.Fensalix.UI.DataVisualization.Android;

using Rect = Android.Graphics.Rect;

internal class ChartAreaView : Android.Views.View
{
	internal Intersoft.Fensalix.UI.DataVisualization.Rectangle Area { get; set; }

	internal ChartView ChartView { get; set; }

	internal Canvas Canvas { get; set; }

	internal ChartAreaView(Context context, ChartView chartView)
		: base(context)
	{
		this.ChartView = chartView;
	}

	protected override void OnDraw (Android.Graphics.Canvas canvas)
	{
		Canvas = canvas;

		ChartView.ChartArea.Draw(0);

		base.OnDraw(canvas);
	}
}
