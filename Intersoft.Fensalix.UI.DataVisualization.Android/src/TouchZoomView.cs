/*
 * Turns touch input on the plot area into zoom and pan state, and draws the plot contents clipped
 * for that state. Pinches go through a ScaleGestureDetector to the nested ZoomGestureListener,
 * double taps start ZoomAnimation, and single-finger drags pan in OnTouchEvent. All three write
 * the same fields: zoomScaleX and zoomScaleY, which stay at 1 or more, and offsetX and offsetY,
 * which are kept between -(size × (scale − 1)) and 0. The zoom math divides by ZoomArea's width
 * and height, and only OnDraw sets ZoomArea, so a draw must happen before touches are handled.
 * Each change tags ChartView.InvalidateCaller and invalidates ChartView so it redraws.
 */
using System;
using System.Linq;

using global::Android.Animation;
using global::Android.Graphics;
using global::Android.Views;

using Intersoft.Fensalix.UI.DataVisualization;
using Intersoft.Fensalix.UI.DataVisualization.Android;
using ChartView = Intersoft.Fensalix.UI.DataVisualization.Android.ChartView;

/// <summary>
/// Defines a visual element which provides user interactions with PlotArea
/// </summary>
internal partial class TouchZoomView : global::Android.Views.View
{
    /// <summary>
    ///  Last touch position
    /// </summary>
    private float x, y;

    /// <summary>
    /// Pointer ID of ChartView
    /// </summary>
    private int mActivePointerId = -1;

    /// <summary>
    /// Zoom scale for X-Axis 
    /// </summary>
    internal float zoomScaleX = 1f;

    /// <summary>
    /// Zoom scale for Y-Axis 
    /// </summary>
    internal float zoomScaleY = 1f;

    /// <summary>
    /// Last Touch time
    /// </summary>
    private DateTime LastTouchTime { get; set; }

    /// <summary>
    /// ValueAnimator for double tap zoom 
    /// </summary>
    private ValueAnimator ValueAnimator { get; set; }

    /// <summary>
    /// Instance of ScaleGestureDetector  
    /// </summary>
    private ScaleGestureDetector scaleDetector;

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
    /// Current plotarea pan offsets
    /// </summary>
    internal float offsetX, offsetY;

    /// <summary>
    /// Get or set the Zoom Area
    /// </summary>
    internal global::Android.Graphics.Rect ZoomArea { get; set; }

    /// <summary>
    /// Initializes a new instance of the TouchZoomView class
    /// </summary>
    /// <param name="context">Android context</param>
    /// <param name="chartView">ChartView</param>
    internal TouchZoomView(global::Android.Content.Context context, ChartView chartView)
        : base(context)
    {
        this.ChartView = chartView;
        // The detector gets every touch event from OnTouchEvent. Its listener holds this view so
        // it can change the scales and offsets directly.
        this.scaleDetector = new ScaleGestureDetector(context, new ZoomGestureListener(this));
    }

