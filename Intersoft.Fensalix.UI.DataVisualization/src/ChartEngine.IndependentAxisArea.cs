/*
 * Works out where the independent axis's rectangle sits and how big it is, and stores it in
 * ChartArea.IndependentAxis.Area. For a numeric axis it first settles the interval, widens Minimum
 * and Maximum to whole intervals, and measures the formatted tick labels. On a horizontal axis
 * those widths decide whether labels stay in one row, are staggered over two or three rows, or are
 * rotated. That choice sets the band's height. A vertical axis instead takes its width from the
 * widest label. The title, visibility and the axis positions of both axes then adjust the size and
 * place the band inside ChartArea.Area.
 */
#region Imports

using System;

#endregion


namespace Intersoft.Fensalix.UI.DataVisualization
{
    /// <summary>
    /// ChartEngine is used to calculate area, interval, minimum, maximum of an chart axis.
    /// </summary>    
    public partial class ChartEngine
    {
        /// <summary>
        /// Calculate the area for the Independent Axis.
        /// </summary>
        /// <param name="availableWidth">The available width for the Independent Axis.</param>
        /// <param name="availableHeight">The available height  for the Independent Axis.</param>
        private void DetermineIndependentAxisArea(float availableWidth, float availableHeight)
        {
            // Number of intervals between Minimum and Maximum; the loop below formats daysLength +
            // 1 labels, one per tick.
            int daysLength = 0;
            float totalWidth = 0;
            float totalHeight = 0;
            float top = 0;
            float left = 0;
            Font titleFont;
            Font textFont;
            int tickMarkWidth = 0;
            int maxTextWidth = 0;
            int firstTickTextWidth = 0;
            int midTickTextWidth = 0;
            int lastTickTextWidth = 0;
            int lastTickWidth = 0;
            int tickSpacing = 0;
            int labelSpace = 0;
            float leftSpace = 0;
            float rightSpace = 0;
            bool isOverlapped = false;
            int staggerHeight;
            float overflow = 0;

            textFont = ChartView.IndependentAxisAppearance.Font.GetFont();
            titleFont = this.ChartView.IndependentAxisAppearance.Title.Font.GetFont();

            // Only numeric axes get an interval and measured labels; for other axes the width
            // variables stay 0 unless TextWidth overrides maxTextWidth below.
            if (ChartArea.IndependentAxis is NumericAxis)
            {
                // The interval is recalculated whenever the appearance is not a NumericAxis, or
                // when it is one whose Interval is NaN; otherwise the axis keeps its current
                // Interval.
                if (this.ChartView.IndependentAxisAppearance is NumericAxis == false) 
                {
                    switch (ChartArea.IndependentAxis.Orientation)
                    {
                        // A vertical axis spreads its range over the available height, a
                        // horizontal one over the width.
                        case Orientations.Y:
                            ((NumericAxis)ChartArea.IndependentAxis).Interval = CalculateActualInterval((int)availableHeight, ((NumericAxis)ChartArea.IndependentAxis).Maximum - ((NumericAxis)ChartArea.IndependentAxis).Minimum);
                            break;
                        case Orientations.X:
                            ((NumericAxis)ChartArea.IndependentAxis).Interval = CalculateActualInterval((int)availableWidth, ((NumericAxis)ChartArea.IndependentAxis).Maximum - ((NumericAxis)ChartArea.IndependentAxis).Minimum);
                            break;
                    }
                } 
                else if (double.IsNaN(((NumericAxis)ChartView.IndependentAxisAppearance).Interval))
                {
                    switch (ChartArea.IndependentAxis.Orientation)
                    {
                        case Orientations.Y:
                            ((NumericAxis)ChartArea.IndependentAxis).Interval = CalculateActualInterval((int)availableHeight, ((NumericAxis)ChartArea.IndependentAxis).Maximum - ((NumericAxis)ChartArea.IndependentAxis).Minimum);
                            break;
                        case Orientations.X:
                            ((NumericAxis)ChartArea.IndependentAxis).Interval = CalculateActualInterval((int)availableWidth, ((NumericAxis)ChartArea.IndependentAxis).Maximum - ((NumericAxis)ChartArea.IndependentAxis).Minimum);
                            break;
                    }
                } 

                // Raises Maximum to the next whole interval, e.g. Minimum 0, Maximum 23, Interval
                // 5: 23 % 5 = 3, so Maximum becomes 23 + (5 - 3) = 25.
                if ((((NumericAxis)ChartArea.IndependentAxis).Maximum - ((NumericAxis)ChartArea.IndependentAxis).Minimum) % ((NumericAxis)ChartArea.IndependentAxis).Interval != 0)
                {
                    ((NumericAxis)ChartArea.IndependentAxis).Maximum = ((NumericAxis)ChartArea.IndependentAxis).Maximum + (((NumericAxis)ChartArea.IndependentAxis).Interval - (((NumericAxis)ChartArea.IndependentAxis).Maximum - ((NumericAxis)ChartArea.IndependentAxis).Minimum) % ((NumericAxis)ChartArea.IndependentAxis).Interval);
                }

                // Only negative minimums are lowered, e.g. Minimum -7, Interval 5: -7 % 5 = -2, so
                // Minimum becomes -7 - (5 - 2) = -10.
                if (((NumericAxis)ChartArea.IndependentAxis).Minimum % ((NumericAxis)ChartArea.IndependentAxis).Interval != 0 && ((NumericAxis)ChartArea.IndependentAxis).Minimum < 0)
                {
                    ((NumericAxis)ChartArea.IndependentAxis).Minimum = ((NumericAxis)ChartArea.IndependentAxis).Minimum - (((NumericAxis)ChartArea.IndependentAxis).Interval - Math.Abs(((NumericAxis)ChartArea.IndependentAxis).Minimum) % ((NumericAxis)ChartArea.IndependentAxis).Interval);
                }
                // The cast truncates any fractional interval count.
                daysLength = (int)((((NumericAxis)ChartArea.IndependentAxis).Maximum - ((NumericAxis)ChartArea.IndependentAxis).Minimum) / ((NumericAxis)ChartArea.IndependentAxis).Interval);

                // Pixels per interval by integer division, e.g. 400 px over 5 intervals gives 80.
                if (ChartArea.IndependentAxis.Orientation == Orientations.X)
                    tickSpacing = (int)availableWidth / daysLength;
                else
                    tickSpacing = (int)availableHeight / daysLength;
                // One label row is as tall as the label font; this height is reused below as the
                // height of each stagger row.
                tickMarkWidth = ChartView.GetTextHeight(textFont);

                string daysFormat = "";
                if (this.ChartView.IndependentAxisAppearance is NumericAxis)
                    daysFormat = ((NumericAxis)this.ChartView.IndependentAxisAppearance).NumberFormat;

                // With no format given, "N0" shows whole numbers with group separators.
                if (daysFormat == "")
                    daysFormat = "N0";
                for (int i = 0; i <= daysLength; i++)
                {
                    int textWidth;
                    double value = ((NumericAxis)ChartArea.IndependentAxis).Minimum + ((NumericAxis)ChartArea.IndependentAxis).Interval * i;
                    string valueString = value.ToString(daysFormat);
                    // The suffix is added before measuring, so the widths include it.
                    if (this.ChartView.UsePercentageValue)
                        valueString = valueString + " %";
                    textWidth = ChartView.GetTextWidth(valueString, textFont);
                    if (maxTextWidth < textWidth)
                    {
                        maxTextWidth = textWidth;
                    }
                    // Edge widths are kept for the overlap test: first and second label at the
                    // start, second-to-last and last at the end.
                    if (i == 0)
                    {
                        firstTickTextWidth = textWidth;
                    }
                    if (i == 1)
                    {
                        midTickTextWidth = textWidth;
                    }
                    if (i == daysLength - 1)
                    {
                        lastTickTextWidth = textWidth;
                    }
                    if (i == daysLength)
                    {
                        lastTickWidth = textWidth;
                    }
                }

            }

            // Hidden ticks still reserve a small strip of two density-scaled pixels.
            if (!ChartView.IndependentAxisAppearance.IsTickVisible)
            {
                ChartArea.IndependentAxis.TickWidth = (int)(2 * ChartView.ScaledDensity);
            }

            // A configured TextWidth replaces the measured widest label, scaled by ScaledDensity.
            if (ChartView.IndependentAxisAppearance.TextWidth != null)
            {
                maxTextWidth = (int)(ChartView.IndependentAxisAppearance.TextWidth * ChartView.ScaledDensity);
            }

            if (ChartArea.IndependentAxis.Orientation == Orientations.X)
            {
                // Each test sees the result of the one before it, so a wide label can climb
                // several modes at once, e.g. tickSpacing 40 and maxTextWidth 130 passes 40, 80
                // and 120 and ends in Rotated.
                if (ChartArea.IndependentAxis.Mode == Modes.Normal && maxTextWidth >= tickSpacing)
                {
                    ChartArea.IndependentAxis.Mode = Modes.Stagger2;
                }
                if (ChartArea.IndependentAxis.Mode == Modes.Stagger2 && maxTextWidth >= tickSpacing * 2)
                {
                    ChartArea.IndependentAxis.Mode = Modes.Stagger3;
                }
                if (ChartArea.IndependentAxis.Mode == Modes.Stagger3 && maxTextWidth >= tickSpacing * 3)
                {
                    ChartArea.IndependentAxis.Mode = Modes.Rotated;
                }

                // Room to the left of the axis that lies outside the width given to the axis.
                leftSpace = ChartView.AvailableWidth - availableWidth;

                // Horizontal room one label may use: staggering N rows lets a label span N tick
                // spacings; Rotated leaves it 0.
                if (ChartArea.IndependentAxis.Mode == Modes.Normal)
                    labelSpace = tickSpacing;
                else if (ChartArea.IndependentAxis.Mode == Modes.Stagger2)
                    labelSpace = tickSpacing * 2;
                else if (ChartArea.IndependentAxis.Mode == Modes.Stagger3)
                    labelSpace = tickSpacing * 3;

                // A centred first label hangs half its width before the axis start; if that
                // exceeds leftSpace, the excess is added to the check against the second label.
                // E.g. widths 60 and 50, leftSpace 10: overflow 30 - 10 = 20, and 30 + 25 + 20 =
                // 75, which fits a labelSpace of 80.
                if (firstTickTextWidth / 2 > leftSpace)
                {
                    overflow = firstTickTextWidth / 2 - leftSpace;
                    if (firstTickTextWidth / 2 + midTickTextWidth / 2 + overflow > labelSpace)
                        isOverlapped = true;
                }

                // The same test at the right end, run only if the left end did not already
                // overlap.
                if (!isOverlapped && lastTickWidth / 2 > rightSpace)
                {
                    overflow = lastTickWidth / 2 - rightSpace;
                    if (lastTickWidth / 2 + lastTickTextWidth / 2 + overflow > labelSpace)
                        isOverlapped = true;
                }

                // An edge overlap moves the mode up by only one step.
                if (isOverlapped)
                {
                    if (ChartArea.IndependentAxis.Mode == Modes.Normal)
                        ChartArea.IndependentAxis.Mode = Modes.Stagger2;
                    else if (ChartArea.IndependentAxis.Mode == Modes.Stagger2)
                        ChartArea.IndependentAxis.Mode = Modes.Stagger3;
                    else if (ChartArea.IndependentAxis.Mode == Modes.Stagger3)
                        ChartArea.IndependentAxis.Mode = Modes.Rotated;
                }

                // Rotated labels stand on end, so the widest label sets the band's height.
                if (ChartArea.IndependentAxis.Mode == Modes.Rotated)
                {
                    totalHeight = maxTextWidth + ChartArea.IndependentAxis.TickWidth;
                    totalWidth = availableWidth;

                    // A non-empty title adds its text height and its top and bottom margins.
                    if (ChartView.IndependentAxisAppearance.Title != null && ChartView.IndependentAxisAppearance.Title.Text != "")
                        totalHeight += ChartView.GetTextHeight(titleFont) + ChartView.IndependentAxisAppearance.Title.ActualMargin.Top + ChartView.IndependentAxisAppearance.Title.ActualMargin.Bottom;

                    // Comes after the title is added, so a hidden axis always ends up 1 pixel
                    // tall.
                    if (!ChartView.IndependentAxisAppearance.IsVisible)
                        totalHeight = 1;

                    // With the dependent axis on the right, the band starts at the plot's left
                    // edge; otherwise it is aligned to end at the plot's right edge.
                    if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Right)
                        left = ChartArea.Area.Left;
                    else
                        left = ChartArea.Area.Right - totalWidth;

                    // The band sits at the top of ChartArea.Area for a top axis, otherwise flush
                    // with its bottom.
                    if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                        top = ChartArea.Area.Top;
                    else
                        top = ChartArea.Area.Bottom - totalHeight;

                    ChartArea.IndependentAxis.Area = new Rectangle(left, top, left + totalWidth, top + totalHeight);
                    // Returning keeps the stacked-row layout below from overwriting this
                    // rectangle.
                    return;
                }

                // Each extra stagger row adds one text height: one row for Stagger2, two for
                // Stagger3.
                staggerHeight = 0;
                if (ChartArea.IndependentAxis.Mode == Modes.Stagger2)
                    staggerHeight = tickMarkWidth;
                else if (ChartArea.IndependentAxis.Mode == Modes.Stagger3)
                    staggerHeight = tickMarkWidth * 2;

                totalWidth = availableWidth;
                // E.g. text height 14, tick width 4, Stagger3: 14 + 4 + 28 = 46.
                totalHeight = tickMarkWidth + ChartArea.IndependentAxis.TickWidth + staggerHeight;

                if (ChartView.IndependentAxisAppearance.Title != null && ChartView.IndependentAxisAppearance.Title.Text != "")
                    totalHeight += ChartView.GetTextHeight(titleFont) + ChartView.IndependentAxisAppearance.Title.ActualMargin.Top + ChartView.IndependentAxisAppearance.Title.ActualMargin.Bottom;

                if (!ChartView.IndependentAxisAppearance.IsVisible)
                    totalHeight = 1;

                // The horizontal placement here uses the dependent axis position, as the
                // rotated branch above does.
                if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Right)
                    left = ChartArea.Area.Left;
                else
                    left = ChartArea.Area.Right - totalWidth;

