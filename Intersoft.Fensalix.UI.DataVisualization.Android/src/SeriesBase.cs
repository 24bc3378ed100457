/// <summary>
/// Adds nothing to ColumnBarSeries beyond an empty parameterless constructor.
/// </summary>
internal class SeriesBase : ColumnBarSeries
{
	public SeriesBase()
	{
	}
}
