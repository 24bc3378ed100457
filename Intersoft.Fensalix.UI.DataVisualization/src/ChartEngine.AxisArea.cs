/*
 * Converts value ranges on the chart's axes into pixel rectangles for extra grid bands, and lays
 * out the areas of the two axes inside the chart view's available space. A value becomes a pixel
 * distance by taking its fraction of the axis range (value minus Minimum, over Maximum minus
 * Minimum) and multiplying by the axis LineWidth. That distance is measured outward from the inner
 * edge of the perpendicular axis's Area. DrawAxis starts the layout: it sets spacing and tick
 * widths from the screen density, then DetermineAxisArea sizes both axes and re-sizes them until
 * their areas stop overlapping. The grid-band methods measure from the same Area edges that the
 * layout loop reads after each sizing call.
 */
using System;

namespace Intersoft.Fensalix.UI.DataVisualization
{
    /// <summary>
    /// Represents the class that creates the chart plot for different chart types.
    /// </summary>
    public partial class ChartEngine
    {
        /// <summary>
        /// Gets the area of the additional grid line for numeric axes.
        /// </summary>
        /// <param name="startValue">Start value for additional grid line.</param>
        /// <param name="endValue">End value for additional grid line.</param>
        /// <param name="dependentOrIndependent">Specifies if the points lie in dependent axis<value>dependent</value> or indepenent axis<value>independent</value>.</param>
        /// <returns>Returns the <see cref="Rectangle"/> containing the start and end values</returns>
        public Rectangle GetNumericAdditionalGridLinesArea(double startValue, double endValue, string dependentOrIndependent)
        {
            // Edges that the chosen branch does not assign stay 0, so the rectangle spans only one
            // dimension: with a Y-oriented dependent axis, top and bottom remain 0.
            float left = 0, right = 0, top = 0, bottom = 0;
            double range, offset, additionalRange;
            // The comparison is exact and case-sensitive, so any other string, including
            // "Independent", takes the dependent branch. A null argument throws
            // NullReferenceException because Equals is called on it.
            if (dependentOrIndependent.Equals("independent"))
            {
                // The casts throw InvalidCastException if the independent axis is not a
                // NumericAxis. If Maximum equals Minimum, range is 0 and the double division below
                // gives infinity or NaN rather than an exception.
                range = ((NumericAxis)ChartArea.IndependentAxis).Maximum - ((NumericAxis)ChartArea.IndependentAxis).Minimum;
                offset = Convert.ToDouble(startValue) - ((NumericAxis)ChartArea.IndependentAxis).Minimum;
                // The operands are evaluated as (LineWidth * offset) / range. For example, Minimum
                // 0, Maximum 100, LineWidth 400 and startValue 25 give 400 * 25 / 100 = 100
                // pixels; an endValue of 75 gives 300.
                additionalRange = (ChartArea.IndependentAxis).LineWidth * offset / range;
                // With a Y-oriented dependent axis, independent values run horizontally, so only
                // left and right are set. They are measured from the side of the dependent axis's
                // Area that faces the plot.
                if (ChartArea.DependentAxis.Orientation == Orientations.Y)
                {
                    if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Left)
                    {
                        // With the axis on the left, offsets run rightward from its Right edge: an
                        // Area.Right of 50 with the 100 and 300 pixel offsets gives left 150 and
                        // right 350.
                        left = ChartArea.DependentAxis.Area.Right + (float)(additionalRange);
                        offset = Convert.ToDouble(endValue) - ((NumericAxis)ChartArea.IndependentAxis).Minimum;
                        additionalRange = (ChartArea.IndependentAxis).LineWidth * offset / range;
                        right = ChartArea.DependentAxis.Area.Right + (float)(additionalRange);
                    }
                    else
                    {
                        // Any position other than Left is treated as the right side, and offsets
                        // count leftward from the Left edge, so startValue sets the right edge and
                        // endValue the left. With Area.Left 450, the 100 and 300 pixel offsets
                        // give right 350 and left 150.
                        right = ChartArea.DependentAxis.Area.Left - (float)(additionalRange);
                        offset = Convert.ToDouble(endValue) - ((NumericAxis)ChartArea.IndependentAxis).Minimum;
                        additionalRange = (ChartArea.IndependentAxis).LineWidth * offset / range;
                        left = ChartArea.DependentAxis.Area.Left - (float)(additionalRange);
                    }
                }
                else
                {
                    // With a dependent axis that is not Y-oriented, independent values run
                    // vertically, so only top and bottom are set.
                    if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                    {
                        // With the axis at the top, offsets run downward from its Bottom edge, so
                        // startValue fixes top and endValue fixes bottom.
                        top = ChartArea.DependentAxis.Area.Bottom + (float)(additionalRange);
                        offset = Convert.ToDouble(endValue) - ((NumericAxis)ChartArea.IndependentAxis).Minimum;
                        additionalRange = (ChartArea.IndependentAxis).LineWidth * offset / range;
                        bottom = ChartArea.DependentAxis.Area.Bottom + (float)(additionalRange);
                    }
                    else
                    {
                        // Any position other than Top counts upward from the Top edge, so
                        // startValue gives the bottom edge and endValue the top.
                        bottom = ChartArea.DependentAxis.Area.Top - (float)(additionalRange);
                        offset = Convert.ToDouble(endValue) - ((NumericAxis)ChartArea.IndependentAxis).Minimum;
                        additionalRange = (ChartArea.IndependentAxis).LineWidth * offset / range;
                        top = ChartArea.DependentAxis.Area.Top - (float)(additionalRange);
                    }
                }
            }
            else
            {
                // This branch mirrors the one above with the roles swapped: it scales along the
                // dependent axis and measures from the independent axis's Area, with positions
                // read from IndependentAxisAppearance. A zero range again yields infinity or NaN.
                range = ((NumericAxis)ChartArea.DependentAxis).Maximum - ((NumericAxis)ChartArea.DependentAxis).Minimum;
                offset = Convert.ToDouble(startValue) - ((NumericAxis)ChartArea.DependentAxis).Minimum;
                additionalRange = (ChartArea.DependentAxis).LineWidth * offset / range;
                if (ChartArea.IndependentAxis.Orientation == Orientations.Y)
                {
                    if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Left)
                    {
                        // With the independent axis on the left, pixel offsets grow rightward from
                        // its Right edge.
                        left = ChartArea.IndependentAxis.Area.Right + (float)(additionalRange);
                        offset = Convert.ToDouble(endValue) - ((NumericAxis)ChartArea.DependentAxis).Minimum;
                        additionalRange = (ChartArea.DependentAxis).LineWidth * offset / range;
                        right = ChartArea.IndependentAxis.Area.Right + (float)(additionalRange);
                    }
                    else
                    {
                        // Any position other than Left counts leftward from the Left edge, so the
                        // start value becomes the right edge.
                        right = ChartArea.IndependentAxis.Area.Left - (float)(additionalRange);
                        offset = Convert.ToDouble(endValue) - ((NumericAxis)ChartArea.DependentAxis).Minimum;
                        additionalRange = (ChartArea.DependentAxis).LineWidth * offset / range;
                        left = ChartArea.IndependentAxis.Area.Left - (float)(additionalRange);
                    }
                }
                else
                {
                    if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                    {
                        // With the independent axis at the top, offsets run downward from its
                        // Bottom edge.
                        top = ChartArea.IndependentAxis.Area.Bottom + (float)(additionalRange);
                        offset = Convert.ToDouble(endValue) - ((NumericAxis)ChartArea.DependentAxis).Minimum;
                        additionalRange = (ChartArea.DependentAxis).LineWidth * offset / range;
                        bottom = ChartArea.IndependentAxis.Area.Bottom + (float)(additionalRange);
                    }
                    else
                    {
                        // Any position other than Top counts upward from the Top edge, so the
                        // start value becomes the bottom edge.
                        bottom = ChartArea.IndependentAxis.Area.Top - (float)(additionalRange);
                        offset = Convert.ToDouble(endValue) - ((NumericAxis)ChartArea.DependentAxis).Minimum;
                        additionalRange = (ChartArea.DependentAxis).LineWidth * offset / range;
                        top = ChartArea.IndependentAxis.Area.Top - (float)(additionalRange);
                    }
                }
            }
            // The edges are passed in left, top, right, bottom order. Values outside
            // Minimum..Maximum are not clamped, so they give edges beyond the axis line.
            return new Rectangle(left, top, right, bottom);
        }

        /// <summary>
        /// Gets the area of the additional grid line for datetime axes.
        /// </summary>
        /// <param name="startValue">Start value for additional grid line.</param>
        /// <param name="endValue">End value for additional grid line.</param>
        /// <returns>Returns the <see cref="Rectangle"/> containing the start and end values</returns>
        public Rectangle GetDateTimeAdditionalGridLinesArea(DateTime startValue, DateTime endValue)
        {
            float left = 0, right = 0, top = 0, bottom = 0;
            TimeSpan? range, offset;
            double additionalRange;
            // Only the dependent axis is scaled here, and it must be a DateTimeAxis for the cast
            // to succeed. Its Maximum and Minimum are cast to DateTime before subtracting.
            range = ((DateTime)((DateTimeAxis)ChartArea.DependentAxis).Maximum).Subtract((DateTime)((DateTimeAxis)ChartArea.DependentAxis).Minimum);
            offset = startValue.Subtract((DateTime)((DateTimeAxis)ChartArea.DependentAxis).Minimum);
            // The fraction is taken in whole and fractional days, then multiplied by LineWidth.
            // For example, a 10-day range, a start 4 days after Minimum and LineWidth 200 give 4 /
            // 10 * 200 = 80 pixels. A zero range gives NaN or infinity.
            additionalRange = ((TimeSpan)offset).TotalDays / ((TimeSpan)range).TotalDays * Convert.ToDouble(ChartArea.DependentAxis.LineWidth);
            // Placement follows the same rules as the dependent branch of the numeric method:
            // measured from the independent axis's Area, with the position taken from
            // IndependentAxisAppearance.
            if (ChartArea.IndependentAxis.Orientation == Orientations.Y)
            {
                if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Left)
                {
                    // With the independent axis on the left, offsets grow rightward from its Right
                    // edge.
                    left = ChartArea.IndependentAxis.Area.Right + (float)(additionalRange);
                    offset = endValue.Subtract((DateTime)((DateTimeAxis)ChartArea.DependentAxis).Minimum);
                    additionalRange = ((TimeSpan)offset).TotalDays / ((TimeSpan)range).TotalDays * Convert.ToDouble(ChartArea.DependentAxis.LineWidth);
                    right = ChartArea.IndependentAxis.Area.Right + (float)(additionalRange);
                }
                else
                {
                    // Any position other than Left counts leftward from the Left edge, so
                    // startValue becomes the right edge.
                    right = ChartArea.IndependentAxis.Area.Left - (float)(additionalRange);
                    offset = endValue.Subtract((DateTime)((DateTimeAxis)ChartArea.DependentAxis).Minimum);
                    additionalRange = ((TimeSpan)offset).TotalDays / ((TimeSpan)range).TotalDays * Convert.ToDouble(ChartArea.DependentAxis.LineWidth);
                    left = ChartArea.IndependentAxis.Area.Left - (float)(additionalRange);
                }
            }
            else
            {
                if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                {
                    // With the independent axis at the top, offsets run downward from its Bottom
                    // edge.
                    top = ChartArea.IndependentAxis.Area.Bottom + (float)(additionalRange);
                    offset = endValue.Subtract((DateTime)((DateTimeAxis)ChartArea.DependentAxis).Minimum);
                    additionalRange = ((TimeSpan)offset).TotalDays / ((TimeSpan)range).TotalDays * Convert.ToDouble(ChartArea.DependentAxis.LineWidth);
                    bottom = ChartArea.IndependentAxis.Area.Bottom + (float)(additionalRange);
                }
                else
                {
                    // Any position other than Top counts upward from the Top edge, so startValue
                    // becomes the bottom edge.
                    bottom = ChartArea.IndependentAxis.Area.Top - (float)(additionalRange);
                    offset = endValue.Subtract((DateTime)((DateTimeAxis)ChartArea.DependentAxis).Minimum);
                    additionalRange = ((TimeSpan)offset).TotalDays / ((TimeSpan)range).TotalDays * Convert.ToDouble(ChartArea.DependentAxis.LineWidth);
                    top = ChartArea.IndependentAxis.Area.Top - (float)(additionalRange);
                }
            }
            return new Rectangle(left, top, right, bottom);
        }

        /// <summary>
        /// Reads and writes h directly, with no range check; DrawAxis assigns it from the screen
        /// density.
        /// </summary>
        internal int Space
        {
            get { return h; }
            set { h = value; }
        }

        /// <summary>
        /// Draws the axis for the chart.
        /// </summary>
        public void DrawAxis()
        {
            // The product is truncated to int: a ScaledDensity of 1.5 gives 6, and 2.75 gives 11.
            Space = (int)(4 * ChartView.ScaledDensity);
            ChartArea.IndependentAxis.TickWidth = (int)(4 * ChartView.ScaledDensity);
            ChartArea.DependentAxis.TickWidth = (int)(4 * ChartView.ScaledDensity);
            // Space and both tick widths are assigned before the area pass begins.
            DetermineAxisArea();
        }

        /// <summary>
        /// Sizes both axis areas, first in a fixed order and then repeatedly until neither overlaps
        /// the other. Each re-size passes the full available size minus the other axis's current
        /// Width or Height, truncated to int.
        /// </summary>
        private void DetermineAxisArea()
        {
            // Vertical independent axis: the independent axis takes width from the view, and the
            // dependent axis takes height.
            if (ChartArea.IndependentAxis.Orientation == Orientations.Y)
            {
                // With the dependent axis at the bottom, the independent axis is sized first on
                // the full space. Otherwise, the dependent axis goes first and the independent
                // axis loses its height.
                if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Bottom)
                {
                    DetermineIndependentAxisArea(ChartView.AvailableWidth, ChartView.AvailableHeight);
                    DetermineDependentAxisArea(ChartView.AvailableWidth - (int)ChartArea.IndependentAxis.Area.Width, ChartView.AvailableHeight);
                }
                else
                {
                    DetermineDependentAxisArea(ChartView.AvailableWidth, ChartView.AvailableHeight);
                    DetermineIndependentAxisArea(ChartView.AvailableWidth, ChartView.AvailableHeight - (int)ChartArea.DependentAxis.Area.Height);
                }
                // Any independent position other than Left is treated as right, and any dependent
                // position other than Bottom as top. Each combination gets its own overlap test.
                if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Left)
                {
                    if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Bottom)
                    {
                        // The loop repeats until the dependent axis starts at or right of the
                        // independent axis's Right edge and the independent axis ends at or above
                        // the dependent axis's Top. Only an axis that still overlaps is re-sized
                        // in a given pass.
                        while (ChartArea.DependentAxis.Area.Left < ChartArea.IndependentAxis.Area.Right || ChartArea.IndependentAxis.Area.Bottom > ChartArea.DependentAxis.Area.Top)
                        {
                            if (ChartArea.DependentAxis.Area.Left < ChartArea.IndependentAxis.Area.Right)
                            {
                                DetermineDependentAxisArea(ChartView.AvailableWidth - (int)ChartArea.IndependentAxis.Area.Width, ChartView.AvailableHeight);
                            }
                            if (ChartArea.IndependentAxis.Area.Bottom > ChartArea.DependentAxis.Area.Top)
                            {
                                DetermineIndependentAxisArea(ChartView.AvailableWidth, ChartView.AvailableHeight - (int)ChartArea.DependentAxis.Area.Height);
                            }
                        }
                    }
                    else
                    {
                        // With the dependent axis above, vertical overlap means the independent
                        // axis's Top is above the dependent axis's Bottom.
                        while (ChartArea.DependentAxis.Area.Left < ChartArea.IndependentAxis.Area.Right || ChartArea.IndependentAxis.Area.Top < ChartArea.DependentAxis.Area.Bottom)
                        {
                            if (ChartArea.DependentAxis.Area.Left < ChartArea.IndependentAxis.Area.Right)
                            {
                                DetermineDependentAxisArea(ChartView.AvailableWidth - (int)ChartArea.IndependentAxis.Area.Width, ChartView.AvailableHeight);
                            }
                            if (ChartArea.IndependentAxis.Area.Top < ChartArea.DependentAxis.Area.Bottom)
                            {
                                DetermineIndependentAxisArea(ChartView.AvailableWidth, ChartView.AvailableHeight - (int)ChartArea.DependentAxis.Area.Height);
                            }
                        }
                    }
                }
                else
                {
                    if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Bottom)
                    {
                        // With the independent axis on the right, horizontal overlap means the
                        // dependent axis's Right edge passes the independent axis's Left edge.
                        while (ChartArea.DependentAxis.Area.Right > ChartArea.IndependentAxis.Area.Left || ChartArea.IndependentAxis.Area.Bottom > ChartArea.DependentAxis.Area.Top)
                        {
                            if (ChartArea.DependentAxis.Area.Right > ChartArea.IndependentAxis.Area.Left)
                            {
                                DetermineDependentAxisArea(ChartView.AvailableWidth - (int)ChartArea.IndependentAxis.Area.Width, ChartView.AvailableHeight);
                            }
                            if (ChartArea.IndependentAxis.Area.Bottom > ChartArea.DependentAxis.Area.Top)
                            {
                                DetermineIndependentAxisArea(ChartView.AvailableWidth, ChartView.AvailableHeight - (int)ChartArea.DependentAxis.Area.Height);
                            }
                        }
                    }
                    else
                    {
                        // This is the right-and-top case, combining the mirrored horizontal test
                        // with the top-side vertical test.
                        while (ChartArea.DependentAxis.Area.Right > ChartArea.IndependentAxis.Area.Left || ChartArea.IndependentAxis.Area.Top < ChartArea.DependentAxis.Area.Bottom)
                        {
                            if (ChartArea.DependentAxis.Area.Right > ChartArea.IndependentAxis.Area.Left)
                            {
                                DetermineDependentAxisArea(ChartView.AvailableWidth - (int)ChartArea.IndependentAxis.Area.Width, ChartView.AvailableHeight);
                            }
                            if (ChartArea.IndependentAxis.Area.Top < ChartArea.DependentAxis.Area.Bottom)
                            {
                                DetermineIndependentAxisArea(ChartView.AvailableWidth, ChartView.AvailableHeight - (int)ChartArea.DependentAxis.Area.Height);
                            }
                        }
                    }
                }
            }
            else
            {
                // Horizontal independent axis: the dependent axis takes width, and the independent
                // axis takes height. With the independent axis at the bottom, the dependent axis
                // is sized first.
                if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Bottom)
                {
                    DetermineDependentAxisArea(ChartView.AvailableWidth, ChartView.AvailableHeight);
                    DetermineIndependentAxisArea(ChartView.AvailableWidth - (int)ChartArea.DependentAxis.Area.Width, ChartView.AvailableHeight);
                }
                else
                {
                    DetermineIndependentAxisArea(ChartView.AvailableWidth, ChartView.AvailableHeight);
                    DetermineDependentAxisArea(ChartView.AvailableWidth, ChartView.AvailableHeight - (int)ChartArea.IndependentAxis.Area.Height);
                }
                // Any independent position other than Top is treated as bottom, and any dependent
                // position other than Left as right.
                if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                {
                    if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Left)
                    {
                        // The loop repeats until the independent axis starts at or right of the
                        // dependent axis's Right edge and the dependent axis's Top is at or below
                        // the independent axis's Bottom.
                        while (ChartArea.IndependentAxis.Area.Left < ChartArea.DependentAxis.Area.Right || ChartArea.DependentAxis.Area.Top < ChartArea.IndependentAxis.Area.Bottom)
                        {
                            if (ChartArea.IndependentAxis.Area.Left < ChartArea.DependentAxis.Area.Right)
                            {
                                DetermineIndependentAxisArea(ChartView.AvailableWidth - (int)ChartArea.DependentAxis.Area.Width, ChartView.AvailableHeight);
                            }
                            if (ChartArea.DependentAxis.Area.Top < ChartArea.IndependentAxis.Area.Bottom)
                            {
                                DetermineDependentAxisArea(ChartView.AvailableWidth, ChartView.AvailableHeight - (int)ChartArea.IndependentAxis.Area.Height);
                            }
                        }
                    }
                    else
                    {
                        // With the dependent axis on the right, horizontal overlap means the
                        // independent axis's Right edge passes the dependent axis's Left edge.
                        while (ChartArea.IndependentAxis.Area.Right > ChartArea.DependentAxis.Area.Left || ChartArea.DependentAxis.Area.Top < ChartArea.IndependentAxis.Area.Bottom)
                        {
                            if (ChartArea.IndependentAxis.Area.Right > ChartArea.DependentAxis.Area.Left)
                            {
                                DetermineIndependentAxisArea(ChartView.AvailableWidth - (int)ChartArea.DependentAxis.Area.Width, ChartView.AvailableHeight);
                            }
                            if (ChartArea.DependentAxis.Area.Top < ChartArea.IndependentAxis.Area.Bottom)
                            {
                                DetermineDependentAxisArea(ChartView.AvailableWidth, ChartView.AvailableHeight - (int)ChartArea.IndependentAxis.Area.Height);
                            }
                        }
                    }
                }
                else
                {
                    if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Left)
                    {
                        // With the independent axis at the bottom, vertical overlap means the
                        // dependent axis's Bottom falls below the independent axis's Top.
                        while (ChartArea.IndependentAxis.Area.Left < ChartArea.DependentAxis.Area.Right || ChartArea.DependentAxis.Area.Bottom > ChartArea.IndependentAxis.Area.Top)
                        {
                            if (ChartArea.IndependentAxis.Area.Left < ChartArea.DependentAxis.Area.Right)
                            {
                                DetermineIndependentAxisArea(ChartView.AvailableWidth - (int)ChartArea.DependentAxis.Area.Width, ChartView.AvailableHeight);
                            }
                            if (ChartArea.DependentAxis.Area.Bottom > ChartArea.IndependentAxis.Area.Top)
                            {
                                DetermineDependentAxisArea(ChartView.AvailableWidth, ChartView.AvailableHeight - (int)ChartArea.IndependentAxis.Area.Height);
                            }
                        }
                    }
                    else
                    {
                        // This is the bottom-and-right case: the loop re-sizes each axis still
                        // overlapping until both mirrored tests are false.
                        while (ChartArea.IndependentAxis.Area.Right > ChartArea.DependentAxis.Area.Left || ChartArea.DependentAxis.Area.Bottom > ChartArea.IndependentAxis.Area.Top)
                        {
                            if (ChartArea.IndependentAxis.Area.Right > ChartArea.DependentAxis.Area.Left)
                            {
                                DetermineIndependentAxisArea(ChartView.AvailableWidth - (int)ChartArea.DependentAxis.Area.Width, ChartView.AvailableHeight);
                            }
                            if (ChartArea.DependentAxis.Area.Bottom > ChartArea.IndependentAxis.Area.Top)
                            {
                                DetermineDependentAxisArea(ChartView.AvailableWidth, ChartView.AvailableHeight - (int)ChartArea.IndependentAxis.Area.Height);
                            }
                        }
                    }
                }
            }
        }
    }
}
