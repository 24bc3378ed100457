/*
 * Paints a date-time dependent chart axis on Android canvases. Draw puts the axis title, axis
 * line, ticks and date labels onto the dependent axis view. DrawGridLines puts grid lines or
 * alternating bands, plus any additional grid-line bands, onto the series view. Both walk the Date
 * dictionary by index from 0 up to Count - 1, ask the chart engine for one rectangle per index,
 * and shift it by the series view's pan offset and zoom scale. Draw stores LineWidth,
 * SpaceBetweenTick and DependentAxisTickCount on the instance, and DrawGridLines reads that
 * LineWidth; CreateDateFormat formats each label according to DateTimeIntervalType.
 */
using System;
using System.Collections.Generic;
using Java;
using Java.Util;
using Android.Text;
using Android.Util;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Graphics;
using Intersoft.Fensalix.UI.DataVisualization;

namespace Intersoft.Fensalix.UI.DataVisualization.Android
{
	class DateTimeAxisPainter : Range<System.Nullable<DateTime>, System.TimeSpan>
	{
		/// <summary>
		/// Chooses which DateTimeAxis format string CreateDateFormat applies to every label.
		/// </summary>
		private DateTimeIntervalTypes m_dateTimeIntervalType;
		/// <summary>
		/// Maps tick index to its date; the drawing loops read keys 0 through Count - 1, so keys
		/// must run contiguously from 0 or the indexer throws KeyNotFoundException.
		/// </summary>
		private System.Collections.Generic.Dictionary<int, DateTime> Date_Priv;

		#region Define AreaType with ChartArea

		/// <summary>
		/// Every drawing call reaches its views, canvases and chart engine through the chart area
		/// stored here, so it must be non-null before Draw or DrawGridLines runs.
		/// </summary>
		internal DateTimeAxisPainter(Intersoft.Fensalix.UI.DataVisualization.Android.ChartArea chartArea)
			: base()
		{
			this.ChartArea = chartArea;
		}

		#endregion

		#region Properties

		public override DateTimeIntervalTypes DateTimeIntervalType
		{
			get { return this.m_dateTimeIntervalType; }
			set { this.m_dateTimeIntervalType = value; }
		}

		internal System.Collections.Generic.Dictionary<int, DateTime> Date
		{
			get { return this.Date_Priv; }
			set { this.Date_Priv = value; }
		}

		#endregion

		#region Draw Methods

