/*
 * Contract for the legend's size, rectangle, side of the chart and layout mode.
 */
namespace Intersoft.Fensalix.UI.DataVisualization
{
    public interface ILegendArea
    {
        int Height { get; set; }
        int Width { get; set; }
        Rectangle Area { get; set; }
        Positions Position { get; set; }
        Modes Mode { get; set; }
    }
}
