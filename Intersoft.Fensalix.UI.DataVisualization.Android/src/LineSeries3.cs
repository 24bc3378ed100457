/// <summary>
/// A ColumnBarSeries2 subclass that adds only a parameterless constructor.
/// </summary>
class LineSeries3 : ColumnBarSeries2
{
	public LineSeries3 ()
	{
	}
}