    /// <summary>
    /// Zoom animation for chart view
    /// </summary>
    /// <param name="from">from</param>
    /// <param name="to">to</param>
    /// <param name="x">x</param>
    /// <param name="y">y</param>
    internal void ZoomAnimation(float from, float to, float x, float y)
    {
        this.ValueAnimator = new ValueAnimator();
        // Animates from `from` to `to` over 300 ms. The handler below runs on each frame and
        // copies the animated value into the zoom scale of each axis that ZoomMode allows.
        this.ValueAnimator = ValueAnimator.OfFloat(from, to);
        this.ValueAnimator.SetDuration(300);
        this.ValueAnimator.Update +=
            delegate(object sender, ValueAnimator.AnimatorUpdateEventArgs e)
            {

                // Gives the tap point as a fraction of ZoomArea. For example, x = 150 with a width
                // of 300 gives 0.5.
                float curretWidthCenter = x / this.ZoomArea.Width();
                float curretHeightCenter = y / this.ZoomArea.Height();

                // Offset at the old scale, anchored on the tap point: -(W × (s − 1) × c). For W =
                // 300, s = 1.5 and c = 0.5, this gives -75.
                float previousXZoomMinPoint = -1f * (this.ZoomArea.Width() * (this.zoomScaleX - 1f) * curretWidthCenter);
                float previousYZoomMinPoint = -1f * (this.ZoomArea.Height() * (this.zoomScaleY - 1f) * curretHeightCenter);

                // Only the axes named by ZoomMode change. Offsets are still recomputed for any
                // other mode, but the difference comes out as zero.
                if (this.ChartView.Chart.ZoomMode == ZoomModes.Xy)
                {
                    zoomScaleX = (float)e.Animation.AnimatedValue;
                    zoomScaleY = zoomScaleX;
                }
                else if (this.ChartView.Chart.ZoomMode == ZoomModes.X)
                {
                    zoomScaleX = (float)e.Animation.AnimatedValue;
                }
                else if (this.ChartView.Chart.ZoomMode == ZoomModes.Y)
                {
                    zoomScaleY = (float)e.Animation.AnimatedValue;
                }


                // Adding the difference between the new and old anchored offsets keeps the tapped
                // point fixed on screen. Going from s = 1 to s = 2 with c = 0.5 and W = 300, the
                // offset moves by -150, so the 600-wide content shows its middle 150..450.
                float xZoomMinPoint = -1f * (this.ZoomArea.Width() * (this.zoomScaleX - 1f) * curretWidthCenter);
                float yZoomMinPoint = -1f * (this.ZoomArea.Height() * (this.zoomScaleY - 1f) * curretHeightCenter);

                // This is the most negative offset allowed. At s = 2 and W = 300 it is -300, which
                // lines the right edge of the 600-wide content up with the area's right edge.
                float yZoomMaxPoint = -1f * (this.ZoomArea.Height() * (this.zoomScaleY - 1f));
                float xZoomMaxPoint = -1f * (this.ZoomArea.Width() * (this.zoomScaleX - 1f));

                this.offsetX = this.offsetX + (xZoomMinPoint - previousXZoomMinPoint);
                this.offsetY = this.offsetY + (yZoomMinPoint - previousYZoomMinPoint);

                // Clamps each offset to [max, 0] so the content never pulls away from the plot
                // edges. At scale 1 both bounds are 0, so the offset becomes 0.
                if (this.offsetX < xZoomMaxPoint)
                {
                    this.offsetX = xZoomMaxPoint;
                }

                if (this.offsetX > 0f)
                {
                    this.offsetX = 0f;
                }

                if (this.offsetY < yZoomMaxPoint)
                {
                    this.offsetY = yZoomMaxPoint;
                }

                if (this.offsetY > 0f)
                {
                    this.offsetY = 0f;
                }

                // Zoom frames tag the redraw as Idle, while panning in OnTouchEvent uses Change.
                this.ChartView.InvalidateCaller = ChartView.DateTimeAxisRenderer.Idle;
                this.ChartView.Invalidate();
            };
        this.ValueAnimator.Start();
    }