		public override void DrawGridLines()
		{
			Paint linePaint, dashPaint;

			// Despite the names, yFactor0 and yOffset hold the series view's horizontal scale and
			// offset, while yFactor and xOffset hold the vertical ones.
			float yFactor0 = this.ChartArea.ChartView.SeriesView.ScaleX;
			float yFactor = this.ChartArea.ChartView.SeriesView.ScaleY;
			float yOffset = this.ChartArea.ChartView.SeriesView.OffsetX;
			float xOffset = this.ChartArea.ChartView.SeriesView.OffsetY;

			linePaint = new Paint();
			// Stroke width follows the scaled density, so a one-unit line becomes ScaledDensity
			// pixels wide.
			linePaint.StrokeWidth = this.ChartArea.ChartView.ScaledDensity;
			dashPaint = new Paint();
			dashPaint.StrokeWidth = this.ChartArea.ChartView.ScaledDensity;

			#region Alternating

			if (this.ChartArea.ChartView.DependentAxisAppearance.IsGridLinesVisible || this.ChartArea.ChartView.DependentAxisAppearance.IsAlternating)
			{
				if (this.ChartArea.ChartView.DependentAxisAppearance.GridLinesStyle == GridLinesStyles.Dot)
				{
					// Dot style alternates on and off segments one stroke width long, and the Dash
					// branch uses four times that, e.g. density 2 gives 2-pixel dots or 8-pixel
					// dashes; Solid sets no effect and its branch draws with linePaint instead.
					dashPaint.SetPathEffect(new DashPathEffect(new float[] { (int)linePaint.StrokeWidth, (int)linePaint.StrokeWidth }, 0));
					dashPaint.SetStyle(Paint.Style.Stroke);
				}
				else if (this.ChartArea.ChartView.DependentAxisAppearance.GridLinesStyle == GridLinesStyles.Dash)
				{
					dashPaint.SetPathEffect(new DashPathEffect(new float[] { (int)linePaint.StrokeWidth * 4, (int)linePaint.StrokeWidth * 4 }, 0));
					dashPaint.SetStyle(Paint.Style.Stroke);
				}
				linePaint.Color = this.GetGridLinesColor();
				dashPaint.Color = this.GetGridLinesColor();

				float initialValue = 0;
				float endValue = 0;
				float lineFactor = 0;

				bool alternating = this.ChartArea.ChartView.DependentAxisAppearance.IsAlternating;
				Intersoft.Fensalix.Drawing.Color alternatedColor = this.ChartArea.ChartView.DependentAxisAppearance.AlternatingRowColor;

				// One pass per gap between consecutive dates, so Count - 1 passes; with zero or
				// one date nothing is drawn.
				for (int i = 0; i < this.Date.Count - 1; i++)
				{
					Rectangle drawingArea = this.ChartArea.ChartView.ChartEngine.DrawDependentGridLines(i);

					// The vertical start comes from the first rectangle, shifted by how far this
					// axis sits below the series view's top, and later passes reuse it; a computed
					// value of exactly 0 is recomputed on the next pass.
					if (endValue == 0)
					{
						endValue = drawingArea.Top + (this.Area.Top - this.ChartArea.ChartView.SeriesView.Area.Top);
					}

					// With the independent axis in the opposite position only the pan offset
					// applies; otherwise the position also moves by LineWidth times the zoom above
					// 1, e.g. LineWidth 100 at ScaleX 1.5 adds 50.
					if (this.ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Opposite)
					{
						initialValue = (drawingArea.Left + yOffset);
					}
					else
					{
						initialValue = (drawingArea.Left + yOffset) + (this.LineWidth * (yFactor0 - 1));
					}

					// When alternating, no grid lines are drawn; instead the gap between line i
					// and line i + 1 is filled for even i only, giving every other band, and the
					// alternating color replaces the grid color set above.
					if (alternating)
					{
						linePaint.Color = global::Android.Graphics.Color.Argb(alternatedColor.A, alternatedColor.R, alternatedColor.G, alternatedColor.B);

						// Stopping below Count - 2 keeps i + 1 within the grid-line indexes the
						// loop itself uses.
						if (i < this.Date.Count - 2)
						{
							if (i % 2 == 0)
							{
								Rectangle drawingAreaF = this.ChartArea.ChartView.ChartEngine.DrawDependentGridLines(i + 1);

								if (this.ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Opposite)
								{
									lineFactor = (drawingAreaF.Left + yOffset);
								}
								else
								{
									lineFactor = (drawingAreaF.Left + yOffset) + (this.LineWidth * (yFactor0 - 1));
								}

								// The two branches pass the smaller position as the left edge
								// whichever way the positions run.
								if (lineFactor > initialValue)
								{
									this.ChartArea.ChartView.SeriesView.Canvas.DrawRect(initialValue, endValue, lineFactor, endValue + drawingArea.Height, linePaint);
								}
								else
								{
									this.ChartArea.ChartView.SeriesView.Canvas.DrawRect(lineFactor, endValue, initialValue, endValue + drawingArea.Height, linePaint);
								}
							}
						}
					}
					else if (this.ChartArea.ChartView.DependentAxisAppearance.GridLinesStyle == GridLinesStyles.Solid)
					{
						this.ChartArea.ChartView.SeriesView.Canvas.DrawLine(initialValue, endValue, (initialValue + drawingArea.Width), (endValue + drawingArea.Height), linePaint);
					}
					else
					{
						// Non-solid styles draw a path with dashPaint so its dot or dash effect
						// applies.
						global::Android.Graphics.Path path = new global::Android.Graphics.Path();
						path.MoveTo(initialValue, endValue);
						path.LineTo((initialValue + drawingArea.Width), (endValue + drawingArea.Height));
						this.ChartArea.ChartView.SeriesView.Canvas.DrawPath(path, dashPaint);
					}
				}

			}

			#endregion

			#region Additional GridLines

			// Extra bands are drawn only for a DateTimeAxis; each covers its start-to-end date
			// range across the full plot width or height.
			if (this.ChartArea.ChartView.DependentAxisAppearance is DateTimeAxis)
			{
				float yResult1 = 0, yResult2 = 0;
				float xResult1 = 0, xResult2 = 0;

				foreach (GridLine line in (this.ChartArea.ChartView.DependentAxisAppearance as RangeAxis).AdditionalGridLines)
				{
					// Alpha is lowered by 200, e.g. an opaque 255 becomes 55, so the band is drawn
					// translucent over the plot.
					linePaint.Color = global::Android.Graphics.Color.Argb(line.Color.A - 200, line.Color.R, line.Color.G, line.Color.B);
					Rectangle drawingArea1 = this.ChartArea.ChartView.ChartEngine.GetDateTimeAdditionalGridLinesArea(Convert.ToDateTime(line.StartValue), Convert.ToDateTime(line.EndValue));

					// A vertical axis maps the range to y through the vertical offset and scale
					// and spans the full plot width; a horizontal one maps to x through the
					// horizontal ones and spans the full height.
					if (base.Orientation == Orientations.Vertical)
					{
						yResult1 = xOffset + (drawingArea1.Top - this.ChartArea.ChartView.SeriesView.Area.Top) * yFactor;
						yResult2 = xOffset + (drawingArea1.Bottom - this.ChartArea.ChartView.SeriesView.Area.Top) * yFactor;
						this.ChartArea.ChartView.SeriesView.Canvas.DrawRect(0, yResult1, this.ChartArea.ChartView.SeriesView.Area.Width, yResult2, linePaint);
					}
					else
					{
						xResult1 = yOffset + (drawingArea1.Left - this.ChartArea.ChartView.SeriesView.Area.Left) * yFactor0;
						xResult2 = yOffset + (drawingArea1.Right - this.ChartArea.ChartView.SeriesView.Area.Left) * yFactor0;
						this.ChartArea.ChartView.SeriesView.Canvas.DrawRect(xResult1, 0, xResult2, this.ChartArea.ChartView.SeriesView.Area.Height, linePaint);
					}
				}
			}

			#endregion
		}

