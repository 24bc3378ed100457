/*
 * Draws the chart legend onto the legend view's canvas: one colored circle marker plus text for
 * each pie data point, and one for each non-pie series. Draw first copies position, mode and area
 * from the chart engine's legend area, builds a Paint from the legend font, then optionally draws
 * the header. For top and bottom positions it lays items out in centered rows using RowWidth,
 * MaxIndexInRow and SeriesDescriptionWidth, which must be filled before Draw runs; for other
 * positions it asks the chart engine for each item's rectangle. Engine coordinates are shifted by
 * Area's top-left corner because the canvas is local to the legend view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Graphics;
using Android.Content.Res;

using Intersoft.Fensalix;
using Intersoft.Fensalix.UI.DataVisualization;
using Intersoft.Fensalix.Android;

namespace Intersoft.Fensalix.UI.DataVisualization.Android
{
	public class LegendArea : ILegendArea
	{
		private ChartView mChartView;
		private Positions mPosition;
		private int mWidth;
		private int mHeight;
		private Modes mMode;
		private Rectangle mArea;

		/// <summary>
		/// Width of each horizontal legend row, indexed from zero, used to center that row within
		/// the legend view.
		/// </summary>
		private List<int> mRowWidth;
		/// <summary>
		/// Exclusive end item index for each row: an item whose running index is below the current
		/// row's entry stays on that row, otherwise drawing moves to the next row.
		/// </summary>
		private List<int> mMaxIndecInRow;
		/// <summary>
		/// Width of each legend item, indexed by the running item index and added to the x cursor
		/// after each item is placed.
		/// </summary>
		private List<int> mSeriesDescriptionWidth;

		public ChartView ChartView
		{
			get { return mChartView; }
			set { mChartView = value; }
		}

		public Positions Position
		{
			get { return mPosition; }
			set { mPosition = value; }
		}

		public int Width
		{
			get { return mWidth; }
			set { mWidth = value; }
		}

		public int Height
		{
			get { return mHeight; }
			set { mHeight = value; }
		}

		public Modes Mode
		{
			get { return mMode; }
			set { mMode = value; }
		}

		public Rectangle Area
		{
			get { return mArea; }
			set { mArea = value; }
		}

		internal List<int> RowWidth
		{
			get { return mRowWidth; }
			set { mRowWidth = value; }
		}

		internal List<int> MaxIndexInRow
		{
			get { return mMaxIndecInRow; }
			set { mMaxIndecInRow = value; }
		}

		internal List<int> SeriesDescriptionWidth
		{
			get { return mSeriesDescriptionWidth; }
			set { mSeriesDescriptionWidth = value; }
		}

		/// <summary>
		/// Only stores the chart view; the layout properties are copied from the chart engine each
		/// time Draw runs.
		/// </summary>
		internal LegendArea(ChartView chartView)
		{
			this.ChartView = chartView;
		}

		/// <summary>
		/// A style selector wins when given, using a solid color directly or a gradient's end
		/// color; otherwise the color comes from the palette matching the chart's palette type, and
		/// stays transparent for a type not listed.
		/// </summary>
		internal global::Android.Graphics.Color GetPieColor(int index, ChartDataPoint dataPoint, StyleSelector styleSelector)
		{
			global::Android.Graphics.Color color = global::Android.Graphics.Color.Transparent;

			if (styleSelector != null)
			{
				ColorBase colorBase = styleSelector.GetDataPointColor(dataPoint.DependentValue, dataPoint.IndependentValue);

				if (colorBase is SolidColor)
					color = (colorBase as SolidColor).Color.ToAndroidColor();
				else
					color = (colorBase as GradientColor).EndColor.ToAndroidColor();
			}
			else
			{
				if (this.ChartView.Chart.ColorPalette.Palette == PaletteTypes.Default)
				{
					// index % 10 cycles through ten palette order entries, and each entry is
					// treated as one-based, so index 12 reads PaletteOrder[2] and subtracts 1 to
					// get the resource index.
					color = this.ChartView.DefaultPalette.Resources[this.ChartView.PaletteOrder[index % 10] - 1].PrimaryColor.Color.ToAndroidColor();
				}
				else if (this.ChartView.Chart.ColorPalette.Palette == PaletteTypes.Earth)
				{
					color = this.ChartView.EarthColorPalette.Resources[this.ChartView.PaletteOrder[index % 10] - 1].PrimaryColor.Color.ToAndroidColor();
				}
				else if (this.ChartView.Chart.ColorPalette.Palette == PaletteTypes.Pastel)
				{
					color = this.ChartView.PastelPalette.Resources[this.ChartView.PaletteOrder[index % 10] - 1].PrimaryColor.Color.ToAndroidColor();
				}
				else if (this.ChartView.Chart.ColorPalette.Palette == PaletteTypes.Vivid)
				{
					color = this.ChartView.VividPalette.Resources[this.ChartView.PaletteOrder[index % 10] - 1].PrimaryColor.Color.ToAndroidColor();
				}
				else if (this.ChartView.Chart.ColorPalette.Palette == PaletteTypes.Custom)
				{
					// A custom palette is found by the configured name among the chart's custom
					// palettes, then indexed the same way as the built-in ones.
					color = this.ChartView.Chart.ColorPalette.CustomPalette.FirstOrDefault(
						o => o.Name == this.ChartView.Chart.ColorPalette.CustomPaletteName).
						Resources[this.ChartView.PaletteOrder[index % 10] - 1].PrimaryColor.Color.ToAndroidColor();
				}
			}
			return color;
		}

		internal void Draw()
		{
			// Copied on every call so drawing uses the position, mode and area the engine last
			// measured.
			Position = ChartView.ChartEngine.LegendArea.Position;
			Mode = ChartView.ChartEngine.LegendArea.Mode;
			Area = ChartView.ChartEngine.LegendArea.Area;



			// font
			Font legendFont = ChartView.Legend.Font.GetFont();
			Typeface typeface;
			// Any style and weight pair not matched by the first three branches, including italic
			// bold, falls through to BoldItalic.
			if (legendFont.FontStyle == FontStyles.Normal && legendFont.FontWeight == FontWeight.Normal)
			{
				typeface = Typeface.Create(legendFont.FontFamily, TypefaceStyle.Normal);
			}
			else if (legendFont.FontStyle == FontStyles.Normal && legendFont.FontWeight == FontWeight.Bold)
			{
				typeface = Typeface.Create(legendFont.FontFamily, TypefaceStyle.Bold);
			}
			else if (legendFont.FontStyle == FontStyles.Italic && legendFont.FontWeight == FontWeight.Normal)
			{
				typeface = Typeface.Create(legendFont.FontFamily, TypefaceStyle.Italic);
			}
			else
			{
				typeface = Typeface.Create(legendFont.FontFamily, TypefaceStyle.BoldItalic);
			}
			int textHeight = ChartView.GetTextHeight(legendFont);
			Paint textPaint = new Paint();
			textPaint.TextSize = legendFont.getPxFromDp(ChartView.ScaledDensity);
			textPaint.Color = legendFont.TextColor.ToAndroidColor();
			textPaint.AntiAlias = true;
			textPaint.SetTypeface(typeface);

			// The marker radius is half this ascent value; text starts three radii from the item's
			// left edge, so the circle spans the first two radii and one radius is left as a gap.
			int descent = ChartView.GetTextAscent(legendFont);
			int mCircleRadius = descent / 2;
			int mLegendTextOffset = mCircleRadius * 2;
			// seriesForLegendCount indexes the row layout for non-pie series, mIndex is the x
			// cursor within the current row, and mRow is one-based.
			int seriesForLegendCount = 0;
			int mIndex = 0;
			int mRow = 1;

			//Find the number of dataPoints 
			int seriesCount = 0;

			// Pie legends show one item per data point, so this total across all pie series sizes
			// the header and item areas.
			foreach (PieSeriesRenderer series in ChartView.Series.OfType<PieSeriesRenderer>())
				seriesCount += series.DataPoints.Count;

            // Render legend header.
            if (ChartView.Legend.Header != "")
            {
                // Without pie series the header area is sized by series count, otherwise by the
                // total pie data point count.
                if (ChartView.Series.OfType<PieSeriesRenderer>().Count() == 0)
                {
                    Rectangle northWestSeriesDescriptionArea;
                    northWestSeriesDescriptionArea = ChartView.ChartEngine.DetermineLegendTextArea(
                        ChartView.Series.Count);

                    ChartView.LegendView.Canvas.DrawText(ChartView.Legend.Header,
                        northWestSeriesDescriptionArea.Left - Area.Left,
                        northWestSeriesDescriptionArea.Top - Area.Top + descent, textPaint);
                }
                else
                {
                    Rectangle northWestSeriesDescriptionArea = ChartView.ChartEngine.DetermineLegendTextArea(seriesCount);
                    ChartView.LegendView.Canvas.DrawText(ChartView.Legend.Header,
                        northWestSeriesDescriptionArea.Left - Area.Left,
                        northWestSeriesDescriptionArea.Top - Area.Top + descent, textPaint);
                }
            }

			// Running index of pie data points across all pie series, used for the layout lists
			// and for the engine's item area.
			int dataPointIndex = 0;

			foreach (ISeries series in ChartView.Series)
			{
				if (series is PieSeriesRenderer)
				{
					int indeOffset = 0;                    // Independent offset
					// Sum of independent values, the denominator for each slice's percentage.
					double sum = 0;

					foreach (ChartDataPoint point in series.DataPoints)                    // Get all indepValue to add
					{
						sum += point.IndependentValue;
					}
					// PercentageIndependentValue is replaced before IndependentValue, otherwise
					// its tail would be turned into "1" first; for example "DependentValue
					// (PercentageIndependentValue)" becomes "0 (2:p)".
					string legendString = ChartView.Legend.StringFormat;
					legendString = legendString.Replace("DependentValue", "0");
					legendString = legendString.Replace("PercentageIndependentValue", "2:p");
					legendString = legendString.Replace("IndependentValue", "1");
					if (legendString == "") legendString = "{0}";

					foreach (ChartDataPoint point in series.DataPoints)
					{
						// Values 30 and 70 give a sum of 100 and fractions 0.3 and 0.7, which the
						// "p" format shows as percentages.
						double percentageOfIndependentValue = point.IndependentValue / sum;

						// Format the legend text
						string legendText = string.Format(legendString, point.DependentValue, point.StaticIndependentValue, percentageOfIndependentValue);

						// indeOffset restarts at zero for each pie series, so each series' slices
						// begin at the same palette entry while dataPointIndex keeps running.
						textPaint.Color = GetPieColor(indeOffset, point, series.StyleSelectors);

                        //Calculate space for horizontal legend (top, bottom)
                        if (ChartView.Legend.Position == Positions.Bottom || ChartView.Legend.Position == Positions.Top)
                        {
							// Centering example: a legend view 400 wide and RowWidth[0] of 200
							// give a start x of 100; the Math.Max below keeps the cursor at 0 when
							// a row is wider than the view.
							if (dataPointIndex == 0)
							{
								// dynamically centered
								mIndex = ChartView.LegendView.Width / 2 - RowWidth[0] / 2;
							}

							mIndex = Math.Max(mIndex, 0);
							float x = 0;
							float y = 0;
							// With MaxIndexInRow[0] = 3, items 0 to 2 share row one, and item 3
							// recenters on RowWidth[1] and starts row two.
							if (dataPointIndex < MaxIndexInRow[mRow - 1])
							{
								x = mIndex;
								mIndex += SeriesDescriptionWidth[dataPointIndex];
							}
							else
							{
								// new move to new line
								mIndex = ChartView.LegendView.Width / 2 - RowWidth[mRow] / 2;
								x = mIndex;
								mIndex += SeriesDescriptionWidth[dataPointIndex];
								mRow++;
							}

							// A header occupies the first text line, so rows shift down one line:
							// with textHeight 20, row one draws at y 20 with a header and at 0
							// without, before the top margin is added.
							if (ChartView.Legend.Header != "")
							{
								y = textHeight * mRow;
							}
							else
							{
								y = textHeight * (mRow - 1);
							}

							y += ChartView.Legend.ActualMargin.Top;
                        

                            // The text baseline is y plus the ascent value, and the circle is
                            // centered vertically at half the text height.
                            ChartView.LegendView.Canvas.DrawText(legendText, (float)(x + mLegendTextOffset + mCircleRadius), (float)(y + descent), textPaint);
                            ChartView.LegendView.Canvas.DrawCircle((float)(x + mCircleRadius), (float)(y + textHeight / 2), (float)mCircleRadius, textPaint);
                        }
                        else
                        {
                            // The engine returns the item's rectangle in chart coordinates;
                            // subtracting Area's corner makes it local to the legend view.
                            Rectangle seriesDescriptionArea = ChartView.ChartEngine.DetermineLegendSeriesDescriptionArea(legendText, dataPointIndex, seriesCount);

                            ChartView.LegendView.Canvas.DrawCircle((float)(seriesDescriptionArea.Left - Area.Left + mCircleRadius), (float)(seriesDescriptionArea.Top - Area.Top + textHeight / 2), (float)mCircleRadius, textPaint);
                            ChartView.LegendView.Canvas.DrawText(legendText, (float)(seriesDescriptionArea.Left - Area.Left + mLegendTextOffset + mCircleRadius), 
								(float)(seriesDescriptionArea.Top - Area.Top + descent), textPaint);
                        }

						dataPointIndex++;

						indeOffset++;
					}
				}
				else
				{
					// A non-pie series gets a single item showing its title, colored with the
					// series' primary palette color.
					string legendString = series.Title;

					// Font color of legend text
					textPaint.Color = series.PaletteResources.PrimaryColor.Color.ToAndroidColor();

					if (ChartView.Legend.Position == Positions.Bottom || ChartView.Legend.Position == Positions.Top)
					{
						if (seriesForLegendCount == 0)
						{
							// dynamically centered
							mIndex = ChartView.LegendView.Width / 2 - RowWidth[0] / 2;
						}

						mIndex = Math.Max(mIndex, 0);
						float x = 0;
						float y = 0;
						// Same row layout as pie items, but the lists are indexed by the series'
						// position among all series.
						if (seriesForLegendCount < MaxIndexInRow[mRow - 1])
						{
							x = mIndex;
							mIndex += SeriesDescriptionWidth[seriesForLegendCount];
						}
						else
						{
							// new move to new line
							mIndex = ChartView.LegendView.Width / 2 - RowWidth[mRow] / 2;
							x = mIndex;
							mIndex += SeriesDescriptionWidth[seriesForLegendCount];
							mRow++;
						}

						if (ChartView.Legend.Header != "")
						{
							y = textHeight * mRow;
						}
						else
						{
							y = textHeight * (mRow - 1);
						}

						y += ChartView.Legend.ActualMargin.Top;

						ChartView.LegendView.Canvas.DrawText(legendString, (float)(x + mLegendTextOffset + mCircleRadius), (float)(y + descent), textPaint);
						ChartView.LegendView.Canvas.DrawCircle((float)(x + mCircleRadius), (float)(y + textHeight / 2), (float)mCircleRadius, textPaint);
					}
					else
					{
						Rectangle seriesDescriptionArea = ChartView.ChartEngine.DetermineLegendSeriesDescriptionArea(legendString, seriesForLegendCount, ChartView.Series.Count);

						ChartView.LegendView.Canvas.DrawCircle((float)(seriesDescriptionArea.Left - Area.Left + mCircleRadius), (float)(seriesDescriptionArea.Top - Area.Top + textHeight / 2), (float)mCircleRadius, textPaint);
						ChartView.LegendView.Canvas.DrawText(legendString, (float)(seriesDescriptionArea.Left - Area.Left + mLegendTextOffset + mCircleRadius), (float)(seriesDescriptionArea.Top - Area.Top + descent), textPaint);
					}
				}
				// Incremented for every series, pie ones included, so a non-pie series is always
				// indexed by its position among all series.
				seriesForLegendCount++;
			}
		}
	}
}
