/*
 * Paints a numeric chart axis on Android canvases. It puts grid lines, alternating bands and extra
 * value bands on the series view canvas, and the axis title, axis line, tick marks and number
 * labels on the axis view canvas. Both methods read the series view's zoom scale and pan
 * translation, ask ChartEngine for per-index rectangles in unzoomed coordinates, and shift them by
 * the translation, adding LineWidth*(scale-1) for some positions of the opposite axis. LineWidth
 * is shared state: Draw assigns it, and DrawGridLines reads whatever value it holds when it runs.
 */
using System;
using System.Linq;
using Android.Graphics;
using Android.Views;
using Intersoft.Fensalix.UI.DataVisualization;
using Intersoft.Fensalix.UI.DataVisualization.Android;
using ChartArea = Intersoft.Fensalix.UI.DataVisualization.Android.ChartArea;

using TRect = Intersoft.Fensalix.UI.DataVisualization.Rectangle;


/// <summary>
/// Paints one axis. Each step picks its role by comparing this instance by reference with
/// ChartArea.IndependentAxis, and in some places with ChartArea.DependentAxis. Minimum, Maximum,
/// Interval, Orientation, Mode, Area and LineWidth are inherited from the Range base, since this
/// class declares none of them.
/// </summary>
internal class AxisPainter : Range<double, double>
{ 
#region Constructor

	/// <summary>
	/// Stores only the chart area. Every view, canvas, appearance and ChartEngine rectangle that
	/// the two painting methods use is reached through it.
	/// </summary>
	internal AxisPainter(ChartArea chartArea)
	{
		ChartArea = chartArea;
	}

#endregion

#region Methods
	
