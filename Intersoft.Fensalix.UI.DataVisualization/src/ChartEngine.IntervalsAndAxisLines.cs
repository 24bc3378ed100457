/*
 * Computes axis tick intervals, date label formats and axis line rectangles for the chart engine.
 * Numeric intervals are rounded to a multiple of 1, 2, 5 or 10 times a power of ten. Date-time
 * intervals come from a fixed table of span thresholds in CalculateDateTimeInterval, which also
 * writes the DateTimeIntervalType that CreateDateFormat later switches on, so the interval has to
 * be computed before labels are formatted. The three Draw methods share one pattern: they write
 * SpaceBetweenTick and LineWidth onto an axis in ChartArea, then return a Rectangle from four
 * values chosen by orientation, line visibility and the axis positions held in ChartView.
 */
#region

using System;
using System.Linq;

#endregion

namespace Intersoft.Fensalix.UI.DataVisualization
{
    public partial class ChartEngine
    {
        #region Methods 

        /// <summary>
        ///   Calculates the actual interval.
        /// </summary>
        /// <param name = "availableSize">Size of the available.</param>
        /// <param name = "range">The range.</param>
        /// <returns>Actual Interval</returns>
        internal virtual double CalculateActualInterval(int availableSize, double range)
        {
            // Eight intervals per 200 units of size is the density ceiling handed to the general
            // overload; at 400 units this allows at most 16 intervals.
            double maximumIntervalsPer200Pixels = 8.0;
            // The size is divided by ChartView.ScaledDensity and truncated before use, so the
            // interval count follows scaled units rather than the raw value: with a density of 2,
            // a size of 801 becomes 400.
            availableSize = (int) (availableSize/ChartView.ScaledDensity);
            return CalculateActualInterval(availableSize, maximumIntervalsPer200Pixels, range);
        }

        /// <summary>
        ///   Calculates the actual interval.
        /// </summary>
        /// <param name = "availableSize">Size of the available.</param>
        /// <param name = "adjustedMaximumIntervalsPer200Pixels">The adjusted maximum intervals per200 pixels.</param>
        /// <param name = "range">The range.</param>
        /// <returns>Actual Interval</returns>
        internal double CalculateActualInterval(int availableSize, double adjustedMaximumIntervalsPer200Pixels,
                                                double range)
        {
            // The size sets how many intervals may fit: size times the per-200 rate, divided by
            // 200, clamped to at least 1 so a zero or tiny size still allows one interval and the
            // next line never divides by zero. Example: 400 at rate 8 gives 16.
            double maximumIntervals = Math.Max((availableSize*adjustedMaximumIntervalsPer200Pixels)/200.0, 1.0);
            // This is the raw step that would give exactly maximumIntervals; the next line reduces
            // it to its power of ten, so range 50 over 16 intervals gives 3.125 and magnitude 1.
            double interval = range/maximumIntervals;
            // A zero range makes Log10 return negative infinity and the magnitude 0, so every
            // candidate is 0, each comparison against the resulting NaN is false, and the method
            // returns 0.
            double magnitude = Math.Pow(10.0, Math.Floor(Math.Log10(interval)));
            // Candidates are tried from largest to smallest. Ten times the magnitude exceeds the
            // raw step, so it needs fewer than maximumIntervals and is accepted; the loop then
            // keeps shrinking the step while range/candidate stays within maximumIntervals and
            // stops at the first candidate that would need too many.
            int[] multipliers = new int[] {10, 5, 2, 1};
            for (int i = 0; i < multipliers.Length; i++)
            {
                int multiplier = multipliers[i];
                double candidate = magnitude*multiplier;
                // Trace for range 50 with 16 allowed: 10 needs 5 intervals and is kept, 5 needs 10
                // and is kept, 2 needs 25 and breaks, so the result is 5. For range 100 the loop
                // breaks at 5, which needs 20, and returns 10.
                if (maximumIntervals < range/candidate)
                {
                    break;
                }
                interval = candidate;
            }
            return interval;
        }