		public override void Draw()
		{
			float yFactor0 = this.ChartArea.ChartView.SeriesView.ScaleX;
			float xFactor = this.ChartArea.ChartView.SeriesView.ScaleY;
			float yOffset0 = this.ChartArea.ChartView.SeriesView.OffsetX;
			int yOffset = 0;
			int axisValue = 0;

			Font f = this.ChartArea.ChartView.DependentAxisAppearance.Font.GetFont();
			Paint linePaint = new Paint();

			linePaint.SetTypeface(this.GetFont());

			// The font size is held in dp and converted to pixels with the scaled density.
			linePaint.TextSize = f.getPxFromDp(this.ChartArea.ChartView.ScaledDensity);
			this.DependentAxisTickCount = this.Date.Count;
			linePaint.StrokeWidth = this.ChartArea.ChartView.ScaledDensity;

			// Despite its name, descentLines holds the label font's ascent, which is added to a
			// rectangle's top to get a text baseline.
			int descentLines = this.ChartArea.ChartView.GetTextAscent(f);

			#region Title Drawing

			if (this.ChartArea.ChartView.DependentAxisAppearance.Title.Text != "")
			{
				Font titleFont = this.ChartArea.ChartView.DependentAxisAppearance.Title.Font.GetFont();
				Paint titlePaint = new Paint();

				titlePaint.SetTypeface(this.GetTitleFont());
				titlePaint.TextSize = titleFont.getPxFromDp(this.ChartArea.ChartView.ScaledDensity);

				Rectangle drawingAreaTitle = this.ChartArea.ChartView.ChartEngine.DrawDependentAxisTitle();
				int descent = this.ChartArea.ChartView.GetTextDescent(f);
				// A top-positioned axis sets the title baseline above the rectangle by the font
				// descent; any other position sets it below the rectangle's top by the ascent.
				axisValue = (int)drawingAreaTitle.Top - descent;

				if (this.ChartArea.ChartView.DependentAxisAppearance.AxisPosition != AxisPositions.Top)
				{
					axisValue = (int)drawingAreaTitle.Top + descentLines;
				}
				int titleLeft = (int)drawingAreaTitle.Left;

				string title = this.ChartArea.ChartView.DependentAxisAppearance.Title.Text;
				// The title is drawn once with the title paint and color.

				titlePaint.Color = titleFont.TextColor.ToAndroidColor();

				this.ChartArea.ChartView.DependentAxisView.Canvas.DrawText(title, titleLeft, axisValue, titlePaint);
			}

			#endregion

			#region Grid Configs

			if (base.Orientation == Orientations.Horizontal)
			{
				// Ticks are spread evenly over the axis length; with one date the whole length
				// is used, and the integer cast drops the remainder, e.g. width 300 over 4 dates
				// gives 100.
				this.SpaceBetweenTick = (int)this.Area.Width / Math.Max(1, this.Date.Count - 1);
			}
			else
			{
				this.SpaceBetweenTick = (int)this.Area.Height / Math.Max(1, this.Date.Count - 1);
			}

			linePaint.Color = this.GetLineColor();

			// The chart engine computes the axis line rectangle using the horizontal zoom factor.
			Rectangle drawingArea = this.ChartArea.ChartView.ChartEngine.DrawDateTimeAxisLine(yFactor0);

			this.ChartArea.ChartView.DependentAxisView.Canvas.DrawLine(drawingArea.Left, drawingArea.Top, drawingArea.Right, drawingArea.Bottom, linePaint);

			// LineWidth is refreshed before the tick and label loops, which use it for the
			// visible-range check and zoom shift, as DrawGridLines does for its shift.
			this.LineWidth = this.ChartArea.ChartView.ChartEngine.ChartArea.DependentAxis.LineWidth;

			#endregion

			#region Tick Drawing

			// Flags ticks panned out of view; the label loop reuses the flags, so hidden ticks
			// also lose their labels, and the flags are set even when IsTickVisible is off.
			bool[] noTickAndText = new bool[this.Date.Count];
			linePaint.Color = this.GetTickColor();

			if (this.ChartArea.ChartView.DependentAxisAppearance.IsVisible)
			{
				for (int i = 0; i < Date.Count; i++)
				{
					Rectangle drawingArea1 = this.ChartArea.ChartView.ChartEngine.DrawDependentTick(i);
					axisValue = (int)drawingArea1.Top;
					if (this.ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Opposite)
					{
						yOffset = (int)(drawingArea1.Left + yOffset0);
						// Visible positions span -1 to LineWidth + 1, one pixel of tolerance on
						// each side.
						if (yOffset < -1 || yOffset > this.LineWidth + 1)
						{
							noTickAndText[i] = true;
						}
					}
					else
					{
						yOffset = (int)(drawingArea1.Left + yOffset0 + (this.LineWidth * (yFactor0 - 1)));
						// Here the visible range sits at the right end of the view: with view
						// width 400 and LineWidth 380, positions 19 through 401 count as visible.
						if (yOffset < (this.ChartArea.ChartView.DependentAxisView.Width - this.LineWidth - 1) || yOffset > (this.ChartArea.ChartView.DependentAxisView.Width + 1))
						{
							noTickAndText[i] = true;
						}
					}

					if (this.ChartArea.ChartView.DependentAxisAppearance.IsTickVisible)
					{
						if (!noTickAndText[i])
						{
							this.ChartArea.ChartView.DependentAxisView.Canvas.DrawLine(yOffset, axisValue, yOffset + drawingArea1.Width, axisValue + drawingArea1.Height, linePaint);
						}
					}
				}
			}

			#endregion

			#region Text Drawing

			linePaint.Color = f.TextColor.ToAndroidColor();

			if (this.ChartArea.ChartView.DependentAxisAppearance.IsVisible)
			{
				for (int i = 0; i < Date.Count; i++)
				{
					if (noTickAndText[i])
					{
						continue;
					}

					string dateTime = this.CreateDateFormat(this.Date[i]);
					Rectangle drawingArea1 = this.ChartArea.ChartView.ChartEngine.DrawDateTimeText(i);

					// Outside Pack mode labels are drawn upright, with the baseline one ascent
					// below the rectangle's top.
					if (this.Mode != Modes.Pack)
					{
						axisValue = (int)drawingArea1.Top + descentLines;

						if (this.ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Opposite)
						{
							yOffset = (int)(drawingArea1.Left + yOffset0);
						}
						else
						{
							yOffset = (int)(drawingArea1.Left + yOffset0 + (this.LineWidth * ((float)yFactor0 - 1)));
						}

						// The first label is moved inward by the amount half its width exceeds the
						// room beside the axis, e.g. width 80 with 10 pixels of room shifts it 30;
						// only the opposite and farther positions move, in opposite directions.
						if (i == 0)
						{
							int width = this.ChartArea.ChartView.GetTextWidth(dateTime, f);
							int span = this.ChartArea.ChartView.AvailableWidth - (int)this.Area.Width;

							if (width / 2 > span)
							{
								float value = width / 2 - span;
								if (this.ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Opposite)
								{
									yOffset += (int)value;
								}
								else if (this.ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Farther)
								{
									yOffset -= (int)value;
								}
							}
						}

						// The last label has no room beyond it, so it moves by half its width,
						// e.g. 80 wide shifts 40; integer halving leaves a 1-pixel label in place.
						if (i == Date.Count - 1)
						{
							int width = this.ChartArea.ChartView.GetTextWidth(dateTime, f);
							int span = 0;

							if (width / 2 > span)
							{
								float value = width / 2 - span;
								if (this.ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Opposite)
								{
									yOffset -= (int)value;
								}
								else if (this.ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Farther)
								{
									yOffset += (int)value;
								}
							}
						}
						this.ChartArea.ChartView.DependentAxisView.Canvas.DrawText(dateTime, yOffset, axisValue, linePaint);
					}
					else
					{
						// Pack mode draws each label rotated, and Save and Restore keep the
						// rotation from carrying over to the next label.
						this.ChartArea.ChartView.DependentAxisView.Canvas.Save();
						yOffset = (int)drawingArea1.Left;

						// A bottom axis rotates 90 degrees and subtracts the pan offset, while any
						// other rotates 270 and adds it; the zoom correction here uses the
						// vertical factor xFactor, and the baseline moves by half the ascent.
						if (this.ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Bottom)
						{
							if (this.ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Opposite)
							{
								axisValue = (int)(drawingArea1.Top - yOffset0);
							}
							else
							{
								axisValue = (int)(drawingArea1.Top - yOffset0 - (this.LineWidth * ((float)xFactor - 1)));
							}
							axisValue += descentLines / 2;

							this.ChartArea.ChartView.DependentAxisView.Canvas.Rotate(90);
						}
						else
						{
							if (this.ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Opposite)
							{
								axisValue = (int)(drawingArea1.Top + yOffset0);
							}
							else
							{
								axisValue = (int)(drawingArea1.Top + yOffset0 + (this.LineWidth * ((float)xFactor - 1)));
							}
							axisValue += descentLines / 2;

							this.ChartArea.ChartView.DependentAxisView.Canvas.Rotate(270);
						}

						this.ChartArea.ChartView.DependentAxisView.Canvas.DrawText(dateTime, yOffset, axisValue, linePaint);
						this.ChartArea.ChartView.DependentAxisView.Canvas.Restore();
					}
				}
			}

			#endregion
		}