    /// <summary>
    /// Handles touch events
    /// </summary>
    /// <param name="ev">Motion event</param>
    /// <returns>return value</returns>
    public override bool OnTouchEvent(global::Android.Views.MotionEvent ev)
    {
        // The detector runs first, so a pinch's changes are applied before the pan logic, and
        // IsInProgress in the Move case reflects the current gesture.
        this.scaleDetector.OnTouchEvent(ev);
        // Masking removes the pointer-index bits, so secondary-pointer actions are matched by
        // kind.
        switch (ev.Action & MotionEventActions.Mask)
        {
            case MotionEventActions.Down:
                if (ChartView.Chart.EnableZoom)
                {
                    // A double tap is a Down within 0.3 s of the previous Down and within
                    // one-twentieth of the view's width and height of the last recorded point. The
                    // bounds use integer division, so a width of 400 gives 20 px.
                    TimeSpan seconds = DateTime.Now - this.LastTouchTime;
                    if (seconds.TotalSeconds <= 0.3 && Math.Abs(this.x - ev.GetX()) < this.Width / 20 && Math.Abs(this.y - ev.GetY()) < this.Height / 20)
                    {
                        // In Y mode zoomScaleY decides the toggle; in every other mode zoomScaleX
                        // does.
                        if (ChartView.Chart.ZoomMode == ZoomModes.Y)
                        {
                            // In Zoom mode a double tap toggles the scale: below 1.5 it animates 1
                            // to 2, otherwise 2 to 1. After a pinch to 3, the first frame
                            // therefore jumps to 2.
                            if (ChartView.Chart.DoubleTapMode == DoubleTapModes.Zoom)
                            {
                                if (zoomScaleY < 1.5)
                                {
                                    ZoomAnimation(1f, 2f, ev.GetX(), ev.GetY());
                                }
                                else
                                {
                                    ZoomAnimation(2f, 1f, ev.GetX(), ev.GetY());
                                }
                            }
                            else
                            {
                                // In the other mode each double tap adds 1, but only while the
                                // result stays within MaximumZoomScale. With a maximum of 5 and a
                                // scale of 4.2, 4.2 ≤ 4 fails and nothing happens.
                                if (zoomScaleY <= ChartView.Chart.MaximumZoomScale - 1f)
                                {
                                    ZoomAnimation(zoomScaleY, zoomScaleY + 1f, ev.GetX(), ev.GetY());
                                }
                            }
                        }
                        else
                        {
                            if (ChartView.Chart.DoubleTapMode == DoubleTapModes.Zoom)
                            {
                                if (zoomScaleX < 1.5)
                                {
                                    ZoomAnimation(1f, 2f, ev.GetX(), ev.GetY());
                                }
                                else
                                {
                                    ZoomAnimation(2f, 1f, ev.GetX(), ev.GetY());
                                }
                            }
                            else
                            {
                                if (zoomScaleX <= ChartView.Chart.MaximumZoomScale - 1f)
                                {
                                    ZoomAnimation(zoomScaleX, zoomScaleX + 1f, ev.GetX(), ev.GetY());
                                }
                            }
                        }
                    }
                }

                // Position and time are recorded on every Down, even with zoom off, so the next
                // Down can be tested as a double tap.
                this.x = ev.GetX();
                this.y = ev.GetY();

                this.LastTouchTime = DateTime.Now;

                // The first pointer becomes the tracked pointer for panning.
                this.mActivePointerId = ev.GetPointerId(0);
                break;
            case MotionEventActions.Move:
                // Panning happens only when the axis or axes allowed by ZoomMode are zoomed past
                // 1. At scale 1 the offset range is just 0.
                if (!((ChartView.Chart.ZoomMode == ZoomModes.Xy && this.zoomScaleX > 1f)
                    || (ChartView.Chart.ZoomMode == ZoomModes.X && this.zoomScaleX > 1f)
                    || (ChartView.Chart.ZoomMode == ZoomModes.Y && this.zoomScaleY > 1f)))
                {
                    break;
                }

                // Following the tracked pointer's index means a second finger doesn't move the
                // pan.
                var pointerIndex = ev.FindPointerIndex(this.mActivePointerId);

                float currentX = ev.GetX(pointerIndex);
                float currentY = ev.GetY(pointerIndex);

                // During a pinch OnScale drives the offsets, so the code here only updates the
                // last position.
                if (!this.scaleDetector.IsInProgress)
                {
                    var xLength = currentX - this.x;
                    var yLength = currentY - this.y;

                    float xMaxValue = -1f * (this.ZoomArea.Width() * (this.zoomScaleX - 1f));
                    float yMaxValue = -1f * (this.ZoomArea.Height() * (this.zoomScaleY - 1f));

                    // A drag step is applied only if it keeps the offset within [max, 0];
                    // otherwise that axis's whole step is dropped rather than clamped. With
                    // offsetX at -10, a +15 step would give 5, so offsetX stays at -10.
                    if (this.offsetX + xLength <= 0f && this.offsetX + xLength >= xMaxValue)
                    {
                        this.offsetX += xLength;
                    }

                    if (this.offsetY + yLength <= 0f && this.offsetY + yLength >= yMaxValue)
                    {
                        this.offsetY += yLength;
                    }

                    this.ChartView.InvalidateCaller = ChartView.DateTimeAxisRenderer.Change;
                    this.ChartView.Invalidate();
                }

                // Updated on every Move, pinch included, so the next step is measured from here
                // and panning after a pinch does not jump.
                this.x = currentX;
                this.y = currentY;

                break;
            case MotionEventActions.Up:
            case MotionEventActions.Cancel:
                // -1 marks that no pointer is tracked until the next Down.
                this.mActivePointerId = -1;
                break;
            case MotionEventActions.PointerUp:
                // Bits 8–15 of the action hold the index of the pointer that went up.
                int pointerIndex1 = (((int)ev.Action & 0xff00) >> 8);
                int pointerId = ev.GetPointerId(pointerIndex1);
                if (pointerId == this.mActivePointerId)
                {
                    // If the tracked finger lifted, tracking moves to pointer 0 or 1 and the last
                    // position is reset to it, so the pan continues without a jump.
                    int newPointerIndex = pointerIndex1 == 0 ? 1 : 0;
                    this.x = ev.GetX(newPointerIndex);
                    this.y = ev.GetY(newPointerIndex);

                    this.mActivePointerId = ev.GetPointerId(newPointerIndex);
                }

                break;
        }

        // Consuming every event keeps the rest of the gesture coming to this view.
        return true;
    }