                // Vertical placement matches the rotated branch: top edge for a top axis, bottom
                // edge otherwise.
                if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                    top = ChartArea.Area.Top;
                else
                    top = ChartArea.Area.Bottom - totalHeight;

                // The last two arguments are the left and top positions plus the computed width
                // and height.
                ChartArea.IndependentAxis.Area = new Rectangle(left, top, left + totalWidth, top + totalHeight);
                return;
            }

            // A vertical axis takes the full available height; its width is the widest label plus
            // the tick width and Space.
            totalHeight = availableHeight;
            totalWidth = maxTextWidth + ChartArea.IndependentAxis.TickWidth + Space;

            // The title's text height adds to the width here, together with its left and right
            // margins.
            if (ChartView.IndependentAxisAppearance.Title != null && ChartView.IndependentAxisAppearance.Title.Text != "")
                totalWidth += ChartView.GetTextHeight(titleFont) + ChartView.IndependentAxisAppearance.Title.ActualMargin.Left + ChartView.IndependentAxisAppearance.Title.ActualMargin.Right;

            // As for the horizontal axis, a hidden vertical axis collapses to 1 pixel, overriding
            // the title space.
            if (!ChartView.IndependentAxisAppearance.IsVisible)
                totalWidth = 1;

            // With the dependent axis at the top, the band is aligned to the plot's bottom edge;
            // otherwise it starts at the top.
            if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                top = ChartArea.Area.Bottom - totalHeight;
            else
                top = ChartArea.Area.Top;

            // On the right, the band ends availableWidth past the plot's left edge; otherwise it
            // starts availableWidth before the plot's right edge.
            if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                left = ChartArea.Area.Left + availableWidth - totalWidth;
            else
                left = ChartArea.Area.Right - availableWidth;

            // The rectangle is built the same way as in the horizontal branches.
            ChartArea.IndependentAxis.Area = new Rectangle(left, top, left + totalWidth, top + totalHeight);
        }

    }
}
