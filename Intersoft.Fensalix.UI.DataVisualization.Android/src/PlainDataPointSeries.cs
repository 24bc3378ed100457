/// <summary>
/// Adds no members, so it behaves exactly as DataPointSeries does.
/// </summary>
internal class PlainDataPointSeries : DataPointSeries
{
}
