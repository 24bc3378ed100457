/// <summary>
/// Adds no members and draws exactly as ColumnBarSeries2 does.
/// </summary>
internal class ColumnBarSeriesAlt : ColumnBarSeries2
{
}
