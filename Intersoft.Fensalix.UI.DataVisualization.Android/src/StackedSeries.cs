/// <summary>
/// Derives from SeriesBase and adds only an empty constructor.
/// </summary>
internal class StackedSeries : SeriesBase
{
	public StackedSeries()
	{
	}
}
