/*
 * Builds the rectangle for one tick on the independent axis. It chooses which way the ticks run
 * from the axis orientation, then places them by index using SpaceBetweenTick. Where the dependent
 * and independent axes sit decides which edge the count starts from and which side of the axis
 * area the tick band lies on.
 */
using Intersoft.Fensalix;

namespace Intersoft.Fensalix.UI.DataVisualization
{
    /// <summary>
    /// Represents the class that is used to apply properties and customization from the FensalixChart.
    /// </summary>
    public partial class ChartEngine
    {
        #region methods

        /// <summary>
        /// Provides the information about the rectangular region where the ticks are drawn.
        /// </summary>
        /// <param name="index">The index of the tick values.</param>
        public Rectangle DrawIndependentTick(int index)
        {
            // All four values start at zero, and the switch has no default, so any other
            // orientation returns a rectangle of zeros.
            int startX = 0, startY = 0, width = 0, height = 0;

            switch (this.ChartArea.IndependentAxis.Orientation)
            {
                case Orientations.Vertical:
                    // Vertical ticks step along x. With the dependent axis on the right, counting
                    // starts from the right edge: for Area.Width 300, SpaceBetweenTick 50 and
                    // index 2, x is 300 - 100 = 200, and on the left it is 100. startX and width
                    // always get the same value.
                    if (this.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Right)
                    {
                        startX = (int)this.ChartArea.IndependentAxis.Area.Width - ((index) *
                            this.ChartArea.IndependentAxis.SpaceBetweenTick);

                        width = (int)this.ChartArea.IndependentAxis.Area.Width - ((index) *
                            this.ChartArea.IndependentAxis.SpaceBetweenTick);
                    }
                    else
                    {
                        startX = (index) * this.ChartArea.IndependentAxis.SpaceBetweenTick;

                        width = (index) * this.ChartArea.IndependentAxis.SpaceBetweenTick;
                    }
                    // The tick band lies at the top of the area, from 0 to TickWidth, unless the
                    // axis is at Top. In that case it runs from Area.Height - TickWidth to
                    // Area.Height, and the int cast drops any fraction.
                    if (this.ChartView.IndependentAxisAppearance.AxisPosition != AxisPositions.Top)
                    {
                        startY = 0;
                        height = this.ChartArea.IndependentAxis.TickWidth;
                    }
                    else
                    {
                        startY = (int)(this.ChartArea.IndependentAxis.Area.Height -
                        this.ChartArea.IndependentAxis.TickWidth);

                        height = (int)this.ChartArea.IndependentAxis.Area.Height;
                    }
                    break;

                case Orientations.Horizontal:
                    // Horizontal orientation swaps the roles, so the ticks step along y and the
                    // band lies in x.
                    if (this.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Right)
                    {
                        startX = 0;
                        width = this.ChartArea.IndependentAxis.TickWidth;
                    }
                    else
                    {
                        startX = (int)(this.ChartArea.IndependentAxis.Area.Width -
                            this.ChartArea.IndependentAxis.TickWidth);
                        width = (int)this.ChartArea.IndependentAxis.Area.Width;
                    }
                    // With the dependent axis at Top, the ticks count down from 0. Otherwise they
                    // count up from Area.Height, so index 0 sits at the bottom edge.
                    if (this.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Top)
                    {
                        startY = (index) * this.ChartArea.IndependentAxis.SpaceBetweenTick;
                        height = (index) * this.ChartArea.IndependentAxis.SpaceBetweenTick;
                    }
                    else
                    {
                        startY = (int)this.ChartArea.IndependentAxis.Area.Height - ((index) *
                        this.ChartArea.IndependentAxis.SpaceBetweenTick);

                        height = (int)this.ChartArea.IndependentAxis.Area.Height - ((index) *
                            this.ChartArea.IndependentAxis.SpaceBetweenTick);
                    }
                    break;
            }

            return new Rectangle(startX, startY, width, height);
        }


        #endregion
    }
}