        /// <summary>
        /// Chooses both a unit and a step count for the dependent date-time axis from the span
        /// between its Minimum and Maximum, writes the unit to DependentAxis.DateTimeIntervalType
        /// and returns the count in that unit, so the returned number only has meaning together
        /// with the unit written. Both bounds are read through Nullable.Value, so neither may be
        /// null.
        /// </summary>
        private double CalculateDateTimeInterval(int availableSize)
        {
            DateTime? maximum = ((DateTimeAxis) ChartArea.DependentAxis).Maximum;
            DateTime? minimum = ((DateTimeAxis) ChartArea.DependentAxis).Minimum;
            // The thresholds below are inclusive upper bounds checked in ascending order, so the
            // first bucket the span fits decides the result.
            TimeSpan span = (TimeSpan) (maximum.Value - minimum.Value);
            // A zero span skips every bucket and ends at the one-day fallback at the bottom.
            if (span.TotalMilliseconds != 0.0)
            {
                double totalMinutes = span.TotalMinutes;
                // Spans up to one minute are bucketed by milliseconds, then seconds; one minute is
                // 60 seconds, so every span entering this branch returns inside it. A negative
                // span, with maximum before minimum, is also at most 10 ms and lands in the first
                // bucket.
                if (totalMinutes <= 1.0)
                {
                    double totalMilliseconds = span.TotalMilliseconds;
                    if (totalMilliseconds <= 10.0)
                    {
                        ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Milliseconds;
                        return 1.0;
                    }
                    if (totalMilliseconds <= 50.0)
                    {
                        ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Milliseconds;
                        return 4;
                    }
                    if (totalMilliseconds <= 200.0)
                    {
                        ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Milliseconds;
                        return 20;
                    }
                    if (totalMilliseconds <= 500.0)
                    {
                        ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Milliseconds;
                        return 50;
                    }
                    // Example: a 45-second span is 45000 ms, past every millisecond bucket, and
                    // stops at the 60-second limit with Seconds and step 10.
                    double totalSeconds = span.TotalSeconds;
                    if (totalSeconds <= 7.0)
                    {
                        ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Seconds;
                        return 1;
                    }
                    if (totalSeconds <= 15.0)
                    {
                        ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Seconds;
                        return 2;
                    }
                    if (totalSeconds <= 30.0)
                    {
                        ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Seconds;
                        return 5;
                    }
                    if (totalSeconds <= 60.0)
                    {
                        ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Seconds;
                        return 10;
                    }
                }
                else
                {
                    // Above one minute the buckets climb through seconds, minutes, hours, days,
                    // weeks and months, with limits written in minutes. A 90-minute span stops at
                    // the 120 limit with Minutes and step 10.
                    if (totalMinutes <= 2.0)
                    {
                        ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Seconds;
                        return 20;
                    }
                    if (totalMinutes <= 3.0)
                    {
                        ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Seconds;
                        return 30;
                    }
                    if (totalMinutes <= 10)
                    {
                        ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Minutes;
                        return 1;
                    }
                    if (totalMinutes <= 20)
                    {
                        ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Minutes;
                        return 2;
                    }
                    if (totalMinutes <= 60)
                    {
                        ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Minutes;
                        return 5;
                    }
                    if (totalMinutes <= 120)
                    {
                        ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Minutes;
                        return 10;
                    }
                    if (totalMinutes <= 3*60)
                    {
                        ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Minutes;
                        return 30;
                    }
                    if (totalMinutes <= 12*60)
                    {
                        ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Hours;
                        return 1;
                    }
                    if (totalMinutes <= 24*60)
                    {
                        ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Hours;
                        return 4;
                    }
                    if (totalMinutes <= 2*24*60)
                    {
                        ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Hours;
                        return 6;
                    }
                    if (totalMinutes <= 3*24*60)
                    {
                        ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Hours;
                        return 12;
                    }
                    // From here the limits are a number of days times 24*60: up to 31 days gives
                    // Days, 61 and 122 days give Weeks, and 244 up to 1464 days give Months.
                    if (totalMinutes <= 8*24*60)
                    {
                        ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Days;
                        return 1;
                    }
                    if (totalMinutes <= 16*24*60)
                    {
                        ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Days;
                        return 2;
                    }
                    if (totalMinutes <= 24*24*60)
                    {
                        ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Days;
                        return 3;
                    }
                    if (totalMinutes <= 31*24*60)
                    {
                        ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Days;
                        return 4;
                    }
                    if (totalMinutes <= 61*24*60)
                    {
                        ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Weeks;
                        return 1;
                    }
                    if (totalMinutes <= 122*24*60)
                    {
                        ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Weeks;
                        return 2;
                    }
                    if (totalMinutes <= 244*24*60)
                    {
                        ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Months;
                        return 1;
                    }
                    if (totalMinutes <= 488*24*60)
                    {
                        ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Months;
                        return 2;
                    }
                    if (totalMinutes <= 732*24*60)
                    {
                        ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Months;
                        return 3;
                    }
                    if (totalMinutes <= 1464*24*60)
                    {
                        ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Months;
                        return 6;
                    }
                }
                // Any span above 1464 days, about 4.01 years, falls through to Years; the
                // conversion counts a year as 365 days.
                ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Years;
                double dateTimeRange = totalMinutes/60.0/24.0/365.0;
                // Under 5 years the step is 1, under 10 it is 2, and beyond that it is the floor
                // of years/5: 23 years gives Floor(4.6) = 4.
                if (dateTimeRange < 5.0)
                {
                    return 1;
                }
                if (dateTimeRange < 10.0)
                {
                    return 2;
                }
                return Math.Floor(dateTimeRange/5.0);
            }
            // Reached only for a zero span, where there is no range to divide; the axis gets a
            // one-day step.
            ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Days;
            return 1.0;
        }

