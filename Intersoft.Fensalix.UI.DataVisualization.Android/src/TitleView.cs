using global::Android.Graphics;

using Intersoft.Fensalix.UI.DataVisualization;
using Intersoft.Fensalix.UI.DataVisualization.Android;
using ChartView = Intersoft.Fensalix.UI.DataVisualization.Android.ChartView;

/// <summary>
/// Defines a visual element which provides user interactions with title
/// </summary>
internal class TitleView : global::Android.Views.View
{
    /// <summary>
    /// Gets or sets the ChartView
    /// </summary>
    internal ChartView ChartView { get; set; }

    /// <summary>
    /// Gets or set the Rectangle Area of visual
    /// </summary>
    internal Rectangle Area { get; set; }

    /// <summary>
    /// Get or set the Canvas
    /// </summary>
    internal global::Android.Graphics.Canvas Canvas { get; set; }

    /// <summary>
    /// Initializes a new instance of the TitleView class
    /// </summary>
    /// <param name="context">Android context</param>
    /// <param name="chartView">ChartView</param>
	internal TitleView(global::Android.Content.Context context, ChartView chartView)
        : base(context)
    {
        this.ChartView = chartView;
    }

    /// <summary>
    /// Draws customized content
    /// </summary>
    /// <param name="canvas">Android canvas</param>
	protected override void OnDraw(global::Android.Graphics.Canvas canvas)
    {
        // The canvas is stored before drawing because the title area draws through this view's
        // Canvas property rather than a parameter.
        this.Canvas = canvas;
        if (this.ChartView.Title.Visibility == Intersoft.Fensalix.UI.DataVisualization.Visibility.Visible)
        {
            // Nothing is drawn when the title is hidden, but base.OnDraw still runs.
            this.ChartView.TitleArea.Draw();
        }

		base.OnDraw(canvas);
    }
}
