/*
 * Column or bar series that draws exactly as ColumnBarSeries does.
 */
using Android.Graphics;

internal class StackedColumnBarSeries : ColumnBarSeries
{
    public StackedColumnBarSeries() : base() { }
}
