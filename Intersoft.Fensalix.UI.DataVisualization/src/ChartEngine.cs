/*
 * Lays out a chart's rectangles and converts data points to screen coordinates. DrawLegend sets
 * the legend font and then DetermineLegendArea. That method places the legend next to the title
 * area and the view bounds, and subtracts the legend's size from ChartView.AvailableWidth or
 * AvailableHeight. DrawChart then sets a margin scaled by density, and DetermineChartArea removes
 * that margin from the same available size and places the chart area next to the visible legend
 * and the title. DetermineChartArea reads LegendArea.Area, so the legend must be determined first.
 * The legend text helpers and GeneratePointsLocation rely on the rectangles computed this way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Intersoft.Fensalix.UI.DataVisualization
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// This chart engine class contains all the chart area related arguments.
    /// </summary>
    public partial class ChartEngine
    {
        /// <summary>
        /// Area of the chart where actual chart will be available. 
        /// </summary>
        private ChartArea chartArea;

        /// <summary>
        /// Margin of the chart.
        /// </summary>
        private Thickness margin;

        /// <summary>
        /// LegendArea of chart.
        /// </summary>
        private LegendArea legendArea;

        /// <summary>
        /// Default font of legend’s text.
        /// </summary>
        private Font legendFont;

        /// <summary>
        /// TitleArea of chart.
        /// </summary>
        private TitleArea titleArea;

        private Font titleFont;

        private IChartView chartView;

        private int state;

        /// <summary>
        /// Gets or sets chart area of chart.
        /// </summary>
        /// <value>The chart area.</value>
        public ChartArea ChartArea
        {
            get
            {
                return this.chartArea;
            }

            set
            {
                this.chartArea = value;
            }
        }

        /// <summary>
        /// Gets or sets margin of chart.
        /// </summary>
        /// <value>The margin.</value>
        internal Thickness Margin
        {
            get
            {
                return this.margin;
            }

            set
            {
                this.margin = value;
            }
        }

        /// <summary>
        /// Draws the chart.
        /// </summary>
        public void DrawChart()
        {
            // Each side gets 4 units multiplied by ScaledDensity and truncated to an int. For
            // example, a density of 2.5 gives 10 on every side and a density of 1.5 gives 6.
            this.Margin = new Thickness((int)(4 * this.ChartView.ScaledDensity), (int)(4 * this.ChartView.ScaledDensity), (int)(4 * this.ChartView.ScaledDensity), (int)(4 * this.ChartView.ScaledDensity));
            this.DetermineChartArea();
        }

        /// <summary>
        /// Determines the chart area.
        /// </summary>
        internal void DetermineChartArea()
        {
            // If TitleArea.Position matches none of the four branches below, all edges stay 0 and
            // the chart area becomes an empty rectangle at the origin.
            float left = 0, top = 0, right = 0, bottom = 0;

            // This changes the shared available size on the view rather than a local copy, so each
            // call subtracts the margin again. The width and height read next are what remains
            // after the legend and the margins.
            this.ChartView.AvailableWidth -= this.Margin.Left + this.Margin.Right;
            this.ChartView.AvailableHeight -= this.Margin.Top + this.Margin.Bottom;
            float availableWidth = this.ChartView.AvailableWidth;
            float availableHeight = this.ChartView.AvailableHeight;

            // With the title at the bottom, the chart is anchored at its top-left corner. Left
            // starts at the right edge of a visible left legend, or else at the view's left edge.
            // Top starts at the bottom of a visible top legend, or else at the view's top. For
            // example, view left 0, margin 4 and available width 300 give left 4 and right 304.
            if (this.TitleArea.Position == Positions.Bottom)
            {
                if (this.LegendArea.Position == Positions.Left && this.ChartView.Legend.Visibility == Visibility.Visible)
                {
                    left = this.LegendArea.Area.Right;
                }
                else
                {
                    left = this.ChartView.Area.Left;
                }

                if (this.LegendArea.Position == Positions.Top && this.ChartView.Legend.Visibility == Visibility.Visible)
                {
                    top = this.LegendArea.Area.Bottom;
                }
                else
                {
                    top = this.ChartView.Area.Top;
                }

                left += this.Margin.Left;
                top += this.Margin.Top;
                right = left + availableWidth;
                bottom = top + availableHeight;
            }
            else if (this.TitleArea.Position == Positions.Top)
            {
                if (this.LegendArea.Position == Positions.Left && this.ChartView.Legend.Visibility == Visibility.Visible)
                {
                    left = this.LegendArea.Area.Right;
                }
                else
                { 
                    left = this.ChartView.Area.Left;
                }

                if (this.LegendArea.Position == Positions.Bottom && this.ChartView.Legend.Visibility == Visibility.Visible)
                {
                    bottom = this.LegendArea.Area.Top;
                }
                else
                { 
                    bottom = this.ChartView.Area.Bottom;
                }

                left += this.Margin.Left;
                bottom -= this.Margin.Bottom;
                right = left + availableWidth;
                top = bottom - availableHeight;
            }
            else if (this.TitleArea.Position == Positions.Right)
            {
                if (this.LegendArea.Position == Positions.Top && this.ChartView.Legend.Visibility == Visibility.Visible)
                {
                    top = this.LegendArea.Area.Bottom;
                }  
                else
                {
                    top = this.ChartView.Area.Top;
                }

                if (this.LegendArea.Position == Positions.Left && this.ChartView.Legend.Visibility == Visibility.Visible)
                {
                    left = this.LegendArea.Area.Right;
                }   
                else
                {
                    left = this.ChartView.Area.Left;
                }

                left += this.Margin.Left;
                top += this.Margin.Top;
                bottom = top + availableHeight;
                right = left + availableWidth;
            }
            else if (this.TitleArea.Position == Positions.Left)
            {
                if (this.LegendArea.Position == Positions.Top && this.ChartView.Legend.Visibility == Visibility.Visible)
                {
                    top = this.LegendArea.Area.Bottom;
                }
                else
                {
                    top = this.ChartView.Area.Top;
                }

                if (this.LegendArea.Position == Positions.Right && this.ChartView.Legend.Visibility == Visibility.Visible)
                {
                    right = this.LegendArea.Area.Left;
                }
                else
                {
                    right = this.ChartView.Area.Right;
                }

                right -= this.Margin.Right;
                top += this.Margin.Top;
                bottom = top + availableHeight;
                left = right - availableWidth;
            }

            // Rectangle takes left, top, right and bottom edges here, not a width and a height.
            this.ChartArea.Area = new Rectangle(left, top, right, bottom);
        }

        /// <summary>
        /// Gets or sets the area of chart required for legend.
        /// </summary>
        /// <value>The legend area.</value>
        public LegendArea LegendArea
        {
            get
            {
                return this.legendArea;
            }

            set
            {
                this.legendArea = value;
            }
        }

        /// <summary>
        /// Gets or sets default font for legend text.
        /// </summary>
        /// <value>The legend font.</value>
        internal Font LegendFont
        {
            get
            {
                return this.legendFont;
            }

            set
            {
                this.legendFont = value;
            }
        }

        /// <summary>
        /// Draws the legend.
        /// </summary>
        public void DrawLegend()
        {
            // The font must be set before the legend area is determined, because the text ascent
            // used for the legend width is measured with it.
            this.LegendFont = this.ChartView.Legend.Font.GetFont();
            this.DetermineLegendArea();
        }

        /// <summary>
        /// Determine legend area
        /// </summary>
        internal void DetermineLegendArea()
        {
            LegendArea area = this.LegendArea;
            // The position is copied from the view's legend before the visibility check, so it
            // stays current even when the legend is hidden.
            area.Position = this.ChartView.Legend.Position;

            float left = 0, top = 0, right = 0, bottom = 0;

            // A hidden legend gets an empty rectangle and leaves AvailableWidth and
            // AvailableHeight unchanged. DetermineChartArea reads the legend's edges only when the
            // legend is visible.
            if (this.ChartView.Legend.Visibility != Visibility.Visible)
            {
                this.LegendArea.Area = new Rectangle(0, 0, 0, 0);
                return;
            }

            // Half the font ascent is used as a gap, and the symbol padding is twice that gap. For
            // example, an ascent of 20 and a widest text of 80 give a gap of 10, padding of 20 and
            // a side legend width of 110. The division is integer division, so an ascent of 15
            // gives a gap of 7.
            int spaceWidth = this.ChartView.GetTextAscent(this.LegendFont) / 2;
            int legendSymbolPadding = spaceWidth * 2;
            int maxTextWidth = this.ChartView.GetMaxTextWidthInLegend();
            // Side legends need a width to cut from the available width, and top or bottom legends
            // need a height to cut from the available height. Each case sets only that one
            // dimension.
            if (this.LegendArea.Position == Positions.Right || this.LegendArea.Position == Positions.Left)
            {
                this.LegendArea.Width = maxTextWidth + spaceWidth + legendSymbolPadding;
            }
            else
            {
                this.LegendArea.Height = this.ChartView.GetLegendAreaHeight();
            }

            // A top legend sits below a visible top title, or else at the view's top. It starts
            // right of a visible left title and spans the available width, less the legend's left
            // and right margins. Its top and bottom margins are added below it. For example, a
            // height of 30 with top and bottom margins of 5 gives a 40-unit band, and
            // AvailableHeight drops by 40.
            if (this.LegendArea.Position == Positions.Top)
            {
                if (this.TitleArea.Position == Positions.Top && this.ChartView.Title.Visibility == Visibility.Visible)
                {
                    top = this.TitleArea.Area.Bottom;
                }
                else
                {
                    top = this.ChartView.Area.Top;
                }

                bottom = top + this.LegendArea.Height;
                if (this.TitleArea.Position == Positions.Left && this.ChartView.Title.Visibility == Visibility.Visible)
                {
                    left = this.TitleArea.Area.Right;
                }
                else
                {
                    left = this.ChartView.Area.Left;
                }

                right = left + this.ChartView.AvailableWidth;
                left += this.ChartView.Legend.ActualMargin.Left;
                right -= this.ChartView.Legend.ActualMargin.Right;
                bottom += (this.ChartView.Legend.ActualMargin.Top + this.ChartView.Legend.ActualMargin.Bottom);
                this.ChartView.AvailableHeight -= (int)(bottom - top);
            }
            else if (this.LegendArea.Position == Positions.Bottom)
            {
                if (this.TitleArea.Position == Positions.Bottom && this.ChartView.Title.Visibility == Visibility.Visible)
                {
                    bottom = this.TitleArea.Area.Top;
                }
                else
                {
                    bottom = this.ChartView.Area.Bottom;
                }

                top = bottom - this.LegendArea.Height;
                if (this.TitleArea.Position == Positions.Left && this.ChartView.Title.Visibility == Visibility.Visible)
                {
                    left = this.TitleArea.Area.Right;
                }
                else
                {
                    left = this.ChartView.Area.Left;
                }

                right = left + this.ChartView.AvailableWidth;
                left += this.ChartView.Legend.ActualMargin.Left;
                right -= this.ChartView.Legend.ActualMargin.Right;
                top -= (this.ChartView.Legend.ActualMargin.Top + this.ChartView.Legend.ActualMargin.Bottom);
                this.ChartView.AvailableHeight -= (int)(bottom - top);
            }
            else if (this.LegendArea.Position == Positions.Right)
            {
                if (this.TitleArea.Position == Positions.Top && this.ChartView.Title.Visibility == Visibility.Visible)
                {
                    top = this.TitleArea.Area.Bottom;
                }
                else
                {
                    top = this.ChartView.Area.Top;
                }

                bottom = top + this.ChartView.AvailableHeight;
                if (this.TitleArea.Position == Positions.Right && this.ChartView.Title.Visibility == Visibility.Visible)
                {
                    right = this.TitleArea.Area.Left;
                }
                else
                {
                    right = this.ChartView.Area.Right;
                }

                left = right - this.LegendArea.Width;
                top += this.ChartView.Legend.ActualMargin.Top;
                bottom -= this.ChartView.Legend.ActualMargin.Bottom;
                left -= (this.ChartView.Legend.ActualMargin.Left + this.ChartView.Legend.ActualMargin.Right);
                this.ChartView.AvailableWidth -= ((int)(right - left));
            }
            else if (this.LegendArea.Position == Positions.Left)
            {
                if (this.TitleArea.Position == Positions.Top && this.ChartView.Title.Visibility == Visibility.Visible)
                {
                    top = this.TitleArea.Area.Bottom;
                }
                else
                {
                    top = this.ChartView.Area.Top;
                }

                bottom = top + this.ChartView.AvailableHeight;
                if (this.TitleArea.Position == Positions.Left && this.ChartView.Title.Visibility == Visibility.Visible)
                {
                    left = this.TitleArea.Area.Right;
                }
                else
                {
                    left = this.ChartView.Area.Left;
                }

                right = left + this.LegendArea.Width;
                top += this.ChartView.Legend.ActualMargin.Top;
                bottom -= this.ChartView.Legend.ActualMargin.Bottom;
                right += (this.ChartView.Legend.ActualMargin.Left + this.ChartView.Legend.ActualMargin.Right);
                this.ChartView.AvailableWidth -= (int)(right - left);
            }

            this.LegendArea.Area = new Rectangle(left, top, right, bottom);
        }

        /// <summary>
        /// Determines the legend text area.
        /// </summary>
        /// <param name="rowsCount">Count of legend</param>
        /// <returns>Rect area of legend text</returns>
        public Rectangle DetermineLegendTextArea(int rowsCount)
        {
            // The header is always centred horizontally in the legend area. Only its vertical
            // placement depends on the legend position.
            var text = this.ChartView.Legend.Header;
            var top = 0f;
            var left = 0f;
            
            var textHeight = this.ChartView.GetTextHeight(this.LegendFont);
            var textWidth = this.ChartView.GetTextWidth(text, this.LegendFont);
            if (this.LegendArea.Position == Positions.Bottom || this.LegendArea.Position == Positions.Top)
            {
                // For top or bottom legends, the header sits at the legend's top edge, moved down
                // by the legend's top margin.
                top = this.LegendArea.Area.Top;
                left = this.LegendArea.Area.Left + (this.LegendArea.Area.Width / 2f) - (textWidth / 2);
                top += this.ChartView.Legend.ActualMargin.Top;
            }
            else
            {
                // For side legends, the rows form a block of rowsCount text heights, separated by
                // spacers scaled by density, with no spacer after the last row. The block is
                // centred vertically and the header goes one text height above it. For example,
                // area top 0, height 200, 3 rows, text height 20 and spacing 10 give a block of 80
                // starting at 60, so the header top is 40.
                var textSpacing = (float)(this.ChartView.Legend.SpacerHeight * this.ChartView.ScaledDensity);
                float sizeOfText = (rowsCount * (textHeight + textSpacing)) - textSpacing;
                top = this.LegendArea.Area.Top + (this.LegendArea.Area.Height / 2f) - (sizeOfText / 2f) + (-1 * textHeight);
                left = this.LegendArea.Area.Left + (this.LegendArea.Area.Width / 2f) - (textWidth / 2);
            }

            return new Rectangle(left, top, left + textWidth, top + textHeight);
        }

        /// <summary>
        /// Determines the legend series description area.
        /// </summary>
        /// <param name="text">Text of series description area</param>
        /// <param name="index">Text index</param>
        /// <param name="rowsCount">Count of rows in legend</param>
        /// <returns>Rectangle area of legend series description</returns>
        public Rectangle DetermineLegendSeriesDescriptionArea(string text, int index, int rowsCount)
        {
            // The returned width covers the text, a padding of half the text height and a symbol
            // block of a full text height. For example, text width 50 and height 20 give 50 + 10 +
            // 20 = 80.
            var textHeight = this.ChartView.GetTextHeight(this.LegendFont);

            var textWidth = this.ChartView.GetTextWidth(text, this.LegendFont);
            var paddingWidth = textHeight / 2;
            var blockWidth = paddingWidth * 2;

            var left = 0f;
            var top = 0f;

            // For top or bottom legends, left and top remain 0, so the rectangle carries only the
            // width and height.
            if (this.LegendArea.Position != Positions.Bottom && this.LegendArea.Position != Positions.Top)
            {
                var spacingBtwnLegends = (float)(this.ChartView.Legend.SpacerHeight * this.ChartView.ScaledDensity);
                float sizeOfTextInLegends = rowsCount * (textHeight + spacingBtwnLegends);
                sizeOfTextInLegends -= spacingBtwnLegends;
                // This uses the same centred row block as DetermineLegendTextArea, so row index
                // starts at the block top plus index times (text height + spacing). With the
                // numbers from that method, row 0 starts at 60 and row 2 at 120, just below the
                // header at 40.
                top = this.LegendArea.Area.Top + (this.LegendArea.Area.Height / 2f) - (sizeOfTextInLegends / 2f) + (index * (textHeight + spacingBtwnLegends));
                left = this.LegendArea.Area.Left;
                left += this.ChartView.Legend.ActualMargin.Left;
            }

            return new Rectangle(left, top, left + textWidth + paddingWidth + blockWidth, top + textHeight);
        }

        /// <summary>
        /// Generates the points location.
        /// </summary>
        /// <param name="totalIndependentValue">Total independent value.</param>
        /// <param name="lastHeight">Last height.</param>
        /// <param name="dataPoints">Current data points.</param>
        /// <param name="isStacked100">True if Stacked100 series.</param>
        /// <param name="dependentAxisType">Type of the dependent axis.</param>
        /// <param name="scale">The scale.</param>
        /// <returns>Render points location for current data points.</returns>
        public Point[] GeneratePointsLocation(double[] totalIndependentValue, double[] lastHeight, IEnumerable<IDataPoint> dataPoints, bool isStacked100, string dependentAxisType, float scale)
        {
            // Both arrays are indexed by each point's position in dataPoints, so
            // totalIndependentValue and lastHeight need at least as many entries as there are
            // points. dataPoints is enumerated once here and again in the loop below.
            var count = dataPoints.Count();
            var locations = new Point[count];

            for (int i = 0; i < locations.Length; ++i)
            {
                locations[i] = new Point();
            }

            // The dependent axis tick spacing is divided by scale and used as the width of one
            // category slot.
            float space = this.ChartArea.DependentAxis.SpaceBetweenTick;
            space /= scale;
            var index = 0;

            foreach (var dataPoint in dataPoints)
            {
                int actualIndex = index;
                index++;
                // Total is the independent axis range. The value is either the point's share of
                // that index's total, as a percentage, for 100% stacking, or its offset from the
                // axis minimum. It stays 0 when StaticIndependentValue converts to
                // double.MinValue.
                double total = (((NumericAxis)this.ChartArea.IndependentAxis).Maximum - ((NumericAxis)this.ChartArea.IndependentAxis).Minimum);
                double value = 0d;
                if (Convert.ToDouble(dataPoint.StaticIndependentValue) > double.MinValue)
                {
                    if (isStacked100)
                    {
                        value = dataPoint.IndependentValue * 100 / totalIndependentValue[actualIndex];
                    }
                    else
                    {
                        value = dataPoint.IndependentValue - ((NumericAxis)this.ChartArea.IndependentAxis).Minimum;
                    }
                }

                // A nonzero lastHeight marks a point stacked on an earlier segment, and the
                // minimum is added back. For example, with minimum 10 and value 25, the offset of
                // 15 becomes 25 again.
                if (lastHeight[actualIndex] != 0)
                {
                    value += ((NumericAxis)this.ChartArea.IndependentAxis).Minimum;
                }

                // The value is turned into pixels along the independent axis. For example, line
                // width 400, range 100 and value 25 give 100 pixels. In this double division, a
                // zero range gives an infinite or NaN length.
                var actualIndependentWidth = this.ChartArea.IndependentAxis.LineWidth * value / total;
                // Positions are computed only for a horizontal dependent axis. Otherwise each
                // location keeps its freshly constructed Point.
                if (this.ChartArea.DependentAxis.Orientation == Orientations.Horizontal)
                {
                    if (dependentAxisType == "Category")
                    {
                        string category = dataPoint.DependentValue.ToString();
                        // The category's position is the key of the first entry whose value equals
                        // the point's dependent value as text. The point is centred in slot key:
                        // with space 40 and key 2, X is the left edge plus 3 × 40 − 20 = 100.
                        var maximum = ((CategoryAxis)this.ChartArea.DependentAxis).Categories.FirstOrDefault(item => item.Value == category).Key;
                        if (this.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Left)
                        {
                            locations[actualIndex].X = this.ChartArea.DependentAxis.Area.Left + ((maximum + 1) * space) - space / 2;
                        }
                        else
                        {                         
                            // When the independent axis is not on the left, slots are counted
                            // inward from the dependent axis's right edge instead.
                            locations[actualIndex].X = this.ChartArea.DependentAxis.Area.Right - ((maximum + 1) * space) + space / 2;
                        }                                      
                    }

                    if (dependentAxisType == "DateTime")
                    {
                        var currentValue = Convert.ToDateTime(dataPoint.DependentValue);
                        // A date is placed by its fraction of the axis time span in days, times
                        // the line width. For example, 2.5 days past the minimum on a 10-day span
                        // with line width 400 gives 100 pixels. The distance is measured from the
                        // right edge when the independent axis is on the right.
                        var totalTime = Convert.ToDateTime(((DateTimeAxis)this.ChartArea.DependentAxis).Maximum).Subtract(Convert.ToDateTime(((DateTimeAxis)this.ChartArea.DependentAxis).Minimum));
                        var timeDifference = currentValue.Subtract(Convert.ToDateTime(((DateTimeAxis)this.ChartArea.DependentAxis).Minimum));
                        var actualDependentWidth = timeDifference.TotalDays / totalTime.TotalDays * this.ChartArea.DependentAxis.LineWidth;
                        if (this.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                        {
                            locations[actualIndex].X = (float)(this.ChartArea.DependentAxis.Area.Right - actualDependentWidth);
                        }
                        else
                        {
                            locations[actualIndex].X = (float)(this.ChartArea.DependentAxis.Area.Left + actualDependentWidth);
                        }                        
                    }

                    if (dependentAxisType == "Numeric")
                    {
                        // A number is placed linearly between the axis minimum and maximum. For
                        // example, minimum 0, maximum 50, value 20 and line width 300 give 120
                        // pixels from the chosen edge.
                        var actualDependentWidth = Convert.ToDouble(Convert.ToDouble(dataPoint.DependentValue) - ((NumericAxis)this.ChartArea.DependentAxis).Minimum) / Convert.ToDouble(((NumericAxis)this.ChartArea.DependentAxis).Maximum - ((NumericAxis)this.ChartArea.DependentAxis).Minimum) * this.ChartArea.DependentAxis.LineWidth;
                        if (this.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                        {
                            locations[actualIndex].X = (float)(this.ChartArea.DependentAxis.Area.Right - actualDependentWidth);
                        }
                        else
                        {
                            locations[actualIndex].X = (float)(this.ChartArea.DependentAxis.Area.Left + actualDependentWidth);
                        }                    
                    }

                    // The independent value runs vertically. Y is offset by the pixel length plus
                    // lastHeight, so stacked segments continue from the previous one. The offset
                    // goes downward from the axis bottom when the dependent axis is on top, and
                    // upward from its top otherwise.
                    if (this.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                    {
                        locations[actualIndex].Y = (float)(this.ChartArea.DependentAxis.Area.Bottom + actualIndependentWidth + lastHeight[actualIndex]);
                    }
                    else
                    {
                        locations[actualIndex].Y = (float)(this.ChartArea.DependentAxis.Area.Top - actualIndependentWidth - lastHeight[actualIndex]); 
                    }
                }         

                // Each data point keeps a truncated integer copy of its own location taken before
                // sorting, so its RenderPoint does not follow the reordering of the returned
                // array.
                dataPoint.RenderPoint.X = (int)locations[actualIndex].X;
                dataPoint.RenderPoint.Y = (int)locations[actualIndex].Y;
            }

            // A pairwise exchange sort puts the returned locations in ascending X order for a
            // horizontal dependent axis, and in ascending Y order otherwise. It takes quadratic
            // time and does not keep the original order of equal coordinates.
            if (this.ChartArea.DependentAxis.Orientation == Orientations.Horizontal)
            {
                for (int i = 0; i < locations.Count() - 1; i++)
                {
                    for (int k = i + 1; k < locations.Count(); k++)
                    {
                        if (locations[i].X > locations[k].X)
                        {
                            Point loc = locations[i];
                            locations[i] = locations[k];
                            locations[k] = loc;
                        }
                    }
                }
            }
            else
            {
                for (int i = 0; i < locations.Count() - 1; i++)
                {
                    for (int k = i + 1; k < locations.Count(); k++)
                    {
                        if (locations[i].Y > locations[k].Y)
                        {
                            Point loc = locations[i];
                            locations[i] = locations[k];
                            locations[k] = loc;
                        }
                    }
                }            
            }
            
            return locations;
        }
    }
}
