/*
 * Copies the layout a chart engine has computed onto Android-side painters, then drives the
 * drawing of axes, grid lines and series. Each draw step reads geometry and scale values from
 * ChartView.ChartEngine.ChartArea and copies them onto the painter objects held here before
 * calling their Draw methods. Axes are drawn only when at least one series exists and none of them
 * is a pie renderer. DrawSeries draws the pie, column/bar and line/area families in that order. It
 * shares two totals arrays so that stacked column and line series receive per-tick running totals
 * built up by the series drawn before them.
 */
using System;
using System.Linq;
using Android.Graphics;

namespace Intersoft.Fensalix.UI.DataVisualization.Android
{
	public class ChartArea : IChartArea
	{
		private Rectangle m_area;
		private ChartView m_chartView;
		private IAxis m_independentAxis;
		private IAxis m_dependentAxis;

		public Rectangle Area
		{
			get
			{
				return m_area;
			}
			set
			{
				m_area = value;
			}
		}
		public ChartView ChartView
		{
			get
			{
				return m_chartView;
			}
			set
			{
				m_chartView = value;
			}
		}
		public IAxis IndependentAxis
		{
			get
			{
				return m_independentAxis;
			}
			set
			{
				m_independentAxis = value;
			}
		}
		public IAxis DependentAxis
		{
			get
			{
				return m_dependentAxis;
			}
			set
			{
				m_dependentAxis = value;
			}
		}

		/// <summary>
		/// Only the chart view is set here. Both axis painters must be assigned before any axis,
		/// grid-line or series drawing, since those methods dereference them.
		/// </summary>
		internal ChartArea(ChartView chartView)
		{
			ChartView = chartView;
		}

		/// <summary>
		/// Copies the engine's computed rectangle into Area; no painting happens in this step.
		/// </summary>
		internal void Draw(int clipWidth)
		{
			Area = ChartView.ChartEngine.ChartArea.Area;
		}

		internal void DrawDependentAxis()
		{
			int seriesCount = ChartView.Series.Count;
			
			if (seriesCount > 0)
			{
				int pieSeriesCount = ChartView.Series.OfType<PieSeriesRenderer>().Count();
				
				if (pieSeriesCount == 0)
				{
					DependentAxis.Area = ChartView.ChartEngine.ChartArea.DependentAxis.Area;
					DependentAxis.Mode = ChartView.ChartEngine.ChartArea.DependentAxis.Mode;
					DependentAxis.TickWidth = ChartView.ChartEngine.ChartArea.DependentAxis.TickWidth;
					
					// Date painters take the engine axis's date and interval type, and other
					// AxisPainter instances take its numeric range and interval. Any other painter
					// type gets only the area, mode and tick width.
					if (DependentAxis is DateTimeAxisPainter)
					{
						((DateTimeAxisPainter)DependentAxis).Date = ((DateTimeAxis)ChartView.ChartEngine.ChartArea.DependentAxis).Date;
						
						DependentAxis.DateTimeIntervalType = ChartView.ChartEngine.ChartArea.DependentAxis.DateTimeIntervalType;
					}
					else if (DependentAxis is AxisPainter)
					{
						((AxisPainter)DependentAxis).Maximum = ((NumericAxis)ChartView.ChartEngine.ChartArea.DependentAxis).Maximum;
						((AxisPainter)DependentAxis).Minimum = ((NumericAxis)ChartView.ChartEngine.ChartArea.DependentAxis).Minimum;
						((AxisPainter)DependentAxis).Interval = ((NumericAxis)ChartView.ChartEngine.ChartArea.DependentAxis).Interval;
					}
					
					DependentAxis.Draw();
				}
			}
		}

