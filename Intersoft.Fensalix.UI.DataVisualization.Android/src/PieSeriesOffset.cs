/// <summary>
/// Draws the pie through the base renderer with one more than the given count.
/// </summary>
internal class PieSeriesOffset : PieSeriesRenderer
{
    public override void Draw(int pieIndex, int pieCount)
    {
        base.Draw(pieIndex, pieCount + 1);
    }
}
