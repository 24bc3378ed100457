/*
 * Computes where the chart's dependent-axis date labels, category labels and tick marks go, and
 * where the grid lines of both axes go, one index at a time, and returns each result as a
 * Rectangle. Every method reads the current ChartArea axis geometry (Area, SpaceBetweenTick,
 * TickWidth, LineWidth) and the ChartView appearance settings on each call. It assigns only
 * locals, so the result follows whatever layout is current. Positions step along an axis by index
 * times the tick spacing. They are counted back from the far edge of the axis area when the other
 * axis sits at Right or Top. Only the two label methods branch on Mode, where Category, Stagger2
 * and Stagger3 differ in how many rows the labels are spread over.
 */
using Intersoft.Fensalix;

namespace Intersoft.Fensalix.UI.DataVisualization
{
    public partial class ChartEngine
    {
        /// <summary>
        /// Returns the box for the date label at index on the dependent axis. The text comes from
        /// CreateDateFormat and is measured with the dependent axis font. The third and fourth
        /// values passed to Rectangle are far edges, not sizes. Example: Category mode, axis not at
        /// Top, TickWidth 5, SpaceBetweenTick 40, text 30 wide and 12 high, index 3. Left is
        /// 3*40-15=105 and top is 5, giving Rectangle(105, 5, 135, 17).
        /// </summary>
        public Rectangle DrawDateTimeText(int index)
        {
            int top = 0;
            Font f = default(Font);
            int height = default(int), width = default(int);
            int left = 0;
            int spaceBetweendate = 0;
            string s = "";

            // The text height is measured once and is the same for every label, so staggered rows
            // sit a whole multiple of it apart.
            f = this.ChartView.DependentAxisAppearance.Font.GetFont();
            height = this.ChartView.GetTextHeight(f);

            if (this.ChartArea.DependentAxis.Mode == Modes.Category)
            {
                // The explicit cast requires the dependent axis to be a DateTimeAxis; any other
                // axis type makes the cast throw. The measured text width is what centers the
                // label on its tick.
                s = this.CreateDateFormat(((DateTimeAxis)this.ChartArea.DependentAxis).Date[index]);
                spaceBetweendate = this.ChartView.GetTextWidth(s, f);
                // With the axis at Top, the label sits at the bottom of the axis area just clear
                // of the ticks: Area.Height truncated to int, minus the tick length, minus one
                // text height. Otherwise it starts at TickWidth.
                if (this.ChartView.DependentAxisAppearance.AxisPosition
                    == AxisPositions.Top)
                {
                    top = (int)this.ChartArea.DependentAxis.Area.Height -
                        this.ChartArea.DependentAxis.TickWidth - height;
                }
                else
                {
                    top = this.ChartArea.DependentAxis.TickWidth;
                }

                // With the independent axis at Right, positions count back from Area.Width, so
                // index 0 sits at the right edge. Halving the text width with integer division
                // centers the label on its tick; an odd width truncates, so 31 gives 15.
                if (this.ChartView.IndependentAxisAppearance.AxisPosition ==
                    AxisPositions.Right)
                {
                    left = (int)this.ChartArea.DependentAxis.Area.Width -
                         index * this.ChartArea.DependentAxis.SpaceBetweenTick - spaceBetweendate / 2;
                }
                else
                {
                    left = index * this.ChartArea.DependentAxis.SpaceBetweenTick -
                        spaceBetweendate / 2;
                }
            }
            else if (this.ChartArea.DependentAxis.Mode == Modes.Stagger2)
            {
                s = this.CreateDateFormat(((DateTimeAxis)this.ChartArea.DependentAxis).Date[index]);
                spaceBetweendate = this.ChartView.GetTextWidth(s, f);
                if (this.ChartView.DependentAxisAppearance.AxisPosition
                    == AxisPositions.Top)
                {
                    // Stagger2 alternates two rows so neighbouring labels are kept apart. Even
                    // indices take the row next to the ticks and odd ones sit one text height
                    // further out. With Area.Height 60, TickWidth 5 and height 12, the rows are at
                    // 43 and 31.
                    if (index % 2 == 0)
                    {
                        top = (int)this.ChartArea.DependentAxis.Area.Height -
                            this.ChartArea.DependentAxis.TickWidth - height;
                    }
                    else
                    {
                        top = (int)this.ChartArea.DependentAxis.Area.Height - 
                            this.ChartArea.DependentAxis.TickWidth - height * 2;
                    }
                }
                else
                {
                    // Below the axis the rows grow downward instead: TickWidth for even indices,
                    // TickWidth plus one text height for odd.
                    if (index % 2 == 0)
                    {
                        top = this.ChartArea.DependentAxis.TickWidth;
                    }
                    else
                    {
                        top = this.ChartArea.DependentAxis.TickWidth +
                            height;
                    }
                }

                // Horizontal placement is the same as in Category mode; only the row changes.
                if (this.ChartView.IndependentAxisAppearance.AxisPosition == 
                    AxisPositions.Right)
                {
                    left = (int)this.ChartArea.DependentAxis.Area.Width -
                         index * this.ChartArea.DependentAxis.SpaceBetweenTick - spaceBetweendate / 2;
                }
                else
                {
                    left = index * this.ChartArea.DependentAxis.SpaceBetweenTick -
                        spaceBetweendate / 2;
                }

            }
            else if (this.ChartArea.DependentAxis.Mode == Modes.Stagger3)
            {
                s = this.CreateDateFormat(((DateTimeAxis)this.ChartArea.DependentAxis).Date[index]);
                spaceBetweendate = this.ChartView.GetTextWidth(s, f);
                if (this.ChartView.DependentAxisAppearance.AxisPosition
                    == AxisPositions.Top)
                {
                    // Stagger3 cycles through three rows by index % 3. Remainder 0 is next to the
                    // ticks; remainders 1 and 2 are one and two text heights further out. Index 5
                    // has remainder 2, so with Area.Height 60, TickWidth 5 and height 12 its top
                    // is 60-5-36=19.
                    if (index % 3 == 0)
                    {
                        top = (int)this.ChartArea.DependentAxis.Area.Height -
                            this.ChartArea.DependentAxis.TickWidth - height;
                    }
                    else
                    {
                        if (index % 3 == 1)
                        {
                            top = (int)this.ChartArea.DependentAxis.Area.Height -
                                this.ChartArea.DependentAxis.TickWidth - height * 2;
                        }
                        else
                        {
                            top = (int)this.ChartArea.DependentAxis.Area.Height -
                                this.ChartArea.DependentAxis.TickWidth - height * 3;
                        }
                    }
                }
                else
                {
                    // Same three-row cycle, growing downward from TickWidth.
                    if (index % 3 == 0)
                    {
                        top = this.ChartArea.DependentAxis.TickWidth;
                    }
                    else
                    {
                        if (index % 3 == 1)
                        {
                            top = this.ChartArea.DependentAxis.TickWidth + 
                                height;
                        }
                        else
                        {
                            top = this.ChartArea.DependentAxis.TickWidth +
                                height*2;
                        }
                    }
                }

                if (this.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                {
                    left = (int)this.ChartArea.DependentAxis.Area.Width -
                        index * this.ChartArea.DependentAxis.SpaceBetweenTick - spaceBetweendate / 2;
                }
                else
                {
                    left = index * this.ChartArea.DependentAxis.SpaceBetweenTick -
                        spaceBetweendate / 2;
                }
            }
            else
            {
                // Any other mode steps labels vertically by tick index and places them at negative
                // x, ending at or just past x 0.
                s = this.CreateDateFormat(((DateTimeAxis)this.ChartArea.DependentAxis).Date[index]);
                spaceBetweendate = this.ChartView.GetTextWidth(s, f);
                // Text 30 wide gives left -30 at Top. Otherwise, with TickWidth 5, left is -25.
                if (this.ChartView.DependentAxisAppearance.AxisPosition
                    == AxisPositions.Top)
                {
                    left = -1 * spaceBetweendate;
                }
                else
                {
                    left = -1 * (spaceBetweendate - this.ChartArea.DependentAxis.TickWidth);
                }

                // The vertical step starts at 0, or counts back from the axis area's Area.Width
                // when the independent axis is at Right.
                if (this.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                {
                    top = (int)this.ChartArea.DependentAxis.Area.Width -
                            index * this.ChartArea.DependentAxis.SpaceBetweenTick;
                }
                else
                {
                    top = index * this.ChartArea.DependentAxis.SpaceBetweenTick;
                }
            }

            // From here on, width and height hold the right and bottom coordinates, and these are
            // what go into the Rectangle.
            width = left + spaceBetweendate;
            height = top + height;

            return new Rectangle(left, top, width, height);

        }

        /// <summary>
        /// Returns the box for the category label at index, centered in the slot between tick index
        /// and tick index+1 rather than on a tick. The locals do not mean what their names say: top
        /// holds the measured text width, width holds the x position and left holds the y position.
        /// The final Rectangle(width, left, width + top, left + height) therefore passes x, y and
        /// the two far edges.
        /// </summary>
        public Rectangle DrawCategoryText(int index)
        {
            int top = 0;
            Font f = default(Font);
            int height = default(int), width = default(int);
            int left = 0;

            // d3 is the truncated ScaledDensity halved and rounded up, a small offset added to
            // horizontal x positions. Density 2.0 gives 1, 3.0 gives 2, and 2.75 truncates to 2,
            // giving 1. d4 only carries the odd-case value.
            int d1 = (int)this.ChartView.ScaledDensity;
            int d2 = d1 % 2;

            int d3, d4;
            if (d2 == 0)
            {
                d3 = d1 / 2;
            }
            else
            {
                d4 = d1 / 2 + 1;
                d3 = d4;
            }


            string s = "";

            f = this.ChartView.DependentAxisAppearance.Font.GetFont();
            height = this.ChartView.GetTextHeight(f);

            // Category mode has two layouts: one for a Bottom orientation and one for every other
            // orientation.
            if ((this.ChartArea.DependentAxis.Mode == Modes.Category))
            {
                if (this.ChartArea.DependentAxis.Orientation == Orientations.Bottom)
                {

                    // The cast requires a CategoryAxis. top receives the width of the category
                    // text, not a vertical position.
                    s = ((CategoryAxis)this.ChartArea.DependentAxis).Categories[index];
                    top = this.ChartView.GetTextWidth(s, f);
                    // left is the vertical offset here. At Top it sits next to the ticks at the
                    // bottom of the area; otherwise it starts at TickWidth.
                    if (this.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                    {
                        left = (int)this.ChartArea.DependentAxis.Area.Height -
                            this.ChartArea.DependentAxis.TickWidth - height;
                    }
                    else
                    {
                        left = this.ChartArea.DependentAxis.TickWidth;
                    }
                    if (this.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                    {

                        // The slot for index counts back from Area.Width by index+1 spacings, so
                        // it ends at the tick of index. Half the space the text leaves over is
                        // then added to center it, plus d3.
                        width = (int)this.ChartArea.DependentAxis.Area.Width - (index + 1) *
                            this.ChartArea.DependentAxis.SpaceBetweenTick + 
                            (this.ChartArea.DependentAxis.SpaceBetweenTick - top) / 2 + d3;

                    }
                    else
                    {
                        // The x is the slot start plus half the leftover space plus d3. With
                        // spacing 40, text 24 wide, d3 2 and index 2, this gives 80+8+2=90. Text
                        // wider than the slot makes the centering term negative, which moves the
                        // label left of the slot start.
                        width = index * this.ChartArea.DependentAxis.SpaceBetweenTick +
                            (this.ChartArea.DependentAxis.SpaceBetweenTick - top) / 2 + d3;
                    }
                }
                else
                {
                    // In this layout labels are stacked vertically: width (the x) places the text
                    // against the ticks, and left (the y) is the middle of the slot.
                    s = ((CategoryAxis)this.ChartArea.DependentAxis).Categories[index];
                    top = this.ChartView.GetTextWidth(s, f);
                    // At Right the text starts just after the tick marks. Otherwise it is
                    // right-aligned so that it ends TickWidth before Area.Width.
                    if (this.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Right)
                    {
                        width = this.ChartArea.DependentAxis.TickWidth;
                    }
                    else
                    {
                        width = (int)this.ChartArea.DependentAxis.Area.Width - top - this.ChartArea.DependentAxis.TickWidth;
                    }
                    // The y is the middle of slot index, measured from the top when the
                    // independent axis is at Top and counted back from Area.Height otherwise; no
                    // d3 is added here. With spacing 40, index 1 gives 60, or 300-80+20=240 in a
                    // height of 300.
                    if (this.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                    {
                        left = index * this.ChartArea.DependentAxis.SpaceBetweenTick + this.ChartArea.DependentAxis.SpaceBetweenTick / 2;
                    }
                    else
                    {
                        left = (int)this.ChartArea.DependentAxis.Area.Height - (index + 1) * this.ChartArea.DependentAxis.SpaceBetweenTick +
                            this.ChartArea.DependentAxis.SpaceBetweenTick / 2;
                    }
                }
            }
            else if (this.ChartArea.DependentAxis.Mode == Modes.Stagger2)
            {
                // Stagger modes do not check Orientation. Each uses the two-row alternation of the
                // date labels, held in left because left is the y in this method. The x uses the
                // same slot centering and d3 offset as the Bottom layout of Category mode.
                s = ((CategoryAxis)this.ChartArea.DependentAxis).Categories[index];
                top = this.ChartView.GetTextWidth(s, f);
                if (this.ChartView.DependentAxisAppearance.AxisPosition
                    == AxisPositions.Top)
                {
                    if (index % 2 == 0)
                    {
                        left = (int)this.ChartArea.DependentAxis.Area.Height -
                            this.ChartArea.DependentAxis.TickWidth - height;
                    }
                    else
                    {
                        left = (int)this.ChartArea.DependentAxis.Area.Height -
                            this.ChartArea.DependentAxis.TickWidth - height * 2;
                    }
                }
                else
                {
                    if (index % 2 == 0)
                    {
                        left = this.ChartArea.DependentAxis.TickWidth;
                    }
                    else
                    {
                        left = this.ChartArea.DependentAxis.TickWidth + height;
                    }
                }

                if (this.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                {
                    width = (int)this.ChartArea.DependentAxis.Area.Width - (index + 1) *
                        this.ChartArea.DependentAxis.SpaceBetweenTick +
                        (this.ChartArea.DependentAxis.SpaceBetweenTick - top) / 2 + d3;

                }
                else
                {
                    width = index * this.ChartArea.DependentAxis.SpaceBetweenTick +
                        (this.ChartArea.DependentAxis.SpaceBetweenTick - top) / 2 + d3;
                }
            }
            else if (this.ChartArea.DependentAxis.Mode == Modes.Stagger3)
            {
                // Three-row cycle by index % 3, with rows one and two text heights further from
                // the ticks; the x is computed as in Stagger2.
                s = ((CategoryAxis)this.ChartArea.DependentAxis).Categories[index];
                top = this.ChartView.GetTextWidth(s, f);
                if (this.ChartView.DependentAxisAppearance.AxisPosition
                    == AxisPositions.Top)
                {
                    if (index % 3 == 0)
                    {
                        left = (int)this.ChartArea.DependentAxis.Area.Height -
                            this.ChartArea.DependentAxis.TickWidth - height;
                    }
                    else
                    {
                        if (index % 3 == 1)
                        {
                            left = (int)this.ChartArea.DependentAxis.Area.Height -
                                this.ChartArea.DependentAxis.TickWidth - height * 2;
                        }
                        else
                        {
                            left = (int)this.ChartArea.DependentAxis.Area.Height -
                                this.ChartArea.DependentAxis.TickWidth - height * 3;
                        }
                    }
                }
                else
                {
                    if (index % 3 == 0)
                    {
                        left = this.ChartArea.DependentAxis.TickWidth;
                    }
                    else
                    {
                        if (index % 3 == 1)
                        {
                            left = this.ChartArea.DependentAxis.TickWidth + height;
                        }
                        else
                        {
                            left = this.ChartArea.DependentAxis.TickWidth + height * 2;
                        }
                    }
                }

                if (this.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                {
                    width = (int)this.ChartArea.DependentAxis.Area.Width - (index + 1) *
                        this.ChartArea.DependentAxis.SpaceBetweenTick +
                        (this.ChartArea.DependentAxis.SpaceBetweenTick - top) / 2 + d3;

                }
                else
                {
                    width = index * this.ChartArea.DependentAxis.SpaceBetweenTick +
                        (this.ChartArea.DependentAxis.SpaceBetweenTick - top) / 2 + d3;
                }
            }
            else
            {
                // In any other mode the x depends on the dependent axis position and the y comes
                // from the slot center.
                s = ((CategoryAxis)this.ChartArea.DependentAxis).Categories[index];
                top = this.ChartView.GetTextWidth(s, f);
                if (this.ChartView.DependentAxisAppearance.AxisPosition
                    == AxisPositions.Top)
                {
                    width = (int)this.ChartArea.DependentAxis.Area.Height - top - this.ChartArea.DependentAxis.TickWidth;
                }
                else
                {
                    // Below the axis the x is negative so the text ends TickWidth left of 0. Text
                    // 24 wide with TickWidth 5 gives -29.
                    width = -1 * (top + this.ChartArea.DependentAxis.TickWidth);
                }

                if (this.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                {
                    left = (int)this.ChartArea.DependentAxis.Area.Width - (index + 1) * this.ChartArea.DependentAxis.SpaceBetweenTick +
                        this.ChartArea.DependentAxis.SpaceBetweenTick / 2;
                }
                else
                {
                    left = index * this.ChartArea.DependentAxis.SpaceBetweenTick + this.ChartArea.DependentAxis.SpaceBetweenTick / 2;
                }

                // At Top the y is negated, so a slot center of 60 becomes -60.
                if (this.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                {
                    left *= -1;
                }
            }

            return new Rectangle(width, left, width + top, left + height);

        }

        /// <summary>
        /// Returns the grid line for tick index on the dependent axis. The values are passed to
        /// Rectangle in the order left, top, bottom, right, so bottom fills the third slot and
        /// right the fourth. With Bottom orientation the first and third values are equal;
        /// otherwise the second and fourth are. Lines sit at index+1, so index 0 gives the line one
        /// spacing from the origin and no line is returned at the origin itself.
        /// </summary>
        public Rectangle DrawDependentGridLines(int index)
        {
            float left = default(float), top = default(float), right = default(float), bottom = default(float);

            // d3 is the truncated ScaledDensity halved and rounded up. Where used, it moves the
            // start coordinate d3 past the edge of the axis area. d4 only carries the odd-case
            // value.
            int d1 = (int)this.ChartView.ScaledDensity;
            int d2 = d1 % 2;
            


            int d3, d4;
            if (d2 == 0)
            {
                d3 = d1 / 2;
            }
            else
            {
                d4 = d1 / 2 + 1;
                d3 = d4;
            }

            
            left = 0;
            top = 0;
            bottom = 0;
            right = 0;

            if (this.ChartArea.DependentAxis.Orientation == Orientations.Bottom)
            {
                // Mirrored positions count back from Area.Width. With spacing 40 and Area.Width
                // 400, index 0 gives 360 instead of 40.
                if (this.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                {
                    bottom = this.ChartArea.DependentAxis.Area.Width - (index + 1) * this.ChartArea.DependentAxis.SpaceBetweenTick;
                    left = this.ChartArea.DependentAxis.Area.Width - (index + 1) * this.ChartArea.DependentAxis.SpaceBetweenTick;
                }
                else
                {
                    bottom = (index + 1) * this.ChartArea.DependentAxis.SpaceBetweenTick;
                    left = (index + 1) * this.ChartArea.DependentAxis.SpaceBetweenTick;
                }

                // The dependent axis position picks the y pair. At Top it is Area.Height plus d3
                // and Area.Height plus the independent axis LineWidth. Otherwise it is minus that
                // LineWidth and 0.
                if (this.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                {
                    right = (this.ChartArea.DependentAxis.Area.Height +
                        this.ChartArea.IndependentAxis.LineWidth);
                    top = this.ChartArea.DependentAxis.Area.Height + d3;
                }
                else
                {
                    top = -this.ChartArea.IndependentAxis.LineWidth;
                    right = 0;
                }
            }
            else
            {
                // For other orientations the roles swap. The x pair comes from the axis position:
                // minus the independent LineWidth and 0 at Right, or Area.Width plus d3 and plus
                // LineWidth otherwise.
                if (this.ChartView.DependentAxisAppearance.AxisPosition ==
                    AxisPositions.Right)
                {
                    left = -this.ChartArea.IndependentAxis.LineWidth;
                    bottom = 0;
                }
                else
                {
                    left = (this.ChartArea.DependentAxis.Area.Width + d3);
                    bottom = this.ChartArea.DependentAxis.Area.Width +
                                    this.ChartArea.IndependentAxis.LineWidth;
                }

                // The y pair is counted from the top when the independent axis is at Top, and back
                // from Area.Height otherwise. Index 0 with spacing 40 in a height of 300 gives
                // 260.
                if (this.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                {
                    top = (index + 1) * this.ChartArea.DependentAxis.SpaceBetweenTick;
                    right = (index + 1) * this.ChartArea.DependentAxis.SpaceBetweenTick;
                }
                else
                {
                    top = (this.ChartArea.DependentAxis.Area.Height - (index + 1) *
                        this.ChartArea.DependentAxis.SpaceBetweenTick);
                    right = (this.ChartArea.DependentAxis.Area.Height - (index + 1) *
                        this.ChartArea.DependentAxis.SpaceBetweenTick);
                }
            }

            return new Rectangle(left, top, bottom, right);
        }

        /// <summary>
        /// Mirrors DrawDependentGridLines with the two axes exchanged. Orientation, Area and
        /// spacing come from the independent axis, and the LineWidth offsets from the dependent
        /// axis. Each Right or Top check reads the opposite appearance from its dependent-axis
        /// counterpart. The values use the same left, top, bottom, right order and the same index+1
        /// placement.
        /// </summary>
        public Rectangle DrawIndependentGridLines(int index)
        {
            float left = default(float), top = default(float), right = default(float), bottom = default(float);

            int d1 = (int)this.ChartView.ScaledDensity;
            int d2 = d1 % 2;



            int d3, d4;
            if (d2 == 0)
            {
                d3 = d1 / 2;
            }
            else
            {
                d4 = d1 / 2 + 1;
                d3 = d4;
            }


            left = 0;
            top = 0;
            bottom = 0;
            right = 0;

            if (this.ChartArea.IndependentAxis.Orientation == Orientations.Bottom)
            {
                // Here the dependent axis being at Right is what mirrors the x values back from
                // the independent axis Area.Width.
                if (this.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Right)
                {
                    bottom = this.ChartArea.IndependentAxis.Area.Width - (index + 1) * this.ChartArea.IndependentAxis.SpaceBetweenTick;
                    left = this.ChartArea.IndependentAxis.Area.Width - (index + 1) * this.ChartArea.IndependentAxis.SpaceBetweenTick;
                }
                else
                {
                    bottom = (index + 1) * this.ChartArea.IndependentAxis.SpaceBetweenTick;
                    left = (index + 1) * this.ChartArea.IndependentAxis.SpaceBetweenTick;
                }

                // The independent axis's own position picks the y pair, offset by d3 or by the
                // dependent axis LineWidth.
                if (this.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                {
                    right = (this.ChartArea.IndependentAxis.Area.Height +
                        this.ChartArea.DependentAxis.LineWidth);
                    top = this.ChartArea.IndependentAxis.Area.Height + d3;
                }
                else
                {
                    top = -this.ChartArea.DependentAxis.LineWidth;
                    right = 0;
                }
            }
            else
            {
                // For other orientations the independent axis at Right gives x values of minus the
                // dependent LineWidth and 0; otherwise the x pair starts past Area.Width.
                if (this.ChartView.IndependentAxisAppearance.AxisPosition ==
                    AxisPositions.Right)
                {
                    left = -this.ChartArea.DependentAxis.LineWidth;
                    bottom = 0;
                }
                else
                {
                    left = (this.ChartArea.IndependentAxis.Area.Width + d3);
                    bottom = this.ChartArea.IndependentAxis.Area.Width +
                                    this.ChartArea.DependentAxis.LineWidth;
                }

                // The dependent axis at Top measures the y pair from 0; otherwise it is counted
                // back from the independent axis Area.Height.
                if (this.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                {
                    top = (index + 1) * this.ChartArea.IndependentAxis.SpaceBetweenTick;
                    right = (index + 1) * this.ChartArea.IndependentAxis.SpaceBetweenTick;
                }
                else
                {
                    top = (this.ChartArea.IndependentAxis.Area.Height - (index + 1) *
                        this.ChartArea.IndependentAxis.SpaceBetweenTick);
                    right = (this.ChartArea.IndependentAxis.Area.Height - (index + 1) *
                        this.ChartArea.IndependentAxis.SpaceBetweenTick);
                }
            }

            return new Rectangle(left, top, bottom, right);
        }

        /// <summary>
        /// Returns the tick mark at index on the dependent axis. The values are passed as left,
        /// top, width, height, where width and height hold a second position rather than a size.
        /// Unlike the grid lines, ticks use index itself, so index 0 sits at the origin. With
        /// spacing 40, index 2 is at 80, or Area.Width-80 when the independent axis is at Right.
        /// </summary>
        public Rectangle DrawDependentTick(int index)
        {
            int left = default(int), top = default(int), width = default(int), height = default(int);
            top = 0;
            // Only Bottom is matched; every other orientation takes the default branch.
            switch (this.ChartArea.DependentAxis.Orientation)
            {
                case Orientations.Bottom:
                    if (this.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                    {
                        left = (int)this.ChartArea.DependentAxis.Area.Width - index * this.ChartArea.DependentAxis.SpaceBetweenTick;
                        width = (int)this.ChartArea.DependentAxis.Area.Width - index * this.ChartArea.DependentAxis.SpaceBetweenTick;
                    }
                    else
                    {
                        left = index * this.ChartArea.DependentAxis.SpaceBetweenTick;
                        width = index * this.ChartArea.DependentAxis.SpaceBetweenTick;
                    }

                    // The tick covers TickWidth. At Top it runs from Area.Height-TickWidth to
                    // Area.Height, and otherwise from 0 to TickWidth. The int cast truncates a
                    // fractional Area.Height.
                    if (this.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                    {
                        height = (int)this.ChartArea.DependentAxis.Area.Height;
                        top = (int)(this.ChartArea.DependentAxis.Area.Height - this.ChartArea.DependentAxis.TickWidth);
                    }
                    else
                    {
                        top = 0;
                        height = (int)this.ChartArea.DependentAxis.TickWidth;
                    }
                    break;
                default:
                    // For other orientations the tick spans TickWidth horizontally: 0 to TickWidth
                    // at Right, and Area.Width-TickWidth to Area.Width otherwise.
                    if (this.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Right)
                    {
                        left = 0;
                        width = (int)this.ChartArea.DependentAxis.TickWidth;
                    }
                    else
                    {
                        left = (int)(this.ChartArea.DependentAxis.Area.Width - this.ChartArea.DependentAxis.TickWidth);
                        width = (int)this.ChartArea.DependentAxis.Area.Width;
                    }
                    // Both y values are counted from the top when the independent axis is at Top,
                    // and back from Area.Height otherwise. Height 300, index 2 and spacing 40 give
                    // 220.
                    if (this.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Top)
                    {
                        top = index * this.ChartArea.DependentAxis.SpaceBetweenTick;
                        height = index * this.ChartArea.DependentAxis.SpaceBetweenTick;
                    }
                    else
                    {
                        top = (int)this.ChartArea.DependentAxis.Area.Height - index * this.ChartArea.DependentAxis.SpaceBetweenTick;
                        height = (int)this.ChartArea.DependentAxis.Area.Height - index * this.ChartArea.DependentAxis.SpaceBetweenTick;
                    }
                    break;
            }

            return new Rectangle(left, top, width, height);
        }
    }
}
