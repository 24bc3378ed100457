/*
 * Draws the dependent (category) axis of a chart onto Android canvases. It covers the axis title,
 * the axis line, the tick marks and one text label per entry in Categories, and draws grid lines
 * or alternating bands across the series area. Every position comes from the chart engine's Draw*
 * methods, which return rectangles. The renderer only adds tick margins, offsets for the
 * independent axis's position, and checks that skip anything outside the axis span. Draw assigns
 * LineWidth, and DrawGridLines reads it, so grid lines use whatever LineWidth was set when they
 * run.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Content;
using Intersoft.Fensalix.UI.DataVisualization;
using Intersoft.Fensalix.UI.DataVisualization.Android;
using ChartArea = Intersoft.Fensalix.UI.DataVisualization.Android.ChartArea;


internal class DependentAxisRenderer : AxisPainterBase
{
	/// <summary>
	/// Label text keyed by category index; Draw reads Categories[j] for j from 0 to Count-1, so the
	/// keys must be exactly that range or the lookup throws.
	/// </summary>
	internal Dictionary<int, string> Categories { get; set; }

	internal DependentAxisRenderer(ChartArea chartArea) : base()
	{
		this.ChartArea = chartArea;
	}

	/// <summary>
	/// Paints onto SeriesView.Canvas, not the axis view. With alternating on, it fills a band from
	/// each even category's tick to the next one and draws no single lines. Otherwise it draws one
	/// line per category.
	/// </summary>
	public override void DrawGridLines()
	{
		float verticalTickWidth = ChartArea.ChartView.SeriesView.VerticalTickWidth;
		float horizontalTickWidth = ChartArea.ChartView.SeriesView.HorizontalTickWidth;
		float verticalTickMargin = ChartArea.ChartView.SeriesView.VerticalTickMargin;
		float horizontalTickMargin = ChartArea.ChartView.SeriesView.HorizontalTickMargin;

		// tickLinePaint draws plain lines and the alternating bands. gridLinePaint gets the dash
		// effect and stroke style used for dashed grid lines.
		Paint tickLinePaint = new Paint();
		Paint gridLinePaint = new Paint();

		tickLinePaint.StrokeWidth = ChartArea.ChartView.ScaledDensity;
		gridLinePaint.StrokeWidth = ChartArea.ChartView.ScaledDensity;

		float top = 0.0f; float left = 0.0f;
		float top2 = 0.0f; float left2 = 0.0f;

		// Nothing is drawn unless grid lines or alternating bands are enabled.
		if (ChartArea.ChartView.DependentAxisAppearance.IsGridLinesVisible || ChartArea.ChartView.DependentAxisAppearance.IsAlternating)
		{
			if(ChartArea.ChartView.DependentAxisAppearance.GridLinesStyle == GridLinesStyles.BarDashed)
			{
				// The dash and gap lengths come from the stroke width truncated to an int. For
				// example, a ScaledDensity of 2.75 gives 2-pixel dashes, and LineDashed below
				// gives 8.
				gridLinePaint.SetPathEffect(new DashPathEffect(new float[] { (int)(tickLinePaint.StrokeWidth), (int)(tickLinePaint.StrokeWidth) }, 0));
				gridLinePaint.SetStyle(Paint.Style.Stroke);
			}
			else if (ChartArea.ChartView.DependentAxisAppearance.GridLinesStyle == GridLinesStyles.LineDashed)
			{
				gridLinePaint.SetPathEffect(new DashPathEffect(new float[] { (int)(tickLinePaint.StrokeWidth) * 4, (int)(tickLinePaint.StrokeWidth) * 4 }, 0));
				gridLinePaint.SetStyle(Paint.Style.Stroke);
			}

			tickLinePaint.Color = GetGridLinesColor();
			gridLinePaint.Color = GetGridLinesColor();

			// Each category's tick is resolved the same way as in the plain-line branch. Only even
			// indices then draw, each band spanning tick i to tick i+1.
			if(ChartArea.ChartView.DependentAxisAppearance.IsAlternating)
			{
				for(int i = 0; i < Categories.Count ; i++)
				{
					Rectangle tick = ChartArea.ChartView.ChartEngine.DrawDependentGridLines(i);

					if (Orientation == Orientations.Vertical)
					{
						// The cross-axis coordinate is the same for every tick, so it is computed
						// once, while it is still zero. The Area difference shifts it from this
						// renderer's coordinates into the series view's coordinates.
						if (left == 0.0f)
						{
							left = tick.Left + (Area.Left - ChartArea.ChartView.SeriesView.Area.Left);
						}

						// When the independent axis is centered, ticks are shifted by LineWidth
						// times one less than the tick width.
						if (ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Center)
						{
							top = tick.Top + horizontalTickMargin + (LineWidth * (horizontalTickWidth - 1.0f));
						}
						else
						{
							top = tick.Top + horizontalTickMargin;
						}
					}
					else
					{
						if (top == 0.0f)
						{
							top = tick.Top + (Area.Top - ChartArea.ChartView.SeriesView.Area.Top);
						}

						if (ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Left)
						{
							left = tick.Left + verticalTickMargin;
						}
						else
						{
							left = tick.Left + verticalTickMargin + (LineWidth * (verticalTickWidth - 1.0f));
						}
					}

					// The band colour replaces the grid colour on tickLinePaint for the rest of
					// the loop. For 5 categories, bands cover ticks 0–1 and 2–3, and index 4 stops
					// at the break below.
					if (i%2 == 0)
					{
						Intersoft.Fensalix.Drawing.Color alternatingRowColor = ChartArea.ChartView.DependentAxisAppearance.AlternatingRowColor;
						tickLinePaint.Color = Android.Graphics.Color.Argb(alternatingRowColor.A, alternatingRowColor.R, alternatingRowColor.G, alternatingRowColor.B);
						// The last category has no following tick to close a band.
						if (i == Categories.Count - 1)
							break;

						Rectangle tick2 = ChartArea.ChartView.ChartEngine.DrawDependentGridLines(i + 1);

						if (Orientation == Orientations.Vertical)
						{
							if (ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Center)
							{
								top2 = tick2.Top + horizontalTickMargin + (LineWidth * (horizontalTickWidth - 1.0f));
							}
							else
							{
								top2 = tick2.Top + horizontalTickMargin;
							}
						}
						else
						{
							if (ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Left)
							{
								left2 = tick2.Left + verticalTickMargin;
							}
							else
							{
								left2 = tick2.Left + verticalTickMargin + (LineWidth * (verticalTickWidth - 1.0f));
							}
						}

						if (Orientation == Orientations.Vertical)
						{
							// DrawRect is given the smaller coordinate first, whichever of the two
							// ticks lies further along the axis.
							if (top > top2)
							{
								ChartArea.ChartView.SeriesView.Canvas.DrawRect(left, top2, left + tick.Width, top, tickLinePaint);
							}
							else
							{
								ChartArea.ChartView.SeriesView.Canvas.DrawRect(left, top, left + tick.Width, top2, tickLinePaint);
							}
						}
						else
						{
							if (left2 > left)
							{
								ChartArea.ChartView.SeriesView.Canvas.DrawRect(left, top, left2, top + tick.Height, tickLinePaint);
							}
							else
							{
								ChartArea.ChartView.SeriesView.Canvas.DrawRect(left2, top, left, top + tick.Height, tickLinePaint);
							}
						}
					}
				}
			}
			else
			{
				// Plain grid lines: one per category, drawn from the tick's origin across its
				// width and height.
				for (int i = 0; i < Categories.Count; i++)
				{
					Rectangle tick = ChartArea.ChartView.ChartEngine.DrawDependentGridLines(i);

					if (Orientation == Orientations.Vertical)
					{
						if (left == 0.0f)
						{
							left = tick.Left + (Area.Left - ChartArea.ChartView.SeriesView.Area.Left);
						}

						if (ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Center)
						{
							top = tick.Top + horizontalTickMargin + (LineWidth * (horizontalTickWidth - 1.0f));
						}
						else
						{
							top = tick.Top + horizontalTickMargin;
						}
					}
					else
					{
						if (top == 0.0f)
						{
							top = tick.Top + (Area.Top - ChartArea.ChartView.SeriesView.Area.Top);
						}

						if (ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Left)
						{
							left = tick.Left + verticalTickMargin;
						}
						else
						{
							left = tick.Left + verticalTickMargin + (LineWidth * (verticalTickWidth - 1.0f));
						}
					}


					// Solid lines use DrawLine with tickLinePaint. Dashed styles build a Path and
					// use gridLinePaint, which carries the DashPathEffect and stroke style.
					if (ChartArea.ChartView.DependentAxisAppearance.GridLinesStyle == GridLinesStyles.Lines)
					{
						ChartArea.ChartView.SeriesView.Canvas.DrawLine(left, top, left + tick.Width, top + tick.Height, tickLinePaint);
					}
					else
					{
						Path path = new Path();
						path.MoveTo(left, top);
						path.LineTo(left + tick.Width, top + tick.Height);
						ChartArea.ChartView.SeriesView.Canvas.DrawPath(path, gridLinePaint);
					}
				}
			}
		}
	}
	/// <summary>
	/// Draws, in order, the title, the axis line, the ticks and the labels onto
	/// DependentAxisView.Canvas. It also sets DependentAxisTickCount, SpaceBetweenTick and
	/// LineWidth along the way.
	/// </summary>
	public override void Draw()
	{
		float verticalTickWidth = ChartArea.ChartView.SeriesView.VerticalTickWidth;
		float horizontalTickWidth = ChartArea.ChartView.SeriesView.HorizontalTickWidth;
		float verticalTickMargin = ChartArea.ChartView.SeriesView.VerticalTickMargin;
		float horizontalTickMargin = ChartArea.ChartView.SeriesView.HorizontalTickMargin;


		int left = 0;
		Font font;
		Paint titlePaint = new Paint();
		Paint paint = new Paint();
		int top;
		int textHeight, textAscent, textDescent;

		font = ChartArea.ChartView.DependentAxisAppearance.Font.GetFont();
		// One tick count per category.
		this.DependentAxisTickCount = this.Categories.Count;
		paint.TextSize = font.getPxFromDp(ChartArea.ChartView.ScaledDensity);
		paint.SetTypeface(GetFont());
		paint.StrokeWidth = ChartArea.ChartView.ScaledDensity;

		textHeight = ChartArea.ChartView.GetTextHeight(font);
		textAscent = ChartArea.ChartView.GetTextAscent(font);

		if (ChartArea.ChartView.DependentAxisAppearance.Title.Text != "")
		{
			Font titleFont = ChartArea.ChartView.DependentAxisAppearance.Title.Font.GetFont();
			titlePaint.TextSize = titleFont.getPxFromDp(ChartArea.ChartView.ScaledDensity);
			titlePaint.Color = titleFont.TextColor.ToAndroidColor();

			Rectangle titleArea = ChartArea.ChartView.ChartEngine.DrawDependentAxisTitle();
			titlePaint.SetTypeface(GetTitleFont());

			textDescent = ChartArea.ChartView.GetTextDescent(font);
			String text = ChartArea.ChartView.DependentAxisAppearance.Title.Text;

			// The baseline sits inside the title area: one ascent in from the left edge when the
			// axis is on the left, or one descent before it otherwise.
			if (ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Left)
				left = (int)titleArea.Left + textAscent;
			else
				left = (int)titleArea.Left - textDescent;

			// After Rotate(270), a point (x, y) lands on the canvas at (y, -x). Drawing at
			// (-titleArea.Top, left) therefore puts the baseline at canvas x = left, starting at
			// canvas y = titleArea.Top, with text running upward. Restore undoes the rotation for
			// everything drawn later.
			if (Orientation == Orientations.Vertical)
			{
				ChartArea.ChartView.DependentAxisView.Canvas.Save();
				ChartArea.ChartView.DependentAxisView.Canvas.Rotate(270);
				top = -1 * (int)titleArea.Top;
				ChartArea.ChartView.DependentAxisView.Canvas.DrawText(text, top, left, titlePaint);
				ChartArea.ChartView.DependentAxisView.Canvas.Restore();
			}
			else
			{
				// In this branch the variable named left holds the baseline y, and top holds the x
				// where the text starts.
				if (ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Center)
					left = (int)titleArea.Top - textDescent;
				else
					left = (int)titleArea.Top + textAscent;

				top = (int)titleArea.Left;
				ChartArea.ChartView.DependentAxisView.Canvas.DrawText(text, top, left, titlePaint);
			}
		}

		paint.Color = Android.Graphics.Color.Black;

		// Integer division after removing one text height. For example, a width of 300, a text
		// height of 20 and 4 categories give 280 / 4 = 70. Math.Max keeps an empty Categories from
		// dividing by zero.
		if (Orientation == Orientations.Horizontal)
			SpaceBetweenTick = ((int)(float)Area.Width - textHeight) / Math.Max(this.Categories.Count, 1);
		else
			SpaceBetweenTick = ((int)(float)Area.Height - textHeight) / Math.Max(this.Categories.Count, 1);


		paint.Color = GetLineColor();

		Rectangle lineArea = new Rectangle(0.0f, 0.0f, 0.0f, 0.0f);

		if (Orientation == Orientations.Vertical)
			lineArea = ChartArea.ChartView.ChartEngine.DrawCategoryAxisLine(horizontalTickWidth);
		else
			lineArea = ChartArea.ChartView.ChartEngine.DrawCategoryAxisLine(verticalTickWidth);

		if (ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Center)
		{
			ChartArea.ChartView.DependentAxisView.Canvas.DrawLine(lineArea.Left, lineArea.Top, lineArea.Right, lineArea.Bottom, paint);
		}
		else
		{
			ChartArea.ChartView.DependentAxisView.Canvas.DrawLine(lineArea.Left, lineArea.Top, lineArea.Right, lineArea.Bottom, paint);
		}

		// Taken after the axis line is drawn; the tick and label range checks below use it.
		LineWidth = ChartArea.ChartView.ChartEngine.ChartArea.DependentAxis.LineWidth;

		// Holds Count + 1 slots, because the tick loop runs i from -1, giving ticks 0 to Count at
		// the edges around Count categories. A slot is set to true when that tick falls outside
		// the axis span and must not be drawn.
		bool[] tickAdjLines = new bool[this.Categories.Count + 1];
		paint.Color = GetTickColor();

		if (ChartArea.ChartView.DependentAxisAppearance.IsVisible)
		{
			for (int i = -1; i < this.Categories.Count; i++)
			{
				Rectangle tickArea = ChartArea.ChartView.ChartEngine.DrawDependentTick(i + 1);

				if (Orientation == Orientations.Horizontal)
				{
					top = (int)tickArea.Top;
					if (ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Left)
					{
						left = (int)(tickArea.Left + verticalTickMargin);
						// A tick is kept only within one pixel of the range 0 to LineWidth. For
						// example, with LineWidth 200, left = 201 is drawn and 202 is skipped.
						if (left < -1 || left > this.LineWidth + 1)
							tickAdjLines[i + 1] = true;
					}
					else
					{
						left = (int)(tickArea.Left + verticalTickMargin + (this.LineWidth * (verticalTickWidth - 1)));
						// On the other side, the accepted range is measured back from the view's
						// width: from Width - LineWidth - 1 to Width + 1.
						if (left < (ChartArea.ChartView.DependentAxisView.Width - this.LineWidth - 1) || left > ChartArea.ChartView.DependentAxisView.Width + 1)
							tickAdjLines[i + 1] = true;
					}
				}
				else
				{
					left = (int)tickArea.Left;
					if (ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
					{
						top = (int)(tickArea.Top + horizontalTickMargin);
						if (top < -1 || top > this.LineWidth + 1)
							tickAdjLines[i + 1] = true;
					}
					else
					{
						top = (int)(tickArea.Top + horizontalTickMargin + (this.LineWidth * (horizontalTickWidth - 1)));
						if (top < (ChartArea.ChartView.DependentAxisView.Height - this.LineWidth - 1) || top > ChartArea.ChartView.DependentAxisView.Height + 1)
							tickAdjLines[i + 1] = true;
					}
				}

				if (ChartArea.ChartView.DependentAxisAppearance.IsTickVisible)
				{
					// The flag is computed even when ticks are hidden, but it only matters here.
					if (!tickAdjLines[i + 1])
					{
						ChartArea.ChartView.DependentAxisView.Canvas.DrawLine(left, top, left + tickArea.Width, top + tickArea.Height, paint);
					}
				}
			}
		}

		paint.Color = font.TextColor.ToAndroidColor();

		if (ChartArea.ChartView.DependentAxisAppearance.IsVisible)
		{
			for (int j = 0; j < this.Categories.Count; j++)
			{
				// Each label is measured so the range check below can let a label that starts left
				// of the span still draw while part of it is visible.
				String text = this.Categories[j];
				int textWidth = ChartArea.ChartView.GetTextWidth(text, font);

				Rectangle textArea = ChartArea.ChartView.ChartEngine.DrawCategoryText(j);

				if (Mode != Modes.Vertical)
				{
					if (Orientation == Orientations.Horizontal)
					{
						top = (int)textArea.Top + textAscent;
						if (ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Left)
						{
							left = (int)(textArea.Left + verticalTickMargin);
							// Skipped only when the label would end before -1, i.e. lie wholly to
							// the left, or start past LineWidth + 1.
							if (left < -1 - textWidth || left > this.LineWidth + 1)
								continue;
							ChartArea.ChartView.DependentAxisView.Canvas.DrawText(text, left, top, paint);
						}
						else
						{
							left = (int)(textArea.Left + verticalTickMargin + (this.LineWidth * (verticalTickWidth - 1)));
							if (left < (ChartArea.ChartView.DependentAxisView.Width - this.LineWidth - 1 - textWidth) || left > ChartArea.ChartView.DependentAxisView.Width + 1)
								continue;
							ChartArea.ChartView.DependentAxisView.Canvas.DrawText(text, left, top, paint);
						}
					}
					else
					{
						left = (int)textArea.Left;
						if (ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
						{
							top = (int)(textArea.Top + horizontalTickMargin);
							// Adds half the ascent so the baseline sits roughly centred on the
							// tick. Integer division means an ascent of 15 adds 7.
							top += textAscent / 2;
							if (top < -1 || top > this.LineWidth + 1)
								continue;
							ChartArea.ChartView.DependentAxisView.Canvas.DrawText(text, left, top, paint);
						}
						else
						{
							top = (int)(textArea.Top + horizontalTickMargin + (this.LineWidth * (horizontalTickWidth - 1)));
							top += textAscent / 2;
							if (top < (ChartArea.ChartView.DependentAxisView.Height - this.LineWidth - 1) || top > ChartArea.ChartView.DependentAxisView.Height + 1)
								continue;
							ChartArea.ChartView.DependentAxisView.Canvas.DrawText(text, left, top, paint);
						}
					}
				}
				else
				{
					// Each label saves and restores the canvas, so each rotation starts from the
					// unrotated canvas rather than adding to the previous one. Labels turn 90°
					// when the dependent axis is at the top and 270° otherwise.
					ChartArea.ChartView.DependentAxisView.Canvas.Save();
					left = (int)textArea.Left;
					if (ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
					{
						ChartArea.ChartView.DependentAxisView.Canvas.Rotate(90.0f);
						if (ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Left)
						{
							top = (int)(textArea.Top - verticalTickMargin);
							top += textAscent / 2;
							if (!(top < -1 || top > this.LineWidth + 1))
								ChartArea.ChartView.DependentAxisView.Canvas.DrawText(text, left, top, paint);
						}
						else
						{
							top = (int)(textArea.Top - verticalTickMargin - (LineWidth * (horizontalTickWidth - 1)));
							top += textAscent / 2;
							if (!(top < (ChartArea.ChartView.DependentAxisView.Height - this.LineWidth - 1) || top > ChartArea.ChartView.DependentAxisView.Height + 1))
								ChartArea.ChartView.DependentAxisView.Canvas.DrawText(text, left, top, paint);
						}
					}
					else
					{
						ChartArea.ChartView.DependentAxisView.Canvas.Rotate(270.0f);
						if (ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Left)
						{
							top = (int)(textArea.Top + verticalTickMargin);
							top += textAscent / 2;
							if (!(top < -1 || top > this.LineWidth + 1))
								ChartArea.ChartView.DependentAxisView.Canvas.DrawText(text, left, top, paint);
						}
						else
						{
							top = (int)(textArea.Top + verticalTickMargin + (this.LineWidth * (horizontalTickWidth - 1)));
							top += textAscent / 2;
							if (!(top < (ChartArea.ChartView.DependentAxisView.Height - this.LineWidth - 1) || top > ChartArea.ChartView.DependentAxisView.Height + 1))
								ChartArea.ChartView.DependentAxisView.Canvas.DrawText(text, left, top, paint);
						}
					}
					ChartArea.ChartView.DependentAxisView.Canvas.Restore();
				}
			}
		}
	}
}