    /// <summary>
    /// Draws customized content
    /// </summary>
    /// <param name="canvas">Android canvas</param>
    protected override void OnDraw(global::Android.Graphics.Canvas canvas)
    {
        this.Canvas = canvas;

        // The non-short-circuit & evaluates both sides. The layer is clipped only when there are
        // series and none of them is a PieSeriesRenderer.
        bool isHideLayer = ChartView.Series.Count > 0 & ChartView.Series.OfType<PieSeriesRenderer>().Count() == 0;

        if (isHideLayer)
        {
            // ZoomArea is rebuilt on every draw, and the touch and zoom math reads it between
            // draws.
            this.ZoomArea = this.CreateClippingBound();
            this.Canvas.ClipRect(this.ZoomArea);
            ChartView.ChartArea.DrawGridLines();
        }
        else
        {
            // With pie series or no series, ZoomArea is Area with its edges truncated to integers.
            this.ZoomArea = new global::Android.Graphics.Rect((int)this.Area.Left, (int)this.Area.Top, (int)this.Area.Right, (int)this.Area.Bottom);
        }

        if (ChartView.Series.Count > 0)
        {
            ChartView.ChartArea.DrawSeries(ChartView.ClipWidth);
        }

        // Annotations are drawn after the series so they sit on top, inside the same clip when one
        // was applied.
        foreach (ISeries series in ChartView.Series)
        {
            foreach (DataAnnotation dataAnnotation in series.DataAnnotations)
            {
                ChartView.DrawDataAnnotation(dataAnnotation, series.Font);
            }
        }
		
		base.OnDraw(canvas);
	}

    /// <summary>
    /// Create a clipping bound
    /// </summary>
    /// <returns>Rectangle</returns>
    internal global::Android.Graphics.Rect CreateClippingBound()
    {
        // The rectangle joins a side band picked by one axis's position with a top or bottom band
        // picked by the other's. For example, a 400×300 view with LineWidth 2, neither axis at
        // Left or Top and a horizontal dependent axis gives left 397, right 400, top 288, bottom
        // 300.
        int left = default(int), top = default(int), right = default(int), bottom = default(int);
        // Vertical extents add this 10 px margin to the line width; horizontal extents add 1 px.
        int offSet = 10;

        // The orientation decides which axis appearance picks the side and which axis's LineWidth
        // sets each extent.
        if (ChartView.ChartArea.DependentAxis.Orientation == Orientations.Horizontal)
        {
            if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Left)
            {
                left = 0;
                right = ChartView.ChartArea.DependentAxis.LineWidth + 1;
            }
            else
            {
                right = this.Width;
                left = this.Width - ChartView.ChartArea.DependentAxis.LineWidth - 1;
            }

            if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
            {
                top = 0;
                bottom = ChartView.ChartArea.IndependentAxis.LineWidth + offSet;
            }
            else
            {
                bottom = this.Height;
                top = this.Height - ChartView.ChartArea.IndependentAxis.LineWidth - offSet;
            }
        }
        else
        {
            if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Left)
            {
                left = 0;
                right = ChartView.ChartArea.IndependentAxis.LineWidth + 1;
            }
            else
            {
                right = this.Width;
                left = this.Width - ChartView.ChartArea.IndependentAxis.LineWidth - 1;
            }