        /// <summary>
        /// Formats a label with the unit last written to
        /// ChartArea.DependentAxis.DateTimeIntervalType, which CalculateDateTimeInterval sets, so
        /// calling this before that method formats with whatever unit was stored earlier. The
        /// format strings come from ChartView.DependentAxisAppearance, which the casts require to
        /// be a DateTimeAxis.
        /// </summary>
        private string CreateDateFormat(DateTime dateTime)
        {
            string result;
            string yearFormat = ((DateTimeAxis) ChartView.DependentAxisAppearance).YearFormat;
            string monthFormat = ((DateTimeAxis) ChartView.DependentAxisAppearance).MonthFormat;
            string dateFormat = ((DateTimeAxis) ChartView.DependentAxisAppearance).DateFormat;
            string dateTimeFormat = ((DateTimeAxis) ChartView.DependentAxisAppearance).DateTimeFormat;
            string dateTimeMiliSecondFormat = ((DateTimeAxis) ChartView.DependentAxisAppearance).DateTimeMiliSecondFormat;
            // Days and Weeks share DateFormat; Seconds, Minutes, Hours and any other value fall to
            // the default DateTimeFormat.
            switch (ChartArea.DependentAxis.DateTimeIntervalType)
            {
                case DateTimeIntervalTypes.Days:
                    {
                        result = dateTime.ToString(dateFormat);
                        break;
                    }
                case DateTimeIntervalTypes.Weeks:
                    {
                        result = dateTime.ToString(dateFormat);
                        break;
                    }
                case DateTimeIntervalTypes.Months:
                    {
                        result = dateTime.ToString(monthFormat);
                        break;
                    }
                case DateTimeIntervalTypes.Years:
                    {
                        result = dateTime.ToString(yearFormat);
                        break;
                    }
                case DateTimeIntervalTypes.Milliseconds:
                    {
                        result = dateTime.ToString(dateTimeMiliSecondFormat);
                        break;
                    }
                default:
                    {
                        result = dateTime.ToString(dateTimeFormat);
                        break;
                    }
            }
            return result;
        }

