/*
 * Sizes and positions the dependent axis band of a chart, and on the way fixes the scale that its
 * labels show. A numeric axis gets an interval and a Maximum rounded up to a whole number of
 * intervals. A category axis uses its category list as is. A date-time axis gets an interval type,
 * a snapped Minimum and a freshly generated Date collection. Every label is then measured with the
 * appearance font, and the widest width and the widths at both ends decide the label Mode of a
 * horizontal axis. The result goes to DependentAxis.Area, and the interval, Maximum, Minimum, Date
 * and Mode written along the way stay on the shared ChartArea axis.
 */
using System;
using Intersoft.Fensalix;

namespace Intersoft.Fensalix.UI.DataVisualization
{
    /// <summary>
    /// Represents the base class for the chart component.
    /// </summary>
    public partial class ChartEngine
    {
        #region Functions

        /// <summary>
        /// Determine the dependent axis height (or width) depending on the width and height available.
        /// </summary>
        /// <param name="availableWidth">The width available for the dependent axis.</param>
        /// <param name="availableHeight">The height available for the dependent axis.</param>
        private void DetermineDependentAxisArea(float availableWidth, float availableHeight)
        {
            // Widest label width in pixels from whichever axis branch runs; it decides staggering
            // or rotation on a horizontal axis and sets the band width on a vertical one.
            int maxMeasurement = 0;
            Font dependentAxisValueFont, dependentAxisTitleFont;
            // Despite their names these hold the full widths of the first, second, second-to-last
            // and last labels, and are halved only in the collision test. The category branch
            // never sets them, so they stay 0 there.
            int actualMeasurement = 0, halfDependentAxisValueMeasurement = 0, halfNextDependentAxisValueMeasurement = 0, halfLastTwoDependentAxisValueMeasurement = 0,
                halfLastDependentAxisValueMeasurement = 0;
            string m_DependentAxisValue = "";
            float firstTextWidthBuffer, textWidthBuffer, maxWidth, maxHeight;
            // maximumOffset is the pixel spacing between neighbouring labels: the available length
            // divided by the number of gaps or slots. minimumOffset only copies it for the mode
            // checks.
            int minimumOffset, maximumOffset, valueTextHeight, valueCount;

            // Value labels are measured with the value font; the title font is used only for the
            // title's height when a title is shown.
            dependentAxisValueFont = this.ChartView.DependentAxisAppearance.Font.GetFont();
            dependentAxisTitleFont = this.ChartView.DependentAxisAppearance.Title.Font.GetFont();

            // Numeric branch. Once the interval is settled, a range that is not a whole number of
            // intervals has Maximum raised to the next multiple. For example, Minimum 0, Maximum
            // 95 and Interval 20 give 95 % 20 = 15, so Maximum grows by 5 to 100 and valueCount
            // becomes 100 / 20 = 5 gaps.
            if (this.ChartArea.DependentAxis is NumericAxis)
            {
                // With no numeric appearance the interval is always recomputed from the space and
                // the value range. With one, it is recomputed only when the appearance Interval is
                // NaN; otherwise the axis keeps the interval it already holds.
                if (!(this.ChartView.DependentAxisAppearance is NumericAxis))
                {
                    // A Y axis spreads its values over the height and an X axis over the width,
                    // and the float size is truncated to int first. Any other orientation leaves
                    // the interval untouched.
                    if (this.ChartArea.DependentAxis.Orientation == Orientations.Y)
                        ((NumericAxis)this.ChartArea.DependentAxis).Interval =
                            CalculateActualInterval
                            
                            ((int)availableHeight,
                            ((NumericAxis)this.ChartArea.DependentAxis).Maximum -
                            ((NumericAxis)this.ChartArea.DependentAxis).Minimum);
                      
                    else if (this.ChartArea.DependentAxis.Orientation == Orientations.X)
                        ((NumericAxis)this.ChartArea.DependentAxis).Interval =
                            CalculateActualInterval
                            ((int)availableWidth,
                            ((NumericAxis)this.ChartArea.DependentAxis).Maximum -
                            ((NumericAxis)this.ChartArea.DependentAxis).Minimum);                    
                }
                else
                {
                    // NaN in the appearance Interval marks that no interval was given.
                    if (Double.IsNaN(((NumericAxis)this.ChartView.DependentAxisAppearance).Interval))
                    {
                        if (this.ChartArea.DependentAxis.Orientation == Orientations.Y)
                            ((NumericAxis)this.ChartArea.DependentAxis).Interval =
                                CalculateActualInterval
                                ((int)availableHeight,
                                ((NumericAxis)this.ChartArea.DependentAxis).Maximum -
                                ((NumericAxis)this.ChartArea.DependentAxis).Minimum);
                        else if (this.ChartArea.DependentAxis.Orientation == Orientations.X)
                            ((NumericAxis)this.ChartArea.DependentAxis).Interval =
                                CalculateActualInterval
                                ((int)availableWidth,
                                ((NumericAxis)this.ChartArea.DependentAxis).Maximum -
                                ((NumericAxis)this.ChartArea.DependentAxis).Minimum);


                    }
                }

                //Check if the last value is approximately equal to the maximum value.
                if ((((NumericAxis)this.ChartArea.DependentAxis).Maximum -
                                    ((NumericAxis)this.ChartArea.DependentAxis).Minimum)
                                    % ((NumericAxis)this.ChartArea.DependentAxis).Interval != 0)
                {
                    ((NumericAxis)this.ChartArea.DependentAxis).Maximum += ((NumericAxis)this.ChartArea.DependentAxis).Interval
                        - (((NumericAxis)this.ChartArea.DependentAxis).Maximum -
                         ((NumericAxis)this.ChartArea.DependentAxis).Minimum)
                        % ((NumericAxis)this.ChartArea.DependentAxis).Interval;
                }


                //Calculate the valueCount
                valueCount = (int)((((NumericAxis)this.ChartArea.DependentAxis).Maximum -
                                  ((NumericAxis)this.ChartArea.DependentAxis).Minimum) /
                                  ((NumericAxis)this.ChartArea.DependentAxis).Interval);

                //Calculate the maximum and minimum interval possible then get the calculated value.
                if (this.ChartArea.DependentAxis.Orientation == Orientations.X)
                    maximumOffset = (int)availableWidth / valueCount;
                else
                    maximumOffset = (int)availableHeight / valueCount;

                //Calculate the valueTextHeight.
                valueTextHeight = this.ChartView.GetTextHeight(dependentAxisValueFont);


                // An appearance NumberFormat that is null or empty falls back to "N0", the
                // standard .NET format that groups thousands and shows no decimals.
                string format = this.ChartView.DependentAxisAppearance is NumericAxis ? ((NumericAxis)this.ChartView.DependentAxisAppearance).NumberFormat : null;
                if (format == null || format == "")
                    format = "N0";

                //Calculate the maxWidth.
                for (int valuePointer = 0; valuePointer <= valueCount; valuePointer++)
                {
                    // The loop runs from 0 to valueCount inclusive, so there is one more label
                    // than gaps. For example, 0 to 100 in steps of 20 yields six labels: 0, 20,
                    // 40, 60, 80 and 100.
                    m_DependentAxisValue = (((NumericAxis)this.ChartArea.DependentAxis).Minimum +
                                                            valuePointer *
                                                            ((NumericAxis)this.ChartArea.DependentAxis).Interval).ToString
                                                            (format);
                    // Only the pixel width of each label matters here; the text itself is not
                    // kept.
                    actualMeasurement = this.ChartView.GetTextWidth(m_DependentAxisValue, dependentAxisValueFont);
                    if (maxMeasurement < actualMeasurement) maxMeasurement = actualMeasurement;
                    // The end widths are recorded for the collision test below. With valueCount 1,
                    // index 0 is both the first and the second-to-last label, and index 1 is both
                    // the second and the last.
                    if (valuePointer == 0)
                        halfDependentAxisValueMeasurement = actualMeasurement;
                    if (valuePointer == 1)
                        halfNextDependentAxisValueMeasurement = actualMeasurement;
                    if (valuePointer == valueCount - 1)
                        halfLastTwoDependentAxisValueMeasurement = actualMeasurement;
                    if (valuePointer == valueCount)
                        halfLastDependentAxisValueMeasurement = actualMeasurement;
                }
            }
            else if (this.ChartArea.DependentAxis is CategoryAxis)
            {
                // Category branch: each category gets one slot, so the spacing is the length
                // divided by Categories.Count. For example, 600 pixels for 4 categories gives 150.
                if (this.ChartArea.DependentAxis.Orientation == Orientations.X)
                    maximumOffset = (int)availableWidth / ((CategoryAxis)this.ChartArea.DependentAxis).Categories.Count;
                else
                    maximumOffset = (int)availableHeight / ((CategoryAxis)this.ChartArea.DependentAxis).Categories.Count;

                //Calculate the valueTextHeight.
                valueTextHeight = this.ChartView.GetTextHeight(dependentAxisValueFont);

                //Calculate the maxWidth.
                for (int valuePointer = 0; valuePointer < ((CategoryAxis)this.ChartArea.DependentAxis).Categories.Count; valuePointer++)
                {
                    // Category text is measured as is, with no number or date formatting. Only the
                    // widest width is kept, and the end widths are left at 0.
                    actualMeasurement = this.ChartView.GetTextWidth(((CategoryAxis)this.ChartArea.DependentAxis).Categories[valuePointer], dependentAxisValueFont);
                    if (maxMeasurement < actualMeasurement) maxMeasurement = actualMeasurement;
                }
            }
            else
            {
                //Calculate the dateTimeIntervalType
                double xAxisIntervalAmount = 0;
                // Date-time branch. xAxisIntervalAmount is how many units of DateTimeIntervalType
                // make one step. It is either derived from the appearance Interval or returned by
                // CalculateDateTimeInterval for the available length.
                if (!(this.ChartView.DependentAxisAppearance is DateTimeAxis))
                {
                    // Orientation Y uses the height and X the width; any other orientation leaves
                    // the amount at 0.
                    if (this.ChartArea.DependentAxis.Orientation == Orientations.Y)
                        xAxisIntervalAmount = CalculateDateTimeInterval((int)availableHeight);
                    else if (this.ChartArea.DependentAxis.Orientation == Orientations.X)
                        xAxisIntervalAmount = CalculateDateTimeInterval((int)availableWidth);

                }
                else
                {
                    // A zero appearance Interval counts as not set and falls through to the
                    // computed amount in the else branch.
                    if (((DateTimeAxis)this.ChartView.DependentAxisAppearance).Interval.TotalSeconds != 0)
                    {
                        // The appearance interval is copied onto the axis first, but the snap
                        // chain below then rebuilds Interval from the type and the amount.
                        TimeSpan m_DependentAxisAppearanceInterval = ((DateTimeAxis)this.ChartView.DependentAxisAppearance).Interval;
                        ((DateTimeAxis)this.ChartArea.DependentAxis).Interval = m_DependentAxisAppearanceInterval;

                        // The chain tests the Days component first and then the Hours, Minutes and
                        // Seconds components, so smaller parts are dropped. 1 day 12 hours becomes
                        // Days with an amount of 1. 45 days becomes Months with an amount of 1,
                        // because the division is integer division before widening to double. An
                        // interval under one second uses Milliseconds, rounded up to a whole millisecond.
                        if (m_DependentAxisAppearanceInterval.Days >= 365)
                        {
                            this.ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Years;
                            // Only whole units count: an 800-day interval gives 800 / 365 = 2
                            // years, which the snap below turns back into 730 days.
                            xAxisIntervalAmount = m_DependentAxisAppearanceInterval.Days / 365;
                        }
                        else if (m_DependentAxisAppearanceInterval.Days >= 30)
                        {
                            this.ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Months;
                            xAxisIntervalAmount = m_DependentAxisAppearanceInterval.Days / 30;
                        }
                        else if (m_DependentAxisAppearanceInterval.Days >= 7)
                        {
                            this.ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Weeks;
                            // For example, a 14-day interval gives Weeks with an amount of 2, and
                            // 10 days gives Weeks with an amount of 1.
                            xAxisIntervalAmount = m_DependentAxisAppearanceInterval.Days / 7;
                        }
                        else if (m_DependentAxisAppearanceInterval.Days >= 1)
                        {
                            this.ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Days;
                            xAxisIntervalAmount = m_DependentAxisAppearanceInterval.Days;
                        }
                        else if (m_DependentAxisAppearanceInterval.Hours >= 1)
                        {
                            this.ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Hours;
                            xAxisIntervalAmount = m_DependentAxisAppearanceInterval.Hours;
                        }
                        else if (m_DependentAxisAppearanceInterval.Minutes >= 1)
                        {
                            this.ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Minutes;
                            xAxisIntervalAmount = m_DependentAxisAppearanceInterval.Minutes;
                        }
                        else if (m_DependentAxisAppearanceInterval.Seconds >= 1)
                        {
                            this.ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Seconds;
                            xAxisIntervalAmount = m_DependentAxisAppearanceInterval.Seconds;
                        }
                        else
                        {
                            this.ChartArea.DependentAxis.DateTimeIntervalType = DateTimeIntervalTypes.Milliseconds;
                            // Below one second the Seconds part is 0, so TotalMilliseconds is used
                            // and rounded up. For example, 250.4 ms becomes 251.
                            xAxisIntervalAmount = Math.Ceiling(m_DependentAxisAppearanceInterval.TotalMilliseconds);
                        }
                        
                    }
                    else
                    {
                        // This is the same computed fallback as when the appearance is not a
                        // DateTimeAxis.
                        if (this.ChartArea.DependentAxis.Orientation == Orientations.Y)
                            xAxisIntervalAmount = CalculateDateTimeInterval((int)availableHeight);
                        else if (this.ChartArea.DependentAxis.Orientation == Orientations.X)
                            xAxisIntervalAmount = CalculateDateTimeInterval((int)availableWidth);
                        
                    }
                }
                // Define the actual interval values before calculation.
                // This would insure that if the developer changed the amount of the interval or the dataTimeIntervalType while the chart was redrawning,
                // the chart would recalculate according to the new dataTimeIntervalType or interval amount.

                DateTime? initialXAxisIntervalMinimum = ((DateTimeAxis)this.ChartArea.DependentAxis).Minimum;


                // The Minimum saved just above, before this chain runs, lets the step-back check
                // below see whether snapping moved it. Each type rebuilds Interval from the
                // amount, counting a year as 365 days and a month as 30, and truncates Minimum to
                // the start of its unit. For example, an Hours axis with Minimum 09:47:12 starts
                // at 09:00:00. Weeks snaps to the start of the day rather than the week, and
                // Milliseconds snaps to a whole second.
                if (this.ChartArea.DependentAxis.DateTimeIntervalType == DateTimeIntervalTypes.Years)
                {
                    ((DateTimeAxis)this.ChartArea.DependentAxis).Interval = TimeSpan.FromDays(365 * xAxisIntervalAmount);
                    ((DateTimeAxis)this.ChartArea.DependentAxis).Minimum = new DateTime(((DateTime)((DateTimeAxis)this.ChartArea.DependentAxis).Minimum).Year, 1, 1, 0, 0, 0);
                }
                else if (this.ChartArea.DependentAxis.DateTimeIntervalType == DateTimeIntervalTypes.Months)
                {
                    ((DateTimeAxis)this.ChartArea.DependentAxis).Interval = TimeSpan.FromDays(30 * xAxisIntervalAmount);
                    ((DateTimeAxis)this.ChartArea.DependentAxis).Minimum = new DateTime(((DateTime)((DateTimeAxis)this.ChartArea.DependentAxis).Minimum).Year, ((DateTime)((DateTimeAxis)this.ChartArea.DependentAxis).Minimum).Month, 1, 0, 0, 0);
                }
                else if (this.ChartArea.DependentAxis.DateTimeIntervalType == DateTimeIntervalTypes.Weeks)
                {
                    ((DateTimeAxis)this.ChartArea.DependentAxis).Interval = TimeSpan.FromDays(xAxisIntervalAmount * 7);
                    ((DateTimeAxis)this.ChartArea.DependentAxis).Minimum = new DateTime(((DateTime)((DateTimeAxis)this.ChartArea.DependentAxis).Minimum).Year, ((DateTime)((DateTimeAxis)this.ChartArea.DependentAxis).Minimum).Month, ((DateTime)((DateTimeAxis)this.ChartArea.DependentAxis).Minimum).Day, 0, 0, 0);
                }
                else if (this.ChartArea.DependentAxis.DateTimeIntervalType == DateTimeIntervalTypes.Days)
                {
                    ((DateTimeAxis)this.ChartArea.DependentAxis).Interval = TimeSpan.FromDays(xAxisIntervalAmount);
                    ((DateTimeAxis)this.ChartArea.DependentAxis).Minimum = new DateTime(((DateTime)((DateTimeAxis)this.ChartArea.DependentAxis).Minimum).Year, ((DateTime)((DateTimeAxis)this.ChartArea.DependentAxis).Minimum).Month, ((DateTime)((DateTimeAxis)this.ChartArea.DependentAxis).Minimum).Day, 0, 0, 0);
                }
                else if (this.ChartArea.DependentAxis.DateTimeIntervalType == DateTimeIntervalTypes.Hours)
                {
                    ((DateTimeAxis)this.ChartArea.DependentAxis).Interval = TimeSpan.FromHours(xAxisIntervalAmount);
                    ((DateTimeAxis)this.ChartArea.DependentAxis).Minimum = new DateTime(((DateTime)((DateTimeAxis)this.ChartArea.DependentAxis).Minimum).Year,
                                                    ((DateTime)((DateTimeAxis)this.ChartArea.DependentAxis).Minimum).Month,
                                                    ((DateTime)((DateTimeAxis)this.ChartArea.DependentAxis).Minimum).Day,
                                                    ((DateTime)((DateTimeAxis)this.ChartArea.DependentAxis).Minimum).Hour, 0, 0);
                }
                else if (this.ChartArea.DependentAxis.DateTimeIntervalType == DateTimeIntervalTypes.Minutes)
                {
                    ((DateTimeAxis)this.ChartArea.DependentAxis).Interval = TimeSpan.FromMinutes(xAxisIntervalAmount);
                    ((DateTimeAxis)this.ChartArea.DependentAxis).Minimum = new DateTime(((DateTime)((DateTimeAxis)this.ChartArea.DependentAxis).Minimum).Year,
                                                    ((DateTime)((DateTimeAxis)this.ChartArea.DependentAxis).Minimum).Month,
                                                    ((DateTime)((DateTimeAxis)this.ChartArea.DependentAxis).Minimum).Day,
                                                    ((DateTime)((DateTimeAxis)this.ChartArea.DependentAxis).Minimum).Hour,
                                                    ((DateTime)((DateTimeAxis)this.ChartArea.DependentAxis).Minimum).Minute, 0);
                }
                else if (this.ChartArea.DependentAxis.DateTimeIntervalType == DateTimeIntervalTypes.Seconds)
                {
                    ((DateTimeAxis)this.ChartArea.DependentAxis).Interval = TimeSpan.FromSeconds(xAxisIntervalAmount);
                    ((DateTimeAxis)this.ChartArea.DependentAxis).Minimum = new DateTime(((DateTime)((DateTimeAxis)this.ChartArea.DependentAxis).Minimum).Year,
                                                    ((DateTime)((DateTimeAxis)this.ChartArea.DependentAxis).Minimum).Month,
                                                    ((DateTime)((DateTimeAxis)this.ChartArea.DependentAxis).Minimum).Day,
                                                    ((DateTime)((DateTimeAxis)this.ChartArea.DependentAxis).Minimum).Hour,
                                                    ((DateTime)((DateTimeAxis)this.ChartArea.DependentAxis).Minimum).Minute,
                                                    ((DateTime)((DateTimeAxis)this.ChartArea.DependentAxis).Minimum).Second, 0);
                }
                else if (this.ChartArea.DependentAxis.DateTimeIntervalType == DateTimeIntervalTypes.Milliseconds)
                {
                    ((DateTimeAxis)this.ChartArea.DependentAxis).Interval = TimeSpan.FromMilliseconds(xAxisIntervalAmount);
                    ((DateTimeAxis)this.ChartArea.DependentAxis).Minimum = new DateTime(((DateTime)((DateTimeAxis)this.ChartArea.DependentAxis).Minimum).Year,
                                                    ((DateTime)((DateTimeAxis)this.ChartArea.DependentAxis).Minimum).Month,
                                                    ((DateTime)((DateTimeAxis)this.ChartArea.DependentAxis).Minimum).Day,
                                                    ((DateTime)((DateTimeAxis)this.ChartArea.DependentAxis).Minimum).Hour,
                                                    ((DateTime)((DateTimeAxis)this.ChartArea.DependentAxis).Minimum).Minute,
                                                    ((DateTime)((DateTimeAxis)this.ChartArea.DependentAxis).Minimum).Second, 0);
                }


                // This must be read before Date is cleared below. A Date collection that already
                // holds entries turns off both the step-back of Minimum and the extra trailing
                // date.
                bool isDateSetQuerySet = false;

                // Minimum is moved back one Interval when three things hold: Date was empty,
                // Minimum was already on a unit boundary so the snap left it unchanged, and the
                // appearance gives no Minimum. The first label then sits one step before the data;
                // for example, a Days axis starting exactly at midnight gains a label for the
                // previous day.
                if (((DateTimeAxis)this.ChartArea.DependentAxis).Date.Count > 0)
                {
                    isDateSetQuerySet = true;
                }

                //If the dependentAxisAppearance Minimum value for x axis is also defined then don't decrease the interval value.
                if (!isDateSetQuerySet)
                    if (initialXAxisIntervalMinimum.Equals(((DateTimeAxis)this.ChartArea.DependentAxis).Minimum))
                        if (!(this.ChartView.DependentAxisAppearance is DateTimeAxis) || ((DateTimeAxis)this.ChartView.DependentAxisAppearance).Minimum == null)
                            ((DateTimeAxis)this.ChartArea.DependentAxis).Minimum = ((DateTimeAxis)this.ChartArea.DependentAxis).Minimum - ((DateTimeAxis)this.ChartArea.DependentAxis).Interval;

                //Calculate the 'date' value to be show on the dependent axis.
                ((DateTimeAxis)this.ChartArea.DependentAxis).Date.Clear();

                // dateCounter is both the key each date is stored under in Date and, after the
                // loop, the number of dates added.
                int dateCounter = 0;
                // Dates run from the snapped Minimum in Interval steps up to and including
                // Maximum, so a Maximum that falls exactly on a step still gets its label.
                DateTime dateValue = (DateTime)((DateTimeAxis)this.ChartArea.DependentAxis).Minimum;
                while (dateValue <= ((DateTimeAxis)this.ChartArea.DependentAxis).Maximum.Value)
                {
                    ((DateTimeAxis)this.ChartArea.DependentAxis).Date.Add(dateCounter, dateValue);
                    dateCounter++;
                    // For Years the step is recounted at every date. Each of the amount years,
                    // starting at the current date's year, counts 366 days when its number is
                    // divisible by 4 and 365 otherwise. So two years whose second year is
                    // divisible by 4 step 365 + 366 = 731 days.
                    if (this.ChartArea.DependentAxis.DateTimeIntervalType == DateTimeIntervalTypes.Years)
                    {
                        int daysInYear = 0;
                        for (int loopPointer = 0; loopPointer < xAxisIntervalAmount; loopPointer++)
                        {
                            if ((dateValue.Year + loopPointer) % 4 == 0)
                                daysInYear += 366;
                            else
                                daysInYear += 365;
                        }
                        ((DateTimeAxis)this.ChartArea.DependentAxis).Interval = TimeSpan.FromDays(daysInYear);
                    }
                    // For Months the step is likewise the sum of the month lengths covered, with
                    // February always 28 days. For example, three months starting in November step
                    // 30 + 31 + 31 = 92 days, with the third month wrapping from 13 to 1.
                    if (this.ChartArea.DependentAxis.DateTimeIntervalType == DateTimeIntervalTypes.Months)
                    {
                        int daysInMonth = 0;
                        for (int loopPointer = 0; loopPointer < xAxisIntervalAmount; loopPointer++)
                        {
                            // Month numbers past 12 wrap through % 12, so 13 becomes 1 and 14
                            // becomes 2.
                            int month = dateValue.Month + loopPointer;

                            //Check the value of the month to be not more that 12(upperBound value) 
                            //and calculate the month value falling only in the first year of the date assigned.                        
                            if (month > 12)
                                month = month % 12;
                            if (month == 1)
                                daysInMonth += 31;
                            else if (month == 2)
                                daysInMonth += 28;
                            else if (month == 3)
                                daysInMonth += 31;
                            else if (month == 4)
                                daysInMonth += 30;
                            else if (month == 5)
                                daysInMonth += 31;
                            else if (month == 6)
                                daysInMonth += 30;
                            else if (month == 7)
                                daysInMonth += 31;
                            else if (month == 8)
                                daysInMonth += 31;
                            else if (month == 9)
                                daysInMonth += 30;
                            else if (month == 10)
                                daysInMonth += 31;
                            else if (month == 11)
                                daysInMonth += 30;
                            else if (month == 12)
                                daysInMonth += 31;
                        }
                        ((DateTimeAxis)this.ChartArea.DependentAxis).Interval = TimeSpan.FromDays(daysInMonth);
                    }

                    // For Years and Months the step uses the interval just recounted, so after the
                    // loop the axis Interval holds the last recounted value. After the loop, if
                    // Date was empty beforehand and the appearance sets no Maximum, one more date
                    // is added one Interval past the last. Maximum is then raised to that date, so
                    // the axis ends on a label beyond the data.
                    dateValue += ((DateTimeAxis)this.ChartArea.DependentAxis).Interval;
                }

                //If 'Date' collection is already filled then no need to fill them.
                if (!isDateSetQuerySet)
                    //If the dependentAxisAppearance Maximum value for x axis is not defined then
                    //add one more Date value.
                    if (!(this.ChartView.DependentAxisAppearance is DateTimeAxis) || ((DateTimeAxis)this.ChartView.DependentAxisAppearance).Maximum == null)
                        if (((DateTimeAxis)this.ChartArea.DependentAxis).Maximum >=
                            ((DateTimeAxis)this.ChartArea.DependentAxis).Date[dateCounter - 1])
                        {
                            ((DateTimeAxis)this.ChartArea.DependentAxis).Date.Add(dateCounter, ((DateTimeAxis)this.ChartArea.DependentAxis).Date[dateCounter - 1] + ((DateTimeAxis)this.ChartArea.DependentAxis).Interval);
                            ((DateTimeAxis)this.ChartArea.DependentAxis).Maximum = ((DateTimeAxis)this.ChartArea.DependentAxis).Date[dateCounter];
                        }

                // Date.Count - 1 is the number of gaps between dates; a single date counts as one
                // gap.
                if (this.ChartArea.DependentAxis.Orientation == Orientations.X)
                    maximumOffset = (int)availableWidth / Math.Max(1, ((DateTimeAxis)this.ChartArea.DependentAxis).Date.Count - 1);
                else
                    maximumOffset = (int)availableHeight / Math.Max(1, ((DateTimeAxis)this.ChartArea.DependentAxis).Date.Count - 1);

                //Calculate the valueTextHeight.
                valueTextHeight = this.ChartView.GetTextHeight(dependentAxisValueFont);

                //Calculate the maxWidth.
                for (int valuePointer = 0; valuePointer < ((DateTimeAxis)this.ChartArea.DependentAxis).Date.Count; valuePointer++)
                {
                    // Dates are turned into label text by CreateDateFormat. The end widths are
                    // recorded as in the numeric branch, with Count - 2 and Count - 1 as the last
                    // two indexes.
                    m_DependentAxisValue = this.CreateDateFormat(((DateTimeAxis)this.ChartArea.DependentAxis).Date[valuePointer]);
                    actualMeasurement = this.ChartView.GetTextWidth(m_DependentAxisValue, dependentAxisValueFont);
                    if (maxMeasurement < actualMeasurement) maxMeasurement = actualMeasurement;
                    if (valuePointer == 0)
                        halfDependentAxisValueMeasurement = actualMeasurement;
                    if (valuePointer == 1)
                        halfNextDependentAxisValueMeasurement = actualMeasurement;
                    if (valuePointer == ((DateTimeAxis)this.ChartArea.DependentAxis).Date.Count - 2)
                        halfLastTwoDependentAxisValueMeasurement = actualMeasurement;
                    if (valuePointer == ((DateTimeAxis)this.ChartArea.DependentAxis).Date.Count - 1)
                        halfLastDependentAxisValueMeasurement = actualMeasurement;
                }
            }


            //Assign the tick width.
            if (!this.ChartView.DependentAxisAppearance.IsTickVisible)
                this.ChartArea.DependentAxis.TickWidth = (int)(2 * this.ChartView.ScaledDensity);

            // TickWidth, set just above, is written only when ticks are hidden, and then to 2
            // scaled-density units; visible ticks keep the width the axis already has. From here
            // on, firstTextWidthBuffer and textWidthBuffer are the left and top edges of the axis
            // band.
            firstTextWidthBuffer = 0;
            textWidthBuffer = 0;
            maxWidth = 0;
            maxHeight = 0;
            // A horizontal axis spans the available width and needs height for its labels. A
            // vertical one, handled in the else branch, spans the height and needs width.
            if (this.ChartArea.DependentAxis.Orientation == Orientations.X)
            {

                minimumOffset = maximumOffset;

                // Within this method the Mode only moves forward. The three checks cascade because
                // each reads the Mode the previous one may have set. With spacing 40 and a widest
                // label of 130, 130 >= 40 gives Stagger2, 130 >= 80 gives Stagger3 and 130 >= 120
                // gives Rotated, all in one call. Mode is stored on the axis, so the next call
                // starts from it.
                if (this.ChartArea.DependentAxis.Mode == Modes.Auto)
                    if (maxMeasurement >= minimumOffset)
                        this.ChartArea.DependentAxis.Mode = Modes.Stagger2;

                if (this.ChartArea.DependentAxis.Mode == Modes.Stagger2)
                    if (maxMeasurement >= minimumOffset * 2)
                        this.ChartArea.DependentAxis.Mode = Modes.Stagger3;

                if (this.ChartArea.DependentAxis.Mode == Modes.Stagger3)
                    if (maxMeasurement >= minimumOffset * 3)
                        this.ChartArea.DependentAxis.Mode = Modes.Rotated;

                bool isCollision = false;

                float chartViewSiblingWidth = 0, actualChartViewSiblingWidth = 0, lastChartViewSiblingWidth = 0;

                // This is the room the view has beside this axis along the width. For example, a
                // view 700 pixels wide that offers 640 to the axis leaves 60.
                actualChartViewSiblingWidth = this.ChartView.AvailableWidth - availableWidth;

                chartViewSiblingWidth = 0;
                lastChartViewSiblingWidth = 0;
                actualMeasurement = 0;

                // actualMeasurement is reused as the span one label may occupy: the spacing times
                // 1, 2 or 3 for Auto, Stagger2 and Stagger3. Rotated leaves it at 0.
                if (this.ChartArea.DependentAxis.Mode == Modes.Auto)
                    actualMeasurement = maximumOffset;
                else
                    if (this.ChartArea.DependentAxis.Mode == Modes.Stagger2)
                        actualMeasurement = maximumOffset * 2;
                    else
                        if (this.ChartArea.DependentAxis.Mode == Modes.Stagger3)
                            actualMeasurement = maximumOffset * 3;



                // First-label check: the part of half the first label's width (integer division)
                // that sticks out past the side room counts as overflow. The labels collide if
                // half the first plus half the second plus that overflow exceeds the span. For
                // example, widths 60 and 50, room 10 and span 50 give 30 - 10 = 20 overflow and 30
                // + 25 + 20 = 75 > 50, a collision.
                if (halfDependentAxisValueMeasurement / 2 > actualChartViewSiblingWidth)
                {
                    chartViewSiblingWidth = (halfDependentAxisValueMeasurement / 2) - actualChartViewSiblingWidth;
                    if (((halfDependentAxisValueMeasurement / 2) +
                        (halfNextDependentAxisValueMeasurement / 2))
                        + chartViewSiblingWidth > actualMeasurement) isCollision = true;
                }

                // The last-label check runs only when there is no first-label collision.
                // lastChartViewSiblingWidth stays 0, so the whole half of any last label at least
                // 2 pixels wide counts as overflow.
                if (isCollision == false)
                    if (halfLastDependentAxisValueMeasurement / 2 >
                        lastChartViewSiblingWidth)
                    {
                        chartViewSiblingWidth = (halfLastDependentAxisValueMeasurement / 2) - lastChartViewSiblingWidth;
                        if (((halfLastDependentAxisValueMeasurement / 2) +
                            (halfLastTwoDependentAxisValueMeasurement / 2))
                            + chartViewSiblingWidth > actualMeasurement) isCollision = true;
                    }

                // A collision raises the mode by exactly one step, on top of whatever the width
                // checks above already chose; an axis already Rotated stays Rotated.
                if (isCollision)
                {
                    if (this.ChartArea.DependentAxis.Mode == Modes.Auto)
                        this.ChartArea.DependentAxis.Mode = Modes.Stagger2;
                    else
                        if (this.ChartArea.DependentAxis.Mode == Modes.Stagger2)
                            this.ChartArea.DependentAxis.Mode = Modes.Stagger3;
                        else
                            if (this.ChartArea.DependentAxis.Mode == Modes.Stagger3)
                                this.ChartArea.DependentAxis.Mode = Modes.Rotated;
                }


                // In Rotated mode the widest label width, not the text height, sets the band
                // height, plus the tick; the band takes the full available width.
                if (this.ChartArea.DependentAxis.Mode == Modes.Rotated)
                {
                    maxHeight = maxMeasurement + this.ChartArea.DependentAxis.TickWidth;
                    maxWidth = availableWidth;

                    // A title adds its text height plus its top and bottom margins when Title
                    // exists and its Text is not empty.
                    if (this.ChartView.DependentAxisAppearance.Title != null &&
                        this.ChartView.DependentAxisAppearance.Title.Text != "")
                        maxHeight += (this.ChartView.GetTextHeight(dependentAxisTitleFont)
                        + this.ChartView.DependentAxisAppearance.Title.ActualMargin.Top
                        + this.ChartView.DependentAxisAppearance.Title.ActualMargin.Bottom);

                    // This check follows the title, so a hidden rotated axis keeps exactly 1 pixel
                    // of height.
                    if (!this.ChartView.DependentAxisAppearance.IsVisible)
                        maxHeight = 1;

                    // With the independent axis on the right the band starts at the area's left
                    // edge; otherwise it is right-aligned and ends at the area's right edge.
                    if (this.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                        firstTextWidthBuffer = this.ChartArea.Area.Left;
                    else
                        firstTextWidthBuffer = this.ChartArea.Area.Right - maxWidth;

                    // A top axis hangs from the area's top edge; otherwise the band sits on the
                    // bottom edge.
                    if (this.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                        textWidthBuffer = this.ChartArea.Area.Top;
                    else
                        textWidthBuffer = this.ChartArea.Area.Bottom - maxHeight;

                    // The third and fourth arguments are computed as start plus size, that is far
                    // edges, not sizes.
                    this.ChartArea.DependentAxis.Area = new Rectangle(
                        firstTextWidthBuffer, textWidthBuffer,
                         firstTextWidthBuffer + maxWidth,
                         textWidthBuffer + maxHeight);
                }
                else
                {
                    // Extra height for staggered rows: one more text row for Stagger2, two for
                    // Stagger3 and none for Auto.
                    int maxHeightFunctioner = 0;

                    if (this.ChartArea.DependentAxis.Mode == Modes.Stagger2)
                        maxHeightFunctioner = valueTextHeight;

                    else
                        if (this.ChartArea.DependentAxis.Mode == Modes.Stagger3)
                            maxHeightFunctioner = valueTextHeight * 2;

                    maxWidth = availableWidth;

                    // For example, text height 14, tick 4 and Stagger3 give 14 + 4 + 28 = 46.
                    maxHeight = valueTextHeight + this.ChartArea.DependentAxis.TickWidth + maxHeightFunctioner;

                    // Unlike the rotated case, visibility is checked before the title is added. So
                    // a hidden axis still reserves the title's height on top of its 1 pixel.
                    if (!this.ChartView.DependentAxisAppearance.IsVisible)
                        maxHeight = 1;

                    if (this.ChartView.DependentAxisAppearance.Title != null
                        && this.ChartView.DependentAxisAppearance.Title.Text != "")
                        maxHeight += (this.ChartView.GetTextHeight(dependentAxisTitleFont) +
                            this.ChartView.DependentAxisAppearance.Title.ActualMargin.Top +
                            this.ChartView.DependentAxisAppearance.Title.ActualMargin.Bottom);

                    // Positioning and the rectangle follow the same rules as in the rotated case.
                    if (this.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                        firstTextWidthBuffer = this.ChartArea.Area.Left;
                    else
                        firstTextWidthBuffer = this.ChartArea.Area.Right - maxWidth;


                    if (this.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                        textWidthBuffer = this.ChartArea.Area.Top;
                    else
                        textWidthBuffer = this.ChartArea.Area.Bottom - maxHeight;


                    this.ChartArea.DependentAxis.Area = new Rectangle(
                                firstTextWidthBuffer, textWidthBuffer,
                                 firstTextWidthBuffer + maxWidth,
                                 textWidthBuffer + maxHeight);
                }

            }
            else
            {
                // Vertical axis: the band takes the full available height and is as wide as the
                // widest label plus the tick.
                maxHeight = availableHeight;

                maxWidth = maxMeasurement + this.ChartArea.DependentAxis.TickWidth;

                // A shown title adds the title font's text height plus the title's left and top
                // margins to the width.
                if (this.ChartView.DependentAxisAppearance.Title != null &&
                    this.ChartView.DependentAxisAppearance.Title.Text != "")
                    maxWidth += (this.ChartView.GetTextHeight(dependentAxisTitleFont) +
                        this.ChartView.DependentAxisAppearance.Title.ActualMargin.Left +
                        this.ChartView.DependentAxisAppearance.Title.ActualMargin.Top);

                // Here the hidden check follows the title, so a hidden vertical axis is exactly 1
                // pixel wide.
                if (!this.ChartView.DependentAxisAppearance.IsVisible)
                    maxWidth = 1;

                // With the independent axis at the top the band is bottom-aligned in the area;
                // otherwise it starts at the area's top edge.
                if (this.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                    textWidthBuffer = this.ChartArea.Area.Bottom - maxHeight;
                else
                    textWidthBuffer = this.ChartArea.Area.Top;

                // A right-hand axis ends at Area.Left + availableWidth, with its left edge pulled
                // in by its own width. A left-hand one starts at Area.Right - availableWidth.
                if (this.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Right)
                    firstTextWidthBuffer = this.ChartArea.Area.Left + availableWidth - maxWidth;
                else
                    firstTextWidthBuffer = this.ChartArea.Area.Right - availableWidth;


                // The band covers its computed width rather than all of availableWidth, with the
                // far edges given as start plus size as in the horizontal cases.
                this.ChartArea.DependentAxis.Area = new Rectangle(
                            firstTextWidthBuffer, textWidthBuffer,
                             firstTextWidthBuffer + maxWidth,
                             textWidthBuffer + maxHeight);

            }
        }
        #endregion
    }
}