            if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
            {
                top = 0;
                bottom = ChartView.ChartArea.DependentAxis.LineWidth + offSet;
            }
            else
            {
                bottom = this.Height;
                top = this.Height - ChartView.ChartArea.DependentAxis.LineWidth - offSet;
            }
        }

        return new global::Android.Graphics.Rect(left, top, right, bottom);
    }

    /// <summary>
    /// Defines a gesture recognizer which may perform scale actions
    /// </summary>
    private class ZoomGestureListener : ScaleGestureDetector.SimpleOnScaleGestureListener
    {
		/// <summary>
		/// The listener writes zoom scales and offsets straight into this view.
		/// </summary>
		private readonly TouchZoomView view;

        /// <summary>
        /// Initializes a new instance of the ZoomGestureListener class
        /// </summary>
        /// <param name="view">Parent view</param>
        public ZoomGestureListener(TouchZoomView view)
        {
			this.view = view;
        }

        /// <summary>
        /// Defines the actions to be performed when a content is scaled
        /// </summary>
        /// <param name="detector">Scale gesture detector</param>
        /// <returns>idicate the dispatch type</returns>
        public override bool OnScale(ScaleGestureDetector detector)
        {
            // With zoom off, the event is still reported as handled, but scales and offsets stay
            // unchanged.
            if (this.view.ChartView.Chart.EnableZoom)
            {
                // The anchor is the last touch point stored by OnTouchEvent, not the detector's
                // focus point.
                float currentWidthCenterPoint = this.view.x / this.view.ZoomArea.Width();
                float currentHeightCenterPoint = this.view.y / this.view.ZoomArea.Height();

                float previousXZoomMinPoint = -1f * (this.view.ZoomArea.Width() * (this.view.zoomScaleX - 1f) * currentWidthCenterPoint);
                float previousYZoomMinPoint = -1f * (this.view.ZoomArea.Height() * (this.view.zoomScaleY - 1f) * currentHeightCenterPoint);

                if (this.view.ChartView.Chart.ZoomMode == ZoomModes.Xy)
                {
                    // ScaleFactor multiplies the scale on each event, and the result is clamped to
                    // [1, MaximumZoomScale]. For example, 1.8 × 1.25 = 2.25 becomes 2 when the
                    // maximum is 2.
                    this.view.zoomScaleX *= detector.ScaleFactor;
                    this.view.zoomScaleX = Math.Max(1f, Math.Min(this.view.zoomScaleX, this.view.ChartView.Chart.MaximumZoomScale));

                    this.view.zoomScaleY *= detector.ScaleFactor;
                    this.view.zoomScaleY = Math.Max(1f, Math.Min(this.view.zoomScaleY, this.view.ChartView.Chart.MaximumZoomScale));
                }
                else if (this.view.ChartView.Chart.ZoomMode == ZoomModes.X)
                {
                    this.view.zoomScaleX *= detector.ScaleFactor;
                    this.view.zoomScaleX = Math.Max(1f, Math.Min(this.view.zoomScaleX, this.view.ChartView.Chart.MaximumZoomScale));
                }
                else if (this.view.ChartView.Chart.ZoomMode == ZoomModes.Y)
                {
                    this.view.zoomScaleY *= detector.ScaleFactor;
                    this.view.zoomScaleY = Math.Max(1f, Math.Min(this.view.zoomScaleY, this.view.ChartView.Chart.MaximumZoomScale));
                }

                // This uses the same anchored-offset step as ZoomAnimation, so the touch point
                // stays in place while scaling.
                float xZoomMinPoint = -1f * (this.view.ZoomArea.Width() * (this.view.zoomScaleX - 1f) * currentWidthCenterPoint);
                float yZoomMinPoint = -1f * (this.view.ZoomArea.Height() * (this.view.zoomScaleY - 1f) * currentHeightCenterPoint);

                float yZoomMaxPoint = -1f * (this.view.ZoomArea.Height() * (this.view.zoomScaleY - 1f));
                float xZoomMaxPoint = -1f * (this.view.ZoomArea.Width() * (this.view.zoomScaleX - 1f));

                this.view.offsetX = this.view.offsetX + (xZoomMinPoint - previousXZoomMinPoint);
                this.view.offsetY = this.view.offsetY + (yZoomMinPoint - previousYZoomMinPoint);

                if (this.view.offsetX < xZoomMaxPoint)
                {
                    this.view.offsetX = xZoomMaxPoint;
                }

                if (this.view.offsetX > 0f)
                {
                    this.view.offsetX = 0f;
                }

                if (this.view.offsetY < yZoomMaxPoint)
                {
                    this.view.offsetY = yZoomMaxPoint;
                }

                if (this.view.offsetY > 0f)
                {
                    this.view.offsetY = 0f;
                }

                // Pinch redraws are tagged Idle, like animation frames.
                this.view.ChartView.InvalidateCaller = ChartView.DateTimeAxisRenderer.Idle;
                this.view.ChartView.Invalidate();
            }

            // Reporting the event as handled makes the detector measure the next ScaleFactor from
            // this event rather than accumulating it.
            return true;
        }
    }
}