        /// <summary>
        ///   Draws the dependent number axis lines.
        /// </summary>
        /// <param name = "scale">The scale.</param>
        public Rectangle DrawDependentNumericAxisLines(float scale)
        {
            // Lays out the dependent numeric axis: it stores the tick spacing and a trimmed line
            // length on ChartArea.DependentAxis, then returns four coordinates for the axis line.
            // Both stored values are written whether or not the line is visible. Along the line
            // the independent axis position decides the coordinates, across it this axis's own
            // position does.
            int lineX = 0, linewidth = 0, lineY = 0, lineheight = 0;
            // The tick count is (Maximum - Minimum) / Interval truncated to an int: 0 to 100 in
            // steps of 15 gives 6.67, so 6.
            int numberOfAxisCategories =
                (int)
                ((((NumericAxis) ChartArea.DependentAxis).Maximum - ((NumericAxis) ChartArea.DependentAxis).Minimum)/
                 ((NumericAxis) ChartArea.DependentAxis).Interval);
            // A count of 0, as when Interval exceeds the range, is replaced by 1 so the divisions
            // and remainders below never divide by zero.
            int totalTicks = numberOfAxisCategories == 0 ? numberOfAxisCategories + 1 : numberOfAxisCategories;
            if (ChartArea.DependentAxis.Orientation == Orientations.Horizontal)
            {
                // Spacing is the area length along the axis split among the ticks and truncated: a
                // width of 405 with 10 ticks gives 40.
                ChartArea.DependentAxis.SpaceBetweenTick = (int) (ChartArea.DependentAxis.Area.Width/totalTicks);
            }
            else
            {
                ChartArea.DependentAxis.SpaceBetweenTick = (int) (ChartArea.DependentAxis.Area.Height/totalTicks);
            }
            // Scale is applied to the spacing only; LineWidth below comes from the unscaled area,
            // so with scale 1.5 the spacing becomes 60 while the line length stays 400.
            ChartArea.DependentAxis.SpaceBetweenTick = (int) (ChartArea.DependentAxis.SpaceBetweenTick*scale);
            if (ChartArea.DependentAxis.Orientation == Orientations.Horizontal)
            {
                // The remainder of the length over the tick count is cut off so the line is a
                // whole multiple of the tick count: 405 with 10 ticks gives 400. An exact fit
                // keeps the full width.
                if ((ChartArea.DependentAxis.Orientation == Orientations.Horizontal)
                    &&
                    (ChartArea.DependentAxis.Area.Width%totalTicks > 0))
                {
                    ChartArea.DependentAxis.LineWidth =
                        (int)
                        (ChartArea.DependentAxis.Area.Width -
                         ChartArea.DependentAxis.Area.Width%totalTicks);
                }
                else
                {
                    ChartArea.DependentAxis.LineWidth = (int) (ChartArea.DependentAxis.Area.Width);
                }
                if (ChartView.DependentAxisAppearance.IsLineVisible)
                {
                    // With the independent axis on the Right, lineX is the trimmed-off remainder
                    // and linewidth the full width, so 405 gives 5 and 405; otherwise they are 0
                    // and LineWidth. In both branches linewidth minus lineX equals LineWidth.
                    if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                    {
                        lineX =
                            (int)
                            (ChartArea.DependentAxis.Area.Width) - ChartArea.DependentAxis.LineWidth;
                        linewidth = (int) (ChartArea.DependentAxis.Area.Width);
                    }
                    else
                    {
                        lineX = 0;
                        linewidth = ChartArea.DependentAxis.LineWidth;
                    }
                    // Top sets both lineY and lineheight to the area height and any other position
                    // sets both to 0, so the two values are equal in every horizontal case.
                    if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                    {
                        lineY = (int) (ChartArea.DependentAxis.Area.Height);
                        lineheight = (int) (ChartArea.DependentAxis.Area.Height);
                    }
                    else
                    {
                        lineY = 0;
                        lineheight = 0;
                    }
                }
                else
                {
                    // With the line hidden, lineX and linewidth keep their initial 0 and the y
                    // values are reset, so the result is all zeros.
                    lineheight = 0;
                    lineY = 0;
                }
            }
            else
            {
                // For a vertical axis LineWidth holds the trimmed height, under the same remainder
                // rule: a height of 303 with 10 ticks gives 300.
                if (ChartArea.DependentAxis.Area.Height%totalTicks > 0)
                {
                    ChartArea.DependentAxis.LineWidth =
                        (int)
                        (ChartArea.DependentAxis.Area.Height -
                         ChartArea.DependentAxis.Area.Height%totalTicks);
                }
                else
                {
                    ChartArea.DependentAxis.LineWidth = (int) (ChartArea.DependentAxis.Area.Height);
                }
                if (ChartView.DependentAxisAppearance.IsLineVisible)
                {
                    // Here this axis's own position picks x: Right gives 0 for both lineX and
                    // linewidth, any other position gives the area width for both.
                    if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Right)
                    {
                        lineX = 0;
                        linewidth = 0;
                    }
                    else
                    {
                        lineX = (int) (ChartArea.DependentAxis.Area.Width);
                        linewidth = (int) (ChartArea.DependentAxis.Area.Width);
                    }
                    // The independent axis position picks y: Top gives lineY 0 and lineheight
                    // LineWidth; otherwise lineY is the height minus LineWidth and lineheight the
                    // full height, so 303 gives 3 and 303. Either way lineheight minus lineY
                    // equals LineWidth.
                    if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                    {
                        lineY = 0;
                        lineheight = ChartArea.DependentAxis.LineWidth;
                    }
                    else
                    {
                        lineY =
                            (int)
                            (ChartArea.DependentAxis.Area.Height) -
                            ChartArea.DependentAxis.LineWidth;
                        lineheight = (int) (ChartArea.DependentAxis.Area.Height);
                    }
                }
                else
                {
                    // The hidden case resets lineX and lineheight while linewidth and lineY were
                    // never set, so all four values are 0.
                    lineX = 0;
                    lineheight = 0;
                }
            }
            return new Rectangle(lineX, lineY, linewidth, lineheight);
        }