	/// <summary>
	/// Draws into SeriesView.Canvas. It first draws the regular grid, either one line per tick or,
	/// when alternating is on, a filled band between every other pair of ticks. It then draws one
	/// translucent band for each additional grid line of a numeric axis.
	/// </summary>
	public override void DrawGridLines()
	{
        // Zoom and pan state of the series view. ChartEngine rectangles are unscaled, so each
        // position below adds the translate value and, for some axis positions, the extra length
        // LineWidth*(scale-1) that the zoom adds.
        float xScale = this.ChartArea.ChartView.SeriesView.xScale;
        float yScale = this.ChartArea.ChartView.SeriesView.yScale;
        float yTranslate = this.ChartArea.ChartView.SeriesView.yTranslate;
        float xTranslate = this.ChartArea.ChartView.SeriesView.xTranslate;

        // gridLinesPaint fills the alternating and additional bands and draws log-scale lines.
        // paint strokes the regular lines and is the only one that receives a dash effect. Both
        // are one scaled-density pixel wide.
        Paint gridLinesPaint = new Paint();
        gridLinesPaint.StrokeWidth = this.ChartArea.ChartView.ScaledDensity;
        Paint paint = new Paint();
        paint.StrokeWidth = this.ChartArea.ChartView.ScaledDensity;

		if (ChartArea.ChartView.IndependentAxisAppearance.IsGridLinesVisible == true)
		{
            gridLinesPaint = new Paint();
            gridLinesPaint.StrokeWidth = this.ChartArea.ChartView.ScaledDensity;               
            
            paint = new Paint();
            paint.StrokeWidth = this.ChartArea.ChartView.ScaledDensity;
        }

        // && binds tighter than ||, so this reads: independent axis with visible grid, or
        // dependent axis with visible grid, or either appearance alternating. When IsAlternating
        // is set on one appearance, both axes enter this block.
        if (this == ChartArea.IndependentAxis &&
                ChartArea.ChartView.IndependentAxisAppearance.IsGridLinesVisible == true ||
                ChartArea.ChartView.IndependentAxisAppearance.IsAlternating == true ||
                this == ChartArea.DependentAxis &&
                ChartArea.ChartView.DependentAxisAppearance.IsGridLinesVisible == true ||
                ChartArea.ChartView.DependentAxisAppearance.IsAlternating == true)
        {
            // Dotted uses on and off lengths equal to the stroke width, and Dashed uses four times
            // it. The width is truncated before multiplying, so a width of 2.5 gives [2,2] or
            // [8,8]. Any other style leaves paint with no dash effect.
            if (this == ChartArea.IndependentAxis)
            {
                if (ChartArea.ChartView.IndependentAxisAppearance.GridLinesStyle == GridLinesStyles.Dotted)
                {
                    paint.SetPathEffect(new DashPathEffect(
                          new float[] { (int)gridLinesPaint.StrokeWidth, (int)gridLinesPaint.StrokeWidth }, 0));
                    paint.SetStyle(Paint.Style.Stroke);
                }
                else if (ChartArea.ChartView.IndependentAxisAppearance.GridLinesStyle == GridLinesStyles.Dashed)
                {
                    paint.SetPathEffect(new DashPathEffect(
                          new float[] { (int)gridLinesPaint.StrokeWidth * 4, (int)gridLinesPaint.StrokeWidth * 4 }, 0));
                    paint.SetStyle(Paint.Style.Stroke);
                }
            }
            else
            {
                if (ChartArea.ChartView.DependentAxisAppearance.GridLinesStyle == GridLinesStyles.Dotted)
                {
                    paint.SetPathEffect(new DashPathEffect(
                          new float[] { (int)gridLinesPaint.StrokeWidth, (int)gridLinesPaint.StrokeWidth }, 0));
                    paint.SetStyle(Paint.Style.Stroke);
                }
                else if (ChartArea.ChartView.DependentAxisAppearance.GridLinesStyle == GridLinesStyles.Dashed)
                {
                    paint.SetPathEffect(new DashPathEffect(
                          new float[] { (int)gridLinesPaint.StrokeWidth * 4, (int)gridLinesPaint.StrokeWidth * 4 }, 0));
                    paint.SetStyle(Paint.Style.Stroke);
                }
            }

            gridLinesPaint.Color = GetGridLinesColor();
            paint.Color = GetGridLinesColor();

            // Number of whole intervals between Minimum and Maximum, truncated; for example, 0 to
            // 100 with Interval 30 gives 3. A span shorter than one interval gives 0, which is
            // raised to 1 so the loop still runs once.
            int tickCount = (int)((Maximum - Minimum) / Interval);
            if (tickCount == 0)
                tickCount++;

            // startX (vertical) or startY (horizontal) is set on the first iteration and reused
            // for every later line, because it is recomputed only while still 0. The other
            // coordinate follows each tick.
            float startX = 0;
            float startY = 0;
            bool isAlternating;
            Intersoft.Fensalix.Drawing.Color alternatingColor;

            // The alternating switch and band color come from this axis's own appearance, while
            // the zoom offsets below depend on the opposite axis's position.
            if (this == ChartArea.IndependentAxis)
            {
                isAlternating = ChartArea.ChartView.IndependentAxisAppearance.IsAlternating;
            }
            else
            {
                isAlternating = ChartArea.ChartView.DependentAxisAppearance.IsAlternating;
            }

            if (this == ChartArea.IndependentAxis)
            {
                alternatingColor = ChartArea.ChartView.IndependentAxisAppearance.AlternatingRowColor;
            }
            else
            {
                alternatingColor = ChartArea.ChartView.DependentAxisAppearance.AlternatingRowColor;
            }

            // Grid rectangles are requested for indices 0 to tickCount-1. Each rectangle's Width
            // and Height give the extent of the line from its start point.
            for (int i = 0; i < tickCount; i++)
            {
                TRect rect;
                if (this == ChartArea.IndependentAxis)
                {
                    rect = ChartArea.ChartView.ChartEngine.DrawIndependentGridLines(i);

                    if (Orientation == Orientations.Vertical)
                    {
                        // The fixed x start is the first rectangle's left edge plus the gap
                        // between this axis area and the series area.
                        if (startX == 0)
                        {
                            startX = rect.Left + (Area.Left - ChartArea.ChartView.SeriesView.Area.Left);
                        }
                        // For a Top dependent axis the y position also gets LineWidth*(yScale-1);
                        // LineWidth 400 at yScale 1.5 adds 200.
                        if (ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                        {
                            startY = rect.Top + yTranslate + LineWidth * (yScale - 1);
                        }
                        else
                        {
                            startY = rect.Top + yTranslate;
                        }
                        
                    }
                    else
                    {
                        if (startY == 0)
                        {
                            startY = rect.Top + (Area.Top - ChartArea.ChartView.SeriesView.Area.Top);
                        }
                        // Horizontal mirror: a Left dependent axis needs only the pan offset, and
                        // any other position also adds LineWidth*(xScale-1).
                        if (ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Left)
                        {
                            startX = rect.Left + xTranslate;
                        }
                        else
                        {
                            startX = rect.Left + xTranslate + LineWidth * (xScale - 1);
                        }
                    }
                }
                else
                {
                    // Dependent-axis grid, with the same offsets decided by the independent
                    // appearance's position.
                    rect = ChartArea.ChartView.ChartEngine.DrawDependentGridLines(i);

                    if (Orientation == Orientations.Vertical)
                    {
                        if (startX == 0)
                        {
                            startX = rect.Left + (Area.Left - ChartArea.ChartView.SeriesView.Area.Left);
                        }
                        if (ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                        {
                            startY = rect.Top + yTranslate + LineWidth * (yScale - 1);
                        }
                        else
                        {
                            startY = rect.Top + yTranslate;
                        }
                        
                    }
                    else
                    {
                        if (startY == 0)
                        {
                            startY = rect.Top + (Area.Top - ChartArea.ChartView.SeriesView.Area.Top);
                        }
                        if (ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Left)
                        {
                            startX = rect.Left + xTranslate;
                        }
                        else
                        {
                            startX = rect.Left + xTranslate + LineWidth * (xScale - 1);
                        }
                    }
                }
                float endXRect = 0, endYRect = 0;
                // With alternating on, this axis draws no grid lines. Each even index i below
                // tickCount-1 fills the band from tick i to tick i+1, so tickCount 5 fills 0–1 and
                // 2–3, and the intervals 1–2 and 3–4 stay empty.
                if (isAlternating == true)
                {
                    gridLinesPaint.Color = Android.Graphics.Color.Argb(alternatingColor.A, alternatingColor.R, alternatingColor.G,
                        alternatingColor.B);

                    
                    if (i < (tickCount - 1))
                    {
                        if (i % 2 == 0)
                        {
                            if (this == ChartArea.IndependentAxis)
                            {
                                // The next tick's rectangle, offset the same way as the start,
                                // gives the band's far edge.
                                TRect rect2 = ChartArea.ChartView.ChartEngine.DrawIndependentGridLines(i + 1);

                                if (Orientation == Orientations.Vertical)
                                {
                                    if (ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                                    {
                                        endYRect = rect2.Top + yTranslate + LineWidth * (yScale - 1);
                                    }
                                    else
                                    {
                                        endYRect = rect2.Top + yTranslate;
                                    }
                                }
                                else
                                {
                                    if (ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Left)
                                    {
                                        endXRect = rect2.Left + xTranslate;
                                    }
                                    else
                                    {
                                        endXRect = rect2.Left + xTranslate + LineWidth * (xScale - 1);
                                    }
                                }
                            }
                            else
                            {
                                TRect rect2 = ChartArea.ChartView.ChartEngine.DrawDependentGridLines(i + 1);

                                if (Orientation == Orientations.Vertical)
                                {
                                    if (ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                                    {
                                        endYRect = rect2.Top + yTranslate + LineWidth * (yScale - 1);
                                    }
                                    else
                                    {
                                        endYRect = rect2.Top + yTranslate;
                                    }
                                }
                                else
                                {
                                    if (ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Left)
                                    {
                                        endXRect = rect2.Left + xTranslate;
                                    }
                                    else
                                    {
                                        endXRect = rect2.Left + xTranslate + LineWidth * (xScale - 1);
                                    }
                                }
                            }

                            // Canvas.DrawRect takes left, top, right, bottom, so the two edges
                            // along the axis are ordered before drawing. The band's thickness
                            // across the axis is the tick rectangle's width or height.
                            if (Orientation == Orientations.Vertical)
                            {
                                if (startY > endYRect)
                                    ChartArea.ChartView.SeriesView.Canvas.DrawRect(
                                    startX, endYRect, startX + rect.Width, startY, gridLinesPaint);

                                else
                                    ChartArea.ChartView.SeriesView.Canvas.DrawRect(
                                    startX, startY, startX + rect.Width, endYRect, gridLinesPaint);
                            }
                            else
                            {
                                if (endXRect > startX)
                                    ChartArea.ChartView.SeriesView.Canvas.DrawRect(
                                    startX, startY, endXRect, startY + rect.Height, gridLinesPaint);

                                else
                                    ChartArea.ChartView.SeriesView.Canvas.DrawRect(
                                    endXRect, startY, startX, startY + rect.Height, gridLinesPaint);
                            }
                        }
                    }
                }
                else
                {
                    // LogScale style draws a plain line with gridLinesPaint, which carries no dash
                    // effect. Other styles stroke a path with paint, which holds the Dotted or
                    // Dashed pattern when one was chosen.
                    if ((this == ChartArea.IndependentAxis && ChartArea.ChartView.IndependentAxisAppearance.GridLinesStyle == GridLinesStyles.LogScale) ||
                       this == ChartArea.DependentAxis && ChartArea.ChartView.DependentAxisAppearance.GridLinesStyle == GridLinesStyles.LogScale)
                    {
	                    ChartArea.ChartView.SeriesView.Canvas.DrawLine(startX, startY, startX + rect.Width, startY + rect.Height, gridLinesPaint);
                    }
                    else
                    {
	                    Android.Graphics.Path gridLinePath = new Android.Graphics.Path();
	                    gridLinePath.MoveTo(startX, startY);
	                    gridLinePath.LineTo(startX + rect.Width, startY + rect.Height);
	                    ChartArea.ChartView.SeriesView.Canvas.DrawPath(gridLinePath, paint);
                    }
                }
            }
        }

        //additional grid lines
        if (this == ChartArea.IndependentAxis)
        {
            // Additional bands are drawn whenever the appearance is a NumericAxis, whatever the
            // visibility and alternating switches above say.
            if (ChartArea.ChartView.IndependentAxisAppearance is NumericAxis)
            {
                float startXRect = 0, endXRect = 0, startYRect = 0, endYRect = 0;

                foreach (GridLine gridLine in (ChartArea.ChartView.IndependentAxisAppearance as NumericAxis).AdditionalGridLines)
                {
                    // Alpha is lowered by 200, so an opaque 255 becomes 55 and the band stays
                    // see-through over the series.
                    gridLinesPaint.Color = Android.Graphics.Color.Argb(gridLine.Color.A - 200,
                        gridLine.Color.R, gridLine.Color.G, gridLine.Color.B);

                    // The engine returns the band's unscaled rectangle for the StartValue to
                    // EndValue range; the string names the axis whose scale maps the values.
                    TRect rect = ChartArea.ChartView.ChartEngine.GetNumericAdditionalGridLinesArea(
                        Convert.ToDouble(gridLine.StartValue), Convert.ToDouble(gridLine.EndValue),
                        "independent");

                    if (Orientation == Orientations.Vertical)
                    {
                        // Canvas y = translate + (edge - SeriesView.Area.Top) * yScale; for
                        // example, top 150, area top 50, scale 2 and translate -30 give 170. The
                        // band spans the full series width, and continue skips the horizontal
                        // case.
                        startYRect = yTranslate + (rect.Top - ChartArea.ChartView.SeriesView.Area.Top) * yScale;
                        endYRect = yTranslate + (rect.Bottom - ChartArea.ChartView.SeriesView.Area.Top) * yScale;

                        ChartArea.ChartView.SeriesView.Canvas.DrawRect(0, startYRect, ChartArea.ChartView.SeriesView.Area.Width, endYRect, gridLinesPaint);
                        continue;
                    }

                    // Horizontal case: the x edges are converted the same way with xScale, and the
                    // band spans the full series height.
                    startXRect = xTranslate + (rect.Left - ChartArea.ChartView.SeriesView.Area.Left) * xScale;
                    endXRect = xTranslate + (rect.Right - ChartArea.ChartView.SeriesView.Area.Left) * xScale;

                    ChartArea.ChartView.SeriesView.Canvas.DrawRect(startXRect, 0, endXRect,
                        ChartArea.ChartView.SeriesView.Area.Height, gridLinesPaint);
                }
            }
        }
        else if (ChartArea.ChartView.DependentAxisAppearance is NumericAxis)
        {
            // Any instance that is not the independent axis takes this branch and draws the
            // dependent appearance's bands with the same conversion.
            float startXRect = 0, endXRect = 0, startYRect = 0, endYRect = 0;
            foreach (GridLine gridLine in (ChartArea.ChartView.DependentAxisAppearance as NumericAxis).AdditionalGridLines)
            {
                gridLinesPaint.Color = Android.Graphics.Color.Argb(gridLine.Color.A - 200,
                    gridLine.Color.R, gridLine.Color.G, gridLine.Color.B);

                TRect rect = ChartArea.ChartView.ChartEngine.GetNumericAdditionalGridLinesArea(
                    Convert.ToDouble(gridLine.StartValue), Convert.ToDouble(gridLine.EndValue),
                    "dependent");

                if (Orientation == Orientations.Vertical)
                {
                    startYRect = yTranslate + (rect.Top - ChartArea.ChartView.SeriesView.Area.Top) * yScale;
                    endYRect = yTranslate + (rect.Bottom - ChartArea.ChartView.SeriesView.Area.Top) * yScale;

                    ChartArea.ChartView.SeriesView.Canvas.DrawRect(0, startYRect, ChartArea.ChartView.SeriesView.Area.Width, endYRect, gridLinesPaint);
                    continue;
                }

                startXRect = xTranslate + (rect.Left - ChartArea.ChartView.SeriesView.Area.Left) * xScale;
                endXRect = xTranslate + (rect.Right - ChartArea.ChartView.SeriesView.Area.Left) * xScale;

                ChartArea.ChartView.SeriesView.Canvas.DrawRect(startXRect, 0, endXRect,
                    ChartArea.ChartView.SeriesView.Area.Height, gridLinesPaint);
            }
        }
    }

	/// <summary>
	/// Paints on this axis's own view canvas in a fixed order: title, axis line, tick marks, then
	/// number labels. Along the way it sets LineWidth and the isUnlisted flags. The tick and label
	/// loops share these flags, so a label is skipped exactly when its tick was found outside the
	/// visible window.
	/// </summary>
	public override void Draw()
	{
        float xScale = this.ChartArea.ChartView.SeriesView.xScale;
        float yScale = this.ChartArea.ChartView.SeriesView.yScale;
        float yTranslate = this.ChartArea.ChartView.SeriesView.yTranslate;
        float xTranslate = this.ChartArea.ChartView.SeriesView.xTranslate;

        // startX and startY are reused as integer pixel positions by every section. descent is
        // assigned only when a title is drawn.
        int startX = 0, startY = 0, descent = 0;
        Font font;

        if (this == ChartArea.IndependentAxis)
        {
            font = ChartArea.ChartView.IndependentAxisAppearance.Font.GetFont();
        }
        else
        {
            font = ChartArea.ChartView.DependentAxisAppearance.Font.GetFont();
        }

        // Ascent of the tick-label font, used for label baselines. The title code below also uses
        // it, together with this font's descent rather than titleFont's.
        int ascent = ChartArea.ChartView.GetTextAscent(font);

        Paint tickLinePaint = new Paint();
        // Text size in pixels, converted from the font's dp size with the display's scaled
        // density.
        tickLinePaint.TextSize = font.getPxFromDp(((Android.Views.View)ChartArea.ChartView).Context.Resources.DisplayMetrics.ScaledDensity);
        tickLinePaint.StrokeWidth = ChartArea.ChartView.ScaledDensity;
        tickLinePaint.SetTypeface(GetFont());

		if (this == ChartArea.IndependentAxis)
		{
			// An empty title text skips the title entirely.
			if (ChartArea.ChartView.IndependentAxisAppearance.Title.Text != "")
			{
				Font titleFont = ChartArea.ChartView.IndependentAxisAppearance.Title.Font.GetFont();

				String text = ChartArea.ChartView.IndependentAxisAppearance.Title.Text;
				descent = ChartArea.ChartView.GetTextDescent(font);
				TRect rect = ChartArea.ChartView.ChartEngine.DrawIndependentAxisTitle();

				Paint textPaint = new Paint();
				Typeface typeface = GetTitleFont();
				textPaint.SetTypeface(typeface);
				textPaint.TextSize = titleFont.getPxFromDp(ChartArea.ChartView.ScaledDensity);
				textPaint.Color = Intersoft.Fensalix.UI.DataVisualization.Android.ColorExtensions.ToAndroidColor(titleFont.TextColor);

				// On a vertical axis the canvas is rotated 270 degrees, where a screen point (x,
				// y) has coordinates (-y, x). That is why startX is -rect.Top and startY is
				// rect.Left, and the title reads bottom to top.
				if (Orientation == Orientations.Vertical)
				{
					startX = -1 * (int)rect.Top;

					// On a Left axis the baseline sits an ascent past rect.Left, so the text lies
					// to its right. Otherwise the descent keeps the text to its left.
					if (ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Left)
					{
						startY = (int)rect.Left + ascent;
					}
					else
					{
						startY = (int)rect.Left - descent;
					}

					// Save and Restore keep the rotation from affecting the tick and label drawing
					// that follows.
					ChartArea.ChartView.IndependentAxisView.Canvas.Save();
					ChartArea.ChartView.IndependentAxisView.Canvas.Rotate(270);
					ChartArea.ChartView.IndependentAxisView.Canvas.DrawText(text, startX, startY, textPaint);
					ChartArea.ChartView.IndependentAxisView.Canvas.Restore();
				}
				else
				{
					// On a Top axis the baseline sits a descent above rect.Top, so the text ends
					// there. Otherwise the ascent makes the text hang below rect.Top.
					if (ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
					{
						startY = (int)rect.Top - descent;
					}
					else
					{
						startY = (int)rect.Top + ascent;
					}
					startX = (int)rect.Left;

					ChartArea.ChartView.IndependentAxisView.Canvas.DrawText(text, startX, startY, textPaint);
				}
			}
		}
		else
		{
			// The dependent title follows the same rules on DependentAxisView.
			if (ChartArea.ChartView.DependentAxisAppearance.Title.Text != "")
			{
				Font titleFont = ChartArea.ChartView.DependentAxisAppearance.Title.Font.GetFont();

				String text = ChartArea.ChartView.DependentAxisAppearance.Title.Text;
				descent = ChartArea.ChartView.GetTextDescent(font);
				TRect rect = ChartArea.ChartView.ChartEngine.DrawDependentAxisTitle();

				Paint textPaint = new Paint();
				Typeface typeface = GetTitleFont();
				textPaint.SetTypeface(typeface);
				textPaint.TextSize = titleFont.getPxFromDp(ChartArea.ChartView.ScaledDensity);
				textPaint.Color = Intersoft.Fensalix.UI.DataVisualization.Android.ColorExtensions.ToAndroidColor(titleFont.TextColor);

				if (Orientation == Orientations.Vertical)
				{
					startX = -1 * (int)rect.Top;

					if (ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Left)
					{
						startY = (int)rect.Left + ascent;
					}
					else
					{
						startY = (int)rect.Left - descent;
					}

					ChartArea.ChartView.DependentAxisView.Canvas.Save();
					ChartArea.ChartView.DependentAxisView.Canvas.Rotate(270);
					ChartArea.ChartView.DependentAxisView.Canvas.DrawText(text, startX, startY, textPaint);
					ChartArea.ChartView.DependentAxisView.Canvas.Restore();
				}
				else
				{
					if (ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
					{
						startY = (int)rect.Top - descent;
					}
					else
					{
						startY = (int)rect.Top + ascent;
					}
					startX = (int)rect.Left;

					ChartArea.ChartView.DependentAxisView.Canvas.DrawText(text, startX, startY, textPaint);
				}
			}
		}

        tickLinePaint.Color = Android.Graphics.Color.Black;

        // Add offset from the total area
        int typeScaleOffset = Math.Abs(tickLinePaint.GetFontMetricsInt().Ascent) + Math.Abs(tickLinePaint.GetFontMetricsInt().Descent);

        // Same interval count as the grid, raised to at least 1. For the dependent axis it is also
        // stored in DependentAxisTickCount.
        int tickCount = (int)((Maximum - Minimum) / Interval);
        if (tickCount == 0)
            tickCount++;

        if (this == ChartArea.DependentAxis)
            this.DependentAxisTickCount = tickCount;

        tickLinePaint.Color = GetLineColor();
        // Axis length minus the label height, rounded down to a multiple of tickCount so each
        // interval gets a whole number of pixels. Width 500, offset 30 and tickCount 4 give 470 %
        // 4 = 2, so LineWidth is 468.
        if (Orientation == Orientations.Horizontal)
        {
            if ((Area.Width - typeScaleOffset) % tickCount > 0)
            {
                LineWidth = (int)(Area.Width - typeScaleOffset - (Area.Width - typeScaleOffset) % tickCount);
            }
            else
            {
                LineWidth = (int)(Area.Width - typeScaleOffset);
            }

            if (this == ChartArea.IndependentAxis)
            {
                // The engine returns the axis line endpoints for the current zoom along this
                // axis's direction; the line is drawn in the line color.
                TRect rect = ChartArea.ChartView.ChartEngine.DrawIndependentNumericAxisLines(xScale);
                ChartArea.ChartView.IndependentAxisView.Canvas.DrawLine(rect.Left, rect.Top, rect.Right, rect.Bottom, tickLinePaint);
            }
            else if (this == ChartArea.DependentAxis)
            {
                TRect rect = ChartArea.ChartView.ChartEngine.DrawDependentNumericAxisLines(xScale);
                ChartArea.ChartView.DependentAxisView.Canvas.DrawLine(rect.Left, rect.Top, rect.Right, rect.Bottom, tickLinePaint);
            }
        }
        else
        {
            // Vertical mirror of the rounding, using Area.Height.
            if ((Area.Height - typeScaleOffset) % tickCount > 0)
            {
                LineWidth = (int)(Area.Height - typeScaleOffset - (Area.Height - typeScaleOffset) % tickCount);
            }
            else
            {
                LineWidth = (int)(Area.Height - typeScaleOffset);
            }

            if (this == ChartArea.IndependentAxis)
            {
                TRect rect = ChartArea.ChartView.ChartEngine.DrawIndependentNumericAxisLines(yScale);
                ChartArea.ChartView.IndependentAxisView.Canvas.DrawLine(rect.Left, rect.Top, rect.Right, rect.Bottom, tickLinePaint);
            }
            else if (this == ChartArea.DependentAxis)
            {
                TRect rect = ChartArea.ChartView.ChartEngine.DrawDependentNumericAxisLines(yScale);
                ChartArea.ChartView.DependentAxisView.Canvas.DrawLine(rect.Left, rect.Top, rect.Right, rect.Bottom, tickLinePaint);
            }
        }

        // LineWidth is then reassigned from the engine's own ChartArea axis, and that value is
        // what the tick windows, offsets and labels below use.
        if (this == ChartArea.IndependentAxis)
        {
            LineWidth = ChartArea.ChartView.ChartEngine.ChartArea.IndependentAxis.LineWidth;
        }
        else
        {
            LineWidth = ChartArea.ChartView.ChartEngine.ChartArea.DependentAxis.LineWidth;
        }

        // One flag per label index 0..tickCount. Tick i+1 sets index i+1, so index 0, the Minimum
        // label, is never flagged.
        bool[] isUnlisted = new bool[tickCount + 1];

        tickLinePaint.Color = GetTickColor();
        // Ticks are requested for indices 1 to tickCount. An invisible appearance skips both the
        // position check and the drawing, which leaves every flag false.
        for (int i = 0; i < tickCount; i++)
        {
            if (this == ChartArea.IndependentAxis)
            {
                if (ChartArea.ChartView.IndependentAxisAppearance.IsVisible)
                {
                    TRect rect = ChartArea.ChartView.ChartEngine.DrawIndependentTick(i + 1);
                    if (Orientation == Orientations.Horizontal)
                    {
                        startY = (int)rect.Top;

                        // With a Left dependent axis, a tick is kept if its panned x lies within
                        // [-1, LineWidth+1]. Otherwise x carries the zoom shift and the window is
                        // the last LineWidth+2 pixels of the view: view width 500 and LineWidth
                        // 468 give [31, 501].
                        if (ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Left)
                        {
                            startX = (int)(rect.Left + xTranslate);
                            if (startX < -1 || startX > (int)LineWidth + 1)
                                isUnlisted[i + 1] = true;
                        }
                        else
                        {
                            startX = (int)(rect.Left + xTranslate + LineWidth * (xScale - 1));
                            if (startX < ChartArea.ChartView.IndependentAxisView.Width - (int)LineWidth - 1 ||
                                startX > ChartArea.ChartView.IndependentAxisView.Width + 1)
                                isUnlisted[i + 1] = true;
                        }
                    }
                    else
                    {
                        startX = (int)rect.Left;

                        // Vertical mirror: a Bottom dependent axis uses [-1, LineWidth+1] on the
                        // panned y, and any other position uses a window at the bottom of the
                        // view's height.
                        if (ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Bottom)
                        {
                            startY = (int)(rect.Top + yTranslate);
                            if (startY < -1 || startY > (int)LineWidth + 1)
                                isUnlisted[i + 1] = true;
                        }
                        else
                        {
                            startY = (int)(rect.Top + yTranslate + LineWidth * (yScale - 1));
                            if (startY < ChartArea.ChartView.IndependentAxisView.Height - (int)LineWidth - 1 ||
                                startY > ChartArea.ChartView.IndependentAxisView.Height + 1)
                                isUnlisted[i + 1] = true;
                        }
                    }
                    // Flags are set even when ticks are hidden, so out-of-window labels are still
                    // skipped.
                    if (ChartArea.ChartView.IndependentAxisAppearance.IsTickVisible)
                    {
                        if (!isUnlisted[i + 1])
                            ChartArea.ChartView.IndependentAxisView.Canvas.DrawLine(startX, startY, startX + rect.Width, startY + rect.Height, tickLinePaint);
                    }
                }
            }
            else
            {
                // Dependent ticks use the same windows, decided by the independent appearance's
                // position and measured on DependentAxisView.
                if (ChartArea.ChartView.DependentAxisAppearance.IsVisible)
                {
                    TRect rect = ChartArea.ChartView.ChartEngine.DrawDependentTick(i + 1);
                    if (Orientation == Orientations.Horizontal)
                    {
                        startY = (int)rect.Top;

                        if (ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Left)
                        {
                            startX = (int)(rect.Left + xTranslate);
                            if (startX < -1 || startX > (int)LineWidth + 1)
                                isUnlisted[i + 1] = true;
                        }
                        else
                        {
                            startX = (int)(rect.Left + xTranslate + LineWidth * (xScale - 1));
                            if (startX < ChartArea.ChartView.DependentAxisView.Width - (int)LineWidth - 1 ||
                                startX > ChartArea.ChartView.DependentAxisView.Width + 1)
                                isUnlisted[i + 1] = true;
                        }
                    }
                    else
                    {
                        startX = (int)rect.Left;

                        if (ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Bottom)
                        {
                            startY = (int)(rect.Top + yTranslate);
                            if (startY < -1 || startY > (int)LineWidth + 1)
                                isUnlisted[i + 1] = true;
                        }
                        else
                        {
                            startY = (int)(rect.Top + yTranslate + LineWidth * (yScale - 1));
                            if (startY < ChartArea.ChartView.DependentAxisView.Height - (int)LineWidth - 1 ||
                                startY > ChartArea.ChartView.DependentAxisView.Height + 1)
                                isUnlisted[i + 1] = true;
                        }
                    }
                    if (ChartArea.ChartView.DependentAxisAppearance.IsTickVisible)
                    {
                        if (!isUnlisted[i + 1])
                            ChartArea.ChartView.DependentAxisView.Canvas.DrawLine(startX, startY, startX + rect.Width, startY + rect.Height, tickLinePaint);
                    }
                }
            }
        }

		// Labels are drawn in the tick font's text color.
		tickLinePaint.Color = Intersoft.Fensalix.UI.DataVisualization.Android.ColorExtensions.ToAndroidColor(font.TextColor);
		if (this == ChartArea.IndependentAxis)
		{
            // The format is the NumericAxis NumberFormat, or "N0" when that is empty or the
            // appearance is not numeric. "N0" gives group separators and no decimals, such as
            // 12,500 in an English culture.
            string format = "";
            if (ChartArea.ChartView.IndependentAxisAppearance is NumericAxis)
                format = (ChartArea.ChartView.IndependentAxisAppearance as NumericAxis).NumberFormat;
            if (format == "")
                format = "N0";

            if (ChartArea.ChartView.IndependentAxisAppearance.IsVisible)
            {
                // Labels cover indices 0..tickCount, one more than the ticks, with values Minimum
                // + i*Interval; Minimum 0 and Interval 25 give 0, 25, 50 and so on.
                for (int i = 0; i <= tickCount; i++)
                {
                    if (!isUnlisted[i])
                    {
                        String number = (Minimum + i * Interval).ToString(format);

                        if (ChartArea.ChartView.UsePercentageValue)
                            number = number + " %";

                        // When IsOriginVisible is off, a label whose value is exactly 0 is
                        // blanked, though it still reaches DrawText.
                        if (Minimum + i * Interval == 0)
                        {
                            if (!ChartArea.ChartView.IndependentAxisAppearance.IsOriginVisible)
                                number = "";
                        }

                        TRect rect = ChartArea.ChartView.ChartEngine.DrawIndependentNumericText(i);

                        // Non-logarithmic labels use the same pan and zoom offsets as the ticks.
                        if (Mode != Modes.Logarithmic)
                        {
                            if (Orientation == Orientations.Horizontal)
                            {
                                if (ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Left)
                                {
                                    startX = (int)(rect.Left + xTranslate);
                                    startY = (int)rect.Top;
                                }
                                else
                                {
                                    startX = (int)(rect.Left + xTranslate + LineWidth * (xScale - 1));
                                    startY = (int)rect.Top;
                                }
                                // The baseline moves down by the ascent so the text hangs below
                                // rect.Top.
                                startY += ascent;
                                // The space outside the area is AvailableWidth - Area.Width. If
                                // half the first label's width exceeds it, the label is pushed
                                // inward by the excess: text 40 wide with 12 spare moves 8 pixels.
                                if (i == 0)
                                {
                                    int rectWidth = ChartArea.ChartView.GetTextWidth(number, font);
                                    int availableWidth = ChartArea.ChartView.AvailableWidth - (int)Area.Width;
                                    if ((int)(rectWidth / 2.0) > availableWidth)
                                    {
                                        float width = rectWidth / 2.0f - availableWidth;
                                        if (ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Left)
                                        {
                                            startX += (int)width;
                                        }
                                        else if (ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Right)
                                        {
                                            startX -= (int)width;
                                        }
                                    }
                                }
                                // For the last label the spare space is 0, so any label at least 2
                                // pixels wide moves by half its width, opposite to the first
                                // label's direction. Neither Left nor Right leaves it in place.
                                if (i == tickCount)
                                {
                                    int rectWidth = ChartArea.ChartView.GetTextWidth(number, font);
                                    int availableWidth = 0;
                                    if ((int)(rectWidth / 2.0) > availableWidth)
                                    {
                                        float width = rectWidth / 2.0f - availableWidth;
                                        if (ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Left)
                                        {
                                            startX -= (int)width;
                                        }
                                        else if (ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Right)
                                        {
                                            startX += (int)width;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Bottom)
                                {
                                    startX = (int)rect.Left;
                                    startY = (int)(rect.Top + yTranslate);
                                }
                                else
                                {
                                    startX = (int)rect.Left;
                                    startY = (int)(rect.Top + yTranslate + LineWidth * (yScale - 1));
                                }

                                // The baseline is lowered by half the ascent less one density
                                // pixel to center the text on the tick; ascent 21 and density 2
                                // give +8.
                                startY += ascent / 2 - (int)ChartArea.ChartView.ScaledDensity;

                                // The first and last labels get the same overflow nudge, using
                                // half the ascent against AvailableHeight - Area.Height, and
                                // against 0 for the last label.
                                if (i == 0)
                                {
                                    int availableHeight = ChartArea.ChartView.AvailableHeight - (int)Area.Height;
                                    if ((int)(ascent / 2.0) > availableHeight)
                                    {
                                        float height = ascent / 2.0f - availableHeight;
                                        if (ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Bottom)
                                        {
                                            startY += (int)height;
                                        }
                                        else if (ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                                        {
                                            startY -= (int)height;
                                        }
                                    }
                                }
                                if (i == tickCount)
                                {
                                    int availableHeight = 0;
                                    if ((int)(ascent / 2.0) > availableHeight)
                                    {
                                        float height = ascent / 2.0f - availableHeight;
                                        if (ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Bottom)
                                        {
                                            startY -= (int)height;
                                        }
                                        else if (ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                                        {
                                            startY += (int)height;
                                        }
                                    }
                                }
                            }
                            ChartArea.ChartView.IndependentAxisView.Canvas.DrawText(number, startX, startY, tickLinePaint);
                        }
                        else
                        {
                            // Logarithmic mode uses the horizontal placement whatever the
                            // Orientation. It rotates 90 degrees for a Bottom independent axis and
                            // 270 otherwise, and passes the coordinates into the rotated frame
                            // unchanged.
                            if (ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Left)
                            {
                                startX = (int)(rect.Left + xTranslate);
                                startY = (int)rect.Top;
                            }
                            else
                            {
                                startX = (int)(rect.Left + xTranslate + LineWidth * (xScale - 1));
                                startY = (int)rect.Top;
                            }
                            // Save and Restore confine the rotation to this one label.
                            ChartArea.ChartView.IndependentAxisView.Canvas.Save();
                            if (ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Bottom)
                            {
                                ChartArea.ChartView.IndependentAxisView.Canvas.Rotate(90);
                            }
                            else
                            {
                                ChartArea.ChartView.IndependentAxisView.Canvas.Rotate(270);
                            }
                            ChartArea.ChartView.IndependentAxisView.Canvas.DrawText(number, startX, startY, tickLinePaint);
                            ChartArea.ChartView.IndependentAxisView.Canvas.Restore();
                        }
                    }
                }
            }
		}
		else
		{
            // The format rule is the same, but dependent labels get no percent suffix and no
            // origin blanking.
            string format = "";
            if (ChartArea.ChartView.DependentAxisAppearance is NumericAxis)
                format = (ChartArea.ChartView.DependentAxisAppearance as NumericAxis).NumberFormat;
            if (format == "")
                format = "N0";

            if (ChartArea.ChartView.DependentAxisAppearance.IsVisible)
            {
                for (int i = 0; i <= tickCount; i++)
                {
                    if (!isUnlisted[i])
                    {
                        String number = (Minimum + i * Interval).ToString(format);

                        TRect rect = ChartArea.ChartView.ChartEngine.DrawDependentNumericText(i);

                        if (Mode != Modes.Logarithmic)
                        {
                            if (Orientation == Orientations.Horizontal)
                            {
                                if (ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Left)
                                {
                                    startX = (int)(rect.Left + xTranslate);
                                    startY = (int)rect.Top;
                                }
                                else
                                {
                                    startX = (int)(rect.Left + xTranslate + LineWidth * (xScale - 1));
                                    startY = (int)rect.Top;
                                }
                                startY += ascent;

                                // The first and last labels get the same overflow nudge as on the
                                // independent axis, with directions taken from the independent
                                // appearance's Left or Right position.
                                if (i == 0)
                                {
                                    int rectWidth = ChartArea.ChartView.GetTextWidth(number, font);
                                    int availableWidth = ChartArea.ChartView.AvailableWidth - (int)Area.Width;
                                    if ((int)(rectWidth / 2.0) > availableWidth)
                                    {
                                        float width = rectWidth / 2.0f - availableWidth;
                                        if (ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Left)
                                        {
                                            startX += (int)width;
                                        }
                                        else if (ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                                        {
                                            startX -= (int)width;
                                        }
                                    }
                                }
                                if (i == tickCount)
                                {
                                    int rectWidth = ChartArea.ChartView.GetTextWidth(number, font);
                                    int availableWidth = 0;
                                    if ((int)(rectWidth / 2.0) > availableWidth)
                                    {
                                        float width = rectWidth / 2.0f - availableWidth;
                                        if (ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Left)
                                        {
                                            startX -= (int)width;
                                        }
                                        else if (ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                                        {
                                            startX += (int)width;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Vertical dependent labels get no first or last nudge. The
                                // centering term uses the paint's stroke width, which was set to
                                // ScaledDensity when the paint was created.
                                if (ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Bottom)
                                {
                                    startX = (int)rect.Left;
                                    startY = (int)(rect.Top + yTranslate);
                                }
                                else
                                {
                                    startX = (int)rect.Left;
                                    startY = (int)(rect.Top + yTranslate + LineWidth * (yScale - 1));
                                }

                                startY += ascent / 2 - (int)tickLinePaint.StrokeWidth;
                            }
                            ChartArea.ChartView.DependentAxisView.Canvas.DrawText(number, startX, startY, tickLinePaint);
                        }
                        else
                        {
                            // Under a 90 degree rotation the canvas y runs along screen -x, and
                            // under 270 along screen x. So for a Bottom axis xTranslate and the
                            // zoom shift are subtracted from rect.Top, and otherwise they are
                            // added.
                            ChartArea.ChartView.DependentAxisView.Canvas.Save();
                            if (ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Bottom)
                            {
                                if (ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Left)
                                {
                                    startX = (int)rect.Left;
                                    startY = (int)(rect.Top - xTranslate);
                                }
                                else
                                {
                                    startX = (int)rect.Left;
                                    startY = (int)(rect.Top - xTranslate - LineWidth * (yScale - 1));
                                }
                                ChartArea.ChartView.DependentAxisView.Canvas.Rotate(90);
                            }
                            else
                            {
                                if (ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Left)
                                {
                                    startX = (int)rect.Left;
                                    startY = (int)(rect.Top + xTranslate);
                                }
                                else
                                {
                                    startX = (int)rect.Left;
                                    startY = (int)(rect.Top + xTranslate + LineWidth * (yScale - 1));
                                }
                                ChartArea.ChartView.DependentAxisView.Canvas.Rotate(270);
                            }
                            ChartArea.ChartView.DependentAxisView.Canvas.DrawText(number, startX, startY, tickLinePaint);
                            // Restore undoes the rotation before the next label.
                            ChartArea.ChartView.DependentAxisView.Canvas.Restore();
                        }
                    }
                }
            }
		}
	}
	#endregion
}
