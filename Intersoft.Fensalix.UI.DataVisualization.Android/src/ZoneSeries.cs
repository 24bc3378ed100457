/// <summary>
/// Derives from SeriesBase and adds only an empty constructor.
/// </summary>
internal class ZoneSeries : SeriesBase
{
	public ZoneSeries()
	{
	}
}