		#endregion

		/// <summary>
		/// Picks a format string from the DateTimeAxis by interval type: Weeks and Days share
		/// DateFormat, and any type not listed falls back to DateTimeFormat; the casts throw
		/// InvalidCastException when the dependent axis appearance is another type.
		/// </summary>
		private string CreateDateFormat(DateTime dateTime)
		{
			string time;
			string yearFormat = ((Intersoft.Fensalix.UI.DataVisualization.DateTimeAxis)this.ChartArea.ChartView.DependentAxisAppearance).YearFormat;
			string monthFormat = ((Intersoft.Fensalix.UI.DataVisualization.DateTimeAxis)this.ChartArea.ChartView.DependentAxisAppearance).MonthFormat;
			string dateFormat = ((Intersoft.Fensalix.UI.DataVisualization.DateTimeAxis)this.ChartArea.ChartView.DependentAxisAppearance).DateFormat;
			string dateTimeFormat = ((Intersoft.Fensalix.UI.DataVisualization.DateTimeAxis)this.ChartArea.ChartView.DependentAxisAppearance).DateTimeFormat;
			string miliSecondFormat = ((Intersoft.Fensalix.UI.DataVisualization.DateTimeAxis)this.ChartArea.ChartView.DependentAxisAppearance).DateTimeMiliSecondFormat;

			if (this.DateTimeIntervalType == DateTimeIntervalTypes.Years)
			{
				time = dateTime.ToString(yearFormat);
			}
			else if (this.DateTimeIntervalType == DateTimeIntervalTypes.Months)
			{
				time = dateTime.ToString(monthFormat);
			}
			else if (this.DateTimeIntervalType == DateTimeIntervalTypes.Weeks)
			{
				time = dateTime.ToString(dateFormat);
			}
			else if (this.DateTimeIntervalType == DateTimeIntervalTypes.Days)
			{
				time = dateTime.ToString(dateFormat);
			}
			else if (this.DateTimeIntervalType == DateTimeIntervalTypes.TimeInMilliseconds)
			{
				time = dateTime.ToString(miliSecondFormat);
			}
			else
			{
				time = dateTime.ToString(dateTimeFormat);
			}
			return time;
		}
	}
}
