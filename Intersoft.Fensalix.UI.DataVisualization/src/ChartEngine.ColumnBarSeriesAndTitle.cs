/*
 * Computes pixel geometry for a chart: the rectangle of each bar in clustered and stacked column
 * or bar series, the placement of the chart title, and the anchor point of data annotations. Bar
 * positions along the dependent axis come from its tick spacing. Bar lengths come from scaling
 * values on the numeric independent axis by LineWidth over the axis range. The bar and annotation
 * methods expect ChartArea's axes to already have areas, tick spacing and line widths. DrawTitle
 * loads the title font, sizes the title strip and takes its space out of ChartView's available
 * width or height, then places the text inside that strip, storing both results on TitleArea.
 */
using System;
using System.Linq;

namespace Intersoft.Fensalix.UI.DataVisualization
{
public partial class ChartEngine
  { 
    ///<summary>
    /// Draws the specific rectangle for the ColumnBarSeries . 
    ///</summary>
    /// <returns>It returns the Rectangle</returns>
    /// <param name="independentValue">Represents the independentValue of the type Double</param>
    /// <param name="index">Represents the index of the type int</param>
    /// <param name="seriesIndex">Represents the seriesIndex of the type int</param>
    /// <param name="numberOfBarSeries">Represents the numberOfBarSeries of the type int</param>
    public Rectangle DrawColumnBarSeries(
        double independentValue,
        int index,
        int seriesIndex,
        int numberOfBarSeries)
    {                   
        // The bar's base edge sits scale - halfScale pixels off the zero line, which is scale/2
        // rounded down: scale 3 gives halfScale 2 and an offset of 1, and scale 1 gives 0.
        var scale = (int)ChartView.ScaledDensity;

        var halfScale = scale % 2 == 0 ? scale / 2 : scale / 2 + 1;

        // Each slot is SpaceBetweenTick wide. An eighth of it (integer division) is left empty on
        // each side, and the rest, spaceBetweenSeries, is shared by the bars of all series. A tick
        // of 40 gives a gap of 5 and a shared width of 30.
        var spaceBetweenIndex = ChartArea.DependentAxis.SpaceBetweenTick;

        var spaceBetweenBar = spaceBetweenIndex / 8;

        var spaceBetweenSeries = 0;
            
        spaceBetweenSeries = spaceBetweenIndex - (spaceBetweenBar * 2);

        var seriesRange = 0d;

        // Pixel lengths below are value * LineWidth / independentRange, so Maximum must differ
        // from Minimum.
        var independentRange = ((NumericAxis)ChartArea.IndependentAxis).Maximum - ((NumericAxis)ChartArea.IndependentAxis).Minimum;

        var independentValueFromOrigin = 0d;

        var columnBarCenter = 0d;

        // A value at or below int.MinValue is treated like 0.
        if (independentValue > int.MinValue)
            independentValueFromOrigin = independentValue;

        // When the axis starts above zero, bars are measured from Minimum, so the value is shifted
        // down by it.
        if (((NumericAxis)ChartArea.IndependentAxis).Minimum > 0)
            independentValueFromOrigin = independentValueFromOrigin - ((NumericAxis)ChartArea.IndependentAxis).Minimum;

        columnBarCenter = ChartArea.IndependentAxis.LineWidth * independentValueFromOrigin / independentRange;

        // seriesRange is the pixel distance from the axis edge to the zero line: 0 when Minimum >
        // 0, else |Minimum| scaled to pixels. Minimum -20, Maximum 80, LineWidth 200 gives
        // seriesRange 40, and value 30 gives columnBarCenter 60, so the bar reaches 100 px from
        // the edge.
        if (((NumericAxis)ChartArea.IndependentAxis).Minimum > 0)
            seriesRange = 0d;

        else
            seriesRange = Math.Abs(((NumericAxis)ChartArea.IndependentAxis).Minimum) * ChartArea.IndependentAxis.LineWidth / independentRange;


        float left = 0, top = 0, right = 0, bottom = 0;

        // A horizontal dependent axis lays its slots left to right, so the bar's width comes from
        // the slot and its height from the value.
        if (ChartArea.DependentAxis.Orientation == Orientations.Horizontal)
        {
            if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Left)
            {
                // seriesIndex is 1-based. Series k takes the k-th share of width
                // spaceBetweenSeries / numberOfBarSeries, counted back from the slot's far edge.
                // With tick 40, two series and index 0, series 1 spans Left+20..Left+35 and series
                // 2 spans Left+5..Left+20. numberOfBarSeries must be nonzero because the division
                // is on ints.
                left = ChartArea.DependentAxis.Area.Left + ((index + 1) * spaceBetweenIndex) - spaceBetweenBar - ((seriesIndex * spaceBetweenSeries) / numberOfBarSeries);

                right = ChartArea.DependentAxis.Area.Left + ((index + 1) * spaceBetweenIndex) - spaceBetweenBar - ((seriesIndex - 1) * spaceBetweenSeries) / numberOfBarSeries;
            }
            else
            {
                // Mirror of the branch above, measured leftward from the area's right edge.
                right = ChartArea.DependentAxis.Area.Right - ((index + 1) * spaceBetweenIndex) + spaceBetweenBar + ((seriesIndex * spaceBetweenSeries) / numberOfBarSeries);

                left = ChartArea.DependentAxis.Area.Right - ((index + 1) * spaceBetweenIndex) + spaceBetweenBar + ((seriesIndex - 1) * spaceBetweenSeries) / numberOfBarSeries;
            }

            // With the dependent axis on top, the bar grows downward from Area.Bottom plus
            // seriesRange. Otherwise it grows upward from Area.Top minus seriesRange.
            if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
            {
                // For negative values columnBarCenter is negative, so top and bottom swap roles to
                // keep top above bottom.
                if (independentValue >= 0)
                {
                    bottom = (float)(ChartArea.DependentAxis.Area.Bottom + seriesRange + columnBarCenter);
                    top = (float)(ChartArea.DependentAxis.Area.Bottom + seriesRange + (scale - halfScale));
                }
                else
                {
                    top = (float)(ChartArea.DependentAxis.Area.Bottom + seriesRange + columnBarCenter);
                    bottom = (float)(ChartArea.DependentAxis.Area.Bottom + seriesRange + (scale - halfScale));
                }
            }
            else
            {
                // Screen y grows downward, so subtracting columnBarCenter moves the bar's tip up.
                if (independentValue >= 0)
                {
                    top = (float)(ChartArea.DependentAxis.Area.Top - seriesRange - columnBarCenter);
                    bottom = (float)(ChartArea.DependentAxis.Area.Top - seriesRange - (scale - halfScale));
                }

                else
                {
                    bottom = (float)(ChartArea.DependentAxis.Area.Top - seriesRange - columnBarCenter);

                    top = (float)(ChartArea.DependentAxis.Area.Top - seriesRange - (scale - halfScale));
                }
            }
        }
        else
        {
            // For a vertical dependent axis, slots run top to bottom and bars extend horizontally.
            // The same share rule sets top and bottom.
            if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
            {
                top = ChartArea.DependentAxis.Area.Top + ((index + 1) * spaceBetweenIndex) - spaceBetweenBar - ((seriesIndex * spaceBetweenSeries) / numberOfBarSeries);

                bottom = ChartArea.DependentAxis.Area.Top + ((index + 1) * spaceBetweenIndex) - spaceBetweenBar - ((seriesIndex - 1) * spaceBetweenSeries) / numberOfBarSeries;
            }
            else
            {
                // Measured upward from the bottom edge, so series 1 still takes the share farthest
                // from the slot's start.
                top = ChartArea.DependentAxis.Area.Bottom - ((index + 1) * spaceBetweenIndex) + spaceBetweenBar + ((seriesIndex - 1) * spaceBetweenSeries) / numberOfBarSeries;

                bottom = ChartArea.DependentAxis.Area.Bottom - ((index + 1) * spaceBetweenIndex) + spaceBetweenBar + ((seriesIndex * spaceBetweenSeries) / numberOfBarSeries);
            }

            // With the dependent axis on the right, bars extend leftward from Area.Left minus
            // seriesRange. Otherwise they extend rightward from Area.Right plus seriesRange, with
            // the same swap for negative values.
            if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Right)
            {
                if (independentValue >= 0)
                {
                    right = (float)(ChartArea.DependentAxis.Area.Left - seriesRange - (scale - halfScale));

                    left = (float)(ChartArea.DependentAxis.Area.Left - seriesRange - columnBarCenter);
                }
                else
                {
                    left = (float)(ChartArea.DependentAxis.Area.Left - seriesRange - (scale - halfScale));

                    right = (float)(ChartArea.DependentAxis.Area.Left - seriesRange - columnBarCenter);
                }
            }
            else
            {
                if (independentValue >= 0)
                {
                    left = (float)(ChartArea.DependentAxis.Area.Right + seriesRange + (scale - halfScale));

                    right = (float)(ChartArea.DependentAxis.Area.Right + seriesRange + columnBarCenter);
                }
                else
                {
                    right = (float)(ChartArea.DependentAxis.Area.Right + seriesRange + (scale - halfScale));

                    left = (float)(ChartArea.DependentAxis.Area.Right + seriesRange + columnBarCenter);
                }
            }
        }