        /// <summary>
        ///   Draws the independent number axis lines.
        /// </summary>
        /// <param name = "scale">The scale.</param>
        public Rectangle DrawIndependentNumericAxisLines(float scale)
        {
            // Follows the same steps as DrawDependentNumericAxisLines for
            // ChartArea.IndependentAxis: truncated tick count, zero guard, scaled spacing and
            // remainder trimming. The appearance consulted for each coordinate swaps, so along the
            // line the dependent axis position decides and across it this axis's own position
            // does.
            int lineX = 0, linewidth = 0, lineY = 0, lineheight = 0;
            // Example: Minimum 0, Maximum 1 and Interval 0.25 give 4 ticks; an Interval of 2 gives
            // 0.5, which truncates to 0 and is then turned into 1.
            int numberOfAxisCategories =
                (int)
                ((((NumericAxis)ChartArea.IndependentAxis).Maximum - ((NumericAxis)ChartArea.IndependentAxis).Minimum) /
                 ((NumericAxis)ChartArea.IndependentAxis).Interval);
            int totalTicks = numberOfAxisCategories == 0 ? numberOfAxisCategories + 1 : numberOfAxisCategories;
            if (ChartArea.IndependentAxis.Orientation == Orientations.Horizontal)
            {
                ChartArea.IndependentAxis.SpaceBetweenTick = (int)(ChartArea.IndependentAxis.Area.Width / totalTicks);
            }
            else
            {
                ChartArea.IndependentAxis.SpaceBetweenTick = (int)(ChartArea.IndependentAxis.Area.Height / totalTicks);
            }
            // The scaled spacing is written back to the axis but not read again here; the returned
            // rectangle depends only on the area and LineWidth.
            ChartArea.IndependentAxis.SpaceBetweenTick = (int)(ChartArea.IndependentAxis.SpaceBetweenTick * scale);
            if (ChartArea.IndependentAxis.Orientation == Orientations.Horizontal)
            {
                // Same trimming as the dependent axis: a width of 500 with 7 ticks drops 500 % 7 =
                // 3, so LineWidth becomes 497.
                if ((ChartArea.IndependentAxis.Orientation == Orientations.Horizontal) &&
                    (ChartArea.IndependentAxis.Area.Width % totalTicks > 0))
                {
                    ChartArea.IndependentAxis.LineWidth =
                        (int)
                        (ChartArea.IndependentAxis.Area.Width -
                         ChartArea.IndependentAxis.Area.Width % totalTicks);
                }
                else
                {
                    ChartArea.IndependentAxis.LineWidth = (int)(ChartArea.IndependentAxis.Area.Width);
                }
                if (ChartView.IndependentAxisAppearance.IsLineVisible)
                {
                    // With the dependent axis on the Right, lineX is the remainder and linewidth
                    // the full width; otherwise 0 and LineWidth. Either way linewidth minus lineX
                    // equals LineWidth.
                    if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Right)
                    {
                        lineX =
                            (int)
                            (ChartArea.IndependentAxis.Area.Width) - ChartArea.IndependentAxis.LineWidth;
                        linewidth = (int)(ChartArea.IndependentAxis.Area.Width);
                    }
                    else
                    {
                        lineX = 0;
                        linewidth = ChartArea.IndependentAxis.LineWidth;
                    }
                    // This axis's own Top position puts both lineY and lineheight at the area
                    // height; anything else puts both at 0.
                    if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                    {
                        lineY = (int)(ChartArea.IndependentAxis.Area.Height);
                        lineheight = (int)(ChartArea.IndependentAxis.Area.Height);
                    }
                    else
                    {
                        lineY = 0;
                        lineheight = 0;
                    }
                }
                else
                {
                    // A hidden line leaves every value at 0.
                    lineheight = 0;
                    lineY = 0;
                }
            }
            else
            {
                // The vertical case trims the height into LineWidth the same way.
                if (ChartArea.IndependentAxis.Area.Height % totalTicks > 0)
                {
                    ChartArea.IndependentAxis.LineWidth =
                        (int)
                        (ChartArea.IndependentAxis.Area.Height -
                         ChartArea.IndependentAxis.Area.Height % totalTicks);
                }
                else
                {
                    ChartArea.IndependentAxis.LineWidth = (int)(ChartArea.IndependentAxis.Area.Height);
                }
                if (ChartView.IndependentAxisAppearance.IsLineVisible)
                {
                    // This axis's own position picks x (Right gives 0 and 0, otherwise the area
                    // width twice), and the dependent axis position picks y (Top gives 0 and
                    // LineWidth, otherwise height minus LineWidth and height).
                    if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                    {
                        lineX = 0;
                        linewidth = 0;
                    }
                    else
                    {
                        lineX = (int)(ChartArea.IndependentAxis.Area.Width);
                        linewidth = (int)(ChartArea.IndependentAxis.Area.Width);
                    }
                    if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                    {
                        lineY = 0;
                        lineheight = ChartArea.IndependentAxis.LineWidth;
                    }
                    else
                    {
                        lineY =
                            (int)
                            (ChartArea.IndependentAxis.Area.Height) -
                            ChartArea.IndependentAxis.LineWidth;
                        lineheight = (int)(ChartArea.IndependentAxis.Area.Height);
                    }
                }
                else
                {
                    // A hidden vertical line also yields all zeros, since linewidth and lineY were
                    // never set.
                    lineX = 0;
                    lineheight = 0;
                }
            }
            return new Rectangle(lineX, lineY, linewidth, lineheight);
        }

        /// <summary>
        ///   Draws the category axis line.
        /// </summary>
        /// <param name = "scale">The scale.</param>
        public Rectangle DrawCategoryAxisLine(float scale)
        {
            // Lays out the dependent axis as a CategoryAxis, using Categories.Count in place of a
            // computed tick count so there is one spacing slot per category. The count is used
            // directly as the divisor, with no substitution for 0, so the axis needs at least one
            // category. Coordinates are chosen exactly as in DrawDependentNumericAxisLines.
            int lineX = 0, linewidth = 0, lineY = 0, lineheight = 0;
            // Any orientation other than Horizontal takes the height path.
            switch (ChartArea.DependentAxis.Orientation)
            {
                case Orientations.Horizontal:
                    {
                        // Example: a width of 500 with 3 categories gives 166 per category after
                        // truncation.
                        ChartArea.DependentAxis.SpaceBetweenTick =
                         (int)(ChartArea.DependentAxis.Area.Width / ((CategoryAxis)ChartArea.DependentAxis).Categories.Count);
                        break;
                    }
                default:
                    {
                        ChartArea.DependentAxis.SpaceBetweenTick = (int)(ChartArea.DependentAxis.Area.Height / ((CategoryAxis)ChartArea.DependentAxis).Categories.Count);
                        break;
                    }
            }
            // As in the numeric methods, only the spacing is scaled; LineWidth is derived from the
            // unscaled area.
            ChartArea.DependentAxis.SpaceBetweenTick = (int)(ChartArea.DependentAxis.SpaceBetweenTick * scale);
            switch (ChartArea.DependentAxis.Orientation)
            {
                case Orientations.Horizontal:
                    {
                        // Here 500 % 3 = 2 is trimmed, so LineWidth is 498 and the line length
                        // divides evenly by the category count.
                        if ((ChartArea.DependentAxis.Orientation == Orientations.Horizontal) &&
                            (ChartArea.DependentAxis.Area.Width % ((CategoryAxis)ChartArea.DependentAxis).Categories.Count > 0))
                        {
                            ChartArea.DependentAxis.LineWidth = (int)(ChartArea.DependentAxis.Area.Width - ChartArea.DependentAxis.Area.Width % ((CategoryAxis)ChartArea.DependentAxis).Categories.Count);
                        }
                        else
                        {
                            ChartArea.DependentAxis.LineWidth = (int)(ChartArea.DependentAxis.Area.Width);
                        }
                        if (ChartView.DependentAxisAppearance.IsLineVisible)
                        {
                            // The independent axis position picks x along the line: Right gives
                            // the remainder and the full width, otherwise 0 and LineWidth. This
                            // axis's own Top position then sets both y values to the area height.
                            if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                            {
                                lineX = (int)(ChartArea.DependentAxis.Area.Width) - ChartArea.DependentAxis.LineWidth;
                                linewidth = (int)(ChartArea.DependentAxis.Area.Width);
                            }
                            else
                            {
                                lineX = 0;
                                linewidth = ChartArea.DependentAxis.LineWidth;
                            }
                            if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                            {
                                lineY = (int)(ChartArea.DependentAxis.Area.Height);
                                lineheight = (int)(ChartArea.DependentAxis.Area.Height);
                            }
                            else
                            {
                                lineY = 0;
                                lineheight = 0;
                            }
                        }
                        else
                        {
                            // A hidden horizontal line leaves all four values at 0.
                            lineheight = 0;
                            lineY = 0;
                        }
                        break;
                    }
                default:
                    {
                        // The vertical path trims the height by the category count in the same
                        // way, storing the result in LineWidth.
                        if (ChartArea.DependentAxis.Area.Height % ((CategoryAxis)ChartArea.DependentAxis).Categories.Count > 0)
                        {
                            ChartArea.DependentAxis.LineWidth = (int)(ChartArea.DependentAxis.Area.Height - ChartArea.DependentAxis.Area.Height % ((CategoryAxis)ChartArea.DependentAxis).Categories.Count);
                        }
                        else
                        {
                            ChartArea.DependentAxis.LineWidth = (int)(ChartArea.DependentAxis.Area.Height);
                        }
                        if (ChartView.DependentAxisAppearance.IsLineVisible)
                        {
                            // This axis's own position picks x and the independent axis position
                            // picks y; in both y branches lineheight minus lineY equals LineWidth.
                            if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Right)
                            {
                                lineX = 0;
                                linewidth = 0;
                            }
                            else
                            {
                                lineX = (int)(ChartArea.DependentAxis.Area.Width);
                                linewidth = (int)(ChartArea.DependentAxis.Area.Width);
                            }
                            if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                            {
                                lineY = 0;
                                lineheight = ChartArea.DependentAxis.LineWidth;
                            }
                            else
                            {
                                lineY = (int)(ChartArea.DependentAxis.Area.Height) - ChartArea.DependentAxis.LineWidth;
                                lineheight = (int)(ChartArea.DependentAxis.Area.Height);
                            }
                        }
                        else
                        {
                            // A hidden vertical line yields all zeros, since linewidth and lineY
                            // were never set.
                            lineX = 0;
                            lineheight = 0;
                        }
                        break;
                    }
            }
            return new Rectangle(lineX, lineY, linewidth, lineheight);
        }

        #endregion Methods 
    }
}
