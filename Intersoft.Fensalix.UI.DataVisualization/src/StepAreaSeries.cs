/*
 * Step area series with no members beyond AreaSeries.
 */
namespace Intersoft.Fensalix.UI.DataVisualization
{
    public class StepAreaSeries : AreaSeries
    {
        public StepAreaSeries() { }
    }
}