        // The arguments are edges (left, top, right, bottom), not a size.
        return new Rectangle(left, top, right, bottom);
    }


    ///<summary>
    /// Draws the specific rectangle for the StackedColumnBarSeries . 
    ///</summary>
    /// <returns>It returns the Rectangle</returns>
    /// <param name="independentValue">Represnts the independentValue of the type Double</param>
    /// <param name="index">Represnts the index of the type int</param>
    /// <param name="lastTotalIndependentValue">Represnts the lastTotalIndependentValue of the type Double</param>
    /// <param name="totalIndependentValue">Represnts the totalIndependentValue of the type Double</param>
    /// <param name="isStacked100">Represnts the boolean value of the isStacked100 of the type <see cref="Boolean"/></param>    
    public Rectangle DrawStackedColumnBarSeries(
        double independentValue,
        int index,
        double[] lastTotalIndependentValue,
        double[] totalIndependentValue,
        bool isStacked100)
    {                   
    // Fixing seriesIndex and numberOfSeries at 1 gives every stack the full shared width of its
    // slot. With a tick of 40 the stack spans 5..35 px into the slot.
    var seriesIndex = 1;

    var numberOfSeries = 1;

    var scale =  (int)ChartView.ScaledDensity;

    // x is scale/2 rounded up, so scale - x is the same base offset as in DrawColumnBarSeries.
    int x;
    if ((scale % 2 == 0))
        x = scale / 2;
    else
        x = (scale / 2) + 1;

    var spaceBetweenIndex = ChartArea.DependentAxis.SpaceBetweenTick;

    var spaceBetweenBar = spaceBetweenIndex / 8;

    var spaceBetweenSeries = 0;
        
    spaceBetweenSeries = spaceBetweenIndex - (spaceBetweenBar * 2);

    var independentRange = ((NumericAxis)ChartArea.IndependentAxis).Maximum - ((NumericAxis)ChartArea.IndependentAxis).Minimum;

   var  independentValueFromOrigin = 0d;
       
   // Convert.ToInt32 rounds, and it throws OverflowException for values outside the int range, so
   // independentValue must fit in an int here.
   if (Convert.ToInt32(independentValue) > int.MinValue)
   {
        // For 100% stacks the segment length is its percentage of the column's total,
        // totalIndependentValue[index]. Otherwise it is measured from Minimum.
        if (isStacked100)
        {
            independentValueFromOrigin = (independentValue * 100) / totalIndependentValue[index];
        }
        else
        {
            independentValueFromOrigin = independentValue - ((NumericAxis)ChartArea.IndependentAxis).Minimum;
        }
    }

    // Once earlier segments exist, Minimum is added back because lastHeight already includes the
    // step from Minimum. With Minimum 10, Maximum 110 and LineWidth 200, a first segment of 30 is
    // 40 px from 0. A second 30 on lastTotal 30 is 60 px starting at 40 px, ending at 100 px,
    // which is (60 - 10) * 2.
    if (lastTotalIndependentValue[index] != 0)
        independentValueFromOrigin = independentValueFromOrigin + ((NumericAxis)ChartArea.IndependentAxis).Minimum;

    var columnBarCenter = ChartArea.IndependentAxis.LineWidth * independentValueFromOrigin / independentRange;

    // lastTotalIndependentValue[index] is the total already stacked below this segment. For 100%
    // stacks it is used as given; otherwise it is shifted by Minimum.
    var lastTotalIndependentValueFromOrigin = 0d;

    if (Convert.ToInt32(independentValue) > int.MinValue)
    {
        if (isStacked100)
        {
            lastTotalIndependentValueFromOrigin = lastTotalIndependentValue[index];
        }
        else
        {
            lastTotalIndependentValueFromOrigin = lastTotalIndependentValue[index] - ((NumericAxis)ChartArea.IndependentAxis).Minimum;
        }
    }

    // A negative start is clamped to 0 so the stack never begins before the axis edge. With
    // Minimum 10, the first segment's -10 becomes 0.
    if (lastTotalIndependentValueFromOrigin < 0)
        lastTotalIndependentValueFromOrigin = 0;

    // lastHeight is the pixel offset where this segment begins along the value axis.
    var lastHeight = (Convert.ToDouble(ChartArea.IndependentAxis.LineWidth) * lastTotalIndependentValueFromOrigin) / independentRange;

    float left = 0, top = 0, right = 0, bottom = 0;
        
        // Slot placement follows DrawColumnBarSeries. The length is pushed out by lastHeight, with
        // no seriesRange term and no swap for negative values.
        if (ChartArea.DependentAxis.Orientation == Orientations.Horizontal)
        {
            if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Left)
            {
                left = ChartArea.DependentAxis.Area.Left + ((index + 1) * spaceBetweenIndex) - spaceBetweenBar - ((seriesIndex * spaceBetweenSeries) / numberOfSeries);
                
                right = ChartArea.DependentAxis.Area.Left + ((index + 1) * spaceBetweenIndex) - spaceBetweenBar - (((seriesIndex - 1) * spaceBetweenSeries) / numberOfSeries);
            }
            else
            {
                right = ChartArea.DependentAxis.Area.Right - ((index + 1) * spaceBetweenIndex) + spaceBetweenBar + ((seriesIndex * spaceBetweenSeries) / numberOfSeries);
                
                left = ChartArea.DependentAxis.Area.Right - ((index + 1) * spaceBetweenIndex) + spaceBetweenBar + (((seriesIndex - 1) * spaceBetweenSeries) / numberOfSeries);
            }

            // With the dependent axis on top, the segment grows downward from Area.Bottom;
            // otherwise it grows upward from Area.Top.
            if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
            {                        
                bottom = (float)(ChartArea.DependentAxis.Area.Bottom + columnBarCenter + lastHeight);
                top = (float)(ChartArea.DependentAxis.Area.Bottom + (scale - x) + lastHeight);
            }
            else
            {
                top = (float)(ChartArea.DependentAxis.Area.Top - columnBarCenter - lastHeight);
                bottom = (float)(ChartArea.DependentAxis.Area.Top - (scale - x) - lastHeight);
            }
        }
        else
        {
            if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
            {
                bottom = ChartArea.DependentAxis.Area.Top + ((index + 1) * spaceBetweenIndex) - spaceBetweenBar - (((seriesIndex - 1) * spaceBetweenSeries) / numberOfSeries);
                
                top = ChartArea.DependentAxis.Area.Top + ((index + 1) * spaceBetweenIndex) - spaceBetweenBar - ((seriesIndex * spaceBetweenSeries) / numberOfSeries);
            }
            else
            {
                top = ChartArea.DependentAxis.Area.Bottom - ((index + 1) * spaceBetweenIndex) + spaceBetweenBar + (((seriesIndex - 1) * spaceBetweenSeries) / numberOfSeries);
                
                bottom = ChartArea.DependentAxis.Area.Bottom - ((index + 1) * spaceBetweenIndex) + spaceBetweenBar + ((seriesIndex * spaceBetweenSeries) / numberOfSeries);
            }

            // With the dependent axis on the right, the segment extends leftward from Area.Left;
            // otherwise it extends rightward from Area.Right.
            if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Right)
            {
                right = (float)(ChartArea.DependentAxis.Area.Left - (scale - x) - lastHeight);

                left = (float)(ChartArea.DependentAxis.Area.Left - columnBarCenter - lastHeight);
            }
            else
            {
                left = (float)(ChartArea.DependentAxis.Area.Right + (scale - x) + lastHeight);
                
                right = (float)(ChartArea.DependentAxis.Area.Right + columnBarCenter + lastHeight);
            }
        }

        return new Rectangle(left, top, right, bottom);
    }  

    /// <summary>
    /// Gets or Sets the TitleArea
    /// </summary>
    public TitleArea TitleArea
    {
        get {return e;}
        set {e = value;}
    }

    /// <summary>
    /// Gets or Sets the TitleFont
    /// </summary>
    internal Font TitleFont
    {
        get {return f;}
        set {f = value;}
    }
  
    ///<summary>
    /// Draws the title element for the control.
    ///</summary>
    public void DrawTitle()
    {
        // The font must be set first because both Determine methods measure text with TitleFont.
        // The strip must be sized before the text is placed inside it, since
        // DetermineTitleTextArea reads its Position and Area.
        TitleFont = ChartView.Title.Font.GetFont();

        // DetermineTitleArea also shrinks ChartView.AvailableWidth or AvailableHeight when the
        // title is visible, so each call takes more space from the rest of the chart.
        DetermineTitleArea();

        DetermineTitleTextArea();
    }

    ///<summary>
    /// Determines the actual title text area.
    ///</summary>
    internal void DetermineTitleTextArea()
    {
        float top = 0;

        float left = 0;

        var title = ChartView.Title.Text;

        var titleHeight = ChartView.GetTextHeight(TitleFont);

        var titleWidth = ChartView.GetTextWidth(title, TitleFont);

        // Top and bottom titles are placed by alignment. Left uses the strip's left edge. Center
        // centres on the strip: strip Left 10, Width 300 and text 80 wide give 120. Any other
        // alignment right-aligns against ChartView.Area.Right rather than the strip.
        if (TitleArea.Position == Positions.Top || TitleArea.Position == Positions.Bottom)
        {
               left = ChartView.Title.TitleAlignment == TitleAlignments.Left ?
                       TitleArea.Area.Left :
                       ChartView.Title.TitleAlignment == TitleAlignments.Center ? 
                       TitleArea.Area.Left + (TitleArea.Area.Width / 2f) - (titleWidth / 2) :
                       ChartView.Area.Right - titleWidth;
             
            top = TitleArea.Area.Top + ChartView.Title.ActualMargin.Top;
        }
        else
        {
            // Side titles use swapped, negated coordinates: left comes from the strip's vertical
            // extent with the sign flipped, and top comes from its left edge. Center with strip
            // Top 50, Height 200 and text 60 wide gives left -180 and right -120, which is
            // 120..180 once negated, centred on 150.
            left =  ChartView.Title.TitleAlignment == TitleAlignments.Left ?
                  -1 * (TitleArea.Area.Bottom) :
                  ChartView.Title.TitleAlignment == TitleAlignments.Center
                  ? -1 * (TitleArea.Area.Top + (TitleArea.Area.Height / 2f) + (titleWidth / 2))
                  : -1 * (TitleArea.Area.Top + titleWidth);

            top = TitleArea.Area.Left + ChartView.Title.ActualMargin.Left;
        }

        // The rectangle is one text line tall and exactly as wide as the measured text.
        TitleArea.TextArea = new Rectangle(left, top, left + titleWidth, top + titleHeight);
    }

    ///<summary>
    /// Determines the actual title area for the control.
    ///</summary>
    internal void DetermineTitleArea()
    {
        var titleHeight = 0;

        float left, top, height, width = 0;

        TitleArea.Position = ChartView.Title.Position;

        titleHeight = ChartView.GetTextHeight(TitleFont);

        // Both thicknesses are computed for every position. Width, used by side titles, and
        // Height, used by top and bottom titles, are the text height plus the matching pair of
        // margins.
        TitleArea.Width = titleHeight + ChartView.Title.ActualMargin.Left + ChartView.Title.ActualMargin.Right;

        TitleArea.Height = titleHeight + ChartView.Title.ActualMargin.Top + ChartView.Title.ActualMargin.Bottom;

        width = 0;

        height = 0;

        top = 0;

        left = 0;

        // A hidden title leaves Area as an empty rectangle at (0, 0) and does not change the
        // available space.
        if (ChartView.Title.Visibility == Visibility.Visible)
        {
            // Bottom and right titles are pinned to the far edge by subtracting their thickness.
            // Every other position starts at the view's top or left.
            if (TitleArea.Position == Positions.Bottom)
                top = ChartView.Area.Bottom - TitleArea.Height;
            else
                top = ChartView.Area.Top;

            if (TitleArea.Position == Positions.Right)
                left = ChartView.Area.Right - TitleArea.Width;
            else
                left = ChartView.Area.Left;

            // The leading margin is applied along the strip's length. Across the strip it is
            // already inside Height or Width.
            if (TitleArea.Position == Positions.Bottom || TitleArea.Position == Positions.Top)
                left += ChartView.Title.ActualMargin.Left;
            else
                top += ChartView.Title.ActualMargin.Top;

            // With text height 20, all margins 5, the view at (0, 0), AvailableWidth 400 and a Top
            // title: Height is 30, Area is (5, 0, 395, 30), and AvailableHeight drops by 30.
            if (TitleArea.Position == Positions.Top || TitleArea.Position == Positions.Bottom)
            {
                height = TitleArea.Height;
                width = ChartView.AvailableWidth - (ChartView.Title.ActualMargin.Left + ChartView.Title.ActualMargin.Right);
                    
                ChartView.AvailableHeight = ChartView.AvailableHeight - TitleArea.Height;
            }
            else
            {
                // Any position other than Top or Bottom is laid out as a vertical strip that
                // consumes width.
                width = TitleArea.Width;
                height = ChartView.AvailableHeight - (ChartView.Title.ActualMargin.Top + ChartView.Title.ActualMargin.Bottom);

                ChartView.AvailableWidth = ChartView.AvailableWidth - TitleArea.Width;
            }
        }

        TitleArea.Area = new Rectangle(left, top, left + width, top + height);
    }

    /// <summary>
    /// Supplies view size, available space, appearance, title settings and text measurement to the
    /// layout methods. It reads and writes g.
    /// </summary>
    internal IChartView ChartView
    {
        get { return g; }
        set { g = value; }
    }

    /// <summary>
    /// Returns the pixel point of a data annotation. One coordinate comes from its dependent value
    /// on the dependent axis, the other from its independent value scaled like a bar length.
    /// dependentAxisType is only consulted when the dependent axis is horizontal, and scale
    /// multiplies only the DateTime and Numeric offsets.
    /// </summary>
    public Point GetDataAnnotationPoint(DataAnnotation dataAnnotation, string dependentAxisType, float scale)
    {
        Point point = new Point();

        var spaceBetweenIndex = ChartArea.DependentAxis.SpaceBetweenTick;

        var independentRange = ((NumericAxis)ChartArea.IndependentAxis).Maximum - ((NumericAxis)ChartArea.IndependentAxis).Minimum;

        // Minimum is always subtracted here, which folds in DrawColumnBarSeries's seriesRange.
        // Minimum -20, Maximum 80, LineWidth 200 and value 30 give 100 px, the same tip as the bar
        // for that value.
        var independentValueFromOrigin = Convert.ToDouble(dataAnnotation.IndependentValue) - ((NumericAxis)ChartArea.IndependentAxis).Minimum;

        var columnBarCenter = ChartArea.IndependentAxis.LineWidth * independentValueFromOrigin / independentRange;

        if (ChartArea.DependentAxis.Orientation == Orientations.Horizontal)
        {
            // The type checks are separate ifs, not else-if. An unrecognized string leaves X as
            // new Point() set it.
            if (dependentAxisType == "Category")
            {
                int index = -1;

                var dependentAxisValue = dataAnnotation.DependentValue.ToString();

                // The category is matched on the trimmed text of DependentValue, and the first
                // match's Key is used as the slot index.
                var categoryIndex = ((CategoryAxis)ChartArea.DependentAxis).Categories.FirstOrDefault(category => category.Value.Trim() == dependentAxisValue.Trim());

                index = categoryIndex.Key;

                // X is the slot centre: tick 40 and index 2 give Left + 100.
                if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Left)
                    point.X = ChartArea.DependentAxis.Area.Left + (index + 1) * spaceBetweenIndex - spaceBetweenIndex / 2;
                else
                    point.X = ChartArea.DependentAxis.Area.Right - (index + 1) * spaceBetweenIndex + spaceBetweenIndex / 2;
            }

            if (dependentAxisType == "DateTime")
            {
                var difference = 0.0;

                var valueFromOrigin = Convert.ToDateTime(dataAnnotation.DependentValue);

                var maxFromOrigin = Convert.ToDateTime(((DateTimeAxis)ChartArea.DependentAxis).Maximum);
                
                var minFromOrigin = Convert.ToDateTime(((DateTimeAxis)ChartArea.DependentAxis).Minimum);

                var timeSpan = valueFromOrigin.Subtract(minFromOrigin);

                var maxTimeSpan = maxFromOrigin.Subtract(minFromOrigin);

                // The offset is the value's fraction of the axis range in days, times LineWidth,
                // then times scale. A value 15 days past Minimum on a 30-day axis of width 300
                // with scale 1 gives 150. The cast to int truncates.
                difference = (timeSpan.TotalDays / maxTimeSpan.TotalDays) * ChartArea.DependentAxis.LineWidth;

                difference *= scale;

                // The offset is measured from the right edge only when the independent axis is on
                // the right.
                if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                    point.X = ChartArea.DependentAxis.Area.Right - (int)difference;
                else
                    point.X = ChartArea.DependentAxis.Area.Left + (int)difference;
            }

            if (dependentAxisType == "Numeric")
            {
                // Same proportion as the DateTime branch, using the numeric axis range.
                var dependentAxisValue = Convert.ToDouble(dataAnnotation.DependentValue) - ((NumericAxis)ChartArea.DependentAxis).Minimum;

                var aspectRatio = ((NumericAxis)ChartArea.DependentAxis).Maximum - ((NumericAxis)ChartArea.DependentAxis).Minimum;

                var difference = (Convert.ToDouble(dependentAxisValue) / Convert.ToDouble(aspectRatio)) * ChartArea.DependentAxis.LineWidth;

                difference *= scale;

                if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                    point.X = ChartArea.DependentAxis.Area.Right - (int)difference;
                else
                    point.X = ChartArea.DependentAxis.Area.Left + (int)difference;
            }

            // Y is the bar tip for the independent value, measured from Area.Bottom when the
            // dependent axis is on top and from Area.Top otherwise.
            if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                point.Y = ChartArea.DependentAxis.Area.Bottom + (float)columnBarCenter;
            else
                point.Y = ChartArea.DependentAxis.Area.Top - (float)columnBarCenter;

            return point;
        }

        // Non-horizontal dependent axes always take this path, and the cast requires a
        // CategoryAxis whatever dependentAxisType says. X follows the bar tip and Y the category
        // slot centre.
        if (ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Left)
            point.X = ChartArea.DependentAxis.Area.Right + (float)columnBarCenter;
        else
            point.X = ChartArea.DependentAxis.Area.Left - (float)columnBarCenter;

        var dependentAxisValue1 = dataAnnotation.DependentValue.ToString();

        var categoryIndex1 = ((CategoryAxis)ChartArea.DependentAxis).Categories.FirstOrDefault(category => category.Value.Trim() == dependentAxisValue1.Trim());

        var index1 = categoryIndex1.Key;

        // Slots count upward from the bottom edge when the independent axis is at the bottom, and
        // downward from the top otherwise.
        if (ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Bottom)
            point.Y = ChartArea.DependentAxis.Area.Bottom - ((index1 + 1) * spaceBetweenIndex) + (spaceBetweenIndex / 2);
        else
            point.Y = ChartArea.DependentAxis.Area.Top + ((index1 + 1) * spaceBetweenIndex) - (spaceBetweenIndex / 2);

        return point;
    }
}
}
