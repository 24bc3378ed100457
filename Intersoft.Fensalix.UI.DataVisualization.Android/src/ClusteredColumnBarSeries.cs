/*
 * Column or bar series that adds nothing to ColumnBarSeries drawing.
 */
using Android.Graphics;

internal class ClusteredColumnBarSeries : ColumnBarSeries
{
	public ClusteredColumnBarSeries()
	{
	}
}
