/*
 * Computes layout rectangles for chart axes: the line of a date-time dependent axis, the title
 * anchors of both axes, and the numeric tick labels of both axes. Nothing is drawn here; each
 * method reads sizes from the axis Area in ChartArea and placement flags from the axis appearances
 * in ChartView. DrawDateTimeAxisLine writes SpaceBetweenTick and LineWidth back onto the dependent
 * axis, while the numeric label methods read SpaceBetweenTick and TickWidth already stored on
 * their axis. Label and line results pass left, top, right and bottom edges to Rectangle, whereas
 * titles return only an anchor point.
 */
namespace Intersoft.Fensalix.UI.DataVisualization
{
    using System;
    using System.Linq;
    public partial class ChartEngine
    {
        #region Member Variable Declarations
        Font f;
        #endregion
        #region Public Properties
        #endregion
        #region Public Methods
        #region For DateTime Axis
        /// <summary>
        /// Fixes the dependent date axis line, storing SpaceBetweenTick and LineWidth on the axis
        /// as side effects. The spacing divides by Date.Count - 1, and one date uses the whole
        /// length.
        /// </summary>
        public Rectangle DrawDateTimeAxisLine(float scale)
        {
            // All edges start at zero, so when the line is hidden a zero rectangle comes back,
            // though SpaceBetweenTick and LineWidth are still stored.
            int left = 0, right = 0, top = 0, bottom = 0;
            if (this.ChartArea.DependentAxis.Orientation == Orientations.Vertical)
            {
                // The integer width is divided by the number of gaps between dates, clamped to at
                // least 1: width 300.7 with 4 dates gives 300 / 3 = 100, and one or zero dates
                // divide by 1, so one gap spans the whole width.
                this.ChartArea.DependentAxis.SpaceBetweenTick = ((int)this.ChartArea.DependentAxis.Area.Width) / Math.Max(1, (((DateTimeAxis)this.ChartArea.DependentAxis).Date.Count) - 1);
            }
            else
            {
                this.ChartArea.DependentAxis.SpaceBetweenTick = ((int)this.ChartArea.DependentAxis.Area.Height) / Math.Max(1, (((DateTimeAxis)this.ChartArea.DependentAxis).Date.Count) - 1);
            }

            // Scale is applied after the integer division and truncated again, e.g. 100 * 1.5 =
            // 150, 100 * 0.333 = 33; LineWidth below uses the unscaled area instead.
            this.ChartArea.DependentAxis.SpaceBetweenTick = (int)(this.ChartArea.DependentAxis.SpaceBetweenTick * scale);
            // LineWidth drops the remainder of the length modulo the gap count so the line is a
            // whole multiple of it: width 301 with 4 dates gives 301 % 3 = 1, so LineWidth 300.
            // With one date the float modulo by zero is NaN, the test fails and the full length is
            // kept.
            if (this.ChartArea.DependentAxis.Orientation == Orientations.Vertical)
            {
                //Checking length of Line, which should be in the
                //module of increment value used to measure it
                if ((this.ChartArea.DependentAxis.Area.Width % (float)(((DateTimeAxis)this.ChartArea.DependentAxis).Date.Count - 1)) > 0)
                    this.ChartArea.DependentAxis.LineWidth = (int)(this.ChartArea.DependentAxis.Area.Width - (this.ChartArea.DependentAxis.Area.Width % (float)(((DateTimeAxis)this.ChartArea.DependentAxis).Date.Count - 1)));
                else

                    this.ChartArea.DependentAxis.LineWidth = (int)this.ChartArea.DependentAxis.Area.Width;

                // Edges are filled only for a visible line; a hidden one keeps the zero rectangle.
                if (this.ChartView.DependentAxisAppearance.IsLineVisible == true)
                {
                    // With the independent axis on the right the line is flush with the right end,
                    // leaving the trimmed remainder at the left: width 301, LineWidth 300 gives
                    // left 1, right 301.
                    if (this.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                    {
                        left = (int)this.ChartArea.DependentAxis.Area.Width - this.ChartArea.DependentAxis.LineWidth;
                        right = (int)this.ChartArea.DependentAxis.Area.Width;
                    }
                    else
                    {
                        left = 0;
                        right = this.ChartArea.DependentAxis.LineWidth;
                    }
                    // Top equals bottom, so the result is a zero-height horizontal line at the
                    // bottom edge of the area when the dependent axis sits at Top, otherwise at y
                    // = 0.
                    if (this.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                    {
                        top = (int)this.ChartArea.DependentAxis.Area.Height;
                        bottom = (int)this.ChartArea.DependentAxis.Area.Height;
                    }
                    else
                    {
                        top = 0;
                        bottom = 0;
                    }
                }

            }
            else
            {
                // Same trimming as the vertical case, applied to Height: height 251 with 3 dates
                // gives 251 % 2 = 1, so LineWidth 250.
                if ((this.ChartArea.DependentAxis.Area.Height % (float)(((DateTimeAxis)this.ChartArea.DependentAxis).Date.Count - 1)) > 0)
                    this.ChartArea.DependentAxis.LineWidth = (int)(this.ChartArea.DependentAxis.Area.Height - (this.ChartArea.DependentAxis.Area.Height % (float)(((DateTimeAxis)this.ChartArea.DependentAxis).Date.Count - 1)));
                else
                    this.ChartArea.DependentAxis.LineWidth = (int)this.ChartArea.DependentAxis.Area.Height;
                if (this.ChartView.DependentAxisAppearance.IsLineVisible == true)
                {
                    // Left equals right, giving a zero-width vertical line at x = 0 for a
                    // right-hand dependent axis and at the far edge otherwise.
                    if (this.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Right)
                    {
                        left = 0;
                        right = 0;
                    }
                    else
                    {
                        left =(int) this.ChartArea.DependentAxis.Area.Width;
                        right = (int)this.ChartArea.DependentAxis.Area.Width;
                    }

                    // With the independent axis at Top the line runs down from 0; otherwise it
                    // ends at the bottom, e.g. height 251, LineWidth 250 gives top 1, bottom 251.
                    if (this.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                    {
                        top = 0;
                        bottom = this.ChartArea.DependentAxis.LineWidth;
                    }
                    else
                    {
                        top = (int)this.ChartArea.DependentAxis.Area.Height - this.ChartArea.DependentAxis.LineWidth;
                        bottom = (int)this.ChartArea.DependentAxis.Area.Height;
                    }
                }
            }

            return new Rectangle(left, top, right, bottom);
        }
        #endregion

        /// <summary>
        /// Returns only an anchor point for the dependent title. For Top and Bottom the text width
        /// centers it horizontally; for Left and Right the half width is added to the vertical
        /// middle, e.g. height 400, width 120 gives y = 260. w / 2 is integer division, and an
        /// AxisPosition matching no branch leaves the anchor at 0,0.
        /// </summary>
        public Rectangle DrawDependentAxisTitle()
        {
            float x = 0f, y = 0f;
            Font f; int w;
            f = this.ChartView.DependentAxisAppearance.Title.Font.GetFont();
            w = this.ChartView.GetTextWidth(this.ChartView.DependentAxisAppearance.Title.Text, f);
            if (this.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Bottom)
            {
                x = (int)(this.ChartArea.DependentAxis.Area.Width / 2 - w / 2);                
                // At Bottom the anchor is measured up from the bottom edge by the title's bottom
                // margin; the other positions offset from their own edge by the matching margin.
                y = (int)this.ChartArea.DependentAxis.Area.Height - this.ChartView.DependentAxisAppearance.Title.ActualMargin.Bottom;
            }
            else if (this.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Left)
            {
                y = (int)(this.ChartArea.DependentAxis.Area.Height / 2 + w / 2);
                x = 0 + this.ChartView.DependentAxisAppearance.Title.ActualMargin.Left;
            }
            else if (this.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
            {
                x = (int)(this.ChartArea.DependentAxis.Area.Width / 2 - w / 2);
                y = 0 + this.ChartView.DependentAxisAppearance.Title.ActualMargin.Top;
            }
            else if (this.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Right)
            {
                y = (int)(this.ChartArea.DependentAxis.Area.Height / 2 + w / 2);
                x = (int)this.ChartArea.DependentAxis.Area.Width - this.ChartView.DependentAxisAppearance.Title.ActualMargin.Right;                
            }
            // Width and height are zero because only the anchor point is meaningful here.
            return new Rectangle(x, y, 0, 0);
        }

        public Rectangle DrawIndependentAxisTitle()
        {
            float x = 0f, y = 0f;
            Font f; int w;
            f = this.ChartView.IndependentAxisAppearance.Title.Font.GetFont();
            w = this.ChartView.GetTextWidth(this.ChartView.IndependentAxisAppearance.Title.Text, f);
            if (this.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Bottom)
            {                
                // Example: area width 500 and title width 80 give x = 250 - 40 = 210.
                x = (int)(this.ChartArea.IndependentAxis.Area.Width/2 - w / 2);                
                y = (int)this.ChartArea.IndependentAxis.Area.Height - this.ChartView.IndependentAxisAppearance.Title.ActualMargin.Bottom;                
            }
            else if (this.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Left)
            {
                y = (int)(this.ChartArea.IndependentAxis.Area.Height / 2 + w / 2);
                x = 0 + this.ChartView.IndependentAxisAppearance.Title.ActualMargin.Left;   
            }
            else if (this.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
            {
                x = (int)(this.ChartArea.IndependentAxis.Area.Width / 2 - w / 2);
                y = 0 + this.ChartView.IndependentAxisAppearance.Title.ActualMargin.Top;
            }
            else if (this.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
            {
                y = (int)(this.ChartArea.IndependentAxis.Area.Height / 2 + w / 2);
                x = (int)this.ChartArea.IndependentAxis.Area.Width - this.ChartView.IndependentAxisAppearance.Title.ActualMargin.Right;
            }                

            return new Rectangle(x, y, 0,0);
        }
        /// <summary>
        /// Builds the label for tick index on the numeric independent axis: its value is Minimum +
        /// index * Interval, formatted, measured, then placed by Mode and orientation. Modes
        /// outside the three handled leave left and top at 0, so the rectangle sits at the origin
        /// with the text's size.
        /// </summary>
        public Rectangle DrawIndependentNumericText(int index)
        {
            int left = 0, right = 0, top = 0, bottom = 0;
            Font f;
            int w = 0, h = 0;
            f = this.ChartView.IndependentAxisAppearance.Font.GetFont();
            h = this.ChartView.GetTextHeight(f);
            int b = (int)((((NumericAxis)this.ChartArea.IndependentAxis).Maximum - ((NumericAxis)this.ChartArea.IndependentAxis).Minimum) / ((NumericAxis)this.ChartArea.IndependentAxis).Interval);
            if (b == 0)
                ++b;
            // The format is read only when the independent appearance is a NumericAxis; an empty
            // format falls back to N0, which prints no decimals with group separators. A null
            // format is passed through, and double.ToString treats null as the general format.
            string f1 = "";
            if (this.ChartView.IndependentAxisAppearance is NumericAxis)
            {
                f1 = ((NumericAxis)this.ChartView.IndependentAxisAppearance).NumberFormat;
            }
            if (f1 == "")
                f1 = "N0";
            // Example: Minimum 0, Interval 25, index 3 gives 75, shown as "75" under N0.
            double g1 = (double)((((NumericAxis)this.ChartArea.IndependentAxis).Minimum) + (index * ((NumericAxis)this.ChartArea.IndependentAxis).Interval));
            string text = g1.ToString(f1);
            // The suffix is added before measuring, so the label width includes it.
            if (this.ChartView.UsePercentageValue)
            {
                text += " %";
            }
            w = this.ChartView.GetTextWidth(text, f);
            if (this.ChartArea.IndependentAxis.Mode == Modes.Default)
            {
                // For vertical orientation labels run along the width, each centered on its tick:
                // spacing 50, index 2 and width 30 give left 85. A right-hand dependent axis
                // mirrors this from the far edge.
                if (this.ChartArea.IndependentAxis.Orientation == Orientations.Vertical)
                {
                    if (this.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Right)
                        left = (int)this.ChartArea.IndependentAxis.Area.Width - index * this.ChartArea.IndependentAxis.SpaceBetweenTick - w / 2;
                    else
                        left = index * this.ChartArea.IndependentAxis.SpaceBetweenTick - w / 2;
                    // Labels sit just past the tick marks, below them normally, or above them with
                    // their full height when the axis is at Top.
                    if (this.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                        top = (int)this.ChartArea.IndependentAxis.Area.Height - this.ChartArea.IndependentAxis.TickWidth - h;
                    else
                        top = this.ChartArea.IndependentAxis.TickWidth;
                }
                else
                {
                    // Horizontal orientation stacks labels along the height: right-aligned before
                    // the ticks with an extra gap of 4 scaled density units, or after the ticks
                    // plus Space on a right-hand axis. Top is the tick position itself, counted
                    // down from 0 when the dependent axis is at Top, otherwise up from the bottom.
                    if (this.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                        left = this.ChartArea.IndependentAxis.TickWidth + this.Space;
                    else
                        left = (int)this.ChartArea.IndependentAxis.Area.Width - w - this.ChartArea.IndependentAxis.TickWidth - (int)(4 * ChartView.ScaledDensity);
                    if (this.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                        top = index * this.ChartArea.IndependentAxis.SpaceBetweenTick;
                    else
                        top = (int)this.ChartArea.IndependentAxis.Area.Height - index * this.ChartArea.IndependentAxis.SpaceBetweenTick;
                }
            }
            else if (this.ChartArea.IndependentAxis.Mode == Modes.Stagger2)
            {
                // Stagger modes ignore orientation and always use the horizontal-run layout of the
                // vertical case.
                if (this.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Right)
                    left = (int)this.ChartArea.IndependentAxis.Area.Width - index * this.ChartArea.IndependentAxis.SpaceBetweenTick - w / 2;
                else
                    left = index * this.ChartArea.IndependentAxis.SpaceBetweenTick - w / 2;
                if (this.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                    top = (int)this.ChartArea.IndependentAxis.Area.Height - this.ChartArea.IndependentAxis.TickWidth - h;
                else
                    top = this.ChartArea.IndependentAxis.TickWidth;
                // Odd indexes drop one text height further from the axis so neighbours alternate
                // between two rows: tick width 5, height 14 puts index 1 at top 19.
                if (index % 2 == 1)
                    if (this.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                        top -= h;
                    else
                        top += h;

            }
            else if (this.ChartArea.IndependentAxis.Mode == Modes.Stagger3)
            {
                if (this.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Right)
                    left = (int)this.ChartArea.IndependentAxis.Area.Width - index * this.ChartArea.IndependentAxis.SpaceBetweenTick - w / 2;
                else
                    left = index * this.ChartArea.IndependentAxis.SpaceBetweenTick - w / 2;
                if (this.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                    top = (int)this.ChartArea.IndependentAxis.Area.Height - this.ChartArea.IndependentAxis.TickWidth - h;
                else
                    top = this.ChartArea.IndependentAxis.TickWidth;

                // Indexes cycle through three rows, offset by 0, h and 2h for index % 3 of 0, 1
                // and 2; index 5 with height 14 moves 28 away from the axis.
                if (index % 3 == 1)
                    if (this.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                        top -= h;
                    else
                        top += h;
                else if (index % 3 == 2)
                    if (this.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                        top -= h * 2;
                    else
                        top += h * 2;

            }
            // Right and bottom are derived from the measured text size, so the rectangle tightly
            // bounds the label.
            right = left + w;
            bottom = top + h;
            return new Rectangle(left, top, right, bottom);

        }

        /// <summary>
        /// Dependent counterpart of the independent label method, with the axis-position checks
        /// swapped between the two appearances. Here the appearance is cast to NumericAxis without
        /// a type test, so any other appearance type throws InvalidCastException; no percent suffix
        /// is added and the horizontal layout has no extra gap.
        /// </summary>
        public Rectangle DrawDependentNumericText(int index)
        {
            int left = 0, right = 0, top = 0, bottom = 0;
            Font f;
            int w = 0, h = 0;
            f = this.ChartView.DependentAxisAppearance.Font.GetFont();
            h = this.ChartView.GetTextHeight(f);
            int b = (int)((((NumericAxis)this.ChartArea.DependentAxis).Maximum - ((NumericAxis)this.ChartArea.DependentAxis).Minimum) / ((NumericAxis)this.ChartArea.DependentAxis).Interval);
            if (b == 0)
                ++b;
            // Both null and empty formats fall back to N0 here.
            string f1 = ((NumericAxis)this.ChartView.DependentAxisAppearance).NumberFormat;
            if (f1 == null || f1 == "")
                f1 = "N0";
            // Example: Minimum -50, Interval 10, index 2 gives -30.
            double g1 = (double)((((NumericAxis)this.ChartArea.DependentAxis).Minimum) + (index * ((NumericAxis)this.ChartArea.DependentAxis).Interval));
            string text = g1.ToString(f1);
            w = this.ChartView.GetTextWidth(text, f);
            if (this.ChartArea.DependentAxis.Mode == Modes.Default)
            {
                // Labels run along the width centered on each tick, mirrored from the far edge
                // when the independent axis is on the right.
                if (this.ChartArea.DependentAxis.Orientation == Orientations.Vertical)
                {
                    if (this.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                        left = (int)this.ChartArea.DependentAxis.Area.Width - index * this.ChartArea.DependentAxis.SpaceBetweenTick - w / 2;
                    else
                        left = index * this.ChartArea.DependentAxis.SpaceBetweenTick - w / 2;
                    if (this.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                        top = (int)this.ChartArea.DependentAxis.Area.Height - this.ChartArea.DependentAxis.TickWidth - h;
                    else
                        top = this.ChartArea.DependentAxis.TickWidth;
                }
                else
                {
                    // Labels are right-aligned against the ticks on a left-hand axis, or start
                    // right after the ticks on a right-hand one.
                    if (this.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Right)
                        left = this.ChartArea.DependentAxis.TickWidth;
                    else
                        left = (int)this.ChartArea.DependentAxis.Area.Width - w - this.ChartArea.DependentAxis.TickWidth;

                    // Tick positions count down from 0 when the independent axis is at Top,
                    // otherwise up from the bottom edge.
                    if (this.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                        top = index * this.ChartArea.DependentAxis.SpaceBetweenTick;
                    else
                        top = (int)this.ChartArea.DependentAxis.Area.Height - index * this.ChartArea.DependentAxis.SpaceBetweenTick;
                }
            }
            else if (this.ChartArea.DependentAxis.Mode == Modes.Stagger2)
            {
                if (this.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                    left = (int)this.ChartArea.DependentAxis.Area.Width - index * this.ChartArea.DependentAxis.SpaceBetweenTick - w / 2;
                else
                    left = index * this.ChartArea.DependentAxis.SpaceBetweenTick - w / 2;
                if (this.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                    top = (int)this.ChartArea.DependentAxis.Area.Height - this.ChartArea.DependentAxis.TickWidth - h;
                else
                    top = this.ChartArea.DependentAxis.TickWidth;
                // Odd indexes shift one text height away from the axis, producing two alternating
                // rows.
                if (index % 2 == 1)
                    if (this.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                        top -= h;
                    else
                        top += h;

            }
            else if (this.ChartArea.DependentAxis.Mode == Modes.Stagger3)
            {
                if (this.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                    left = (int)this.ChartArea.DependentAxis.Area.Width - index * this.ChartArea.DependentAxis.SpaceBetweenTick - w / 2;
                else
                    left = index * this.ChartArea.DependentAxis.SpaceBetweenTick - w / 2;
                if (this.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                    top = (int)this.ChartArea.DependentAxis.Area.Height - this.ChartArea.DependentAxis.TickWidth - h;
                else
                    top = this.ChartArea.DependentAxis.TickWidth;

                // Three rows cycle by index % 3 with offsets 0, h and 2h, upward when the axis is
                // at Top.
                if (index % 3 == 1)
                    if (this.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                        top -= h;
                    else
                        top += h;
                else if (index % 3 == 2)
                    if (this.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                        top -= h * 2;
                    else
                        top += h * 2;
            }
            // Same edge derivation as the independent label: the rectangle spans exactly the
            // measured text.
            right = left + w;
            bottom = top + h;
            return new Rectangle(left, top, right, bottom);

        }
        #endregion
    }
}
