/*
 * Contract for a plot region: its rectangle plus an independent and a dependent axis.
 */
namespace Intersoft.Fensalix.UI.DataVisualization
{
    public interface IChartArea
    {
        Rectangle Area { get; set; }
        IAxis IndependentAxis { get; set; }
        IAxis DependentAxis { get; set; }
    }
}