		/// <summary>
		/// Unlike DrawDependentAxis, this always treats the independent axis as numeric, copying
		/// area, mode, numeric range and tick width before drawing.
		/// </summary>
		internal void DrawIndependentAxis()
		{
			int seriesCount = ChartView.Series.Count;
			
			if (seriesCount > 0)
			{
				int pieSeriesCount = ChartView.Series.OfType<PieSeriesRenderer>().Count();
			
				if (pieSeriesCount == 0)
				{
					IndependentAxis.Area = ChartView.ChartEngine.ChartArea.IndependentAxis.Area;
					IndependentAxis.Mode = ChartView.ChartEngine.ChartArea.IndependentAxis.Mode;
					
					((AxisPainter)IndependentAxis).Maximum = ((NumericAxis)ChartView.ChartEngine.ChartArea.IndependentAxis).Maximum;
					((AxisPainter)IndependentAxis).Minimum = ((NumericAxis)ChartView.ChartEngine.ChartArea.IndependentAxis).Minimum;
					((AxisPainter)IndependentAxis).Interval = ((NumericAxis)ChartView.ChartEngine.ChartArea.IndependentAxis).Interval;
					
					IndependentAxis.TickWidth = ChartView.ChartEngine.ChartArea.IndependentAxis.TickWidth;
					
					IndependentAxis.Draw();
				}
			}
		}
		
		internal void DrawGridLines()
		{
			IndependentAxis.DrawGridLines();
			DependentAxis.DrawGridLines();
		}

		internal void DrawSeries(int clipWidth)
		{
			// Starts one past the column series count because it is decremented before each draw.
			// With 3 column series, the draws receive indices 3, 2 and 1, each with a count of 3.
			int columnSeriesIndex = ChartView.Series.OfType<ColumnBarSeries2>().Count() + 1;
			int columnSeriesCount = ChartView.Series.OfType<ColumnBarSeries2>().Count();
			int numberOfDependentAxisTicks = 0;
			
			foreach (var series in ChartView.Series)
			{
				if (series.DataPoints.Count > numberOfDependentAxisTicks)
				{
					numberOfDependentAxisTicks = series.DataPoints.Count;
				}
			}
			
			// Sized to cover both the axis tick count and the longest series. For example, 5 ticks
			// and a longest series of 8 points give arrays of length 8.
			double[] totalsDependent = new double[Math.Max(DependentAxis.DependentAxisTickCount, numberOfDependentAxisTicks)];
			double[] totalsIndependent = new double[Math.Max(DependentAxis.DependentAxisTickCount, numberOfDependentAxisTicks)];

			int index = 0;
			int pieSeriesCount = ChartView.Series.OfType<PieSeriesRenderer>().Count();
			
			// Each pie series gets its position among the pie series and the pie count; index
			// still advances past an empty series that is not drawn.
			foreach (PieSeriesRenderer series in ChartView.Series.OfType<PieSeriesRenderer>())
			{
				series.ChartArea = this;

				if (series.DataPoints.Count > 0)
				{
					series.Draw(index, pieSeriesCount);
				}

				index++;
			}

			// Before any column series draws, this sums every SeriesBase point's value into
			// totalsDependent per tick, giving the base that the percentages below divide by.
			foreach (global::SeriesBase series in ChartView.Series.OfType<global::SeriesBase>())
			{
				foreach (var data in series.DataPoints)
				{
					int tickValueIndex = 0;
					
					if (DependentAxis is DependentAxisRenderer)
					{
						string dependentValue = data.DependentValue.ToString();
						// With a category axis, the tick slot is the key of the category whose
						// value text equals the point's dependent value; with any other axis,
						// every point goes to slot 0.
						tickValueIndex = ((DependentAxisRenderer)DependentAxis).Categories.FirstOrDefault(c => c.Value == dependentValue).Key;
					}
					
					totalsDependent[tickValueIndex] += Convert.ToDouble(data.IndependentValue);
				}
			}

			foreach (ColumnBarSeries2 series in ChartView.Series.OfType<ColumnBarSeries2>())
			{
				series.DependentAxis = DependentAxis;
				series.IndependentAxis = IndependentAxis;
				series.ChartArea = this;
				columnSeriesIndex--;
				
				if (series is LineSeries3 || series is ColumnBarSeriesAlt)
				{
					if (series.DataPoints.Count > 0)
					{
						series.Draw(columnSeriesIndex, columnSeriesCount);
					}
				}
				else if (series is global::ColumnBarSeries)
				{
					if (series.DataPoints.Count > 0)
					{
						// Drawn with the totals accumulated so far, so each stacked column starts
						// where the previous ones ended.
						series.Draw(totalsIndependent, totalsDependent);
					}
					
					foreach (var data in series.DataPoints)
					{
						int tickValueIndex = 0;
						
						if (DependentAxis is DependentAxisRenderer)
						{
							string dependentValue = data.DependentValue.ToString();
							tickValueIndex = ((DependentAxisRenderer)DependentAxis).Categories.FirstOrDefault(c => c.Value == dependentValue).Key;
						}
						
						if (series is global::SeriesBase)
						{
							// Adds the point's share of its tick's total as a percentage; for
							// example, a value of 50 with a tick total of 200 adds 25.
							totalsIndependent[tickValueIndex] += Convert.ToDouble(data.IndependentValue) * 100/totalsDependent[tickValueIndex];
						}
						else
						{
							// Adds the raw value truncated to an integer instead of a percentage.
							totalsIndependent[tickValueIndex] += Convert.ToInt32(data.IndependentValue);
						}
					}
				}
			}

			// Fills totalsDependent for line series by point position rather than by category
			// lookup, but only when the dependent axis is one of the three listed painter types.
			foreach (global::LineSeries series in ChartView.Series.OfType<global::LineSeries>())
			{
				int position = 0;
				
				foreach (var data in series.DataPoints)
				{
					int tickValueIndex = 0;
					
					if (DependentAxis is DependentAxisRenderer || DependentAxis is DateTimeAxisPainter || DependentAxis is AxisPainter)
					{
						tickValueIndex = position;
						position++;
					}
					
					totalsDependent[tickValueIndex] += Convert.ToDouble(data.IndependentValue);
				}
			}

			foreach (LineSeries4 series in ChartView.Series.OfType<LineSeries4>())
			{
				series.DependentAxis = DependentAxis;
				series.IndependentAxis = IndependentAxis;
				series.ChartArea = this;
				
				// Area-style series draw without clipping and without the totals arrays.
				if (series is AreaSeries2 || series is AreaSeriesRenderer || series is GradientAreaSeries)
				{
					if (series.DataPoints.Count > 0)
					{
						series.Draw();
					}
				}
				else
				{
					// A positive clipWidth restricts the canvas before drawing. With the axis on
					// the right, a clipWidth of 100 and a series view whose right edge is 500, the
					// visible band is 400 to 500. Otherwise the band is 0 to 100, starting 10
					// pixels above the top.
					if (clipWidth > 0)
					{
						if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
						{
							ChartView.SeriesView.Canvas.ClipRect(
								ChartView.SeriesView.Area.Right - clipWidth, 
								0, 
								ChartView.SeriesView.Area.Right, 
								ChartView.SeriesView.Area.Height);
						}
						else
						{
							ChartView.SeriesView.Canvas.ClipRect(
								0, 
								-10,
								clipWidth, 
								ChartView.SeriesView.Area.Height);
						}
					}
					
					if (series is LineSeries2 || series is global::LineSeries)
					{
						if (series.DataPoints.Count > 0)
						{
							// Follows the same running-totals pattern as the stacked columns: draw
							// with the current totals, then add this series' contribution.
							series.Draw(totalsIndependent, totalsDependent);
						}

						int position = 0;
						
						foreach (var data in series.DataPoints)
						{
							int tickValueIndex = 0;
							
							if (DependentAxis is DependentAxisRenderer || DependentAxis is DateTimeAxisPainter || DependentAxis is AxisPainter)
							{
								tickValueIndex = position;
								position++;
							}
							
							// LineSeries2 adds raw integer values, while other line series add
							// percentages of the tick's dependent total.
							if (series is LineSeries2)
							{
								totalsIndependent[tickValueIndex] += Convert.ToInt32(data.IndependentValue);
							}
							else
							{
								totalsIndependent[tickValueIndex] += Convert.ToDouble(data.IndependentValue) * 100/totalsDependent[tickValueIndex];
							}
						}
					}
					else
					{
						if (series.DataPoints.Count > 0)
						{
							series.Draw();
						}
					}
				}
			}
		}
	}
}
